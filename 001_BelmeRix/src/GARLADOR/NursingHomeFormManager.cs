/*
 * Lets a user add, edit, list, delete, print and export form records, each holding a name and
 * left, right and top margins, through a FormType business object. The window switches between two
 * views: a details panel for editing, and a list panel with a grid of search results. The Add,
 * Edit and Display header buttons switch between them and set which header button is highlighted.
 * The static FRecordID links the views: a grid click or a sequence-number lookup stores a record
 * id and loads that record, and Save then updates that id, or adds a new record when it is 0. The
 * constructor checks the user's rights, and the resulting Flag decides whether Delete, Print and
 * Save are enabled after Load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GlobalData;


namespace GARLADOR
{
    /// <summary>
    /// Nursing Home Form Manager
    /// </summary>
    public partial class NursingHomeFormManager : Form
    {
         #region DECLARATION

        /// <summary>
        /// Scratch array reused by the focus handlers to hold the result of Controls.Find for the
        /// control that raised the event; only element 0 is ever used.
        /// </summary>
        private Control[] Allctrls;


        /// <summary>
        /// Used only by BindFormCodeOnType to fetch the master codes for a given type.
        /// </summary>
        Master objMaster = new Master();

        /// <summary>
        /// One FormType instance is shared by every list, add, update and delete call, so
        /// properties set for one call, such as RecordID, stay set for the next.
        /// </summary>
        FormType objForm = new FormType();

        Validation objValidation = new Validation();

        NumericTextBox objNumericTextBox = new NumericTextBox();

        /// <summary>
        /// Static, so its value is shared by every open instance of this form and kept between
        /// openings. A value of 0 means add mode, so SaveForm calls AddForm. Any other value is the
        /// id of the loaded record, used by update, delete and GetDataToEdit.
        /// </summary>
        private static long FRecordID = 0;

        /// <summary>
        /// Rights string set by CheckUserRights. Only "FullAccess" and "ReadOnly" let the form
        /// open, and "ReadOnly" also turns off Delete, Print and Save in the Load handler's finally
        /// block.
        /// </summary>
        public string Flag = "";

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Nursing Home Form Manager
        /// </summary>
        public NursingHomeFormManager()
        {
            // The rights check runs before InitializeComponent, so when access is denied the
            // controls are never created and Close is called on a form that has none.
            try
            {
                // The bool result is boxed into Tag, so the code that opens this form can read
                // whether access was granted.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the rights check or from building the controls is shown to
                // the user and written to the error log, and the constructor still returns
                // normally.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFormManager", "NursingHomeFormManager", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

            
        }


        
        #endregion

        #region USER DEFINED FUNCTION

        /// <summary>
        /// Binds cmbFormCode to the RX_master rows whose type is 'MAR_Form', with a placeholder row
        /// put in front of them.
        /// </summary>
        private void PopulateFormCode()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = DB.GetData("select RecordId,Code from RX_master where type='MAR_Form'");
                // If GetData returns null, the combo box is left unbound and keeps whatever it
                // held before.
                if (dt != null)
                {
                    // The extra row at index 0 has RecordId "0" and Code "Select". With
                    // SelectedIndex 0 the box shows "Select" and SelectedValue is "0" until the
                    // user picks a real code.
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    cmbFormCode.DataSource = dt;
                    cmbFormCode.DisplayMember = "Code";
                    cmbFormCode.ValueMember = "RecordId";
                    cmbFormCode.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFormManager", "PopulateNursingHome", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Loads the record whose id is in FRecordID into the detail fields and switches to edit
        /// mode. It is called from a grid click, from an Enter press in the sequence-number box,
        /// and from the Edit button.
        /// </summary>
        private void GetDataToEdit()
        {
            try
            {
                // List(long) is used for a single-record lookup. When it returns no rows, none of
                // the fields or view settings below are changed.
                DataTable dt = objForm.List(FRecordID);

                if (dt.Rows.Count > 0)
                {
                    txtFormName.Text = dt.Rows[0]["Name"].ToString();
                    // The margin controls are filled through their inner textBox1, which SaveForm
                    // reads back with Convert.ToInt32.
                    txtLeftMargin.textBox1.Text = dt.Rows[0]["LeftMargin"].ToString();
                    txtRightMargin.textBox1.Text = dt.Rows[0]["RightMargin"].ToString();
                    txtTopMargin.textBox1.Text = dt.Rows[0]["TopMargin"].ToString();
                    grpList.Visible = false;
                    btnDelete.Enabled = true;
                    grdListAll.Visible = false;
                    this.__grpDetails.Visible = true;
                    btnDesplay.BackColor = Color.Empty;
                    btnAdd.BackColor = Color.Empty;
                    btnEdit.BackColor = Color.LightBlue;
                    btnEdit.Enabled = true;

                    // This is the only place that enables the Edit button, so Edit can be clicked
                    // only after a record has been loaded here. Delete is enabled too, because
                    // FRecordID now names a real record.
                    ClsGeneral.EnabledButton(new Button[] { btnAdd, btnEdit, btnDesplay, btnDelete}, true);
                    ClsGeneral.SelectedButton(btnEdit);
                    txtFormName.Focus();
                    txtFormName.SelectAll();
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "GetDataToEdit", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Check User Rights
        /// </summary>
        /// <returns>boolean</returns>
        private bool CheckUserRights()
        {
            // Any exception counts as no access, so the constructor skips InitializeComponent.
            try
            {
                // 503 is ID for NursingHome Form Manager
                Flag = ClsGeneral.GetUserRights("503");

                // Any value other than the two known strings denies access, including an empty
                // string returned for a user with no entry.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                // Read-only users can still open the form, but it is disabled as a whole. This
                // runs before InitializeComponent, so no controls exist yet at this point.
                if (Flag == "ReadOnly")
                {
                    this.Enabled = false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFormManager", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }
        #endregion


        #region EVENT
        #region Load
        /// <summary>
        /// Sets up the margin controls and the printer list, then opens the form in add mode with
        /// blank fields and FRecordID 0.
        /// </summary>
        private void NursingHomeFormManager_Load(object sender, EventArgs e)
        {            
            try
            {
                // Setting various attributes  for NumericTextbox 
                txtLeftMargin.textBox1.Width = txtLeftMargin.Width;
                // All three margin controls get the same settings: inner textbox width, validation
                // flag and SetDecimalPoint(0, 999999). The right and top widths are copied from
                // txtLeftMargin, which works because the designer gives all three a width of 50.
                txtLeftMargin.IsValidateFired = true;
                txtLeftMargin.SetDecimalPoint(0, 999999);
                txtRightMargin.textBox1.Width = txtLeftMargin.Width;
                txtRightMargin.IsValidateFired = true;
                txtRightMargin.SetDecimalPoint(0, 999999);
                txtTopMargin.textBox1.Width = txtLeftMargin.Width;
                txtTopMargin.IsValidateFired = true;
                txtTopMargin.SetDecimalPoint(0, 999999);
                // DefaultSettings has an empty body, so this call changes nothing.
                DefaultSettings();

                // Filling combo box of Printer Name
                FillPrinterCombo();
                //Nursing Home Manager Action.
                toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;                
                // The details panel and the list panel sit at the same location, so only one is
                // made visible at a time.
                grpList.Visible = false;
                grdListAll.Visible = false;
                __grpDetails.Visible = true;
                btnAdd.BackColor = Color.LightBlue;
                btnEdit.BackColor = Color.Empty;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay}, true);
                ClsGeneral.SelectedButton(btnAdd);
                btnDesplay.BackColor = Color.Empty;                
                txtFormName.Focus();
                BlankForm();
                // Add mode: with FRecordID at 0, the first Save inserts a new form.
                FRecordID = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "NursingHomeFormManager_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                //Setting button access based on flag value.

                if (Flag == "ReadOnly")
                {
                    // The finally block runs even when setup above threw, so these button states
                    // always follow Flag. Each button is set both through Enabled and through
                    // ClsGeneral.EnabledButton.
                    btnDelete.Enabled = false;
                    btnPrint.Enabled = false;
                    btnSave.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnDelete, btnPrint, btnSave }, false);
                }
                else
                {
                    // With full access Delete is enabled even in add mode. btnDelete_Click_1 then
                    // refuses because FRecordID is 0.
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;
                    btnSave.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnDelete, btnPrint, btnSave }, true);
                }
            }
        }
        #endregion

        #region FillPrinterCombo
        /// <summary>
        /// Adds the name of every installed printer to cmbPrinterlabel. Items are appended and
        /// never cleared first, so calling this a second time would list each printer twice.
        /// </summary>
        private void FillPrinterCombo()
        {
            try
            {
                //To get the names of all printers installed on your system, use the PrinterSettings.InstalledPrinters property:
                foreach (string sPrinters in PrinterSettings.InstalledPrinters)
                {
                    cmbPrinterlabel.Items.Add(sPrinters);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "FillPrinterCombo", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region DefaultSetting

        /// <summary>
        /// Has an empty body; Load calls it before filling the printer list.
        /// </summary>
        private void DefaultSettings()
        {
        }
        #endregion

        #region ListAllForm
        /// <summary>
        /// Fills the grid and switches to the list view. A null strName calls objForm.List(); any
        /// other value, including "", calls objForm.ListAll(strName).
        /// </summary>
        private void ListAllForm(string strName)
        {
            try
            {
                DataTable dt = new DataTable();

               
                // btnDisplayAll_Click passes "" rather than null, so it takes the ListAll branch.
                if (strName == null)
                    dt = objForm.List();
                else
                    dt = objForm.ListAll(strName);

                if (dt.Rows.Count > 0)
                {
                    grpList.Visible = true;
                    grdListAll.Visible = true;
                    // The grid sits outside both panels and overlaps them, so it is brought to the
                    // front to show above the list panel.
                    grdListAll.BringToFront();
                    __grpDetails.Visible = false;
                    grdListAll.DataSource = dt;
                    // DGvSetting needs the bound table to have RecordId, FormType, FormCode and
                    // SNo columns.
                    DGvSetting();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                    // When nothing matches, the empty table is still bound so the grid drops any
                    // earlier results. btnCancel_Click, btnPrint_Click and btnExport_Click test
                    // the grid's row count to decide what they do.
                    dt.Clear();
                    grdListAll.DataSource = dt;
                    grdListAll.Visible = false;
                    txtSearchFormName.Focus();
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "ListAllForm", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region NursingHomeFormManager_KeyDown
        /// <summary>
        /// Closes the window when Escape is pressed, whatever the current view.
        /// </summary>
        private void NursingHomeFormManager_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "NursingHomeFormManager_KeyDown", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region ValidateForm
        /// <summary>
        /// Checks only that the trimmed form name is not empty. The margin fields are not checked
        /// here; SaveForm parses them.
        /// </summary>
        private bool ValidateForm()
        {
            try
            {
                if (String.IsNullOrEmpty(txtFormName.Text.Trim()))
                {
                    objValidation.MsgBox("Invaild form name.");
                    txtFormName.Focus();
                    return false;
                    
                }
                
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "ValidateForm", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }
        #endregion

        #region SaveForm
        /// <summary>
        /// Copies the detail fields into objForm, then adds or updates the record depending on
        /// FRecordID.
        /// </summary>
        private void SaveForm()
        {

            try
            {
                string strResult = null;

                objForm.FormName= txtFormName.Text.Trim();
                objForm.FormCode = "";
                // An empty margin box saves as 0, so "" gives 0 and "12" gives 12. Text that
                // Convert.ToInt32 cannot parse after trimming throws a FormatException, which the
                // catch at the end reports and logs, and nothing is saved.
                objForm.LeftMargin = (string.IsNullOrEmpty(txtLeftMargin.textBox1.Text.ToString()) ? 0 : Convert.ToInt32(txtLeftMargin.textBox1.Text.Trim()));
                objForm.RightMargin = (string.IsNullOrEmpty(txtRightMargin.textBox1.Text.ToString()) ? 0 : Convert.ToInt32(txtRightMargin.textBox1.Text.Trim()));
                objForm.TopMargin = (string.IsNullOrEmpty(txtTopMargin.textBox1.Text.ToString()) ? 0 : Convert.ToInt32(txtTopMargin.textBox1.Text.Trim()));

                // Status is stored as the number of the Active enum member turned into a string,
                // and both dates are set to the current date on add and on update alike.
                objForm.Status = ((int)Utils.Status.Active).ToString();
                objForm.CreatedDate = GlobalVariables.CurrentDate;
                objForm.ModifiedDate = GlobalVariables.CurrentDate;
                
               
                // Add mode. FRecordID is not changed after a successful add, so it stays 0 and the
                // next Save inserts another record.
                if (FRecordID == 0)
                {
                    strResult = objForm.AddForm();
                    // The business call returns a result string: success is the text of
                    // Utils.Result.Success, and any other string is shown to the user as it is.
                    if (strResult == Utils.Result.Success.ToString())
                    {
                        objValidation.MsgBox("Form added successfully.");
                        txtFormName.Focus();                       
                        BlankForm();
                    }                        
                    else
                        objValidation.MsgBox(strResult);

                }
                else
                {
                    // RecordID has to be set on the shared objForm before UpdateForm is called, so
                    // the update targets the loaded record.
                    objForm.RecordID = FRecordID;
                    strResult = objForm.UpdateForm();
                    
                    if (strResult == Utils.Result.Success.ToString())
                    {
                        objValidation.MsgBox("Form updated successfully.");
                        // After a successful update the form goes back to display mode, the same
                        // view that btnDesplay_Click sets up. The grid keeps the rows it was last
                        // bound to and is not queried again here.
                        btnDesplay.BackColor = Color.LightBlue;
                        btnAdd.BackColor = Color.Empty;
                        btnEdit.BackColor = Color.Empty;
                        btnEdit.Enabled = false;
                        ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                        ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);

                        grpList.Visible = true;
                        __grpDetails.Visible = false;
                        grdListAll.Visible = true;
                        txtSearchFormName.Focus();
                        txtSearchFormName.SelectAll();
                        BlankForm();
                    }
    
                    else
                        objValidation.MsgBox(strResult);
                    // These two lines run after both the success and the failure branches of the
                    // update.
                    txtFormName.Focus();
                    txtFormName.SelectAll();
                }                
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "SaveForm", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region BlankForm
        /// <summary>
        /// Resets the detail fields to their add-mode defaults. It does not change FRecordID; each
        /// caller that needs add mode sets that itself.
        /// </summary>
        private void BlankForm()
        {
            try
            {
                txtFormName.Text = "";
                txtLeftMargin.textBox1.Text = "0";
                txtRec.Text = "";
                txtRightMargin.textBox1.Text = "0";
                txtTopMargin.textBox1.Text = "0";
                // Index 0 of cmbFormType is "MAR Form", the first of the two items the designer
                // adds.
                cmbFormType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "BlankForm", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region GetDetails
        /// <summary>
        /// Loads a record into the detail fields, including Type, Printer, PaperSource and
        /// RecordID, which GetDataToEdit does not read.
        /// </summary>
        private void GetDetails(long RecordID)
        {
            try
            {
                DataTable dt = new DataTable();

                dt = objForm.List(RecordID);

                // Fields are filled only when exactly one row comes back and the result does not
                // have exactly two columns. Any other shape leaves the fields unchanged.
                if (dt.Rows.Count == 1 && (dt.Columns.Count != 2))
                {
                    txtFormName.Text = dt.Rows[0]["Name"].ToString();
                    cmbFormType.Text = (string.IsNullOrEmpty(dt.Rows[0]["Type"].ToString()) ? "" : dt.Rows[0]["Type"].ToString());
                    txtLeftMargin.textBox1.Text = dt.Rows[0]["LeftMargin"].ToString();
                    txtRightMargin.textBox1.Text = dt.Rows[0]["RightMargin"].ToString();
                    cmbPrinterlabel.Text = dt.Rows[0]["Printer"].ToString();
                    cmbPaperSource.Text = dt.Rows[0]["PaperSource"].ToString();
                    txtTopMargin.textBox1.Text = dt.Rows[0]["TopMargin"].ToString();
                    txtRec.Text = dt.Rows[0]["RecordID"].ToString();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "GetDetails", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region BindFormCodeOnType
        /// <summary>
        /// Rebinds cmbFormCode to the master codes of the given type. A null table and an empty
        /// table each show their own message and leave the current binding in place.
        /// </summary>
        private void BindFormCodeOnType(string strMasterType)
        {
            try
            {
                DataTable dt = objMaster.List(strMasterType);

                if (dt != null)
                {
                    if (dt.Rows.Count == 0)
                    {
                        objValidation.MsgBox("Please fill the Form Code for this Form Type from Masters.");
                    }
                    else
                    {
                        cmbFormCode.DataSource = dt;
                        cmbFormCode.DisplayMember = "Code";
                        cmbFormCode.ValueMember = "RecordID";
                    }
                }
                else
                    objValidation.MsgBox("Error in retrieving data from database.");

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "BindFormCodeOnType", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region DGvSetting
        /// <summary>
        /// Formats the grid after each successful bind in ListAllForm.
        /// </summary>
        private void DGvSetting()
        {

            try
            {
                ClsGeneral.DgvSetting(grdListAll, false, "", "SNo");
                // Looking up a column name that is not in the grid gives null, so a missing column
                // throws a NullReferenceException here, which the catch below reports.
                grdListAll.Columns["RecordId"].Visible = false;
                grdListAll.Columns["FormType"].Visible = false;
                grdListAll.Columns["FormCode"].Visible = false;
                // The sequence-number column is kept narrow and has no header text.
                // txtSNo_KeyPress still finds rows through this column's "SNo" name.
                grdListAll.Columns["SNo"].Width = 60;
                grdListAll.Columns["SNo"].HeaderText = "";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "DGvSetting", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region btnDisplayAll_Click
        /// <summary>
        /// Lists all forms and clears the search box. The wait cursor set here is not set back by
        /// this handler.
        /// </summary>
        private void btnDisplayAll_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ListAllForm("");
                txtSearchFormName.Text = "";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "btnDisplayAll_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
               // Focus goes to the sequence-number box even when nothing was found, so the user
               // can type a row number and press Enter.
               txtSNo.Focus();
            }
        }
        #endregion

        #region btnsearchiconSearch_Click
        private void btnsearchiconSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank or whitespace-only search is refused with a message, and no list call is
                // made.
                if (!String.IsNullOrEmpty(txtSearchFormName.Text.Trim()))
                {
                    ListAllForm(txtSearchFormName.Text.Trim());
                }
                else
                {
                    Validation.v.MsgBox("Invaild form name");
                    txtSearchFormName.Focus();
                    txtSearchFormName.Select();
                }                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "btnsearchiconSearch_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region btnSave_Click_1
        private void btnSave_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Nothing is saved unless ValidateForm passes; SaveForm handles its own errors and
                // messages.
                if (ValidateForm())
                {
                    SaveForm();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "btnSave_Click_1", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region btnDelete_Click_1
        private void btnDelete_Click_1(object sender, EventArgs e)
        {
            try
            {
                
                string strResult = null;

                // A delete needs a record loaded first, either by a grid click or by a
                // sequence-number lookup.
                if (FRecordID != 0)
                {
                    // Answering No leaves the record and all fields as they were.
                    if (Validation.v.MsgBoxWarningYesNo("Do you want to delete form ?") == DialogResult.No)
                        return;

                    objForm.RecordID = FRecordID;
                    
                    strResult = objForm.DeleteForm();
                    
                    if (strResult == Utils.Result.Success.ToString())
                    {
                        objValidation.MsgBox("Form deleted successfully.");
                        BlankForm();
                        // After a delete the form switches to display mode and the list is run
                        // again with the current search text. An empty search box leads to
                        // ListAll(""). If no rows remain, the "Record Not Found" message appears.
                        // FRecordID still holds the deleted id until Add, Load or another
                        // selection changes it.
                        btnDesplay_Click(sender, e);
                        ListAllForm(txtSearchFormName.Text.Trim());
                    }
                    else
                    {
                        objValidation.MsgBox(strResult);
                        
                    }
                }
                else
                {
                    Validation.v.MsgBox("Please select form to delete");
                    txtFormName.Focus();
                    txtFormName.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "btnDelete_Click_1", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region btnClose_Click
        /// <summary>
        /// Closes the window whatever the current view.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            
            Close();
        }
        #endregion

        #region btnCancel_Click
        /// <summary>
        /// Goes back to the list view when the grid has rows, and closes the window when it has
        /// none.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // A grid that was cleared after an empty search has no data rows here, so Cancel
                // closes the window in that case.
                if (grdListAll.Rows.Count > 0)
                {
                    grpList.Visible = true;                   
                    grdListAll.Visible = true;
                    __grpDetails.Visible = false;
                    btnEdit.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                    ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                    ClsGeneral.SelectedButton(btnDesplay);
                    btnEdit.BackColor = Color.Empty;                    
                    btnAdd.BackColor = Color.Empty;                    
                    btnDesplay.BackColor = Color.LightBlue;
                    txtSearchFormName.Focus();
                }
                else
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "btnCancel_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region txtTopMargin_Leave
        /// <summary>
        /// Moves keyboard focus straight to the Save button when the top margin box loses focus.
        /// </summary>
        private void txtTopMargin_Leave(object sender, EventArgs e)
        {
            try
            {
                btnSave.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "txtTopMargin_Leave", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region btnCancel_Leave
        /// <summary>
        /// Has an empty body.
        /// </summary>
        private void btnCancel_Leave(object sender, EventArgs e)
        {
        }
        #endregion

        #region PrintData
        /// <summary>
        /// PrintData
        /// </summary>
        private void PrintData()
        {
            // Sets up printDocument1 from the grid with the title "Form Report", then shows it in
            // an 850 by 600 preview at 100 percent zoom. Pages are drawn by
            // printDocument1_PrintPage.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ClsGeneral.DgvPrinting(grdListAll, printDocument1, "Form Report", "", "");
                PrintPreviewDialog ppd = new PrintPreviewDialog();
                ppd.Document = printDocument1;
                ppd.Width = 850;
                ppd.Height = 600;
                ppd.PrintPreviewControl.Zoom = 1.0d;
                ClsGeneral.BackGroundPopup(ppd);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "PrintData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region btnPrint_Click
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing is offered only when the grid has rows; otherwise focus goes back to
                // the search box.
                if (grdListAll.Rows.Count > 0)
                {
                    PrintData();
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                    txtSearchFormName.Focus();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "btnPrint_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region printDocument1_PrintPage
        /// <summary>
        /// Called once for each page. DrawDataGridView draws as much of the grid as fits and
        /// returns true while rows remain, and setting HasMorePages asks for another page. When it
        /// returns false the flag keeps its default of false and printing ends.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool morePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePages) e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "printDocument1_PrintPage", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region grdListAll_CellClick
        private void grdListAll_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A row index of -1 is the column header row, which holds no record.
                if (e.RowIndex > -1)
                {
                    // The id comes from the hidden RecordId column. A cell with a null value
                    // throws at ToString, and the catch below reports it.
                    FRecordID = Convert.ToInt64(grdListAll["RecordId", e.RowIndex].Value.ToString());
                    GetDataToEdit();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "grdListAll_CellClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region rdbEdit_CheckedChanged
        /// <summary>
        /// Shows the details panel and hides the list, without changing button states, FRecordID or
        /// the field contents.
        /// </summary>
        private void rdbEdit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                grpList.Visible = false;                
                grdListAll.Visible = false;
                __grpDetails.Visible = true;                
                txtFormName.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "rdbEdit_CheckedChanged", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region btnAdd_Click
        /// <summary>
        /// Enters add mode: shows the blank details panel, highlights Add, and disables Edit and
        /// Delete.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {                
                grpList.Visible      = false;                
                grdListAll.Visible   = false;
                __grpDetails.Visible = true;
                btnAdd.BackColor = Color.LightBlue;
                btnEdit.BackColor = Color.Empty;
                btnDesplay.BackColor = Color.Empty;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit, btnDelete }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay}, true);
                ClsGeneral.SelectedButton(btnAdd);                               
                

                txtFormName.Focus();
                BlankForm();
                // With FRecordID at 0, the next Save calls AddForm instead of UpdateForm.
                FRecordID = 0;
                btnDelete.Enabled = false;

                FRecordID = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "btnAdd_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region btnEdit_Click

        /// <summary>
        /// Reloads whatever record FRecordID holds. Edit is enabled only by GetDataToEdit, so a
        /// record has already been loaded when this runs.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                GetDataToEdit();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "btnEdit_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }            
        }
        #endregion

        #region btnDesplay_Click

        /// <summary>
        /// Switches to the list view and highlights Display. The grid is shown only if it already
        /// holds rows from an earlier search.
        /// </summary>
        private void btnDesplay_Click(object sender, EventArgs e)
        {
            try
            {                  
                grpList.Visible = true;                
                __grpDetails.Visible = false;
                btnEdit.Enabled = false;
                btnDesplay.BackColor = Color.LightBlue;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.Empty;
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.SelectedButton(btnDesplay);              
                txtSearchFormName.Focus();
                if (grdListAll.Rows.Count > 0)
                {
                    grdListAll.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "btnDesplay_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region btnClose_Leave
        /// <summary>
        /// Has an empty body.
        /// </summary>
        private void btnClose_Leave(object sender, EventArgs e)
        {
        }
        #endregion

        #region txtSNo_KeyPress
        /// <summary>
        /// Limits the sequence-number box to digits and control keys. On Enter it finds the grid
        /// row with that sequence number and loads its record for editing.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            // Key char 13 is Enter. It counts as a control character, so the filter above lets it
            // through.
            if (e.KeyChar == 13)
            {
                if (grdListAll.Controls.Count > 0 && grdListAll.Visible)
                {
                    // Search_SNo is given the current row count before it checks the text in
                    // txtSNo. When the check fails, focus returns to the box with its text
                    // selected.
                    ClsGeneral.MaxRowCount = grdListAll.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow row in grdListAll.Rows)
                        {
                            // Matching compares strings, so typing 3 matches the row whose SNo
                            // cell holds "3". The loop does not stop at the first match, so if
                            // several rows match, the last one is the record left loaded.
                            if (ClsGeneral.SearchSNo == row.Cells["SNo"].Value.ToString())
                            {
                                FRecordID = Convert.ToInt64(row.Cells["RecordId"].Value.ToString());
                                GetDataToEdit();
                            }

                        }
                    }
                    else
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                }
                else
                {
                    txtSearchFormName.Focus();
                    txtSearchFormName.SelectAll();
                }
            }
        }
        #endregion

        #region btnDisplayAll_Enter
        /// <summary>
        /// Keyboard focus gives the button the same highlight as the mouse pointer. The Delete,
        /// Save, Cancel, Export, Print, Close and Display All buttons all share these four
        /// handlers.
        /// </summary>
        private void btnDisplayAll_Enter(object sender, EventArgs e)
        {
            btnDisplayAll_MouseEnter(sender, e);
        }
        #endregion

        #region btnDisplayAll_Leave
        private void btnDisplayAll_Leave(object sender, EventArgs e)
        {
            btnDisplayAll_MouseLeave(sender, e);
        }
        #endregion

        #region btnDisplayAll_MouseEnter

        private void btnDisplayAll_MouseEnter(object sender, EventArgs e)
        {
            // The sender is cast to Button, so this handler must only be attached to buttons.
            ClsGeneral.MouseHoverSelect(((Button)sender));
        }
        #endregion

        #region btnDisplayAll_MouseLeave

        private void btnDisplayAll_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look by applying EnabledButton with the button's own
            // current Enabled state, so a disabled button still looks disabled after hover.
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }
        #endregion

        #region btnExport_Click
        /// <summary>
        /// Exports the grid's rows through ClsGeneral.ExportReport under the name
        /// "NursingHomeManager", showing progress in progressBar1.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (grdListAll.Rows.Count > 0)
                {
                    // The success message appears only when ExportReport returns true; a false
                    // result shows nothing.
                    if (ClsGeneral.ExportReport(grdListAll, "NursingHomeManager", progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                    txtSearchFormName.Focus();
                }
            }
            catch (Exception ex)
            {                
                // Unlike the other handlers, this one logs first and then shows the full exception
                // text, stack trace included, rather than just the message.
                Errorlog.WriteError("Nursing Home Manager", "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                // The finally block sets the cursor back to the arrow whether the export
                // succeeded, failed or was skipped.
                Cursor.Current = Cursors.Arrow;
            }
        }
        #endregion

        #region txtFormName_Enter
        /// <summary>
        /// Shared by txtFormName, txtSNo and txtSearchFormName. It looks the focused control up by
        /// name anywhere in the form, highlights it, and makes it upper-case only.
        /// </summary>
        private void txtFormName_Enter(object sender, EventArgs e)
        {
            // The search is recursive, because these text boxes sit inside nested panels rather
            // than directly on the form.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
        }
        #endregion

        #region txtFormName_Leave
        /// <summary>
        /// Restores the normal background colour. CharacterCasing is not reset, so the box stays
        /// upper-case after it loses focus.
        /// </summary>
        private void txtFormName_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        #region cmbFormCode_Enter
        /// <summary>
        /// Same highlight as for the text boxes, without any change to casing.
        /// </summary>
        private void cmbFormCode_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        #endregion

        #region cmbFormCode_Leave
        private void cmbFormCode_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        #region txtFormName_KeyPress
        /// <summary>
        /// Enter in the form name box only moves focus to Save; the user still has to press Save to
        /// store the record.
        /// </summary>
        private void txtFormName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnSave.Focus();
            }
        }
        #endregion

        #region txtSearchFormName_KeyPress
        /// <summary>
        /// Enter in the search box only moves focus to the search button; the search itself has not
        /// run yet.
        /// </summary>
        private void txtSearchFormName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnsearchiconSearch.Focus();
            }
        }
        #endregion

        #region Sorting
        /// <summary>
        /// to make internal sorting to grdListAll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdListAll_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any exception from the sort helper is ignored silently, with no message and no log
            // entry, unlike every other handler here.
            try
            {
                ClsGeneral.DgvSortingSetting(grdListAll);
            }
            catch
            {
            }
        }
        #endregion
        #endregion
    }
}
