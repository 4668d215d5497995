/*
 * A WinForms screen that lists, uploads and audits records marked by an AlbenorUpload column in
 * several SQL tables. The combo box index picks the table: Generate shows rows whose flag is not
 * 1, and Upload sends those same rows one by one through AlbenorAPI. Two more views read up to
 * 1000 of the newest rows of Rx_OHMDataLog or Rx_TransferRxToPharmacy into the same grid, which
 * each view rebinds and restyles. The constructor checks user rights first and builds the controls
 * only when access is granted. Every handler ends by moving focus back to the Cancel button.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GlobalData;

namespace BelmeRix.Administration
{
    public partial class OHMData : Form
    {
        /// <summary>
        /// Holds the rights string returned for this screen; only "FullAccess" and "ReadOnly" let
        /// the form open.
        /// </summary>
        public String Flag = "";

        /// <summary>
        /// The rights check runs before InitializeComponent, so a refused user never gets the
        /// controls built.
        /// </summary>
        public OHMData()
        {
            try
            {
                // Tag stores the result as a boxed bool, so the cast on the next line always has a
                // value to read.
                Tag = CheckUserRights();

                if ((bool)Tag == false)
                {
                    // Close is called from the constructor with no controls created; the grid,
                    // combo box and buttons stay null on this path.
                    Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                // If the rights lookup throws, the catch in CheckUserRights returns false, so
                // errors reaching this catch come from InitializeComponent or the Tag cast.
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("OHMData", "OHMData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        #region Events

        /// <summary>
        /// Shared scratch array that both focus handlers overwrite; it keeps no state between
        /// calls.
        /// </summary>
        Control[] Allctrls;

        /// <summary>
        /// Returns true for full or read-only access and false for anything else, including an
        /// exception during the lookup.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = GARLADOR.ClsGeneral.GetUserRights("528");
                // A match is exact and case-sensitive; any other value, including an empty string,
                // is refused with a message box.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // Read-only users get the whole form disabled, so they can see it but can't
                    // use any control, uploads included.
                    Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("OHMData", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Looks the sender up again by name across all nested controls and recolours the first
        /// match to mark keyboard focus.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            // The search is recursive, so cmbAlbenorUpload is found inside the grpDetails panel.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if ((Allctrls.Length != 0))
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Mirror of the Enter handler; it restores the normal background when focus leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if ((Allctrls.Length != 0))
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling, so tabbing onto a button looks like
        /// hovering over it.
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
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Passing the button's own Enabled value keeps a disabled button looking disabled after
        /// the pointer leaves.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void OHMData_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the "Select Master" entry, which both Generate and Upload treat as no
                // selection.
                cmbAlbenorUpload.SelectedIndex = 0;

                // Clears the "..." placeholder text from the designer until Generate fills in a
                // count.
                lblTotal_______.Text = "";
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("OHMData", "OHMData_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs in finally, so focus lands on Cancel even when the setup above throws.
                btnCancel.Focus();
                btnCancel.Select();
            }
        }

        /// <summary>
        /// Cancel is also the form's CancelButton, so Escape ends up here as well.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Uploads every row of the chosen master whose AlbenorUpload is not 1, one record at a
        /// time. A NULL flag counts as not yet uploaded. Each record has its own try with an empty
        /// catch, so an exception skips only that record and the loop goes on. A failure reported
        /// through the ref flag instead shows one message box per record, and k counts the records
        /// that succeeded.
        /// </summary>
        private void btnUploadToOHM_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // flg and success are reset for each record inside the loops, so one record's
                // result can't leak into the next.
                bool flg = false;
                string strMsg = "";
                DataTable dt = new DataTable();
                // Counts only records whose upload call reported success; the summary message
                // after the branches depends on it.
                int k = 0;
                bool success = false;

                // Indices follow the order of the cmbAlbenorUpload items: 1 Patient, 2 Insurance,
                // 3 Prescriber, 4 Drug, 5 LTC, 6 Transfer Pharmacy, 7 Transfer In/Out Rx, 8 Rx
                // Data. Reordering the items changes which table gets uploaded.
                if (cmbAlbenorUpload.SelectedIndex == 1)
                {
                    // isnull turns a NULL flag into 0, so a record that has never been flagged is
                    // still picked up.
                    dt = GARLADOR.BLL.DB.GetData("select RecordID from RX_Patient where isnull(AlbenorUpload,0)!=1 order by PName");
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            flg = false;
                            success = false;
                            // Each record gets a new AlbenorAPI instance.
                            AlbenorAPI rvk = new AlbenorAPI();
                            // Only the success flag from PatientMaster decides the outcome; the
                            // allergies and insurance-plan calls share flg, which nothing reads
                            // afterwards.
                            strMsg = rvk.PatientMaster(dr["RecordID"].ToString(), ref success);

                            rvk.PatientAllergies(dr["RecordID"].ToString(), ref flg);

                            rvk.PatientInsurancePlan(dr["RecordID"].ToString(), ref flg);

                            // When the upload fails, one message box per failing record shows the
                            // text returned by PatientMaster.
                            if (success == false) GARLADOR.Validation.v.MsgBox(strMsg);
                            else k++;
                        }
                        catch { }
                    }
                }
                else if (cmbAlbenorUpload.SelectedIndex == 2)
                {
                    dt = GARLADOR.BLL.DB.GetData("select RecordID from RX_Insurance where isnull(AlbenorUpload,0)!=1 order by PlanCode");
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            flg = false;
                            AlbenorAPI rvk = new AlbenorAPI();
                            // The other master branches use a single flag: the call returns a
                            // message and sets flg to true on success.
                            strMsg = rvk.InsuranceMaster(dr["RecordID"].ToString(), ref flg);

                            if (flg == false) GARLADOR.Validation.v.MsgBox(strMsg);
                            else k++;
                        }
                        catch { }
                    }
                }
                else if (cmbAlbenorUpload.SelectedIndex == 3)
                {
                    dt = GARLADOR.BLL.DB.GetData("select RecordID from RX_Prescriber where isnull(AlbenorUpload,0)!=1 order by PrescriberName");
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            flg = false;
                            AlbenorAPI rvk = new AlbenorAPI();
                            strMsg = rvk.PrescriberMaster(dr["RecordID"].ToString(), ref flg);

                            if (flg == false) GARLADOR.Validation.v.MsgBox(strMsg);
                            else k++;
                        }
                        catch { }
                    }
                }
                else if (cmbAlbenorUpload.SelectedIndex == 4)
                {
                    dt = GARLADOR.BLL.DB.GetData("select RecordID from RX_Drug where isnull(AlbenorUpload,0)!=1 order by Drug_Name");
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            flg = false;
                            AlbenorAPI rvk = new AlbenorAPI();
                            strMsg = rvk.DrugMaster(dr["RecordID"].ToString(), ref flg);

                            if (flg == false) GARLADOR.Validation.v.MsgBox(strMsg);
                            else k++;
                        }
                        catch { }
                    }
                }
                else if (cmbAlbenorUpload.SelectedIndex == 5)
                {
                    dt = GARLADOR.BLL.DB.GetData("select RecordID from rx_nursinghome where isnull(AlbenorUpload,0)!=1 order by Nursing_HomeName");
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            flg = false;
                            AlbenorAPI rvk = new AlbenorAPI();
                            strMsg = rvk.NurshingHomeMaster(dr["RecordID"].ToString(), ref flg);

                            if (flg == false) GARLADOR.Validation.v.MsgBox(strMsg);
                            else k++;
                        }
                        catch { }
                    }
                }
                else if (cmbAlbenorUpload.SelectedIndex == 6)
                {
                    dt = GARLADOR.BLL.DB.GetData("select RecordID from transferpharmacy where isnull(AlbenorUpload,0)!=1 order by Name");
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            flg = false;
                            AlbenorAPI rvk = new AlbenorAPI();
                            strMsg = rvk.TransferPharmacyMaster(dr["RecordID"].ToString(), ref flg);

                            if (flg == false) GARLADOR.Validation.v.MsgBox(strMsg);
                            else k++;
                        }
                        catch { }
                    }
                }
                else if (cmbAlbenorUpload.SelectedIndex == 7)
                {
                    dt = GARLADOR.BLL.DB.GetData("select RecordID from Rx_TransferIn where isnull(AlbenorUpload,0)!=1 order by CreatedDate");
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            flg = false;
                            AlbenorAPI rvk = new AlbenorAPI();
                            strMsg = rvk.TransferInOutRX(dr["RecordID"].ToString(), ref flg);

                            if (flg == false) GARLADOR.Validation.v.MsgBox(strMsg);
                            else k++;
                        }
                        catch { }
                    }
                }
                else if (cmbAlbenorUpload.SelectedIndex == 8)
                {
                    // Rx rows are limited to fill dates in the last three months; fill_date is
                    // converted to datetime in SQL, and a value that fails to convert makes the
                    // whole query throw into the outer catch.
                    dt = GARLADOR.BLL.DB.GetData("select RecordID,PatientID,PrescriberId,DrugId from RX_Process where isnull(AlbenorUpload,0)!=1 and convert(datetime,fill_date)>convert(datetime,dateadd(mm,-3,getdate())) ");
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            flg = false;
                            AlbenorAPI rvk = new AlbenorAPI();
                            // This branch doesn't look at strMsg or flg and doesn't change k, so
                            // it shows no per-record message and no success message.
                            strMsg = rvk.RxDataKarePlatform(dr["RecordID"].ToString(), "0", "1", "", true, ref flg);
                        }
                        catch { }
                    }
                }

                // Worked cases: 3 pending rows with 1 success and 2 failures give two failure
                // boxes, then "uploaded successfully"; 0 pending rows give "No data pending"; rows
                // that all fail give only their own boxes.
                if (cmbAlbenorUpload.SelectedIndex > 0)
                {
                    if (k > 0)
                        GARLADOR.Validation.v.MsgBox("OHM Data uploaded successfully.");
                    else
                    {
                        // Reached only when k is 0, so the message appears only when the chosen
                        // table had no pending rows.
                        if (!(dt.Rows.Count > 0))
                            GARLADOR.Validation.v.MsgBox("No data pending for upload.");
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("OHMData", "btnUploadToOHM_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                btnCancel.Focus();
                btnCancel.Select();
            }
        }

        /// <summary>
        /// Lists the pending rows of the chosen master without uploading anything. It reads the
        /// same AlbenorUpload flag as the upload.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                lblTotal_______.Text = "";

                // Index 0, or -1 with nothing selected, clears the grid so no earlier result stays
                // on screen next to the error.
                if (!(cmbAlbenorUpload.SelectedIndex > 0))
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Data Type Selected.");
                    cmbAlbenorUpload.SelectAll();
                    cmbAlbenorUpload.Focus();
                    dgvData.DataSource = null;
                    return;
                }

                // The cursor is set back to the arrow in the finally block below.
                Cursor.Current = Cursors.WaitCursor;

                DataTable dt = new DataTable();

                // Each branch uses the same AlbenorUpload filter as the matching upload branch, so
                // the count shown here is the number of rows Upload would try to send.
                if (cmbAlbenorUpload.SelectedIndex == 1)
                {
                    // State and Gender hold RecordIDs into RX_Master; left joins swap in the Code
                    // text and keep patients whose lookup row is missing.
                    dt = GARLADOR.BLL.DB.GetData("select row_number() over(order by PName) SNo,pt.RecordID,LName,FName,MName,Address Address1,AddressLine2 Address2,City,m1.Code State,Zip,Phone,DOB,m2.Code Gender,case ISNULL(pt.Status,0) when 1 then 'Yes' else 'No' end Active from RX_Patient pt left outer join RX_Master m1 on m1.RecordID=pt.State left outer join RX_Master m2 on m2.RecordID=pt.Gender where isnull(AlbenorUpload,0)!=1 ");
                }
                else if (cmbAlbenorUpload.SelectedIndex == 2)
                {
                    dt = GARLADOR.BLL.DB.GetData("select row_number() over(order by PlanCode) SNo,RecordID,PlanCode,PlanName,Phone,Plan_Bin BIN,Processor_Control PCN,case ISNULL(Status,0) when 1 then 'Yes' else 'No' end Active from RX_Insurance where isnull(AlbenorUpload,0)!=1 ");
                }
                else if (cmbAlbenorUpload.SelectedIndex == 3)
                {
                    dt = GARLADOR.BLL.DB.GetData("select row_number() over(order by prescribername) SNo,pr.RecordID,LName,FName,MName,Address Address1,AddressLine2 Address2,City,m1.Code State,Zip,Office_Phone Phone,Fax_Phone Fax,EmailID,NPI,DEA_Number DEA,State_License Lic,case ISNULL(pr.Active_Presciber,0) when 1 then 'Yes' else 'No' end Active from RX_Prescriber pr left outer join rx_master m1 on m1.RecordID=pr.State where isnull(AlbenorUpload,0)!=1");
                }
                else if (cmbAlbenorUpload.SelectedIndex == 4)
                {
                    dt = GARLADOR.BLL.DB.GetData("select row_number() over (order by Drug_Name) SNo,dr.RecordID,Drug_Name Drug,dbo.FormatNDC(ndc_productid) NDC,Manufacturer Mfg,DrugStrength ,case ISNULL(dr.Active_Drug,0) when 1 then 'Yes' else 'No' end Active from RX_Drug dr where isnull(AlbenorUpload,0)!=1 ");
                }
                else if (cmbAlbenorUpload.SelectedIndex == 5)
                {
                    // The nursing-home and transfer-pharmacy lists don't select RecordID, so those
                    // grids have no ID column.
                    dt = GARLADOR.BLL.DB.GetData("select row_number() over(order by Nursing_HomeName) SNo,Nursing_HomeName NH_Name,case ISNULL(nh.Status,0) when 1 then 'Yes' else 'No' end Active,Address1,Address2,City,m1.Code State,Zip,Phone,Fax from rx_nursinghome nh left outer join RX_Master m1 on m1.RecordID=nh.State where isnull(AlbenorUpload,0)!=1 ");
                }
                else if (cmbAlbenorUpload.SelectedIndex == 6)
                {
                    dt = GARLADOR.BLL.DB.GetData("select row_number() over(order by Name) SNo,Name,Address,City,m1.Code State,Zip,Phone,Fax,NCPDP,NPI,DEA,case ISNULL(tp.Status,0) when 1 then 'Yes' else 'No' end Active from transferpharmacy tp left outer join RX_Master m1 on m1.RecordID=tp.State where isnull(AlbenorUpload,0)!=1 ");
                }
                else if (cmbAlbenorUpload.SelectedIndex == 7)
                {
                    // This list shows only rows with Type 'out', while the upload query for index
                    // 7 does not filter on Type.
                    dt = GARLADOR.BLL.DB.GetData("select ROW_NUMBER() over(order by ti.CreatedDate) SNo,ti.RxID,ti.pharmacyid,tp.Name,ti.DateOfTransfer,ti.CreatedDate from Rx_TransferIn ti left outer join TransferPharmacy tp on tp.RecordID=ti.pharmacyid where ti.[Type]='out' and isnull(ti.AlbenorUpload,0)!=1 ");
                }
                else if (cmbAlbenorUpload.SelectedIndex == 8)
                {
                    // Newest records come first (SNo 1 is the highest RecordID), with the same
                    // three-month fill-date limit as the upload.
                    dt = GARLADOR.BLL.DB.GetData("select ROW_NUMBER() over(order by rx.RecordID desc) SNo,rx.RecordID,rx.RxPrintID Rx,rx.Fill_Date,pt.Pname Patient,pr.PrescriberName Prescriber,dr.Drug_Name Drug from RX_Process rx left outer join rx_patient pt on pt.RecordID=rx.PatientID left outer join RX_Prescriber pr on pr.RecordID=rx.PrescriberId left outer join rx_drug dr on dr.RecordID=rx.DrugId where isnull(rx.AlbenorUpload,0)!=1 and convert(datetime,rx.fill_date)>convert(datetime,dateadd(mm,-3,getdate())) ");
                }

                // For example, 42 returned rows show "Total : 42"; an empty result shows "Total :
                // 0".
                lblTotal_______.Text = "Total : " + dt.Rows.Count;
                dgvData.DataSource = dt;
                GARLADOR.ClsGeneral.DgvSetting(dgvData, false, "", "");
                dgvData.SelectionMode = DataGridViewSelectionMode.CellSelect;
                // Cells can be edited, but the edits change only the bound DataTable; no code in
                // this form writes them back to the database.
                dgvData.ReadOnly = false;
                dgvData.Enabled = true;
                dgvData.MultiSelect = true;
                dgvData.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.Lavender;
                dgvData.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                dgvData.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
                dgvData.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                dgvData.ScrollBars = ScrollBars.Both;
                dgvData.Visible = true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("OHMData", "btnGenerate_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;

                btnCancel.Focus();
                btnCancel.Select();
            }
        }

        /// <summary>
        /// The designer hides column headers, so this handler only runs once something makes them
        /// visible; sorting errors are ignored.
        /// </summary>
        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvData);
            }
            catch { }
        }

        /// <summary>
        /// An empty RxID means no filter, so the latest 1000 log rows are shown.
        /// </summary>
        private void btnErrorLog_Click(object sender, EventArgs e)
        {
            ShowUploadedDataLog("");
        }

        /// <summary>
        /// Shows up to 1000 rows of Rx_OHMDataLog, newest first, either all of them or only those
        /// whose RefID equals the given RecordID.
        /// </summary>
        private void ShowUploadedDataLog(String RxID)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                String strWhr = "";
                // Doubling single quotes keeps a quote in the ID inside the SQL string literal, so
                // it does not end the literal early.
                if (RxID.Trim() != "") strWhr = " where RefID='" + RxID.Replace("'", "''") + "' ";

                DataTable dt = new DataTable();

                // SNo is numbered in the same descending RecordID order as the rows, so SNo 1 is
                // the newest entry.
                dt = GARLADOR.BLL.DB.GetData("select top 1000 ROW_NUMBER() over(order by RecordID desc) SNo,* from Rx_OHMDataLog " + strWhr + " order by recordid desc");

                dgvData.DataSource = dt;
                GARLADOR.ClsGeneral.DgvSetting(dgvData, false, "", "SNo");
                dgvData.SelectionMode = DataGridViewSelectionMode.CellSelect;
                dgvData.ReadOnly = false;
                dgvData.Enabled = true;
                dgvData.MultiSelect = true;
                dgvData.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.Lavender;
                dgvData.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                dgvData.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
                dgvData.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                dgvData.ScrollBars = ScrollBars.Both;
                dgvData.Visible = true;

                // Each width has its own try because the grid's columns come from select *, and
                // Columns[name] returns null for a missing name; only that width is skipped.
                try
                {
                    dgvData.Columns["SNo"].Width = 40;
                }
                catch { }

                try
                {
                    dgvData.Columns["RecordID"].Width = 50;
                }
                catch { }
                try
                {
                    dgvData.Columns["DataType"].Width = 100;
                }
                catch { }
                try
                {
                    dgvData.Columns["RefID"].Width = 50;
                }
                catch { }
                try
                {
                    dgvData.Columns["Request"].Width = 300;
                }
                catch { }
                try
                {
                    dgvData.Columns["Remark"].Width = 120;
                }
                catch { }
                try
                {
                    dgvData.Columns["CreatedDate"].Width = 120;
                }
                catch { }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;

                btnCancel.Focus();
                btnCancel.Select();
            }
        }

        private void btnTransferRxData_Click(object sender, EventArgs e)
        {
            ShowTransferData();
        }

        /// <summary>
        /// Shows up to 1000 of the newest Rx_TransferRxToPharmacy rows, filtered by the Rx number
        /// in the text box when one is entered.
        /// </summary>
        private void ShowTransferData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Hyphens are removed from the input, and the query removes them from RxNo too, so
                // "12-345" matches a stored "123-45".
                string strRxNo = txtRxNo.Text.Replace("-", "").Trim();

                String strWhr = "";
                // An empty box leaves strWhr blank, so the grid shows the unfiltered latest 1000
                // rows.
                if (strRxNo.Trim() != "") strWhr = " where replace(RxNo,'-','')='" + strRxNo.Replace("'", "''") + "' ";

                DataTable dt = new DataTable();

                dt = GARLADOR.BLL.DB.GetData("select top 1000 ROW_NUMBER() over(order by RecordID desc) SNo,* from Rx_TransferRxToPharmacy " + strWhr + " order by recordid desc");

                dgvData.DataSource = dt;
                GARLADOR.ClsGeneral.DgvSetting(dgvData, false, "", "");
                dgvData.SelectionMode = DataGridViewSelectionMode.CellSelect;
                dgvData.ReadOnly = false;
                dgvData.Enabled = true;
                dgvData.MultiSelect = true;
                dgvData.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.Lavender;
                dgvData.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                dgvData.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
                dgvData.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                dgvData.ScrollBars = ScrollBars.Both;
                dgvData.Visible = true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;

                btnCancel.Focus();
                btnCancel.Select();
            }
        }

        /// <summary>
        /// The Search button: turns the typed Rx number into an RX_Process RecordID and opens the
        /// upload log for that record.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Hyphens are removed here, but the query below compares the columns without
                // removing theirs, so a stored value that contains hyphens won't match.
                String strRxNo = txtRxNo.Text.Replace("-", "").Trim();

                // An empty box (or one holding only hyphens and spaces) stops the search before
                // any query runs.
                if (strRxNo == "")
                {
                    GARLADOR.Validation.v.MsgBox("Rx# not found.");
                    txtRxNo.Focus();
                    txtRxNo.SelectAll();
                    return;
                }

                String strSqlRxNo = strRxNo.Replace("'", "''");

                // The value is tried against four identifier columns at once; when several rows
                // match, the descending order picks the highest RecordID.
                DataTable dt = GARLADOR.BLL.DB.GetData("select RecordID from RX_Process where RecordID='" + strSqlRxNo + "' or RxPrintID='" + strSqlRxNo + "' or RxSearchID='" + strSqlRxNo + "' or Barcode='" + strSqlRxNo + "' order by RecordID desc");

                // The log is then filtered by RefID equal to that RecordID, so typing a print or
                // barcode number still finds entries logged under the internal ID.
                if (dt.Rows.Count > 0)
                    ShowUploadedDataLog(dt.Rows[0]["RecordID"].ToString().Trim());
                else
                {
                    GARLADOR.Validation.v.MsgBox("Rx# not found.");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;

                btnCancel.Focus();
                btnCancel.Select();
            }
        }

        #endregion

    }
}
