/*
 * Lists prescriptions flagged for auto refill whose due date has passed, shows them in a read-only
 * grid, and lets the user export the grid or open a row in the prescription processing form.
 * Opening the form checks the user's rights first, and a ReadOnly user gets a disabled form.
 * Generate runs one SQL query through DB.GetData and binds the resulting DataTable to the grid.
 * SetAutoRefillDueColumnWidth then hides, sizes and renames columns and rewrites the flag columns
 * as YES or NO text. Export works only on rows that Generate has already loaded. A double-click
 * splits the row's Recordid into RefillAction entries and hands them to the ProcessRx form that
 * hosts this form as its ParentForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;

namespace BelmeRix.Reports
{
    public partial class PastDueReport : Form
    {
        /// <summary>
        /// Holds the rights string last read by CheckUserRights, which may be FullAccess, ReadOnly
        /// or any other value; it stays empty until that method runs.
        /// </summary>
        public string Flag = "";
        DataSet dsRefillDue = null;
        DataTable dtAutomaticRefillStatus;
        /// <summary>
        /// Refilled on each double-click with the comma-separated parts of the row's Recordid, then
        /// turned into arrRx, which is passed to frmRx as its ArrRxIDs.
        /// </summary>
        string[] arrrxid;
        RefillAction[] arrRx;
        /// <summary>
        /// Taken from ParentForm on the first double-click and reused afterwards; if the parent is
        /// not a ProcessRx, the cast throws and the double-click handler's catch makes the click do
        /// nothing.
        /// </summary>
        GARLADOR.ProcessRx frmRx = null;

        /// <summary>
        /// Any rights value other than FullAccess or ReadOnly shows a message and closes the form.
        /// With ReadOnly the whole form is disabled, so Generate, Export, grid double-click and
        /// sorting are all unavailable.
        /// </summary>
        public PastDueReport()
        {
            string Rights = GARLADOR.ClsGeneral.GetUserRights("279");
            if (Rights != "FullAccess" && Rights != "ReadOnly")
            {
                GARLADOR.Validation.v.MsgBox("You are not Authorized. \r\n Please contact your Administrator");
                this.Close();
            }
            else
            {
                this.Tag = true;
                InitializeComponent();
                if (Rights == "ReadOnly")
                {
                    this.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Follows the constructor's rights pattern for another rights code but returns the outcome
        /// instead of closing. It returns false when access is denied or when the lookup throws
        /// (after logging), true for FullAccess, and true for ReadOnly after disabling the form.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = GARLADOR.ClsGeneral.GetUserRights("258");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else if (Flag == "ReadOnly")
                {
                    this.Enabled = false;
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception Ex)
            {
                GARLADOR.Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PastDueReport", "CheckUserRights", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GetAutoRefill(true);
        }

        /// <summary>
        /// Replaces the grid contents on every run. An empty result sets DataSource to null so rows
        /// from a previous run are not left showing, and then shows a message.
        /// </summary>
        private void GetAutoRefill(bool IsShowMsg)
        {
            try
            {

                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                DataTable dt = new DataTable();
                string query = "";

                // The inner query keeps rows whose control class is not 2 or 3 (null counts as 1),
                // whose Status and pstatus are 1, and for which fn_GetIsRefill returns '1'. It
                // builds DueDate by subtracting the days returned by fn_GetRegularRefDaysEarly
                // (flag 1 when RxControlClass is 1, else 0) from due_date; for example, due 03/10
                // minus 2 gives 03/08.
                query = "select Row_Number() Over(order by Fill_Date desc ) AS 'SNo', 0 IsOneTimeRefill, RxPrintID as 'Rx#', RecordId,OrderedQty,CONVERT(VARCHAR,Fill_Date,101) AS 'LastFill',convert(datetime,DueDate) DueDate , isnull(pname,'') as 'PatientName',isnull(Phone,'') as 'Phone',Drug_Name as 'DrugName',Ndc_ProductID,QtyFilled as 'Qty', replace(Refills_Display,'.00','') as Ref,[Plan] as 'Plan',PrescriberName as 'Prescriber',RxStatus as 'RxStatus', convert(varchar(20),isnull(Active_Drug,0)) Active_Drug, convert(varchar(20),isnull(DrugAutoTransmit,0)) DrugAutoTransmit, convert(varchar(20),isnull(DrugAutoRefill,0)) DrugAutoRefill, convert(varchar(20),isnull(IsTreatment,0)) IsTreatment, convert(varchar(20),isnull(LockRxInAutoRefill,0)) LockRxInAutoRefill, case isnull(Generic_Drug,0) when 1 then 'GENERIC' else 'BRAND' end Generic_Drug, convert(varchar(20),isnull((select top 1 isnull(AutoRefForMaintenanceRx,0) from RX_Miscellaneous),0)) AutoRefForMaintenanceRx, isnull((select top 1 Remarks from Rx_AutoRefillQueue where RXID=RecordId),'') Remark from ( select Row_Number() Over(order by due_date ) AS 'SNo', case convert(int,isnull(rx.RxControlClass,0)) when 1 then convert(varchar(50),DATEADD(day, (convert(int,isnull(dbo.fn_GetRegularRefDaysEarly(rx.ParentRxID,1),0))*(-1)) , convert(Datetime,convert(varchar(50),rx.due_date,101)))  ,101) else convert(varchar(50),DATEADD(day, (convert(int,isnull(dbo.fn_GetRegularRefDaysEarly(rx.ParentRxID,0),0))*(-1)), convert(Datetime,convert(varchar(50),rx.due_date,101))),101)   end AS 'DueDate', rx.* from rx_patientprofile x left join RXV_Process rx  on x.rxid = rx.recordid left join RX_PhrmRxProsessing S on 1=1 where isnull(rx.RxControlClass,'1') not in('2','3') and isnull(rx.[Status],'0')='1' and   isnull(rx.pstatus,'0')='1' and dbo.fn_GetIsRefill(rx.ParentRxid,rx.[status],rx.rxstatus,rx.pendingStatus,rx.fill_date,rx.[days], rx.RxControlClass, rx.Refill_Exp_Date)  = '1' ) abc where RxStatus !=6 and CONVERT(DATETIME,due_date) < CONVERT(DATETIME,'" + GlobalVariables.CurrentDate.AddDays(-1).ToString("MM/dd/yyyy") + "') and Status= 1 and isnull(autorefill,'0')=1 order by Fill_Date desc";
               

                // The outer filter compares the raw due_date, not the computed DueDate, with
                // CurrentDate minus one day. With CurrentDate 03/15 the cutoff is 03/14, so a
                // due_date of 03/13 is included and 03/14 is not; RxStatus 6 and rows without
                // autorefill set to 1 are excluded.
                dt = DB.GetData(query);

                this.dgvAutoRefillDue.Visible = true;
                if (dt.Rows.Count > 0)
                {
                    dgvAutoRefillDue.DataSource = dt;
                    // The query casts the flag columns to varchar, and here every grid column is
                    // marked as string, so the later YES/NO rewrites store text; a column that
                    // rejects the change is left as it is.
                    foreach (DataGridViewColumn dgvc in dgvAutoRefillDue.Columns)
                    {
                        try
                        {
                            dgvc.ValueType = typeof(string);
                        }
                        catch
                        {

                        }
                    }
                    // Called only when rows exist, because the layout looks columns up by the
                    // query's aliases.
                    SetAutoRefillDueColumnWidth();
                }
                else
                {
                    dgvAutoRefillDue.DataSource = null;
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PastDueReport", "GetAutoRefill", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Depends on the exact column aliases produced by GetAutoRefill's query. If a name lookup
        /// throws, the outer catch skips the rest of the layout without any message.
        /// </summary>
        private void SetAutoRefillDueColumnWidth()
        {
            try
            {
                // The shared grid setup from ClsGeneral runs first, so the font, widths, headers
                // and visibility set below are applied after it.
                GARLADOR.ClsGeneral.DgvSetting(dgvAutoRefillDue, false, "Rx#,Qty,Ref,Days", "SNo,Select,AutoRef,Type,Active_Drug,DrugAutoRefill,IsTreatment,LockRxInAutoRefill,Generic_Drug,AutoRefForMaintenanceRx");

                dgvAutoRefillDue.DefaultCellStyle.Font = new Font(dgvAutoRefillDue.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvAutoRefillDue.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvAutoRefillDue.Columns["IsOneTimeRefill"].Visible = false;
                dgvAutoRefillDue.Columns["Recordid"].Visible = false;
                dgvAutoRefillDue.Columns["rxstatus"].Visible = false;
                dgvAutoRefillDue.Columns["OrderedQty"].Visible = false;
                // The row number column keeps a narrow width and an empty header.
                dgvAutoRefillDue.Columns["SNo"].Width = 35; dgvAutoRefillDue.Columns["SNo"].HeaderText = "";
                dgvAutoRefillDue.Columns["Rx#"].Width = 60;
                dgvAutoRefillDue.Columns["PatientName"].Width = 140;
                dgvAutoRefillDue.Columns["Phone"].Width = 70;
                dgvAutoRefillDue.Columns["LastFill"].Width = 70;
                dgvAutoRefillDue.Columns["DueDate"].Width = 70;
                dgvAutoRefillDue.Columns["DrugName"].Width = 140;
                dgvAutoRefillDue.Columns["Qty"].Width = 40;
                dgvAutoRefillDue.Columns["Ref"].Width = 43;
                dgvAutoRefillDue.Columns["Plan"].Width = 65;
                dgvAutoRefillDue.Columns["Prescriber"].Width = 140;
                dgvAutoRefillDue.Columns["Ndc_ProductID"].Width = 70; dgvAutoRefillDue.Columns["Ndc_ProductID"].HeaderText = "NDC";
                dgvAutoRefillDue.Columns["Active_Drug"].Width = 75;
                dgvAutoRefillDue.Columns["DrugAutoTransmit"].Visible = false;
                dgvAutoRefillDue.Columns["DrugAutoRefill"].Width = 80; dgvAutoRefillDue.Columns["DrugAutoRefill"].HeaderText = "DrugInAutoRef";
                dgvAutoRefillDue.Columns["IsTreatment"].Width = 75; dgvAutoRefillDue.Columns["IsTreatment"].HeaderText = "MaintRx#";
                dgvAutoRefillDue.Columns["LockRxInAutoRefill"].Width = 100; dgvAutoRefillDue.Columns["LockRxInAutoRefill"].HeaderText = "LockRxFrmAutoRef";
                dgvAutoRefillDue.Columns["Generic_Drug"].Width = 70; dgvAutoRefillDue.Columns["Generic_Drug"].HeaderText = "DrugType";
                dgvAutoRefillDue.Columns["AutoRefForMaintenanceRx"].Width = 100; dgvAutoRefillDue.Columns["AutoRefForMaintenanceRx"].HeaderText = "AutoRefForMaintRx";
                dgvAutoRefillDue.Columns["Remark"].Width = 300;

                // Converts each flag cell to YES when its trimmed text is "1" and to NO otherwise,
                // so "0" becomes NO. If a cell access throws, that row keeps the conversions made
                // so far and the loop moves on to the next row.
                foreach ( DataGridViewRow dr in dgvAutoRefillDue.Rows)
                {
                    try
                    {
                        if (dr.Cells["Active_Drug"].Value.ToString().Trim() == "1") dr.Cells["Active_Drug"].Value = "YES"; else dr.Cells["Active_Drug"].Value = "NO";
                        if (dr.Cells["DrugAutoTransmit"].Value.ToString().Trim() == "1") dr.Cells["DrugAutoTransmit"].Value = "YES"; else dr.Cells["DrugAutoTransmit"].Value = "NO";
                        if (dr.Cells["DrugAutoRefill"].Value.ToString().Trim() == "1") dr.Cells["DrugAutoRefill"].Value = "YES"; else dr.Cells["DrugAutoRefill"].Value = "NO";
                        if (dr.Cells["IsTreatment"].Value.ToString().Trim() == "1") dr.Cells["IsTreatment"].Value = "YES"; else dr.Cells["IsTreatment"].Value = "NO";
                        if (dr.Cells["LockRxInAutoRefill"].Value.ToString().Trim() == "1") dr.Cells["LockRxInAutoRefill"].Value = "YES"; else dr.Cells["LockRxInAutoRefill"].Value = "NO";
                        if (dr.Cells["AutoRefForMaintenanceRx"].Value.ToString().Trim() == "1") dr.Cells["AutoRefForMaintenanceRx"].Value = "YES"; else dr.Cells["AutoRefForMaintenanceRx"].Value = "NO";
                    }
                    catch
                    {

                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Exports the rows the grid currently holds under the name AutoRefillQueue and passes
        /// progressBar1, which starts hidden. The wait cursor is reset in finally even when the
        /// export throws.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (dgvAutoRefillDue.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvAutoRefillDue, "AutoRefillQueue", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Auto Refill Queue", "btnExport_Click", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region --- BUTTON FOCUS & LEAVE ONMOUSEOVER/LEAVE AND COLOR CHANGE & ARROW KEY NAVIGATION ---

        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing onto a button looks the same
        /// as pointing at it.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's look through EnabledButton with its current Enabled state, so a
        /// disabled button keeps its disabled styling after the pointer leaves.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion --- BUTTON FOCUS & LEAVE ONMOUSEOVER/LEAVE AND COLOR CHANGE & ARROW KEY NAVIGATION ---

        private void PastDueReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)//ESC
            {
                this.Close();
            }
        }

        /// <summary>
        /// Re-applies the shared sorting settings after each header click; errors are swallowed so
        /// a failed sort does not interrupt the user.
        /// </summary>
        private void dgvAutoRefillDue_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvAutoRefillDue);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clicks on the header arrive with RowIndex -1 and are ignored.
        /// </summary>
        private void dgvAutoRefillDue_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    // Recordid may hold several ids separated by commas. Each numeric part becomes
                    // a RefillAction with OpenMode "2", and non-numeric parts are skipped without
                    // advancing i; for example, "12,abc,15" fills slot 0 with 12 and slot 1 with
                    // 15.
                    arrrxid = null; arrrxid = dgvAutoRefillDue.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim().Split(',');

                    arrRx = new RefillAction[arrrxid.Length];
                    int i = 0;
                    foreach (string s in arrrxid)
                    {
                        if (!ClsGeneral.IsNumeric(s)) continue;

                        arrRx[i] = new RefillAction();
                        arrRx[i].OpenMode = "2";
                        arrRx[i].RxRecordIDForEdit = s;
                        i++;
                    }

                    if (arrRx.Length > 0)
                    {
                        // The first entry's id is used both as the record to edit and as the
                        // comparison id, and the whole array goes to ArrRxIDs. These properties
                        // are assigned before LoadRxForm is called, so the load sees this row's
                        // ids.
                        if (frmRx == null) frmRx = (ProcessRx)this.ParentForm;
                        frmRx.OpenMode = 2;
                        frmRx.FromProfile = 1;
                        frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                        frmRx.ArrRxIDs = arrRx;
                        frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                        GlobalVariables.ControlRemoved = false;
                        frmRx.LoadRxForm();
                        frmRx.SetCursor(true);
                    }
                }
            }
            catch
            {

            }
        }
    }
}
