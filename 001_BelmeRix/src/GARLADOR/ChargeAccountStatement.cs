/*
 * Provides a Windows Forms screen for choosing filters and producing charge-account statements.
 * The constructor checks the user's right first and builds the controls only if access is allowed.
 * Load then fills each filter combo (patient type, nursing home, group, billing mode, selection
 * mode, referral source, payment address), and each list gets a placeholder row with value 0 at
 * the top. Load also sets the date range to the whole previous month. The rights string kept in
 * Flag1 decides at the end of Load whether the email and print buttons work. Most methods catch
 * exceptions, show the message and write it to Errorlog along with pharmacy, version and computer
 * details.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using BelmeRix.AccountReceivables;
using GlobalData;
using GARLADOR.BLL;
using System.Net.Mail;
using BelmeRix.Drug;
using System.Data.Odbc;
using System.Text.RegularExpressions;

namespace GARLADOR
{
    public partial class ChargeAccountStatement : System.Windows.Forms.Form
    {
        /// <summary>
        /// Scratch array shared by the Enter and Leave handlers; each call replaces it with the
        /// controls whose name matches the sender, so it never holds anything between events.
        /// </summary>
        private Control[] Allctrls;
        GARLADOR.BLL.AccReceivable objAccRec = new GARLADOR.BLL.AccReceivable();
        private GARLADOR.BLL.Master objMaster = new GARLADOR.BLL.Master();
        Reportview objReportview = new Reportview();

        ChargeAccStatementReport obj = new ChargeAccStatementReport();
        ChargeAccGroupStatmentReport objGrp = new ChargeAccGroupStatmentReport();
        private ReportDocument crReportDocument;
        DataTable dtSuccLog;
        GARLADOR.Account_Receivables.ChargeAccViewStatement objChargeAccViewStatement;

        DataTable DtReport = null;
        string PatientId = "";
        string BillingID = "";
        DataTable DtMis = null;
        string PatientEmailId = "";
        string PName = "";
        /// <summary>
        /// Holds the string returned for right "173". Only "FullAccess" or "ReadOnly" let the form
        /// open, and Load's finally block reads it again to switch the email and print buttons.
        /// </summary>
        public string Flag1 = "";
        bool FromOtherForm = false;

        /// <summary>
        /// These date fields take the application's current date when the form object is
        /// constructed, not when it is loaded.
        /// </summary>
        DateTime DueDate = GlobalVariables.CurrentDate;
        DateTime BefoerMonth = GlobalVariables.CurrentDate;
        DateTime Befoer1Month = GlobalVariables.CurrentDate;
        DateTime Befoer2Month = GlobalVariables.CurrentDate;
        DateTime Befoer3Month = GlobalVariables.CurrentDate;
        DateTime Befoer4Month = GlobalVariables.CurrentDate;       
        DataSet DsAccBalance = null;
        private string Msg = "";
        DsChargeAccStatement ds = new DsChargeAccStatement();
        DataTable DTVFIStatements;
        DataTable dtVFI;

        /// <summary>
        /// Print settings are public so another form can set them; one copy is the default and both
        /// page bounds start at zero.
        /// </summary>
        public string PrinterName = "";
        public int sPage = 0;
        public int ePage = 0;
        public int NumberOfCopy = 1;

        string Patientname = "";
        DataRow drSucc = null;
        public string Flag = "";
        string body = "";
        int res = 0;
        int flag5 = 0;
        bool FLAG = false;
        string ftpurl = "";
        string ftpusername = "";
        string ftppassword = "";
        /// <summary>
        /// The folder root and the subfolder name are kept apart; the root already ends with a
        /// backslash.
        /// </summary>
        string VFIDirPath = "C:\\";
        string VFI_Dir = "VFIStatement";

        public ChargeAccountStatement()
        {

            // Rights are checked before InitializeComponent. A refused user gets the message and
            // Close is called before any designer control exists. The bool result is also kept in
            // Tag.
            try
            {
                Tag = CheckUserRights();
                if ((bool)Tag == false)
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "ChargeAccountStatement", ex.Message, ex,GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }            
        }

        private bool CheckUserRights()
        {
            // Returns true for both "FullAccess" and "ReadOnly". Any other value, including an
            // empty string, shows the not-authorized message and returns false. An exception also
            // returns false, so the constructor closes the form in that case too.
            try
            {
                Flag1 = ClsGeneral.GetUserRights("173");
                if ((Flag1 != "FullAccess") && (Flag1 != "ReadOnly"))
                {
                    Validation.v.MsgBox("You are not Authorized. " + "\n\r" + " Please contact your Administrator");
                    return false;
                }
                else if (Flag1 == "ReadOnly")
                {
                    // Read-only users keep the form open, but disabling the form disables every
                    // child control, so nothing on it can be used.
                    this.Enabled = false;                   
                }            
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "CheckUserRights", ex.Message, ex,GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }


        /// <summary>
        /// Control Focus,
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Find searches nested containers because its second argument is true; if several
            // controls share the sender's name, only the first one found is highlighted.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Counterpart of the Enter handler: gives the first control with the sender's name
            // back its normal back colour.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void FilleCombo()
        {
            try
            {
                // Fills the group, billing mode and selection mode filters in that order, each
                // starting with a placeholder row at index 0.
                FromOtherForm = true;
                DataTable dt = new DataTable();
                // Only groups with status 1 are listed. The placeholder below is written by column
                // index, so RecordID must stay first and Groupname second in this query.
                dt = DB.GetData("Select RecordID, Groupname from RX_ChargeAccountGroup where status =1");

                DataRow dr;
                dr = dt.NewRow();
                dr[0] = "0";
                dr[1] = "Select Group";

                // InsertAt puts the placeholder first, and SelectedIndex 0 selects it, so a fresh
                // form shows "Select Group".
                dt.Rows.InsertAt(dr, 0);
                cmbGroup.DataSource = dt;
                cmbGroup.DisplayMember = "GroupName";
                cmbGroup.ValueMember = "RecordID";
                cmbGroup.SelectedIndex = 0;

                FillCmbBillingMode(cmbBillingMode, GARLADOR.Utils.MasterType.ChargeAccBillingMode.ToString(), "Select All");

                FillCmbSelectionMode(cmbSelectionMode, "Select All");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "FilleCombo", ex.Message, ex,GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void ComboFiller(ComboBox cmb, string strMasterType, string FirstDisplayText)
        {
            // Copies the master rows of the requested type into a new table, adds a placeholder
            // first row (recordid 0, code FirstDisplayText or "Select" when that is empty), then
            // binds Code as the text and RecordID as the value.
            try
            {
                DataTable dt = null;
                DataRow dr;
                DataRow[] foundRows;
                foundRows = GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable dtMasTbl = null;
                // Clone copies only the schema. Each matching row is therefore copied value by
                // value, column by column, so the bound table is separate and the placeholder
                // never enters the cached GlobalVariables.DTRxMaster.
                dtMasTbl = GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow dr1 in foundRows)
                {
                    dtMasTbl.Rows.Add();
                    foreach (DataColumn dc in dtMasTbl.Columns)
                    {
                        dtMasTbl.Rows[dtMasTbl.Rows.Count - 1][dc.ColumnName] = dr1[dc.ColumnName];
                    }
                }
                dt = dtMasTbl;

                if (dt == null) dt = objMaster.List(strMasterType);

                if (dt != null)
                {
                    dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);

                    dt.Rows[0]["recordid"] = "0";
                    dt.Rows[0]["code"] = (FirstDisplayText == "" ? "Select" : FirstDisplayText);
                    dt.AcceptChanges();

                    cmb.DataSource = dt;
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable dt1 = null;
                    dt1 = new DataTable();
                    dr = dt1.NewRow();
                    dt1.Rows.InsertAt(dr, 0);
                    dt1.Rows[0]["recordid"] = "0";
                    dt1.Rows[0]["code"] = (FirstDisplayText == "" ? "Select" : FirstDisplayText);
                    dt1.AcceptChanges();
                    cmb.DataSource = dt1;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ComboFiller", ex.Message, ex,GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void FillCmbBillingMode(ComboBox cmb, string strMasterType, string FirstDisplayText)
        {
            // Uses the same filtering and copying as ComboFiller. Here the placeholder is filled
            // before InsertAt, and an empty FirstDisplayText defaults to "Select All" rather than
            // "Select".
            try
            {
                DataTable dt = null;
                DataRow dr;
                DataRow[] foundRows;
                // An enum's ToString gives its member name, so MasterType.ChargeAccBillingMode
                // produces the filter Type='ChargeAccBillingMode'.
                foundRows = GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable dtMasTbl = null;
                dtMasTbl = GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow dr1 in foundRows)
                {
                    dtMasTbl.Rows.Add();
                    foreach (DataColumn dc in dtMasTbl.Columns)
                    {
                        dtMasTbl.Rows[dtMasTbl.Rows.Count - 1][dc.ColumnName] = dr1[dc.ColumnName];
                    }
                }
                dt = dtMasTbl;

                if (dt == null) dt = objMaster.List(strMasterType);

                if (dt != null)
                {
                    dr = dt.NewRow();
                    dr["recordid"] = "0";
                    dr["code"] = (FirstDisplayText == "" ? "Select All" : FirstDisplayText);
                    dt.Rows.InsertAt(dr, 0);
                    dt.AcceptChanges();

                    cmb.DataSource = dt;
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable dt1 = null;
                    dt1 = new DataTable();

                    dr = dt1.NewRow();
                    dt1.Rows.InsertAt(dr, 0);
                    dt1.Rows[0]["recordid"] = "0";
                    dt1.Rows[0]["code"] = (FirstDisplayText == "" ? "Select" : FirstDisplayText);
                    dt1.AcceptChanges();
                    cmb.DataSource = dt1;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ComboFiller", ex.Message, ex,GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void FillCmbSelectionMode(ComboBox cmb, string FirstDisplayText)
        {
            // Builds a fixed four-entry list without reading any master rows: the placeholder with
            // value "0", then "001" Non-Zero Balance, "002" Non-Negative Balance and "003"
            // Negative Balance. Choosing Negative Balance makes SelectedValue "003".
            try
            {
                DataTable dtt = null;

                dtt = new DataTable();

                // Clone gives an empty table with the master table's columns, so the recordid and
                // code fields written below exist.
                dtt = GlobalVariables.DTRxMaster.Clone();   
                dtt.Clear();
                
                DataRow dr = dtt.NewRow();
                dr["recordid"] = "0";
                dr["code"] = (FirstDisplayText == "" ? "Select" : FirstDisplayText);
                // Each row goes in at an explicit index, so the combo shows the placeholder, then
                // 001, 002 and 003 in that order.
                dtt.Rows.InsertAt(dr, 0);
                dtt.AcceptChanges();

                DataRow dr1 = dtt.NewRow();
                dr1["recordid"] = "001";
                dr1["code"] = "Non-Zero Balance";
                dtt.Rows.InsertAt(dr1, 1);
                dtt.AcceptChanges();

                DataRow dr2 = dtt.NewRow();
                dr2["recordid"] = "002";
                dr2["code"] = "Non-Negative Balance";
                dtt.Rows.InsertAt(dr2, 2);
                dtt.AcceptChanges();

                DataRow dr3 = dtt.NewRow();
                dr3["recordid"] = "003";
                dr3["code"] = "Negative Balance";
                dtt.Rows.InsertAt(dr3, 3);
                dtt.AcceptChanges();

                cmb.DataSource = dtt;
                cmb.DisplayMember = "Code";
                cmb.ValueMember = "RecordID";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ComboFiller", ex.Message, ex,GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void FillReference()
        {
            try
            {
                DataTable dt = null;
                dt = new DataTable();
                // Lists only active referral sources, then puts a "Select" placeholder with value
                // "0" on top and selects it.
                dt = DB.GetData("Select recordid,name from Rx_PatientReferialMaster where active = 1");
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    // The placeholder is written by column index, which relies on the query
                    // returning recordid first and name second.
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    dt.AcceptChanges();
                    cmbReferenceType.DataSource = dt;
                    cmbReferenceType.DisplayMember = "Name";
                    cmbReferenceType.ValueMember = "RecordID";
                    cmbReferenceType.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "FillReference", ex.Message, ex,GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void ChargeAccountStatement_Load(object sender, EventArgs e)
        {
            try
            {
                // The patient lookup wraps an inner TextBox1. The highlight and key-press handlers
                // are attached to that inner box because the user types there.
                txtPatienName.TextBox1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
                txtPatienName.TextBox1.KeyPress += new KeyPressEventHandler(txtPatienName_KeyPress);
                txtPatienName.TextBox1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);

                ///---------- Make Inactive Total Amount Outstanding Show/ Hide--------                                  
                lblTotalBal.Visible = false;                

                txtPatienName.CtrlType = "ChargeAccount";
                // Stretches the inner box to the full width of the lookup control.
                txtPatienName.TextBox1.Width = txtPatienName.Width;

                dgvDisplayPrint.ReadOnly = false;
                dgvDisplayPrint.Visible = false;
                btnUnselect.Visible = true;

                cmbLTCName.Enabled = true;

                FillReference();
                txtPatienName.TextBox1.Focus();

                lblRecord.Text = "";
                lbl___Printing.Text = "";


                chkMergeAccount.Checked = false;

                DateTime sdate;


                DataTable dtVFISetting;

                DateTime _dtp = GlobalVariables.CurrentDate;
                //Get Last month dates
                _dtp = _dtp.AddMonths(-1);
                sdate = _dtp.Date;

                // The default period is the whole previous month: From is the first day of last
                // month, and To is the day before the first of this month. If the current date
                // falls in March, From becomes 1 February and To becomes 28 or 29 February,
                // depending on the year.
                dtpFrom.Value = new DateTime(sdate.Year, sdate.Month, 1);
                dtpTo.Value = new DateTime(GlobalVariables.CurrentDate.Year, GlobalVariables.CurrentDate.Month, 1).AddDays(-1);

                // For one specific pharmacy identifier the Suspended option starts ticked; every
                // other pharmacy keeps the designer default.
                if (GlobalVariables.PharmacyNCPDP.Trim() == "1036056")
                {
                    chkSuspended.Checked = true;
                }
                // GetPatientType runs before the nursing-home combo has items, which is why the
                // patient-type change handler checks the item count before resetting that combo.
                GetPatientType();

                // Unless the setting is "1", only nursing homes with Status '1' are listed. With
                // "1", any home whose status is not '2' is listed, as long as at least one patient
                // points to it.
                if (GlobalVariables.ShowInactiveLtcOnReport.Trim() != "1")
                {
                    FillNursingCombo(cmbLTCName, DB.GetData("SELECT RecordID,Nursing_HomeName FROM dbo.RX_NursingHome WHERE [Status]='1' order by Nursing_HomeName asc "), "Nursing_HomeName");
                }
                else
                {
                    FillNursingCombo(cmbLTCName, DB.GetData("SELECT RecordID,Nursing_HomeName FROM dbo.RX_NursingHome WHERE [Status]!='2' and recordid in "
                                                               + "(select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by Nursing_HomeName asc "), "Nursing_HomeName");
                }

                FilleCombo();

                // isnull turns a missing flag into '0', which disables the VFI statement button;
                // any other value enables it. If the table has no rows, the button keeps its
                // designer state.
                dtVFISetting = DB.GetData("select isnull(Isvfisetting,'0') as 'Isvfisetting' from RX_Miscellaneous");
                if (dtVFISetting.Rows.Count > 0)
                {
                    if (dtVFISetting.Rows[0]["Isvfisetting"].ToString().Trim() == "0")
                    {
                        btnVFIStatement.Enabled = false;
                        ClsGeneral.EnabledButton(btnVFIStatement, false);
                    }
                    else
                    {
                        btnVFIStatement.Enabled = true;
                        ClsGeneral.EnabledButton(btnVFIStatement, true);
                    }
                }


                cmbPreviousBalance.SelectedIndex = 0;
                cmbCharges.SelectedIndex = 0;
                cmbPayment.SelectedIndex = 0;
                cmbLastPayment.SelectedIndex = 0;


                FillPaymentAddressCmb();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "ChargeAccountStatement_Load", ex.Message, ex,GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // This runs even when loading failed, so the three buttons always end up matching
                // the user's rights: "ReadOnly" disables them and any other value enables them.
                if (((string)Flag1) == "ReadOnly")
                {                   
                    btnEmail.Enabled = false;
                    btnPrint.Enabled = false;
                    btnPrintSummary.Enabled = false;
                    ClsGeneral.EnabledButton(btnEmail, btnPrint, btnPrintSummary, false);
                }
                else
                {                    
                    btnEmail.Enabled = true;
                    btnPrint.Enabled = true;
                    btnPrintSummary.Enabled = true;
                    ClsGeneral.EnabledButton(btnEmail, btnPrint, btnPrintSummary, true);
                }
            }            
        }

        /// <summary>
        /// This Method Use To Fill Payment Address Combo
        /// </summary>
        void FillPaymentAddressCmb()
        {
            try
            {
                // Each address is shown as Address City, StateCode - Zip, with the state code
                // looked up in rx_master. The left join keeps addresses whose state id has no
                // master row.
                DataTable dt = DB.GetData("select ca.Recordid,ca.Address+' '+ca.City+', '+m.Code +' - '+ ca.Zip PharmacyAddress from Rx_ChargeAccPaymentReceivingAddress ca left outer join rx_master m on m.recordid=ca.state order by ca.Address");
                if (dt != null)
                {
                    // Row 0 carries Recordid 0 and the pharmacy's own address in upper case, and
                    // it is selected by default. Value 0 therefore means the pharmacy address
                    // rather than a stored receiving address. A failure here leaves the combo
                    // unfilled and shows no message.
                    DataRow dr = dt.NewRow();
                    dr["Recordid"] = "0";
                    dr["PharmacyAddress"] = GlobalVariables.PharmacyAddress.ToUpper();
                    dt.Rows.InsertAt(dr, 0);
                    cmbPaymentReceivingAddress.DataSource = dt;
                    cmbPaymentReceivingAddress.ValueMember = "Recordid";
                    cmbPaymentReceivingAddress.DisplayMember = "PharmacyAddress";
                    cmbPaymentReceivingAddress.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// For fill Combo Box
        /// </summary>
        /// <param name="cmb"></param>
        /// <param name="dt"></param>
        /// <param name="dismem"></param>
        private void FillNursingCombo(ComboBox cmb, DataTable dt, string dismem)
        {
            try
            {
                // The "Select" placeholder with value "0" is written by column index, so dt must
                // have the id first and the display column second, as both queries in Load do.
                if (dt != null)
                {
                    DataRow dr;
                    dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    dt.AcceptChanges();

                    cmb.DataSource = dt;
                    cmb.DisplayMember = dismem;
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    // With no data, a two-column table is built so the placeholder can still be
                    // written by index. DisplayMember and ValueMember are not set in this branch.
                    DataTable dt1 = null;
                    dt1 = new DataTable();
                    DataColumn dc = new DataColumn();
                    DataColumn dc1 = new DataColumn();
                    dt1.Columns.Add(dc);
                    dt1.Columns.Add(dc1);

                    DataRow dr;
                    dr = dt1.NewRow();
                    dt1.Rows.InsertAt(dr, 0);
                    dt1.Rows[0][0] = "0";
                    dt1.Rows[0][1] = "Select";
                    dt1.AcceptChanges();
                    cmb.DataSource = dt1;

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "FillNursingCombo", ex.Message, ex,GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void btnGenStatement_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the wait cursor while getdata runs; the finally block restores the arrow
                // whether it succeeds or throws.
                Cursor.Current = Cursors.WaitCursor;
                getdata();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "btnGenStatement_Click", ex.Message, ex,GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPayment_Click(object sender, EventArgs e)
        {

        }

        private void total()
        {
        }

        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The patient type is matched by its displayed text, made case-insensitive with
                // ToUpper. Only LTC enables the nursing-home filter, resets it to the placeholder
                // and moves focus there. RETAIL and every other type, including "All", disable it
                // and reset it.
                if (cmbPatientType.Text.ToUpper() == "LTC")
                {
                    cmbLTCName.Enabled = true;
                    cmbLTCName.SelectedIndex = 0;
                    cmbLTCName.Focus();
                }
                else if (cmbPatientType.Text.ToUpper() == "RETAIL")
                {
                    cmbLTCName.Enabled = false;
                    cmbLTCName.SelectedIndex = 0;
                }
                else
                {
                    cmbLTCName.Enabled = false;
                    // Setting a DataSource raises this handler, and during Load GetPatientType
                    // binds this combo before FillNursingCombo gives cmbLTCName any items. The
                    // count check keeps SelectedIndex 0 from being set on an empty combo at that
                    // point.
                    if (cmbLTCName.Items.Count > 0)
                    {
                        cmbLTCName.SelectedIndex = 0;
                    }

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "cmbPatientType_SelectedIndexChanged", ex.Message, ex,GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void GetPatientType()
        {
            try
            {
                DataTable dt = objMaster.GetPatientType();
                // Adds an "All" row with value "0" ahead of the patient types. Binding selects the
                // first row, so "All" is what the user sees first.
                if (dt != null)
                {
                    DataRow dr;
                    dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "All";
                    dt.AcceptChanges();
                    cmbPatientType.DataSource = dt;
                    cmbPatientType.DisplayMember = "Code";
                    cmbPatientType.ValueMember = "RecordID";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "GetPatientType", ex.Message, ex,GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Column 0 of the grid holds each row's selection check value, and every row is
                // set to true.
                foreach (DataGridViewRow row in dgvDisplayPrint.Rows)
                {
                    row.Cells[0].Value = true;
                }                

                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "btnSelectAll_Click", ex.Message, ex,GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
            unselectall();
        }

        private void unselectall()
        {
            try
            {
                // Same as select-all but writes false. Errors are logged under the
                // btnUnselect_Click name because that button is the route into this method.
                foreach (DataGridViewRow row in dgvDisplayPrint.Rows)
                {
                    row.Cells[0].Value = false;
                }

                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "btnUnselect_Click", ex.Message, ex,GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private string AllPatientBilling()
        {
            // The patient lookup's Tag must hold a numeric billing record id; otherwise an empty
            // string is returned without a database call.
            if (txtPatienName.Tag == null || !ClsGeneral.IsNumeric(txtPatienName.Tag.ToString()))
                return "";

            // The inner query finds the patient on that billing record, and the outer one takes
            // all of that patient's billing records with status 1. FOR XML PATH('') joins them as
            // ",12,15,20" and STUFF drops the leading comma, giving "12,15,20". Commas inside an
            // id are removed so they cannot split the list.
            DataTable dt = DB.GetData("SELECT  STUFF(( Select',' + replace( isnull(RecordID,'0'),',','') FROM  dbo.Rx_Billing where status=1 and PatientID in (select Patientid from Rx_Billing where Recordid= " + txtPatienName.Tag.ToString() + ") FOR XML PATH('')), 1, 1, '') AS BillingID");
            if (dt.Rows.Count > 0)
            {
                // If the patient has no active billing records, the joined value is NULL and
                // DBNull's ToString gives an empty string, the same result as the early return.
                return dt.Rows[0]["BillingID"].ToString();
            }
            else
            {
                return "";
            }
        }

    }
}
