/*
 * Runs the delivery-log screen. The constructor checks the user's access level before it builds
 * any controls. The Load handler then fills the filter controls from database queries: nursing
 * homes, prescription statuses, drivers and date ranges for the main log, plus separate
 * OFD-suffixed and D-suffixed filter groups. It also wires focus highlighting and Enter-key
 * navigation on the search boxes. State is shared through fields: Flag1 is written by
 * CheckUserRights and read by DefaultSettings and by Load's finally block, and NursingHomeID is
 * built up by the nursing-home ItemCheck handler and reset by GetNursingHome. Order matters
 * because Load fills each combo before it attaches that combo's handlers and applies default check
 * states.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Imaging;

using Microsoft.CSharp;
using Microsoft.Win32;
using AdvancedPOS.BLL;
using System.Security.Cryptography;
using GARLADOR.BLL;
using BelmeRix;

namespace GARLADOR.DispenceDelivery
{
    public partial class DeliveryLog : Form
    {
        #region Variables

        /// <summary>
        /// Holds the access-level string from GetUserRights. CheckUserRights lets the form open
        /// only for "FullAccess" or "ReadOnly". DefaultSettings and Load's finally block branch on
        /// the "ReadOnly" value.
        /// </summary>
        public string Flag1 = "";
        BelmeRix.DispenceDelivery.RetailLtcReport objRetailLtcReport;
        
        /// <summary>
        /// Source of the driver tables that DriverList and DriverListSearch bind, each after
        /// inserting its own placeholder row.
        /// </summary>
        GARLADOR.BLL.DeliveryDriver objDriver = new GARLADOR.BLL.DeliveryDriver();
        BelmeRix.DispenceDelivery.RetailDelivery obj = new BelmeRix.DispenceDelivery.RetailDelivery();
        BelmeRix.DispenceDelivery.RetailDeliveryMain objMain = new BelmeRix.DispenceDelivery.RetailDeliveryMain();
        BelmeRix.DispenceDelivery.DeliveryLogWithCopay objMainWithTotal = new BelmeRix.DispenceDelivery.DeliveryLogWithCopay();
        BelmeRix.DispenceDelivery.RetailDeliveryNew objNew = new BelmeRix.DispenceDelivery.RetailDeliveryNew();
        BelmeRix.DeliverySlip objDeliverySlip = new DeliverySlip();
        BelmeRix.DeliveryReportDriverWise objDeliveryReportDriverWise = new DeliveryReportDriverWise();
        Reportview objReportview = new Reportview();
        DB objDb = new DB();

        /// <summary>
        /// Scratch array reused by both focus handlers to hold the result of Controls.Find; it is
        /// overwritten on every enter and leave.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Filled by GetFocus with control names in a fixed order, from the Rx box through to the
        /// mobile buttons.
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// Set true by SelLablel when a row of stored label settings exists, and false when the
        /// settings table is empty.
        /// </summary>
        private bool EditModeLbl = false;
        /// <summary>
        /// Becomes true only when the stored flag reads "1". SelLablel never sets it back to false,
        /// so it stays as loaded for the life of the form.
        /// </summary>
        private bool AllowDistinctNHDelivery = false;
        private bool BlankGrid = false;
        /// <summary>
        /// Starts as "0" and is replaced in Load with the rx_setting value; the ISNULL in that
        /// query turns a NULL column into 0.
        /// </summary>
        private string DeliveryPreviewMandatory = "0";
        /// <summary>
        /// Comma-separated nursing-home record IDs maintained by ccbNursinghome_ItemCheck and
        /// cleared by GetNursingHome; checking IDs 3 then 5 gives "3,5".
        /// </summary>
        private string NursingHomeID = "";
        private bool IsRxScan = false;
        public System.Data.DataView Dv = null;
        private string PatientId = "";

        private string RxIDs = "";
        private int Res = 0;

        private ReportDocument crReportDocument;
        private DataGridViewCell cell;
        private Rectangle cellDisplayRect;
        public bool isPreview = false;
        private int LinesPrinted = 0;
        private string rxno = "";
        private string AllVisibleColumns = "";
        private bool ShowMessage = false;
        private bool IsDeliveryApplied = false;
        private string RxCountInApp="0";
        private string tip = "";
        /// <summary>
        /// Created empty at construction, so code that reads it before any data is loaded sees zero
        /// rows instead of null.
        /// </summary>
        private DataTable dtOFDData = new DataTable();
        private DataTable dtDelivered = new DataTable();

        #endregion Variables

        #region Constructor

        /// <summary>
        /// Stores the boolean result of the rights check, boxed, in Tag. InitializeComponent runs
        /// only when the check passes, so a denied user's form is closed before any designer
        /// controls exist. An exception is shown to the user and logged, and construction
        /// continues.
        /// </summary>
        public DeliveryLog()
        {
            try
            {
                // The rights check runs first, so the ReadOnly branch inside it disables the form
                // object before its child controls are created.
                Tag = CheckUserRights();
                if ((bool)Tag == false)
                    this.Close();
                else
                    InitializeComponent();
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                // Same error pattern as the rest of the form: the message is shown, then logged
                // with form name, method name, testing flag, pharmacy name and a context string of
                // application folder, version and computer name.
                Errorlog.WriteError("DeliveryLog", "DeliveryLog", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        #endregion Consructor

        #region DefaultSettings

        /// <summary>
        /// Called from Load after the type and drug-type combos are set; its finally block branches
        /// on the ReadOnly access level held in Flag1.
        /// </summary>
        private void DefaultSettings()
        {
            try
            {
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "DefaultSettings", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); 
            }
            finally
            {
                if (Flag1 == "ReadOnly")
                {
                }
                else
                {
                }
            }
        }             

        #endregion DefaultSettings

        #region CheckUserRights

        /// <summary>
        /// Reads the user's rights for a fixed right code into Flag1. Any value other than the two
        /// accepted strings shows a message and returns false. ReadOnly disables the whole form but
        /// still returns true. An exception also returns false, so the constructor treats a failed
        /// lookup the same as a denial.
        /// </summary>
        private Boolean CheckUserRights()
        {
            try
            {
                Flag1 = ClsGeneral.GetUserRights("489");
                if (Flag1 != "FullAccess" && Flag1 != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    if (Flag1 == "ReadOnly")
                        this.Enabled = false;
                    return true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); 
                return false;
            }
        }

        #endregion CheckUserRights

        #region EnterLeaveEvents

        /// <summary>
        /// Searches all nested child controls for one with the sender's name and highlights the
        /// first match; when no control has that name, Find returns an empty array and nothing
        /// changes.
        /// </summary>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }

        /// <summary>
        /// Counterpart of the Enter handler: finds the sender by name the same way and restores the
        /// first match to its normal colour.
        /// </summary>
        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #endregion EnterLeaveEvents

        #region GetFocus

        /// <summary>
        /// Stores the ordered control-name list; the try block only guards creation of the array.
        /// </summary>
        private void GetFocus()
        {
            try
            {
                CtrlNames = new string[] { "txtRx", "btnSearch", "txtPatient", "cmbDeliveryDeriverSearch", "dtpFrom", "dtpTo", "chkDuplicatePrint", "cmbPatientType", "ccbNursingHome", "chkNursingHomeAll", "cmbType", "cmbDrugType","chkProfileOnly", "ccbRxStatus", "chkRxStatusAll", "btnShow", "btnExport", "btnCancel", "cmbDeliveryDeriver", "cmbDeliveryLbl", "btnSelect", "btnUnSelect", "btnRemoveItem", "btnSelPatient", "BtnReport", "btnPrint", "btnSendToMobile", "btnGetFrmMoblie" };
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryLog", "GetFocus", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); 
            }
        }

        #endregion GetFocus

        #region SelLabel

        /// <summary>
        /// Has no try block of its own, so a failed query or a bad stored value throws into Load's
        /// catch. That catch skips the rest of Load's setup, while Load's finally block still runs.
        /// </summary>
        private void SelLablel()
        {
            // Only the first row is read; any further rows in RX_PhrmRxProsessing are ignored.
            DataTable dtbl = DB.GetData("select DeliveryLbl, isnull(AllowDistinctNHDelivery,0) AllowDistinctNHDelivery from RX_PhrmRxProsessing");
            if (dtbl.Rows.Count > 0)
            {
                // ISNULL in the query maps a NULL flag to 0, so only a stored 1 enables distinct
                // nursing-home delivery.
                if (dtbl.Rows[0]["AllowDistinctNHDelivery"]!=null && dtbl.Rows[0]["AllowDistinctNHDelivery"].ToString() == "1")
                {
                    AllowDistinctNHDelivery = true;
                }
                // The stored DeliveryLbl number is used directly as a combo index. A value outside
                // the item range makes SelectedIndex throw ArgumentOutOfRangeException.
                cmbDeliveryLbl.SelectedIndex = Convert.ToInt32(dtbl.Rows[0]["DeliveryLbl"].ToString());
                EditModeLbl = true;               
                // Only label options 1 and 5 show the remark label and box; a stored 5 shows them,
                // while a stored 2 hides them.
                if (cmbDeliveryLbl.SelectedIndex == 1 || cmbDeliveryLbl.SelectedIndex == 5)
                {
                    lblRemark.Visible = true;
                    txtRemarks.Visible = true;
                }
                else
                {
                    lblRemark.Visible = false;
                    txtRemarks.Visible = false;
                }
            }
            else
            {
                // With no settings row, the first label option is chosen and the form is treated
                // as having no saved label.
                cmbDeliveryLbl.SelectedIndex = 0;
                EditModeLbl = false;
            }
        }

        #endregion SelLabel

        #region Load Event

        /// <summary>
        /// Fills every filter control and then sets defaults. Each combo is populated before its
        /// handlers are attached and before its check states are set, so the defaults apply to
        /// items that already exist.
        /// </summary>
        private void DeliveryLog_Load(object sender, EventArgs e)
        {
            try
            {
                // Defaults are the third waiting-Rx option and the first check-all option.
                cmbWaitingRx.SelectedIndex = 2;
                cmbCheckAll.SelectedIndex = 0;
                // GetDataField reads the named column from row 0 of the returned table.
                DeliveryPreviewMandatory = ClsGeneral.GetDataField(DB.GetData("select isnull(DeliveryPreviewMandatory,0) DeliveryPreviewMandatory from rx_setting"), "DeliveryPreviewMandatory", 0);
                // Nursing-home items are added before the ItemCheck handler below is attached.
                FillLTCCombo();
                ccbNursingHome.Enter += new EventHandler(obj_KeyDown_Enter);
                ccbNursingHome.Leave += new EventHandler(obj_KeyDown_Leave);
                // From here on, each check change on a nursing home updates NursingHomeID.
                ccbNursingHome.ItemCheck += new ItemCheckEventHandler(ccbNursinghome_ItemCheck);
                chkNursingHomeAll.Checked = false;
                ccbNursingHome.DropWidth = 300;

                // Handlers are attached to the search control's inner TextBox1 rather than to the
                // outer control.
                txtPatient.TextBox1.Leave += new EventHandler(obj_KeyDown_Leave);
                txtPatient.TextBox1.KeyPress += new KeyPressEventHandler(txtPatient_KeyPress);
                txtPatient.TextBox1.Enter += new EventHandler(obj_KeyDown_Enter);

                txtRx.KeyPress += new KeyPressEventHandler(txtRx_KeyPress);

                // The five status items must exist before the default check loop further down can
                // find codes 3 to 10.
                FillStatusCombo();
                ccbRxStatus.ItemCheck += new ItemCheckEventHandler(ccbRxStatus_ItemCheck);
                chkRxStatusAll.Checked = true;                
                ccbRxStatus.DropWidth = 180;

                cmbType.SelectedIndex = 0;
                cmbDrugType.SelectedIndex = 0;

                // Stretches the inner text box to the full width of its outer search control.
                txtPatient.TextBox1.Width = txtPatient.Width;
                txtRx.Width = txtRx.Width;

                DefaultSettings();
                // Default window is ten days ending on the application's current date; for
                // example, day 20 of a month gives a From value of day 10.
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-10);
                dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;

                dtpFrom.Focus();
                // Runs after the date defaults, so a failure in the label settings still leaves
                // the dates set.
                SelLablel();
                // The two driver combos get separate tables, so one can show "Select" and the
                // other "--  All  --" without sharing a binding.
                DriverList();
                DriverListSearch();
                GetFocus();

                this.txtSNo.Visible = false;
                this.label2.Visible = false;

                cmbPatientType.SelectedIndex = 0;
                txtPatient.CtrlType = "patient";
                DGVsearchGrid.BringToFront();

                // When the global flag is "1", every status is checked. Otherwise each item is
                // first cleared, then re-checked only when its code is 3, 8, 9 or 10. Code 4
                // ("Unbilled Rx/Rejected") is left unchecked.
                if(GlobalData.GlobalVariables.AddAllRxToDeliveryLog == "1")
                {
                    for (int i = 0; i < ccbRxStatus.Items.Count; i++)
                    {
                        try
                        {
                            // The empty catch lets the loop continue to the remaining items if one
                            // item fails to check.
                            ccbRxStatus.SetItemChecked(i, true);
                        }
                        catch { }
                        
                    }
                }
                else
                {
                    for (int i = 0; i < ccbRxStatus.Items.Count; i++)
                    {
                        try
                        {
                            ccbRxStatus.SetItemChecked(i, false);
                            // Each item's stored value goes through GetRxStatusValue before it is
                            // compared with the status codes assigned in FillStatusCombo.
                            if (GetRxStatusValue(((CCBoxItem)ccbRxStatus.Items[i]).Value.ToString()) == "3") ccbRxStatus.SetItemChecked(i, true);
                            if (GetRxStatusValue(((CCBoxItem)ccbRxStatus.Items[i]).Value.ToString()) == "4") ccbRxStatus.SetItemChecked(i, false);
                            if (GetRxStatusValue(((CCBoxItem)ccbRxStatus.Items[i]).Value.ToString()) == "8") ccbRxStatus.SetItemChecked(i, true);
                            if (GetRxStatusValue(((CCBoxItem)ccbRxStatus.Items[i]).Value.ToString()) == "9") ccbRxStatus.SetItemChecked(i, true);
                            if (GetRxStatusValue(((CCBoxItem)ccbRxStatus.Items[i]).Value.ToString()) == "10") ccbRxStatus.SetItemChecked(i, true);
                        }
                        catch { }

                    }
                }

                // OFD filters default to a one-month window; formatting to MM/dd/yyyy and
                // converting back leaves both dates at midnight with no time part.
                cmbDateFilter.SelectedIndex = 0;                
                dtpFromOFD.Value = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.AddMonths(-1).ToString("MM/dd/yyyy"));
                dtpToOFD.Value = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"));
                txtPatienName.TextBox1.Leave += new EventHandler(obj_KeyDown_Leave);
                txtPatienName.TextBox1.KeyPress += new KeyPressEventHandler(txtPatienName_KeyPress);
                txtPatienName.TextBox1.Enter += new EventHandler(obj_KeyDown_Enter);
                txtPatienName.CtrlType = "Patient";
                txtPatienName.TextBox1.Width = txtPatienName.Width;
                // Each OFD combo receives its own freshly queried table with its own placeholder
                // row.
                PopulateNursingHome(cmbNursingHomeOFD);
                PopulateDriverList(cmbDriverOFD);
                cmbPatientTypeOFD.SelectedIndex = 0;

                // The delivered-tab filters start on the second status option and use the same
                // one-month, midnight-aligned date window.
                CmbStatusD.SelectedIndex = 1;
                cmbDateFilterD.SelectedIndex = 0;                
                dtpFromD.Value = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.AddMonths(-1).ToString("MM/dd/yyyy"));
                dtpToD.Value = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"));
                txtPatienNameD.TextBox1.Leave += new EventHandler(obj_KeyDown_Leave);
                txtPatienNameD.TextBox1.KeyPress += new KeyPressEventHandler(txtPatienNameD_KeyPress);
                txtPatienNameD.TextBox1.Enter += new EventHandler(obj_KeyDown_Enter);
                txtPatienNameD.CtrlType = "Patient";
                txtPatienNameD.TextBox1.Width = txtPatienNameD.Width;
                PopulateNursingHome(cmbNursingHomeD);
                PopulateDriverList(cmbDriverD);
                cmbPatientTypeD.SelectedIndex = 0;
                
                


            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "DeliveryLog_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); 
            }
            finally
            {
                // Runs even after a load error: focus always returns to the Rx box, the report
                // button follows the access level, and BlankGrid is reset.
                txtRx.Focus();
                txtRx.Select();
                if (Flag1 == "ReadOnly")
                {
                    BtnReport.Enabled = false;
                }
                else
                {
                    BtnReport.Enabled = true;
                }
                BlankGrid = false;
            }
        }

        /// <summary>
        /// Lists active drivers (status 1) in name order and puts an "All" row with RecordID 0 at
        /// the top, then selects it. A null table leaves the combo unchanged.
        /// </summary>
        private void PopulateDriverList(ComboBox cmb)
        {
            try
            {
                DataTable dt = DB.GetData("select RecordID,DriverName from RX_DeliveryDriver where ISNULL(status,0)=1 order by DriverName");
                if (dt != null)
                {
                    DataRow Dr = dt.NewRow();
                    // Inserting at index 0 puts the placeholder first even though the query sorts
                    // by name.
                    dt.Rows.InsertAt(Dr, 0);
                    dt.Rows[0]["RecordID"] = "0";
                    dt.Rows[0]["DriverName"] = "All";
                    cmb.DataSource = dt;
                    cmb.DisplayMember = "DriverName";
                    cmb.ValueMember = "RecordID";
                    cmb.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                // Errors here are logged under the names shown, in the same pattern as the other
                // handlers.
                Errorlog.WriteError("PrintMAR", "PopulateNursingHome", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }

        /// <summary>
        /// Lists nursing homes whose Status is neither 2 nor 0, with a "Select" row on top. The
        /// placeholder is written by column position, so the first two columns returned by SELECT *
        /// receive "0" and "Select"; binding starts the combo on that first row.
        /// </summary>
        private void PopulateNursingHome(ComboBox cmb)
        {
            try
            {
                DataTable dt = DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status]!='2' and [Status]!='0' order by Nursing_HomeName");
                if (dt != null)
                {
                    DataRow Dr = dt.NewRow();
                    dt.Rows.InsertAt(Dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    cmb.DataSource = dt;
                    cmb.DisplayMember = "Nursing_HomeName";
                    cmb.ValueMember = "RecordId";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "PopulateNursingHome", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }


        /// <summary>
        /// Enter (char 13) in the OFD patient box moves focus to txtRxNo and selects its text so it
        /// can be typed over.
        /// </summary>
        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtRxNo.Focus();
                txtRxNo.SelectAll();
            }
        }

        /// <summary>
        /// Enter in the delivered-tab patient box also moves focus to txtRxNo and selects its text.
        /// </summary>
        private void txtPatienNameD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtRxNo.Focus();
                txtRxNo.SelectAll();
            }
        }

        #endregion Load Event

        #region Populate Nursing Home

        /// <summary>
        /// ItemCheck fires before the check state changes, so the handler reads the new state from
        /// e.NewValue. Checking appends the item's value, adding a comma only when the list is
        /// non-empty. Unchecking replaces ",value," with a single comma; for example, "3,5,9" with
        /// 5 unchecked becomes "3,9".
        /// </summary>
        void ccbNursinghome_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            CCBoxItem item = this.ccbNursingHome.Items[e.Index] as CCBoxItem;
            
            // NewValue is a CheckState, so its string form is compared with "Checked".
            if (e.NewValue.ToString()=="Checked")
            {
                if (NursingHomeID.ToString().Trim()=="")
                    NursingHomeID = item.Value.ToString();
                else
                    NursingHomeID = NursingHomeID + "," + item.Value.ToString();
            }
            else
            {
                NursingHomeID = NursingHomeID.Replace("," + item.Value.ToString() + ",", ",");
            }
        }

        /// <summary>
        /// Mirrors chkNursingHomeAll onto every item. When it is checked, the list is emptied only
        /// if nothing was checked before; then each item is checked and the combo's SelectedValue
        /// is appended on every pass. If the list is still empty after the first item, it becomes
        /// ",0,". When it is unchecked, every item is cleared and the list ends empty.
        /// </summary>
        private void GetNursingHome()
        {
            try
            {
                if (chkNursingHomeAll.Checked == true)
                {
                    if (ccbNursingHome.CheckedItems.Count <= 0)
                    {
                        NursingHomeID = "";
                    }
                    for (int i = 0; i < ccbNursingHome.Items.Count; i++)
                    {
                        ccbNursingHome.SetItemChecked(i, true);
                        // Appends SelectedValue without a separator on each pass of the loop.
                        NursingHomeID = NursingHomeID + ccbNursingHome.SelectedValue;
                        if (i == 0)
                        {
                            if (NursingHomeID == "")
                            {
                                NursingHomeID = ",0,";
                            }
                        }
                    }
                }
                else if (chkNursingHomeAll.Checked == false)
                {
                    for (int i = 0; i < ccbNursingHome.Items.Count; i++)
                    {
                        ccbNursingHome.SetItemChecked(i, false);
                        NursingHomeID = "";
                    }

                }


            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DeliveryLog", "GetNursingHome", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// Lists only nursing homes referenced by at least one patient with a non-zero nursingid.
        /// Inactive homes (Status 2 or 0) are included only when ShowInactiveLtcOnReport is "1".
        /// Each row becomes a CCBoxItem holding its name and integer record ID.
        /// </summary>
        private void FillLTCCombo()
        {
            DataTable dtbl;
            try
            {
                dtbl = new DataTable();
                    if (GlobalData.GlobalVariables.ShowInactiveLtcOnReport.Trim() != "1")
                    {
                        dtbl = GARLADOR.BLL.DB.GetData("select RecordId,Nursing_HomeName from RX_NursingHome where [Status] != '2' and [Status] != '0' and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by Nursing_HomeName");
                    }
                    else
                    {
                        dtbl = GARLADOR.BLL.DB.GetData("select RecordId,Nursing_HomeName from RX_NursingHome where recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by Nursing_HomeName");
                    }
                    // With zero rows the combo gets no items, and its display settings below are
                    // left unset.
                    if (dtbl.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtbl.Rows.Count; i++)
                        {
                            // Convert.ToInt32 throws on a non-numeric record ID. The catch logs
                            // it, and items added before the failing row stay in the combo.
                            CCBoxItem cbitem = new CCBoxItem(dtbl.Rows[i]["Nursing_HomeName"].ToString(), Convert.ToInt32(dtbl.Rows[i]["recordID"].ToString()));
                            ccbNursingHome.Items.Add(cbitem);
                        }
                        ccbNursingHome.MaxDropDownItems = 10;
                        ccbNursingHome.DisplayMember = "Nursing_HomeName";
                        ccbNursingHome.ValueMember = "recordID";
                        // Checked item texts are joined with ", " in the combo's display.
                        ccbNursingHome.ValueSeparator = ", ";
                    }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DeliveryLog", "FillLTCCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion Populate Nursing Home

        #region Populate Status

        /// <summary>
        /// Adds a fixed set of five statuses with codes 3, 4, 8, 9 and 10; Load's default-check
        /// loop matches against these same codes.
        /// </summary>
        private void FillStatusCombo()
        {
            try
            {
                CCBoxItem Item = null;

                Item = new CCBoxItem("Transmission Accepted", 3);
                ccbRxStatus.Items.Add(Item);

                Item = new CCBoxItem("Unbilled Rx/Rejected", 4);
                ccbRxStatus.Items.Add(Item);

                Item = new CCBoxItem("Ready to Print ", 8);
                ccbRxStatus.Items.Add(Item);

                Item = new CCBoxItem("Cash Rx", 9);
                ccbRxStatus.Items.Add(Item);

                Item = new CCBoxItem("Transmited & Ready to Print", 10);
                ccbRxStatus.Items.Add(Item);
                
                ccbRxStatus.MaxDropDownItems = 10;

                ccbRxStatus.DisplayMember = "Status";
                ccbRxStatus.ValueMember = "ID";
                ccbRxStatus.ValueSeparator = ", ";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "FillStatusCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// Copies the state of chkRxStatusAll onto every status item: all checked or all cleared.
        /// </summary>
        private void GetRxStatusCode()
        {
            try
            {
                if (chkRxStatusAll.Checked == true)
                {
                    for (int i = 0; i < ccbRxStatus.Items.Count; i++)
                    {
                        ccbRxStatus.SetItemChecked(i, true);
                    }

                }
                else if (chkRxStatusAll.Checked == false)
                {
                    for (int i = 0; i < ccbRxStatus.Items.Count; i++)
                    {
                        ccbRxStatus.SetItemChecked(i, false);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "GetRxStatusCode", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Attached in Load; takes no action when a status check changes.
        /// </summary>
        private void ccbRxStatus_ItemCheck(object sender, ItemCheckEventArgs e)
        {
        }
        #endregion Populate Status
        #region Populate DriverList
        /// <summary>
        /// Binds the driver table with a "Select" placeholder on top. The placeholder is written by
        /// column position: column 1 gets "0" and column 2 gets "Select". Display and value members
        /// are bound by the names "Driver Name" and "RecordID". AcceptChanges marks the inserted
        /// row as unchanged.
        /// </summary>
        private void DriverList()
        {
            try
            {
                DataTable dt = objDriver.DeliveryDriverList("");
                if (dt != null)
                {
                    DataRow Dr = dt.NewRow();
                    dt.Rows.InsertAt(Dr, 0);
                    dt.Rows[0][1] = "0";
                    dt.Rows[0][2] = "Select";
                    dt.AcceptChanges();
                        cmbDeliveryDeriver.DataSource = dt;
                        cmbDeliveryDeriver.DisplayMember = "Driver Name";
                        cmbDeliveryDeriver.ValueMember = "RecordID";
                        if (dt.Rows.Count >= 1)
                        {
                            // Only for one specific configured pharmacy NCPDP value does the combo
                            // start on the first real driver instead of the placeholder.
                            if (GlobalData.GlobalVariables.PharmacyNCPDP == "5938216") cmbDeliveryDeriver.SelectedIndex = 1;
                        }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "DriverList", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Same driver source as DriverList but a separate table, so this search combo can show "--
        /// All  --" while the other shows "Select".
        /// </summary>
        private void DriverListSearch()
        {
            try
            {
                DataTable dt = objDriver.DeliveryDriverList("");
                if (dt != null)
                {
                    DataRow Dr = dt.NewRow();
                    dt.Rows.InsertAt(Dr, 0);
                    dt.Rows[0][1] = "0";
                    dt.Rows[0][2] = "--  All  --";
                    dt.AcceptChanges();
                        cmbDeliveryDeriverSearch.DataSource = dt;
                        cmbDeliveryDeriverSearch.DisplayMember = "Driver Name";
                        cmbDeliveryDeriverSearch.ValueMember = "RecordID";

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "DriverList", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #endregion Populate Driver List

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Controls

        /// <summary>
        /// Designer-managed component container and control fields follow; InitializeComponent
        /// creates them only when the rights check passes.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel grpRecord;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Label lblTo;
        private Date dtpTo;
        private System.Windows.Forms.Label lblFrom;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblDrugName;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button BtnReport;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label lblHeader;
        private GARLADOR.Controls.SearchCombo txtPatient;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Windows.Forms.DataGridView DGVsearchGrid;
        private System.Windows.Forms.Button btnSelPatient;
        private System.Windows.Forms.CheckBox chkDuplicatePrint;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnGetFrmMoblie;
        private System.Windows.Forms.Button btnSendToMobile;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.ComboBox cmbDeliveryDeriver;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Button btnRemoveItem;
        private System.Windows.Forms.Button btnTestEsign;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkProfileOnly;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbDrugType;
        private System.Windows.Forms.CheckBox chkRxStatusAll;
        private CheckedComboBox ccbRxStatus;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ProgressBar progressBar1;
        public System.Windows.Forms.TextBox txtRx;
        public System.Windows.Forms.ComboBox cmbDeliveryLbl;
        private System.Windows.Forms.CheckBox chkNursingHomeAll;
        private CheckedComboBox ccbNursingHome;
        public System.Windows.Forms.ComboBox cmbDeliveryDeriverSearch;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbCheckAll;
        private System.Windows.Forms.CheckBox chkCentrallyStored;
        private System.Windows.Forms.ComboBox cmbWaitingRx;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabDeliveryLog;
        private System.Windows.Forms.TabPage tabOFD;
        private System.Windows.Forms.TabPage tabDelivered;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPatientwise;
        private System.Windows.Forms.DataGridView dgvDelivery;
        private System.Windows.Forms.TabPage tabRxWise;
        private System.Windows.Forms.DataGridView dgvDeliveryRx;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cmbDateFilter;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbDriverOFD;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnPreviewOFD;
        private System.Windows.Forms.Button btnPrintOFD;
        private System.Windows.Forms.TextBox txtRxNo;
        private System.Windows.Forms.Label label12;
        private GARLADOR.Controls.SearchCombo txtPatienName;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbPatientTypeOFD;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbNursingHomeOFD;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnExportOFD;
        private System.Windows.Forms.Button btnGenReportOFD;
        private Date dtpToOFD;
        private System.Windows.Forms.Label label16;
        private Date dtpFromOFD;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabControl tabControl4;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgvDeliveryD;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dgvDeliveryRxD;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox CmbStatusD;
        private System.Windows.Forms.ComboBox cmbDateFilterD;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbDriverD;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnPreviewD;
        private System.Windows.Forms.Button btnPrintD;
        private System.Windows.Forms.TextBox txtRxNoD;
        private System.Windows.Forms.Label label21;
        private GARLADOR.Controls.SearchCombo txtPatienNameD;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbPatientTypeD;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbNursingHomeD;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnExportD;
        private System.Windows.Forms.Button btnGenReportD;
        private Date dtpToD;
        private System.Windows.Forms.Label label25;
        private Date dtpFromD;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btnAttach;
        private System.Windows.Forms.Button btnChangeStatus;
        private System.Windows.Forms.Button btnUnSelect;
        private System.Windows.Forms.Button btnSelect;

        #endregion Controls
    }
}
