/*
 * Drives a Windows Forms screen for adding, finding and editing prescriber records. On load, the
 * form reads global state and its own FromRx, frmDisplaySearch and recordid members to decide
 * whether to open an existing record or start a new one. It prefills the name boxes by splitting a
 * comma-separated name taken from GlobalData. Leave and KeyPress handlers wired during load check
 * the zip, phone and email boxes as the user moves through them, and a zip lookup fills city and
 * state from stored patient rows. save copies the form into a BLL Prescriber object, persists it,
 * writes the new id and name back to GlobalData and clears the form through BlankField, while
 * searching runs from btnsearchiconSearch_Click through Search into dgvList, formatted by
 * DgvSetting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.Controls;
using GARLADOR.BLL;
using Newtonsoft.Json;

namespace GARLADOR
{
    public partial class AddNewPrescriber : Form
    {
        /// <summary>
        /// Moves focus to the search button when Enter is pressed, so a further Enter presses that
        /// focused button. Other keys pass through unchanged. Load wires this to the inner TextBox1
        /// of txtSearchPres, not to the outer control.
        /// </summary>
        private void txtSearchPres_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                btnsearchiconSearch.Focus();
                btnsearchiconSearch.Select();
            }
        }

        /// <summary>
        /// Runs once when the form is shown. It loads lists, wires the field handlers, stores the
        /// control name list, clears every field and applies the ReadOnly flag. It then picks one
        /// of four opening modes: FromRx "Add" with a pending PrescriberRID (edit that record),
        /// FromRx "Add" without one (new record), frmDisplaySearch (edit recordid), or a non-empty
        /// PrescriberRID_2 (edit that record). Any other case starts a new record.
        /// </summary>
        private void AddNewPrescriber_Load(object sender, EventArgs e)
        {
            try
            {
                // The advanced-connect group is only shown when the global IsAdvancedConnect flag
                // is set.
                grpAdvancedConnect________.Visible = GlobalData.GlobalVariables.IsAdvancedConnect;
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                // BlankField, called further down, sets SelectedIndex on several combos, which
                // throws when a combo holds too few items. So whatever fills those combos must run
                // before that call.
                fillComboBox();
                RefreshPrescriber("-1");

                // One NumericTextBox instance supplies the KeyPress handler shared by the zip box
                // and the three phone boxes.
                NumericTextBox objNumeric = new NumericTextBox();

                // Email, zip and phone checks run on Leave, so each box is checked once when the
                // user moves off it, not on every keystroke.
                txtEmailId.Leave += new EventHandler(txtEmailId_validate);
                txtZip.KeyPress += new KeyPressEventHandler(objNumeric.OnKeyPress);
                txtZip.Leave += new EventHandler(txtZip_Leave);
                txtOfficePhone.KeyPress += new KeyPressEventHandler(objNumeric.OnKeyPress);
                txtOfficePhone.Leave += new EventHandler(txtOfficePhone_Leave);
                txtAlternatePhone1.KeyPress += new KeyPressEventHandler(objNumeric.OnKeyPress);
                txtAlternatePhone1.Leave += new EventHandler(txtAlternatePhone1_Leave);
                txtFaxPhone.KeyPress += new KeyPressEventHandler(objNumeric.OnKeyPress);
                txtFaxPhone.Leave += new EventHandler(txtFaxPhone_Leave);

                // The search-style controls wrap an inner TextBox1. Their events are hooked on
                // that inner box, and the inner box is widened to the full control width.
                txtAssPrescriber.TextBox1.TextChanged += new EventHandler(txtAssPrescriber_TextChanged);
                txtSearchPres.TextBox1.Leave += new EventHandler(txtSearchPres_Leave);
                txtSearchPres.TextBox1.KeyPress += new KeyPressEventHandler(txtSearchPres_KeyPress);
                txtSearchPres.TextBox1.Width = txtSearchPres.Width;

                txtCopyFrom.TextBox1.Width = txtCopyFrom.Width;
                txtAssPrescriber.TextBox1.Width = txtAssPrescriber.Width;
                txtRec.Enabled = false;

                txtTransferredPreferredPharmacyID.TextBox1.Width = txtTransferredPreferredPharmacyID.Width;
                // Lookup for the transfer pharmacy picker. It returns RecordId as text, the name,
                // and one address string built from address, city, state description and zip.
                // isnull turns a missing part into an empty piece instead of making the whole
                // string null. It also returns a formatted phone and an Action label where 1, 2
                // and 3 map to named actions and anything else, including null read as 0, shows as
                // Print.
                txtTransferredPreferredPharmacyID.Query = "select convert(varchar(20),tp.RecordId) as RecordId,Name as 'PharmacyName',isnull(Address,'') +', ' +isnull(City,'') +', '+isnull(m.Description,'')+' - '+isnull(Zip,'') as 'Address',dbo.FormatPhoneNumber(replace(phone,'-','')) as 'Phone',case isnull(Action,0) when 1 then 'Fax' when 2 then 'Inter Store' when 3 then 'Transfer exe' else 'Print' end as Action from TransferPharmacy tp left join rx_master m on tp.State = m.recordid";
                txtTransferredPreferredPharmacyID.SearchingMember = "Name";

                // Controls are listed by name as plain strings in form order. Renaming a control
                // in the designer does not update this list, so it must be edited by hand.
                CtrlNames = new string[] { 	"txtCopyFrom",
											"txtLastName",
											"txtFName",
											"txtMName",
											"txtAddress",
											"txtAddressLine2",
											"txtCity",
											"cmbState",
											"txtZip",
											"txtOfficePhone",
											"txtAlternatePhone1",
											"txtFaxPhone",
											"txtEmailId",
											"cmbActivePrescriber",
											"txtClinicName",
											"txtRemark",
											"txtVerbalAuthBy",
											"txtNPI",
                                            "txtStateLicense",
											"txtDeaNumber",
											"txtDEA_Number_X",
											"cmbAmaSpecialityCode",
											"cmbProfessionCode",
											"txtAssPrescriber",
											"txtSureScriptsSPI",
											"btnSave",
											"btnSaveExit",
                                            "btnAddToSurescript",
											"btnCancel",
											"txtSearchPres",
											"btnsearchiconSearch",
											"txtSNo",
											"btnDisplayAll",
											"btnPrint",
											"btnExport",
											"btnClose",
											"btnAdd",
											"btnEdit",
											"btnDisplay"
										};

                // ClsGeneral is used through its class name, so this value is shared and stays set
                // after this form closes.
                ClsGeneral.MandatioryCtlName = "txtPrescriberName";

                // Clearing runs before the mode is chosen, so every mode starts from empty fields.
                // The Active combo starts at index 1.
                BlankField();
                // The ReadOnly flag turns off save, save-and-exit and print both directly and
                // through ClsGeneral.EnabledButton. The other branch turns them back on the same
                // two ways.
                if (Flag == "ReadOnly")
                {
                    btnSave.Enabled = false;
                    btnSaveExit.Enabled = false;
                    btnPrint.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnSave, btnSaveExit, btnPrint }, false);
                }
                else
                {
                    btnSave.Enabled = true;
                    btnSaveExit.Enabled = true;
                    btnPrint.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnSave, btnSaveExit, btnPrint }, true);
                }

                // The "Add" mode either edits a prescriber whose id was left in PrescriberRID or
                // starts a new record. Both paths prefill the name boxes from Prescriber_Name.
                if (this.FromRx == "Add")
                {
                    if (GlobalData.GlobalVariables.PrescriberRID != "" && GlobalData.GlobalVariables.PrescriberRID != null)
                    {
                        // Sends Shift+T as keystrokes to whichever control has focus.
                        // SendKeys.Send does not wait, so whatever handles that key combination
                        // runs later, when the message queue is processed.
                        SendKeys.Send("+{T}");
                        // Splitting on commas maps part 1 to last, part 2 to first and part 3 to
                        // middle. Each part is trimmed and upper-cased, and extra parts are
                        // ignored. For example, "doe, john, q" gives DOE, JOHN, Q. A name saved by
                        // save as "DOE,JOHN Q" splits into two parts, so the first-name box gets
                        // "JOHN Q". A null Prescriber_Name throws here and lands in the catch
                        // block.
                        string[] patientName = GlobalData.GlobalVariables.Prescriber_Name.Split(',');
                        if (patientName.Length >= 3)
                        {
                            txtLastName.Text = patientName[0].ToUpper().Trim();
                            txtFName.Text = patientName[1].ToUpper().Trim();
                            txtMName.Text = patientName[2].ToUpper().Trim();
                        }
                        else if (patientName.Length == 2)
                        {
                            txtLastName.Text = patientName[0].ToUpper().Trim();
                            txtFName.Text = patientName[1].ToUpper().Trim();
                        }
                        else if (patientName.Length == 1)
                        {
                            txtLastName.Text = patientName[0].ToUpper().Trim();
                        }
                        // The pending id is copied into recordid and the global is cleared before
                        // loading. This stops the next opening of this form from picking up the
                        // same id again.
                        recordid = GlobalData.GlobalVariables.PrescriberRID;
                        GlobalData.GlobalVariables.PrescriberRID = "";
                        editprescriber(recordid);
                        txtLastName.Focus();
                        txtLastName.Select();
                    }
                    else
                    {
                        // New record from the "Add" mode. The name boxes are assigned after
                        // btnAdd_Click returns, so they hold the split name whatever that handler
                        // left in them. With fewer than three parts, the unassigned boxes keep
                        // their current text.
                        SendKeys.Send("+{A}");
                        btnAdd_Click(btnAdd, new EventArgs());

                        string[] patientName = GlobalData.GlobalVariables.Prescriber_Name.Split(',');

                        if (patientName.Length >= 3)
                        {
                            txtLastName.Text = patientName[0].ToUpper().Trim();
                            txtFName.Text = patientName[1].ToUpper().Trim();
                            txtMName.Text = patientName[2].ToUpper().Trim();
                        }
                        else if (patientName.Length == 2)
                        {
                            txtLastName.Text = patientName[0].ToUpper().Trim();
                            txtFName.Text = patientName[1].ToUpper().Trim();
                        }
                        else if (patientName.Length == 1)
                        {
                            txtLastName.Text = patientName[0].ToUpper().Trim();
                        }
                        txtLastName.Focus();
                        txtLastName.Select();
                    }
                }
                else if (frmDisplaySearch)
                {
                    // frmDisplaySearch means recordid was already set on this form before it
                    // loaded, so the record is opened directly.
                    editprescriber(recordid);
                }
                else if (GlobalData.GlobalVariables.PrescriberRID_2 != "" && GlobalData.GlobalVariables.PrescriberRID_2 != null)
                {
                    SendKeys.Send("+{T}");
                    txtLastName.Text = GlobalData.GlobalVariables.Prescriber_Name;

                    string[] patientName = GlobalData.GlobalVariables.Prescriber_Name.Split(',');
                    if (patientName.Length >= 3)
                    {
                        txtLastName.Text = patientName[0].ToUpper().Trim();
                        txtFName.Text = patientName[1].ToUpper().Trim();
                        txtMName.Text = patientName[2].ToUpper().Trim();
                    }
                    else if (patientName.Length == 2)
                    {
                        txtLastName.Text = patientName[0].ToUpper().Trim();
                        txtFName.Text = patientName[1].ToUpper().Trim();
                    }
                    else if (patientName.Length == 1)
                    {
                        txtLastName.Text = patientName[0].ToUpper().Trim();
                    }
                    // The name boxes are filled before editprescriber runs, so anything that
                    // method writes to them takes their place.
                    recordid = GlobalData.GlobalVariables.PrescriberRID_2;
                    editprescriber(recordid);
                }
                else
                {
                    // Fallback mode: start a new record. Here Shift+A is sent after focus has
                    // moved to txtLastName, while the FromRx add path sends it before calling
                    // btnAdd_Click.
                    btnAdd_Click(btnAdd, new EventArgs());
                    string[] patientName = GlobalData.GlobalVariables.Prescriber_Name.Split(',');
                    if (patientName.Length >= 3)
                    {
                        txtLastName.Text = patientName[0].ToUpper().Trim();
                        txtFName.Text = patientName[1].ToUpper().Trim();
                        txtMName.Text = patientName[2].ToUpper().Trim();
                    }
                    else if (patientName.Length == 2)
                    {
                        txtLastName.Text = patientName[0].ToUpper().Trim();
                        txtFName.Text = patientName[1].ToUpper().Trim();
                    }
                    else if (patientName.Length == 1)
                    {
                        txtLastName.Text = patientName[0].ToUpper().Trim();
                    }
                    txtLastName.Focus();
                    txtLastName.Select();
                    SendKeys.Send("+{A}");
                }
            }
            catch (Exception ex)
            {
                // A failure in any load step is logged with pharmacy, application and machine
                // details, then shown to the user. The form still opens.
                Errorlog.WriteError("AddNewPrescriber", "AddNewPrescriber_Load", ex.Message.ToString(), ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // The finally block runs on every path, including after an error. CheckRights runs
                // last, so any button state it sets takes the place of the state set by the
                // ReadOnly check.
                ChangeControlonEnter();
                txtLastName.Focus();
                txtLastName.Select();
                CheckRights();
            }
        }

        /// <summary>
        /// Clears city, state text, zip, office phone and fax phone. It leaves both address lines,
        /// the alternate phone and all other fields as they are.
        /// </summary>
        private void DefaultAddressForPrescriber()
        {
            try
            {
                txtCity.Text = "";
                cmbState.Text = "";
                txtZip.Text = "";
                txtOfficePhone.Text = "";
                txtFaxPhone.Text = "";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "DefaultAddressForPrescriber", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Treats a masked phone value as empty when only dashes and spaces remain. For example, "
        /// -   -    " becomes "" and returns false, while "555-   -    " becomes "555" and returns
        /// true. A null input throws in Replace, which shows a message, logs the error and returns
        /// false.
        /// </summary>
        private bool MaskTextBoxNotEmpty(string str)
        {
            try
            {
                string temp = str.Replace("-", "");
                string newstr = temp.Replace(" ", "");
                if (string.IsNullOrEmpty(newstr))
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "MaskTextBoxNotEmpty", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Fills city and state from the first stored patient row with the same zip. This only
        /// happens when the zip box is non-empty, passes ZipValidation, differs from OldZip and
        /// isCityChanged is false. Because OldZip is reset to "" afterwards, leaving the box again
        /// with the same zip repeats the lookup.
        /// </summary>
        public void txtZip_Leave(object sender, EventArgs e)
        {
            try
            {
                Validation valid = new Validation();

                if (!string.IsNullOrEmpty(txtZip.Text))
                {
                    if (valid.ZipValidation(txtZip))
                    {
                        if (OldZip != txtZip.Text.Trim() && !isCityChanged)
                        {
                            isCityChanged = false;
                            // Single quotes in the zip are doubled so the value stays inside the
                            // SQL string literal. For example, O'X is sent as O''X.
                            DataTable dt = DB.GetData("select top 1 city,state from rx_patient where zip='" + txtZip.Text.Trim().Replace("'", "''") + "'");

                            // "top 1" returns zero or one row. With no match, city and state keep
                            // whatever they held.
                            if (dt.Rows.Count == 1)
                            {
                                txtCity.Text = dt.Rows[0][0].ToString().Trim();
                                // The state column holds a number that is used as the combo's
                                // SelectedValue. A blank or non-numeric value makes
                                // Convert.ToInt32 throw, which is caught below.
                                cmbState.SelectedValue = Convert.ToInt32(dt.Rows[0][1].ToString().Trim());
                            }
                            isCityChanged = false;
                            OldZip = "";
                            OldCity = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "txtZip_Leave", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Runs PhoneValidation only when the box holds more than mask dashes and spaces, so
        /// leaving an untouched mask raises no message.
        /// </summary>
        public void txtOfficePhone_Leave(object sender, EventArgs e)
        {
            try
            {

                Validation valid = new Validation();
                if (MaskTextBoxNotEmpty(txtOfficePhone.Text))
                    valid.PhoneValidation(txtOfficePhone);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "txtOfficePhone_Leave", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Same rule as the office phone: only a box holding more than mask literals is passed to
        /// PhoneValidation.
        /// </summary>
        public void txtFaxPhone_Leave(object sender, EventArgs e)
        {
            try
            {
                Validation valid = new Validation();
                if (MaskTextBoxNotEmpty(txtFaxPhone.Text))
                    valid.PhoneValidation(txtFaxPhone);

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "txtFaxPhone_Leave", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }


        /// <summary>
        /// Same rule as the office phone, applied to the alternate phone box.
        /// </summary>
        public void txtAlternatePhone1_Leave(object sender, EventArgs e)
        {
            try
            {
                Validation valid = new Validation();
                if (MaskTextBoxNotEmpty(txtAlternatePhone1.Text))
                    valid.PhoneValidation(txtAlternatePhone1);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "txtAlternatePhone1_Leave", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }


        /// <summary>
        /// Clears the DEA box, then fills it from the first row of objPrescriber.List() whose
        /// RecordID matches. The break stops after one row. The id is placed unquoted into the
        /// DataTable filter, so "42" becomes "RecordID= 42" and must be parsable there. A blank id
        /// leaves the box empty, and a null id throws on Trim into the catch block.
        /// </summary>
        public void prescriberList(string RecordId)
        {
            try
            {
                txtDeaNumber.Text = "";
                if (RecordId.Trim() != "")
                {
                    DataRow[] dr = objPrescriber.List().Select("RecordID= " + RecordId);
                    foreach (DataRow dw in dr)
                    {
                        txtDeaNumber.Text = dw["DEA#"].ToString();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "prescriberList", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }


        /// <summary>
        /// Only non-blank text is checked. A whitespace-only entry is skipped, and that skip does
        /// not clear the box.
        /// </summary>
        public void txtEmailId_validate(object sender, EventArgs e)
        {
            try
            {
                Validation valid = new Validation();
                if (txtEmailId.Text.Trim() != "")
                {
                    valid.EmailValidation(txtEmailId);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "txtEmailId_validate", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Copies every field into a new Prescriber, saves it through AddPrescriber, publishes the
        /// result to GlobalData, refreshes and clears the form. It returns false only when the user
        /// answers No to the missing-DEA prompt. Every other path, including one where an exception
        /// was caught and shown, reaches the final return true.
        /// </summary>
        private bool save()
        {
            // This local shadows the form member of the same name used by Search and
            // prescriberList, so saving does not touch that member.
            GARLADOR.BLL.Prescriber objPrescriber = new GARLADOR.BLL.Prescriber();
            try
            {
                objPrescriber.FName = txtFName.Text.Trim();
                objPrescriber.LName = txtLastName.Text.Trim();
                objPrescriber.MName = txtMName.Text.Trim();
                // The combined name is "Last,First Middle". For example, DOE, JOHN and Q give
                // "DOE,JOHN Q". An empty middle name leaves a trailing space, as in "DOE,JOHN ".
                objPrescriber.PrescriberName = txtLastName.Text.Trim() + "," + txtFName.Text.Trim()
                         + " " + txtMName.Text.Trim();
                objPrescriber.Address = txtAddress.Text.Trim();
                objPrescriber.AddressLine2 = txtAddressLine2.Text.Trim();
                objPrescriber.AssPresciber = txtAssPrescriber.TextBox1.Text.Trim();
                // Tag.ToString() requires the associated-prescriber Tag to be non-null. BlankField
                // does not set this Tag, so a null one throws into the catch block.
                objPrescriber.AssPresciberID = txtAssPrescriber.Tag.ToString();
                objPrescriber.City = txtCity.Text.Trim();
                // The "Select" placeholder and empty text both store an empty state. Otherwise the
                // combo's selected value is stored.
                if (cmbState.Text == "Select" || cmbState.Text == string.Empty)
                {
                    objPrescriber.State = string.Empty;
                }
                else
                {
                    objPrescriber.State = cmbState.SelectedValue.ToString().Trim();
                }
                objPrescriber.Zip = txtZip.Text.Trim().Trim();

                // A phone is stored only when it holds digits. A bare mask is saved as "".
                if (MaskTextBoxNotEmpty(txtOfficePhone.Text.Trim()))
                    objPrescriber.Office_Phone = txtOfficePhone.Text.Trim();
                else
                    objPrescriber.Office_Phone = "";

                if (MaskTextBoxNotEmpty(txtFaxPhone.Text.Trim()))
                    objPrescriber.Fax_Phone = txtFaxPhone.Text.Trim();
                else
                    objPrescriber.Fax_Phone = "";

                if (MaskTextBoxNotEmpty(txtAlternatePhone1.Text.Trim()))
                    objPrescriber.Alt_Phone = txtAlternatePhone1.Text.Trim();
                else
                    objPrescriber.Alt_Phone = "";

                // A blank DEA asks for confirmation. No moves focus back to the DEA box and
                // returns false before anything is saved. Yes continues and stores the empty text.
                if (txtDeaNumber.Text.Trim() == "")
                {
                    if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to save Prescriber without DEA No.") == DialogResult.No)
                    {
                        txtDeaNumber.Focus(); txtDeaNumber.Select(); return false;
                    }
                    objPrescriber.DEA_Number = txtDeaNumber.Text.Trim();
                }
                else
                {
                    objPrescriber.DEA_Number = txtDeaNumber.Text.Trim();
                }
                objPrescriber.DEA_Number_X = txtDEA_Number_X.Text.Trim();
                objPrescriber.NPI = txtNPI.Text.Trim();
                objPrescriber.State_License = txtStateLicense.Text.Trim();
                // Index 0 counts as no selection, so the profession code becomes "0". The AMA
                // speciality code below follows the same rule.
                if (cmbProfessionCode.SelectedIndex > 0)
                {
                    objPrescriber.Profession_Code = cmbProfessionCode.SelectedValue.ToString();
                }
                else
                {
                    objPrescriber.Profession_Code = "0";
                }

                // IPI is filled from the same NPI box as NPI.
                objPrescriber.IPI = txtNPI.Text.Trim();

                objPrescriber.EmailID = txtEmailId.Text.Trim();
                objPrescriber.Remark = txtRemark.Text.Trim();

                // Medifriend and ErxQWarning store the selected position, not a value. Reordering
                // the items in those combos changes what gets saved.
                objPrescriber.Medifriend = cmbMedifriend.SelectedIndex.ToString();
                objPrescriber.AutoRefillRequestInEmail = "0";
                objPrescriber.ErxQWarning = cmbErxQWarning.SelectedIndex.ToString();

                // Active is only assigned when the index is above 0. At index 0 the property keeps
                // whatever a new Prescriber starts with. BlankField sets index 1, so a new record
                // saves "1" unless the user changes it.
                if (cmbActivePrescriber.SelectedIndex > 0)
                {
                    objPrescriber.Active_Presciber = cmbActivePrescriber.SelectedIndex.ToString();
                }

                objPrescriber.Sure_Scripts_SPI = txtSureScriptsSPI.Text.Trim();
                objPrescriber.Clinic_Name = txtClinicName.Text.Trim();
                objPrescriber.VerbalAuthBy = txtVerbalAuthBy.Text.Trim();
                if (cmbAmaSpecialityCode.SelectedIndex > 0)
                {
                    objPrescriber.AMA_Speciality_Code = cmbAmaSpecialityCode.SelectedValue.ToString();
                }
                else
                {
                    objPrescriber.AMA_Speciality_Code = "0";
                }

                // Status is stored as text from the enum member's hash code, which for an
                // int-based enum equals its numeric value.
                objPrescriber.Status = ((GARLADOR.Utils.Status)GARLADOR.Utils.Status.Active).GetHashCode().ToString();

                #region ServiceLevel
                // A checked box stores its own caption text and an unchecked one stores "N/A".
                // Changing a checkbox caption therefore changes the stored data.
                if (chkbServiceLevelNew.Checked)
                {
                    objPrescriber.Service_Level_New = chkbServiceLevelNew.Text.Trim();
                }
                else
                {
                    objPrescriber.Service_Level_New = "N/A";
                }

                if (chkbServiceLevelRef.Checked)
                {
                    objPrescriber.Service_Level_Ref = chkbServiceLevelRef.Text.Trim();
                }
                else
                {
                    objPrescriber.Service_Level_Ref = "N/A";
                }

                if (chkbServiceLevelCng.Checked)
                {
                    objPrescriber.Service_Level_Cng = chkbServiceLevelCng.Text.Trim();
                }
                else
                {
                    objPrescriber.Service_Level_Cng = "N/A";
                }

                if (chkbchkbServicLevelRxf.Checked)
                {
                    objPrescriber.Service_Level_Rxf = chkbchkbServicLevelRxf.Text.Trim();
                }
                else
                {
                    objPrescriber.Service_Level_Rxf = "N/A";
                }
                #endregion

                Int64 recordId = 0;
                // AddPrescriber hands back the new or saved record id through the out parameter,
                // and every step after this uses that id.
                String sqlID = objPrescriber.AddPrescriber(objPrescriber, out recordId).ToString();

                // After a save in "Add" mode, FromRx holds the new id, so later saves in the same
                // session are no longer treated as "Add".
                if (FromRx == "Add")
                {
                    FromRx = recordId.ToString();
                }

                // A separate update sets AlbenorUpload to 0 for this record. Any failure here is
                // ignored without logging, so the save still counts as done.
                try
                {
                    BLL.DB.GetData("update RX_Prescriber set AlbenorUpload=0 where RecordID='" + recordId.ToString() + "'");
                }
                catch
                {
                }

                // Publishes the refresh flag, id and name to GlobalData. The name uses the same
                // "Last,First Middle" form that the load code splits on commas.
                GlobalData.GlobalVariables.IsPrescriberToRefresh = true;
                GlobalData.GlobalVariables.PrescriberRID = recordId.ToString();
                GlobalData.GlobalVariables.Prescriber_Name = txtLastName.Text.Trim() + "," + txtFName.Text.Trim() + " " + txtMName.Text.Trim();

                // The list is refreshed unless FromRx is "0". The form is then cleared for the
                // next entry either way.
                if (FromRx != "0")
                {
                    RefreshPrescriber(recordId.ToString());
                }
                BlankField();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "save", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            return true;
        }

        /// <summary>
        /// An empty id from the search control means the typed text did not resolve to a
        /// prescriber. The user is told and the text is selected for retyping. The wait cursor is
        /// restored in finally whether or not the search throws.
        /// </summary>
        private void btnsearchiconSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (txtSearchPres.GetID.ToString() == "" || txtSearchPres.GetID.ToString() == null)
                {
                    Validation.v.MsgBox("Invalid prescriber name");
                    txtSearchPres.TextBox1.Focus();
                    txtSearchPres.TextBox1.SelectAll();
                }
                else
                {
                    Search();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "btnsearchiconSearch_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Replaces dtSource with the rows matching the chosen id and binds them to dgvList. With
        /// no rows, it unbinds the grid and hides label66 and txtSNo. With rows, it shows them,
        /// formats the grid and moves focus to txtSNo.
        /// </summary>
        private void Search()
        {
            try
            {

                // Clear empties the table currently bound to the grid before it is replaced, so
                // the old rows are gone even if the new search throws. A null dtSource throws here
                // into the catch block.
                dtSource.Clear();
                dtSource = objPrescriber.Search(txtSearchPres.GetID.ToString());
                if (dtSource.Rows.Count == 0)
                {
                    Validation.v.MsgBox("Record not found");
                    dgvList.DataSource = null;
                    txtSearchPres.TextBox1.Focus();
                    txtSearchPres.TextBox1.SelectAll();
                    label66.Visible = false;

                    txtSNo.Visible = false;
                }
                else
                {
                    label66.Visible = true;

                    txtSNo.Visible = true;
                    dgvList.DataSource = dtSource;
                    DgvSetting();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "Search", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }


        /// <summary>
        /// Resets every input to empty text or the first combo item. It resets the Tags of the
        /// transfer picker to "0" and of the copy-from box to "", and restores the button caption.
        /// It then calls VisibleSureScript and ProfessionCode so they run against the cleared
        /// state.
        /// </summary>
        private void BlankField()
        {
            try
            {
                // Setting SelectedIndex to 0 requires each combo to hold at least one item.
                // Otherwise it throws into the catch block and the remaining fields are not
                // cleared.
                cmbAdvConnectActive.SelectedIndex = 0;
                txtAdvConUserName.Text = "";
                txtAdvConPassword.Text = "";
                btnAddToSurescript.Text = "Add &To SureScript";
                txtAddress.Text = string.Empty;
                txtAlternatePhone1.Text = string.Empty;
                txtCity.Text = string.Empty;
                txtClinicName.Text = string.Empty;
                txtVerbalAuthBy.Text = "";
                txtDeaNumber.Text = string.Empty;
                txtDEA_Number_X.Text = "";
                cmbMedifriend.SelectedIndex = 0;
                cmbErxQWarning.SelectedIndex = 0;
                txtTransferredPreferredPharmacyID.Tag = "0";
                txtTransferredPreferredPharmacyID.TextBox1.Text = "";

                txtNPI.Text = string.Empty;
                txtFaxPhone.Text = string.Empty;
                txtFaxPhone.Text = string.Empty;
                txtEmailId.Text = string.Empty;
                txtLastName.Text = string.Empty;
                txtFName.Text = "";
                txtMName.Text = "";
                txtAddressLine2.Text = "";
                txtOfficePhone.Text = string.Empty;
                txtRemark.Text = string.Empty;
                cmbState.SelectedIndex = 0;
                txtStateLicense.Text = string.Empty;
                txtSureScriptsSPI.Text = string.Empty;
                txtZip.Text = string.Empty;
                // clear combo
                cmbActivePrescriber.SelectedIndex = 0;
                cmbAmaSpecialityCode.SelectedIndex = 0;
                cmbProfessionCode.SelectedIndex = 0;
                cmbAmaSpecialityCode.SelectedIndex = 0;
                cmbProfessionCode.SelectedIndex = 0;
                cmbProfessionCode.SelectedIndex = 0;

                //service Level
                chkbchkbServicLevelRxf.Checked = false;
                chkbServiceLevelCng.Checked = false;
                chkbServiceLevelNew.Checked = false;
                chkbServiceLevelRef.Checked = false;

                txtRec.Text = string.Empty;
                txtAssPrescriber.TextBox1.Text = string.Empty;
                txtCopyFrom.TextBox1.Text = string.Empty;
                preflag = "";
                // Overrides the earlier index 0 so Active starts at its second item. This requires
                // that combo to hold at least two items.
                cmbActivePrescriber.SelectedIndex = 1;
                VisibleSureScript();
                ProfessionCode();
                txtCopyFrom.Tag = "";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "BlankField", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Applies the shared grid settings first, passing the Select, RecordId and SNo columns,
        /// then per-column widths and headers. Each name must match a column returned by Search.
        /// The name indexer returns null for a missing column, which throws, and every column after
        /// that one keeps its default look.
        /// </summary>
        private void DgvSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvList, true, "", "Select,RecordId,SNo");
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Regular);
                dgvList.Visible = true;
                dgvList.Columns["RecordId"].Visible = false;

                dgvList.Columns["Select"].Width = 40;
                dgvList.Columns["Select"].HeaderText = "";

                dgvList.Columns["SNo"].Width = 40;
                dgvList.Columns["SNo"].HeaderText = "";

                dgvList.Columns["Prescriber Name"].Width = 150;
                dgvList.Columns["DEA#"].Width = 80;
                // Headers are renamed for display only. DEA# shows as DEA, PrescriberID as NPI and
                // IsSureScript as ServiceLevel, while the column keys stay the same.
                dgvList.Columns["DEA#"].HeaderText = "DEA";
                dgvList.Columns["State License"].Width = 80;
                dgvList.Columns["State License"].HeaderText = "State Lic";
                dgvList.Columns["PrescriberID"].Width = 80;
                dgvList.Columns["PrescriberID"].HeaderText = "NPI";
                dgvList.Columns["SPI"].Width = 90;
                dgvList.Columns["Address"].Width = 200;
                dgvList.Columns["IsSureScript"].Width = 250;
                dgvList.Columns["IsSureScript"].HeaderText = "ServiceLevel";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "DgvSetting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Public entry point that moves focus to the last-name box and then loads the prescriber
        /// through getID. Errors are shown first and then logged.
        /// </summary>
        public void EditPrescriberDetail(string presriberID)
        {
            try
            {
                txtLastName.Focus();
                getID(presriberID);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "EditPrescriberDetail", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
    }
}
