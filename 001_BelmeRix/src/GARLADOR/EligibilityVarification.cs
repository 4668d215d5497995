/*
 * Runs an eligibility check for one patient against one insurance plan. On load, the form fills
 * the ID-qualifier and plan lists and shows the patient chosen elsewhere, taken from the global
 * patient ids. The Transmit handler validates the input and calls SetControlsdata, which copies
 * patient, plan, pharmacy and insurance rows into the EligibilityVerificationProcess object. That
 * object then builds the request, which is stored through the DB layer and sent through
 * EligibilityWaitPage. Any response is shown in ShowEligibilityResponse inside the parent
 * ProcessRx form. The form also exchanges data through GlobalData.GlobalVariables: patient ids,
 * the active transmission name, and the request and response text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using BelmeRix;
using System.Configuration;
using GlobalData;
using GARLADOR.ClaimProcess;
using GARLADOR.BLL;
using GARLADOR.Utils;
using GARLADOR.Controls;
using System.Diagnostics;
using BelmeRix.RxProcess;
using System.Net.NetworkInformation;

namespace GARLADOR
{
    public partial class EligibilityVarification : Form
    {
        #region "Class Instance Object "
        /// <summary>
        /// Created fresh on each Transmit click; SetControlsdata fills its header, pharmacy,
        /// insurance and patient sections before GenerateRequest is called on it.
        /// </summary>
        GARLADOR.ClaimProcess.EligibilityVerificationProcess EVP;
        /// <summary>
        /// Holds the result of the last patient lookup made by GetPatientData.
        /// </summary>
        DataTable dt = new DataTable();
        Patients objPatients = new Patients();
        #endregion

        #region "Variable Defenations"
        /// <summary>
        /// The action name GetData switches on; only "Patient" is handled there.
        /// </summary>
        private string btnname = string.Empty;
        private Process myProcess;
        /// <summary>
        /// The request text from the last transmit, kept so the response form can parse it next to
        /// the response.
        /// </summary>
        private string Request = "";
        /// <summary>
        /// Scratch array reused by the focus Enter/Leave handlers to hold the controls found by
        /// name.
        /// </summary>
        private Control[] Allctrls;
        private DataTable dtPlan;
        /// <summary>
        /// Rights string from CheckUserRights; "FullAccess" and "ReadOnly" are the only values that
        /// let the form open.
        /// </summary>
        public string Flag1 = "";
        /// <summary>
        /// Set by SetControlsdata to the transmit date it was given.
        /// </summary>
        private DateTime CurrentDate;
        /// <summary>
        /// Response text read back from the wait form after a transmit.
        /// </summary>
        public string EVResponse = "";
        #endregion

        #region "Native Methods"
        /// <summary>
        /// Win32 ShowWindow, used by timer1_Tick with command 0 to hide a process window.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        #endregion

        #region "Control Text Obj Enter & lEAVE Event For Backcolor"

        /// <summary>
        /// Searches all nested controls for the sender's name and gives the first match the
        /// current-control back color. Controls with the same name would resolve to the first one
        /// found.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Counterpart of obj_KeyDown_Enter: restores the normal back color on the first control
        /// found by the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);

            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// The rights check runs before InitializeComponent, and its bool result is kept in Tag.
        /// When access is denied, Close is called and the designer controls are not built.
        /// </summary>
        public EligibilityVarification()
        {
            this.Tag = CheckUserRights();
            if ((bool)this.Tag == false)
                this.Close();
            else
            {
                InitializeComponent();
            }
        }
        #endregion

        #region "User Defined Function"

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL string literal, e.g.
        /// O'Neil becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Reads the user's rights for key "414". ReadOnly still returns true but disables the
        /// whole form, so the user can see it but cannot use any control.
        /// </summary>
        private bool CheckUserRights()
        {
            Flag1 = ClsGeneral.GetUserRights("414");
            if ((Flag1 != "FullAccess") && (Flag1 != "ReadOnly"))
            {
                Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                return false;
            }
            else
            {
                if (Flag1 == "ReadOnly")
                {
                    this.Enabled = false;
                }
                return true;
            }

        }

        /// <summary>
        /// Loads the eligibility plans (isevp = 1) into cmbEVPlan. The query depends on the active
        /// transmission name, compared case-insensitively. Each item's text joins plan code, name,
        /// BIN and processor control with " - ".
        /// </summary>
        private void fillCmbPlan()
        {
            dtPlan = new DataTable();

            // RelayHealth and RxLinc each keep only plans whose name contains their own name;
            // EMDEON takes every plan whose name does not contain "relay", in descending code
            // order.
            if ((GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RelayHealth".ToLower()))
            {
                dtPlan = GARLADOR.BLL.DB.GetData("select recordid,Plancode + ' - ' + PlanName + ' - ' + Plan_Bin + ' - ' + Processor_Control as 'Plancode' from rx_insurance where isnull(isevp,0)=1 and planname like '%relay%' order by Plancode asc");
            }
            else if ((GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RxLinc".ToLower()))
            {
                dtPlan = GARLADOR.BLL.DB.GetData("select recordid,Plancode + ' - ' + PlanName + ' - ' + Plan_Bin + ' - ' + Processor_Control as 'Plancode' from rx_insurance where isnull(isevp,0)=1 and planname like '%rxlinc%' order by Plancode asc");
            }
            else if ((GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "EMDEON".ToLower()))
            {
                dtPlan = GARLADOR.BLL.DB.GetData("select recordid,Plancode + ' - ' + PlanName + ' - ' + Plan_Bin + ' - ' + Processor_Control as 'Plancode' from rx_insurance where isnull(isevp,0)=1 and planname not like '%relay%' order by Plancode desc");
            }
            // Any other transmission name leaves dtPlan as the empty table created above, so no
            // query runs.
            if (dtPlan == null)
            {
                DataColumn idd = new DataColumn("recordid");
                DataColumn Plan = new DataColumn("Plancode");

                idd.DataType = System.Type.GetType("System.String");
                Plan.DataType = System.Type.GetType("System.String");
                dtPlan.Columns.Add(idd);
                dtPlan.Columns.Add(Plan);
            }

            // An empty result still gets one "-- Select --" row with id "0". The list is therefore
            // never empty, and SelectedIndex = 0 below is valid.
            if (dtPlan.Rows.Count <= 0)
            {
                DataRow dr = dtPlan.NewRow();
                dr["recordid"] = "0";
                dr["Plancode"] = "-- Select --";
                dtPlan.Rows.Add(dr);
            }
            cmbEVPlan.DataSource = dtPlan;
            cmbEVPlan.DisplayMember = "Plancode";
            cmbEVPlan.ValueMember = "recordid";
            cmbEVPlan.SelectedIndex = 0;

        }
        /// <summary>
        /// Fills a combo from the cached master table, using only rows whose Type equals
        /// strMasterType, with a "Select"/"0" row inserted at the top. Errors are shown to the user
        /// and logged, not rethrown.
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                GARLADOR.BLL.Master obj = new GARLADOR.BLL.Master();
                DataTable dt = null;


                DataRow drow;
                // strMasterType goes straight into the DataTable filter expression, quoted with
                // single quotes.
                DataRow[] result = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");

                DataTable dtm = null;
                // Clone copies the schema only; matching rows are then copied in one column at a
                // time.
                dtm = GlobalData.GlobalVariables.DTRxMaster.Clone();

                foreach (DataRow dr in result)
                {
                    dtm.Rows.Add();
                    foreach (DataColumn dtcol in dtm.Columns)
                        dtm.Rows[dtm.Rows.Count - 1][dtcol.ColumnName] = dr[dtcol.ColumnName];
                }

                dt = dtm;
                if (dt == null)
                    dt = obj.List(strMasterType);
                if (dt != null)
                {
                    drow = dt.NewRow();
                    // The placeholder row is inserted at index 0, and its values are then set
                    // through Rows[0], so it is the first item and the default selection.
                    dt.Rows.InsertAt(drow, 0);
                    dt.Rows[0]["recordid"] = "0";
                    dt.Rows[0]["code"] = "Select";
                    // AcceptChanges marks the inserted row as unchanged before the table is bound.
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable dtn = null;
                    dtn = new DataTable();
                    drow = dtn.NewRow();
                    dtn.Rows.InsertAt(drow, 0);
                    dtn.Rows[0]["recordid"] = "0";
                    dtn.Rows[0]["code"] = "Select";
                    dtn.AcceptChanges();
                    cmb.DataSource = dtn;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EligibilityVarification", "ComboFiller", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region "Control Event"
        /// <summary>
        /// Order matters here. The inner text box events are hooked first, then the combos are
        /// filled, and only after that is the patient loaded, because GetPatientData sets the
        /// qualifier combo's SelectedValue and needs its list bound. PatientRID_2, when set, takes
        /// priority over PatientRID.
        /// </summary>
        private void EligibilityVarification_Load(object sender, EventArgs e)
        {
            // The search combo exposes its inner TextBox1; Enter-to-move and leave-to-reload are
            // attached to that box, not to the wrapper control.
            txtRXPPName.TextBox1.KeyPress += new KeyPressEventHandler(txtRXPPName_KeyPress);
            txtRXPPName.TextBox1.Leave += new EventHandler(txtRXPPName_Leave);
            dtpTransmitDate.Value = GlobalData.GlobalVariables.CurrentDate;
            Dgvpatient.Visible = false;
            ComboFiller(cmbPPatientIdQualifier, GARLADOR.Utils.MasterType.PatientIDQualifier.ToString());
            fillCmbPlan();
            if (cmbEVPlan.DataSource != null)
                cmbEVPlan.SelectedIndex = 0;
            txtRXPPName.CtrlType = "patient";
            // Stretches the inner text box to the full width of the search control.
            txtRXPPName.TextBox1.Width = txtRXPPName.Width;
            if (GlobalData.GlobalVariables.PatientRID_2 != "" && GlobalData.GlobalVariables.PatientRID_2 != null)
            {
                txtRXPPName.Tag = GlobalData.GlobalVariables.PatientRID_2;
                GetPatientData(GlobalData.GlobalVariables.PatientRID_2);
                Dgvpatient.Visible = false;
                btnEVTransmitt.Focus();
                btnEVTransmitt.Select();
            }
            else
            {
                txtRXPPName.Tag = GlobalData.GlobalVariables.PatientRID;
                GetPatientData(GlobalData.GlobalVariables.PatientRID);
                btnEVTransmitt.Focus();
                btnEVTransmitt.Select();
            }
            #region "For Cancil Button Access"
            btnExit.Enabled = true;
            ClsGeneral.EnabledButton(new Button[] { btnExit }, true);
            #endregion
            // If the transmission settings check fails, the form closes and then the warning is
            // shown.
            if (ClsGeneral.RSISetting() == false)
            {
                this.Close();
                Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
            }
            if (GlobalData.GlobalVariables.PatientRID_2 == "" && GlobalData.GlobalVariables.PatientRID_2 == null)
            {
                txtRXPPName.TextBox1.Focus();
                txtRXPPName.TextBox1.SelectAll();
            }
            // These lines run in both cases, so focus ends on the patient name box even when the
            // transmit button was focused above.
            txtRXPPName.TextBox1.Focus();
            txtRXPPName.TextBox1.SelectAll();
            Dgvpatient.Visible = false;

        }
        /// <summary>
        /// Returns true right away for RelayHealth and RxLinc. For any other transmission it looks
        /// for a running process whose main module is rsiwcomm.exe, kills it and calls the Transmit
        /// handler again. It returns false only when the kill, the repeated transmit or the process
        /// scan throws.
        /// </summary>
        private bool RefreshRSISetting()
        {
            if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RelayHealth".ToLower())
            {
                return true;
            }
            else if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RxLinc".ToLower())
            {
                return true;
            }
            else
            {
                Process[] procList = Process.GetProcesses();
                try
                {
                    foreach (Process p in procList)
                    {
                        // Reading MainModule can throw for processes this one may not inspect; the
                        // empty catch skips such a process and moves to the next.
                        try
                        {
                            if (p.MainModule.ModuleName.ToLower() == "rsiwcomm.exe")
                            {
                                try
                                {
                                    p.Kill();

                                    // Calls the Transmit handler again from here, so a second
                                    // request is built and sent after the process is killed.
                                    btnEVTransmitt_Click_1(btnEVTransmitt, new EventArgs());
                                }
                                catch (System.Exception ex)
                                {
                                    Validation.v.MsgBox(ex.Message);
                                    return false;
                                }
                            }
                        }
                        catch  
                        {
                        }
                    }

                    return true;
                }
                catch (System.Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    return false;
                }
                
            }
            
            
        }

        /// <summary>
        /// Fills the plan combo from Insurance.ListForEVP with a leading "Select" row. Any failure
        /// is swallowed and the combo is left as it was.
        /// </summary>
        private void FillInsurance()
        {
            GARLADOR.BLL.Insurance objInsurance = new GARLADOR.BLL.Insurance();
            DataTable dt = new DataTable();
            try
            {
                dt = objInsurance.ListForEVP();

                FillComboInsurance(dt, cmbEVPlan, "PlanCode", "RecordID");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inserts a placeholder row at position 0 and writes "0" into its first column, "Select"
        /// into the display column and "0" into the value column. It then binds the table and
        /// selects that row. If the value column is also column 0, it gets "0" twice.
        /// </summary>
        private void FillComboInsurance(DataTable dtm, ComboBox cmbname, String dispmem, String valuemem)
        {
            DataRow dr = dtm.NewRow();
            dtm.Rows.InsertAt(dr, 0);
            dtm.Rows[0][0] = "0";
            dtm.Rows[0][dispmem] = "Select";
            dtm.Rows[0][valuemem] = "0";
            dtm.AcceptChanges();
            cmbname.DataSource = dtm;
            cmbname.DisplayMember = dispmem;
            cmbname.ValueMember = valuemem;
            cmbname.SelectedIndex = 0;
        }

        /// <summary>
        /// The patient is valid only when the name box has text and Tag, which holds the patient
        /// record id, is a non-empty string.
        /// </summary>
        private bool ValidateRx()
        {
            if (txtRXPPName.TextBox1.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid Patient...");
                txtRXPPName.TextBox1.Focus();
                return false;
            }
            if (txtRXPPName.Tag.ToString() == "")
            {
                Validation.v.MsgBox("Invalid Patient...");
                txtRXPPName.TextBox1.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads one patient by id and shows DOB, gender, phone, address, ID qualifier and ID
        /// number. An empty id changes nothing except hiding the grid. Any exception is swallowed,
        /// so fields set before the failure stay as they are.
        /// </summary>
        private void GetPatientData(string PatientID)
        {

            try
            {
                if (PatientID != "")
                {
                    // The caption labels are shown first; each is hidden again below when its
                    // value is empty.
                    lblDOB1.Visible = true;
                    lblGender1.Visible = true;
                    lblPhone1.Visible = true;
                    lblAddress1.Visible = true;
                    dt = objPatients.GetID(PatientID);
                    // Fields are filled only when the result does not have exactly two columns and
                    // has exactly one row; otherwise the captions stay visible with their old
                    // values.
                    if (dt.Columns.Count != 2)
                    if (dt.Rows.Count == 1)
                    {
                        txtRXPPName.TextBox1.Text = dt.Rows[0]["PName"].ToString();
                        txtRXPPName.Tag = PatientID;
                        
                        if (dt.Rows[0]["DOB"].ToString() != "" && dt.Rows[0]["DOB"].ToString() != null)
                        {

                            this.lblDOB.Text = Convert.ToDateTime(dt.Rows[0]["DOB"]).ToString("MM/dd/yyyy");

                        }
                        else
                            lblDOB1.Visible = false;

                        // The stored gender values 878 and 879 are shown as Male and Female; any
                        // other value blanks the label and hides its caption.
                        if (dt.Rows[0]["Gender"].ToString().Trim().ToUpper() == "878")
                        {

                            this.lblGender.Text = "Male";

                        }
                        else if (dt.Rows[0]["Gender"].ToString().Trim().ToUpper() == "879")
                        {

                            this.lblGender.Text = "Female";

                        }
                        else
                        {
                            lblGender1.Visible = false;
                            this.lblGender.Text = "";
                        }


                        if (dt.Rows[0]["Phone"].ToString() != "" && dt.Rows[0]["Phone"].ToString() != null)
                        {

                            this.lblPhone.Text = dt.Rows[0]["Phone"].ToString(); ;

                        }
                        else
                        {
                            lblPhone1.Visible = false;
                            this.lblPhone.Text = "";
                        }



                        if (dt.Rows[0]["Address"].ToString() != "" && dt.Rows[0]["Address"].ToString() != null)
                        {
                            // Turns CRLF into spaces and shrinks runs of 5, 4, 3 and 2 spaces to
                            // one, in that order, then trims. Example: "12 Main\r\nApt 3" becomes
                            // "12 Main Apt 3", and a run of 6 spaces becomes 2 after the first
                            // step and 1 after the last.
                            this.lblAddress.Text = dt.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   "," ").Replace("  ", " ").Trim();

                        }
                        else
                        {
                            lblAddress1.Visible = false;

                            this.lblAddress.Text = "";
                        }
                        txtPSocialSecurity.Text = "";
                        if (dt.Rows[0]["patientidqaulifier"].ToString() != null)
                        {
                            try
                            {
                                // Assigning SelectedValue can raise SelectedIndexChanged, whose
                                // handler reloads the ID box from the database for that qualifier.
                                // The ID box is set again after this for that reason. If the
                                // assignment throws, the placeholder at index 0 is selected.
                                cmbPPatientIdQualifier.SelectedValue = dt.Rows[0]["patientidqaulifier"].ToString();
                            }
                            catch
                            {
                                cmbPPatientIdQualifier.SelectedIndex = 0;
                            }
                        }
                        // A non-empty SocialSecNo is shown and forces qualifier value "120".
                        // Otherwise the box takes the SocialSecurityNo column, and both inner
                        // branches assign the same value.
                        if (dt.Rows[0]["SocialSecNo"].ToString() != "" && dt.Rows[0]["SocialSecNo"].ToString() != null)
                        {
                            txtPSocialSecurity.Text = dt.Rows[0]["SocialSecNo"].ToString();
                            cmbPPatientIdQualifier.SelectedValue = "120";
                        }
                        else
                        {
                            if (dt.Rows[0]["patientidqaulifier"].ToString() == "120" && dt.Rows[0]["SocialSecurityNo"].ToString() != "" && dt.Rows[0]["SocialSecurityNo"].ToString() != null)
                            {
                                txtPSocialSecurity.Text = dt.Rows[0]["SocialSecurityNo"].ToString();
                            }
                            else
                                txtPSocialSecurity.Text = dt.Rows[0]["SocialSecurityNo"].ToString();
                        }
                    }
                }
                Dgvpatient.Visible = false;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Dispatches on btnname. For "Patient" it copies iRecord into both PatientRID and
        /// PatientRxID, reloads the form from that id and resets iRecord to 0. Errors are
        /// swallowed.
        /// </summary>
        private void GetData()
        {
            string action;
            action = btnname.Trim();
            try
            {
                switch (action)
                {
                    case "Patient":
                        GlobalData.GlobalVariables.PatientRID = GlobalData.GlobalVariables.iRecord.ToString();
                        GlobalData.GlobalVariables.PatientRxID = GlobalData.GlobalVariables.iRecord.ToString();
                        GetPatientData(GlobalData.GlobalVariables.PatientRID);
                        GlobalData.GlobalVariables.iRecord = 0;
                        txtRXPPName.TextBox1.Focus();
                        break;
                }
            }
            catch
            { }
        }


        /// <summary>
        /// Clears the global PatientRID and the patient name box; any exception is rethrown to the
        /// caller.
        /// </summary>
        private void BlankWholeform()
        {
            try
            {
                GlobalData.GlobalVariables.PatientRID = "";
                txtRXPPName.TextBox1.Text = "";

            }
            catch (Exception ex)
            {
                throw ex;

            }
        }
        #endregion

        #region"button"
        private void btnEVCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The Transmit flow: validate the patient, fill EVP, generate the request, store it, send
        /// it through the wait form, and handle error markers. When a response exists, it opens the
        /// response view in the parent ProcessRx form and then closes this form.
        /// </summary>
        private void btnEVTransmitt_Click_1(object sender, EventArgs e)
        {
            if (ClsGeneral.RSISetting() == false)
            {
                this.Close();
                Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
            }
            EligibilityWaitPage frmWait;
            String settingvalidate = "";
            if (ValidateRx() == true)
            {
                // The connection string named "DSN" is decoded through ClsGeneral.DecodePassword
                // before it is handed to the process object.
                EVP = new EligibilityVerificationProcess(ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                // SetControlsdata has to run before GenerateRequest, because it fills every EVP
                // section that the request is built from.
                settingvalidate = SetControlsdata(dtpTransmitDate.Value, txtPSocialSecurity.Text.Trim(), cmbPPatientIdQualifier.SelectedValue.ToString().Trim());
                
                Request = EVP.GenerateRequest();
                // A request containing "$hlserror$" (any case) is an error. It is shown in lower
                // case with the marker and all colons removed, and nothing is stored or sent.
                if (Request.ToLower().Contains("$hlserror$") == true)
                {
                    new Validation().MsgBox(Request.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                    return;
                }

                // The request row is stored before sending: transaction code, patient id, plan id,
                // request text, patient name, user id and RPH_RecordID go in, with the response
                // fields null. The returned id goes to the wait form and the globals.
                string id = new GARLADOR.BLL.DB().RXP_Insert_EligibilityTranmission(0, EVP.TransactionHeader.TRANSACTIONCODE,
                                       txtRXPPName.Tag.ToString(), cmbEVPlan.SelectedValue.ToString(), null, null, null, null, Request, null, txtRXPPName.TextBox1.Text.ToString(), GlobalData.GlobalVariables.UserRID.ToString(), GlobalData.GlobalVariables.RPH_RecordID.ToString());

                GlobalData.GlobalVariables.EligibilityRequest = Request;
                GlobalData.GlobalVariables.EligibilityRequestID = id;

                // The wait form gets the request, its stored id and the EVP object; TransType
                // "EVP" marks it as an eligibility transaction.
                frmWait = new EligibilityWaitPage();
                frmWait.PatientID = txtRXPPName.Tag.ToString();
                frmWait.PlanID = cmbEVPlan.SelectedValue.ToString();

                frmWait.EVP = EVP;
                frmWait.Request = Request;
                frmWait.id = id;

                frmWait.TransType = "EVP";

                ClsGeneral.BackGroundPopup(frmWait);

                // EVResponse is read from the wait form once BackGroundPopup returns.
                EVResponse = frmWait.EligibilityRes;

                // An error marker or the text "Refresh RSI" in the response leads to one of two
                // paths. RelayHealth and RxLinc show the message and stop. Other transmissions go
                // through RefreshRSISetting, which can transmit again, and stop only when it
                // returns false.
                if (EVResponse.ToLower().Contains("$hlserror$") == true || EVResponse.Contains("Refresh RSI") == true)
                {
                    if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RelayHealth".ToLower())
                    {
                        Validation.v.MsgBox(EVResponse.ToLower().Replace("$hlserror$", ""));
                        return;
                    }
                    else if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RxLinc".ToLower())
                    {
                        Validation.v.MsgBox(EVResponse.ToLower().Replace("$hlserror$", ""));
                        return;
                    }
                    else
                    {
                        if (RefreshRSISetting() == false)
                        {
                            Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
                            return;
                        }

                    }
                }

                // The response view opens only when the global EligibilityResponse is non-empty.
                // Both the request and that response are split through EVP's Extact methods for
                // display, and PrescriberID is fixed at "0".
                if (GlobalData.GlobalVariables.EligibilityResponse != "")
                {
                    ShowEligibilityResponse frmES = new ShowEligibilityResponse();
                    ClsGeneral.MDIFormSetting(frmES);
                    frmES.TransType = "EVP";
                    frmES.PlanID = cmbEVPlan.SelectedValue.ToString();
                    frmES.PatientID = txtRXPPName.Tag.ToString();
                    frmES.PrescriberID = "0";

                    frmES.arrRequest = EVP.ExtactRequest(Request);
                    frmES.arr = EVP.ExtactResponse(GlobalData.GlobalVariables.EligibilityResponse);

                    ((ProcessRx)this.ParentForm).LoadForm(frmES);
                }
                this.Close();
            }
        }

        private GARLADOR.ClaimProcess.General _General { get; set; }

        /// <summary>
        /// Copies database data into EVP's header, pharmacy, insurance and patient sections.
        /// Patient and plan come first, then pharmacy, insurance plan, prescriber and master rows.
        /// It returns "Invalid" when the plan or patient row is missing, "Pharmacy data not found"
        /// when PharmacyRID is empty, and "valid" otherwise.
        /// </summary>
        public string SetControlsdata(DateTime TransmitDate, string SocailSecurityNO, string PatientIDQaulifier)
        {
            DataTable dtPlan = null;
            DataTable dtInsuranceplan = null;
            DataTable dtPrescriber = null;
            CurrentDate = TransmitDate;
            _General = new GARLADOR.ClaimProcess.General();

            string patientid = "";
            // PatientRID_2, when set, takes priority over the id in the name control's Tag,
            // matching the priority used on load.
            if (GlobalData.GlobalVariables.PatientRID_2 != "" && GlobalData.GlobalVariables.PatientRID_2 != null)
            {
                patientid = GlobalData.GlobalVariables.PatientRID_2;
            }
            else
            {
                patientid = txtRXPPName.Tag.ToString();
            }

            GARLADOR.BLL.Insurance Dal = new GARLADOR.BLL.Insurance();

            // The selected plan value must convert to Int64; the "-- Select --" row gives 0.
            dtPlan = Dal.GetID(Convert.ToInt64(cmbEVPlan.SelectedValue));

            dtInsuranceplan = GARLADOR.BLL.DB.GetData("select * from rx_insuranceplan where patientID='" + SqlText(patientid.Trim()) + "'");
            dtPrescriber = GARLADOR.BLL.DB.GetData("Select top 1 * from Rx_Prescriber");

            DataTable dtPatient = GARLADOR.BLL.DB.GetData("select * from rx_patient where recordid='" + SqlText(patientid.Trim()) + "'");

            DataTable dtMasteR = GARLADOR.BLL.DB.GetData("Select * from RX_Master");
            DataTable dtPharmacy = GARLADOR.BLL.DB.GetData("Select top 1 * from Rx_Pharmacy");

            // A missing plan or patient row returns before EVP is touched and puts focus back on
            // the patient name.
            if (dtPlan == null || dtPlan.Rows.Count == 0 || dtPatient == null || dtPatient.Rows.Count == 0)
            {
                txtRXPPName.TextBox1.SelectAll();
                txtRXPPName.TextBox1.Focus();
                return "Invalid";
            }

            if (dtPlan != null)
            {
                EVP.TransactionHeader.BINNUMBER = _General.GetDataField(dtPlan, "Plan_Bin", 0);
                EVP.TransactionHeader.PROCESSORCONTROLNUMBER = _General.GetDataField(dtPlan, "Processor_Control", 0);
                EVP.TransactionHeader.TRANSACTIONCOUNT = "0";
                EVP.TransactionHeader.SERVICEPROVIDERID = _General.GetDataField(dtPharmacy, "NPI", 0);
                EVP.TransactionHeader.SOFTWAREVENDORCERTIFICATIONID = _General.GetDataField(dtPlan, "Software_Vendor_Id", 0);
                // The date of service joins year, month and day, each passed through
                // AddStringToLeft with width 4, 2 and 2 and pad "0", in that order.
                EVP.TransactionHeader.DATEOFSERVICE = _General.AddStringToLeft(TransmitDate.Year.ToString(), 4, "0") + _General.AddStringToLeft(TransmitDate.Month.ToString(), 2, "0") + _General.AddStringToLeft(TransmitDate.Day.ToString(), 2, "0");
            }

            if (string.IsNullOrEmpty(GlobalData.GlobalVariables.PharmacyRID))
            {
                return "Pharmacy data not found";
            }



            // The pharmacy provider id reuses the header's service provider id, which is the
            // pharmacy NPI read above.
            EVP.Pharmacy.PROVIDERID = EVP.TransactionHeader.SERVICEPROVIDERID;
            EVP.Insurance.CARDHOLDERID = SocailSecurityNO;
            // Cardholder names come from the patient row, limited through RemoveSpecialCharac to
            // 12 characters for the first name and 15 for the last.
            EVP.Insurance.CARDHOLDERFIRSTNAME = _General.RemoveSpecialCharac(_General.GetDataField(dtPatient, "FName", 0),12);
            EVP.Insurance.CARDHOLDERLASTNAME = _General.RemoveSpecialCharac(_General.GetDataField(dtPatient, "LName", 0),15);
            if (dtInsuranceplan != null)
            {
                EVP.Insurance.HOMEPLAN = _General.GetDataField(dtInsuranceplan, "Home_Plan", 0);
                EVP.Insurance.PLANID = _General.GetDataField(dtInsuranceplan, "PatientPlanCode", 0);
                EVP.Insurance.GROUPID = _General.GetDataField(dtInsuranceplan, "GroupNo", 0);

                // A group number longer than 15 characters is sent as empty instead of cut.
                if (_General.GetDataField(dtInsuranceplan, "GroupNo", 0).Length > 15)
                {
                    EVP.Insurance.GROUPID = "";
                }

                EVP.Insurance.PERSONCODE = _General.GetDataField(dtInsuranceplan, "PersonCode", 0);
                // Master-table codes are mapped by looking up a RecordID in RX_Master and taking
                // its TransmitCode; the last argument is the value used when nothing matches.
                EVP.Insurance.PATIENTRELATIONSHIPCODE = _General.SearchDataField(dtMasteR, "RecordID", _General.GetDataField(dtInsuranceplan, "Relation", 0), "TransmitCode", "0");
                EVP.Insurance.MEDIGAPID = _General.GetDataField(dtInsuranceplan, "MedigapID", 0);
                EVP.Insurance.MEDICAIDINDICATOR = _General.SearchDataField(dtMasteR, "RecordID", _General.GetDataField(dtPharmacy, "State", 0), "TransmitCode", "");
                EVP.Insurance.PROVIDERACCEPTASSIGNMENTINDICATOR = "";
                if (_General.GetDataField(dtPharmacy, "IsAcceptsAssignment", 0).Trim() == "1")
                    EVP.Insurance.PROVIDERACCEPTASSIGNMENTINDICATOR = "Y";
                EVP.Insurance.CMSPARTDDEFINEDQUALIFIEDFACILITY = "";
                // The facility flag is always "Y"; the empty assignment on the line before is
                // overwritten right away.
                EVP.Insurance.CMSPARTDDEFINEDQUALIFIEDFACILITY = "Y";
                EVP.Insurance.MEDICAIDIDNUMBER = _General.GetDataField(dtInsuranceplan, "MedicadId", 0);

                EVP.Insurance.MEDICAIDAGENCYNUMBER = _General.GetDataField(dtPlan, "MedicaidAgencyNo", 0);
            }

            // A name with a comma is read as "Last, First". For example, "Doe, Jane" gives last
            // name "Doe" (up to 15) and first name "Jane" (up to 12). Without a comma, the whole
            // text becomes the first name, with no cleanup.
            if (txtRXPPName.TextBox1.Text.Contains(","))
            {
                EVP.Patient.PATIENTLASTNAME = _General.RemoveSpecialCharac(txtRXPPName.TextBox1.Text.Split(Convert.ToChar(","))[0].Trim(),15);
                EVP.Patient.PATIENTFIRSTNAME = _General.RemoveSpecialCharac(txtRXPPName.TextBox1.Text.Split(Convert.ToChar(","))[1].Trim(), 12);
            }
            else
            {
                EVP.Patient.PATIENTFIRSTNAME = txtRXPPName.TextBox1.Text;
            }

            string YYYY, MM, DD;

            // DOB is parsed three times, into year, month and day strings, and rebuilt as a new
            // DateTime, so any time-of-day part is dropped. An empty or bad DOB throws out of this
            // method.
            YYYY = Convert.ToDateTime(dtPatient.Rows[0]["DOB"].ToString()).ToString("yyyy");
            MM = Convert.ToDateTime(dtPatient.Rows[0]["DOB"].ToString()).ToString("MM");
            DD = Convert.ToDateTime(dtPatient.Rows[0]["DOB"].ToString()).ToString("dd");

            EVP.Patient._DOB = new DateTime(Convert.ToInt32(YYYY), Convert.ToInt32(MM), Convert.ToInt32(DD));
            EVP.Patient.PATIENTGENDERCODE = "";

            
                // Gender value 879 is sent as "1"; every other value, including empty, is sent as
                // "2".
                if (dtPatient.Rows[0]["Gender"].ToString() == "879")
                {
                    EVP.Patient.PATIENTGENDERCODE = "1";
                }
                else
                {
                    EVP.Patient.PATIENTGENDERCODE = "2";
                }

                EVP.Patient.PATIENTZIPPOSTALZONE = dtPatient.Rows[0]["Zip"].ToString();
                EVP.Patient.PATIENTIDQUALIFIER = _General.SearchDataField(dtMasteR, "RecordID", PatientIDQaulifier, "TransmitCode", "");
                EVP.Patient.PATIENTID = SocailSecurityNO;

                // When the chosen qualifier's transmit code is the number 1, the cardholder id is
                // replaced by the patient ID from the text box. Here that is the same value
                // already assigned.
                if (ClsGeneral.IsNumeric(EVP.Patient.PATIENTIDQUALIFIER) == true && Convert.ToInt32(EVP.Patient.PATIENTIDQUALIFIER) == 1)
                {
                    EVP.Insurance.CARDHOLDERID = EVP.Patient.PATIENTID;
                }
                // Apostrophes are removed and RemoveSpecialCharac is called with limit 30. If the
                // trimmed result is still over 30 characters, it is cut to 28.
                EVP.Patient.PATIENTSTREETADDRESS = _General.RemoveSpecialCharac(_General.GetDataField(dtPatient, "Address", 0).Replace("'", ""),30);
                
                if (EVP.Patient.PATIENTSTREETADDRESS.Trim().Length > 30)
                {
                    EVP.Patient.PATIENTSTREETADDRESS = EVP.Patient.PATIENTSTREETADDRESS.Trim().Substring(0, 28);
                }
                EVP.Patient.PATIENTCITYADDRESS = _General.GetDataField(dtPatient, "CITY", 0);
                EVP.Patient.PATIENTSTATEPROVINCEADDRESS = _General.SearchDataField(dtMasteR, "RecordID", _General.GetDataField(dtPatient, "State", 0), "TransmitCode", "");
                EVP.Patient.PATIENTZIPPOSTALZONE = _General.GetDataField(dtPatient, "ZIP", 0);
                // Dashes are removed from the phone, e.g. "12-34" becomes "1234".
                EVP.Patient.PATIENTPHONENUMBER = _General.GetDataField(dtPatient, "Phone", 0).Replace("-", "");
                EVP.Patient.PLACEOFSERVICE = _General.SearchDataField(dtMasteR, "RecordID", _General.GetDataField(dtPatient, "LocationCode", 0), "TransmitCode", "0");
                // The employer id comes from a separate query on the patient id, and the first
                // row's EMPLOYERID is used.
                EVP.Patient.EMPLOYERID = _General.GetDataField(GARLADOR.BLL.DB.GetData("Select EMPLOYERID from Rx_EMPLOYER where PatientID = '" + SqlText(patientid.Trim()) + "'"), "EMPLOYERID", 0);
                EVP.Patient.SMOKERNONSMOKERCODE = "";
                // A stored "1" for smoker or for pregnant is sent as "2"; any other value leaves
                // the field empty.
                if (_General.GetDataField(dtPatient, "IsSmoker", 0).ToUpper() == "1")
                {
                    EVP.Patient.SMOKERNONSMOKERCODE = "2";
                }

                EVP.Patient.PREGNANCYINDICATOR = "";
                if (_General.GetDataField(dtPatient, "IsPregnant", 0).ToUpper() == "1")
                {
                    EVP.Patient.PREGNANCYINDICATOR = "2";
                }
                EVP.Patient.PATIENTEMAILADDRESS = _General.GetDataField(dtPatient, "EmailID", 0);
                EVP.Patient.PATIENTRESIDENCE = _General.SearchDataField(dtMasteR, "RecordID", _General.GetDataField(dtPatient, "RESIDENCE", 0), "TransmitCode", "0");

                return "valid";
                
            

        }
        #endregion

        #region "Button Enter And Leave"
        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing onto the button styles it the
        /// same way as hovering.
        /// </summary>
        private void btnEVTransmitt_Enter(object sender, EventArgs e)
        {
            btnEVTransmitt_MouseEnter(sender, e);
        }
        private void btnEVTransmitt_Leave(object sender, EventArgs e)
        {
            btnEVTransmitt_MouseLeave(sender, e);
        }
        private void btnEVTransmitt_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's look for its current Enabled state.
        /// </summary>
        private void btnEVTransmitt_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }

        #endregion



        /// <summary>
        /// Leaving the patient box reloads details for the id in Tag. Tag.ToString() is called
        /// directly, so Tag must hold a value.
        /// </summary>
        private void txtRXPPName_Leave(object sender, EventArgs e)
        {
            GetPatientData(txtRXPPName.Tag.ToString());
        }



        private void btnEVCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The Cancel button's focus and hover events come through these handlers, which style it
        /// the same way as the Transmit button.
        /// </summary>
        private void btnGenerate_Enter(object sender, EventArgs e)
        {
            btnGenerate_MouseEnter(sender, e);
        }

        private void btnGenerate_Leave(object sender, EventArgs e)
        {
            btnGenerate_MouseLeave(sender, e);
        }

        private void btnGenerate_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnGenerate_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Enter (char 13) hides the patient grid and moves focus to the plan list.
        /// </summary>
        private void txtRXPPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {                
 
                Dgvpatient.Visible = false;
                cmbEVPlan.Focus();
                cmbEVPlan.Select();
            }
        }

        /// <summary>
        /// Enter (char 13) in the plan list moves focus to the Transmit button.
        /// </summary>
        private void cmbEVPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            if (e.KeyChar == 13)
            {
                btnEVTransmitt.Focus();
                btnEVTransmitt.Select();
            }
        }

        /// <summary>
        /// Escape (key value 27) closes the form.
        /// </summary>
        private void EligibilityVarification_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Picking a real qualifier (index above 0, the "Select" row) loads the patient's
        /// SocialSecurityNo stored under that qualifier, or clears the box when none matches. It
        /// only runs when a patient id other than "" or "0" and a name are present, and errors are
        /// swallowed.
        /// </summary>
        private void cmbPPatientIdQualifier_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbPPatientIdQualifier.SelectedIndex <= 0)
                    return;

                if (txtRXPPName.Tag.ToString() != "" && txtRXPPName.Tag.ToString() != "0" && txtRXPPName.TextBox1.Text.Trim() != "")
                {
                    DataTable dt = GARLADOR.BLL.DB.GetData("select SocialSecurityNo from RX_Patient where RecordID='" + SqlText(txtRXPPName.Tag.ToString()) + "' and patientidqaulifier='" + SqlText(cmbPPatientIdQualifier.SelectedValue.ToString()) + "'");
                    if (dt.Rows.Count > 0)
                    {
                        txtPSocialSecurity.Text = dt.Rows[0]["SocialSecurityNo"].ToString().Trim();
                    }
                    else
                        txtPSocialSecurity.Text = "";
                }
            }
            catch
            {
            }
        }

        #region Time Interval Process
        /// <summary>
        /// Hides the main window of myProcess by calling ShowWindow with command 0; any exception,
        /// such as an unset process, is swallowed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                ShowWindow(myProcess.MainWindowHandle, 0);
            }
            catch
            { }
        }
        #endregion

    }
}
