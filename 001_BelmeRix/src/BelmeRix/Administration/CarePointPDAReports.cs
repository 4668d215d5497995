/*
 * Lists prescriptions not yet sent to CarePoint, filtered by fill date, patient status and patient
 * type, and sends the rows the user ticks as PDR requests. The constructor checks user rights
 * before it builds any controls. Load sets the filter defaults. Generate Report runs one SQL query
 * into the grid, and DgvWidthSetting then lays out the columns, including the "Select" checkbox
 * column that the send, select-all and click handlers read. Sending posts each ticked row through
 * a shared CarePointPDR instance, logs the exchange, flags the prescription as sent, and reruns
 * the report so sent rows drop out.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static GARLADOR.Validation;
using GARLADOR.BLL;

namespace BelmeRix.Administration
{
    public partial class CarePointPDAReports : Form
    {

        /// <summary>
        /// Scratch result of Controls.Find, reused by the combo box highlight handlers.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// One CarePointPDR instance builds, posts and parses every PDR request that
        /// btnIMedicare_Click sends.
        /// </summary>
        CarePointPDR obj = new CarePointPDR();

        /// <summary>
        /// Holds the rights string returned for this screen, set by CheckUserRights.
        /// </summary>
        public string Flag = "";

        /// <summary>
        /// Runs the rights check before InitializeComponent. On a refusal the form is closed and
        /// its controls are never created. Tag keeps the boolean result of the check.
        /// </summary>
        public CarePointPDAReports()
        {
            try
            {
                this.Tag = CheckUserRights();
                if ((bool)this.Tag == false)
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
                
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("CarePointPDAReports", "CarePointPDAReports", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Only "FullAccess" and "ReadOnly" let the form open; any other string, including an empty
        /// one, shows the refusal and returns false. ReadOnly still returns true but disables the
        /// whole form, so the user can see it but not use it. An exception also counts as a
        /// refusal.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = GARLADOR.ClsGeneral.GetUserRights("521");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    if (Flag == "ReadOnly")
                    {
                        this.Enabled = false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("CarePointPDAReports", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Defaults are patient type "All" (index 0), patient status "Active" (index 1), and a date
        /// range from one year before the application's current date up to that date. No report is
        /// loaded until the user clicks Generate Report.
        /// </summary>
        private void CarePointPDAReports_Load(object sender, EventArgs e)
        {
            cmpPatType.SelectedIndex = 0;
            cmpPatStatus.SelectedIndex = 1;
            dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddYears(-1);
            dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
        }

        /// <summary>
        /// Handles each ticked row in turn. The first request is built from the hidden RxID. If it
        /// is not empty it is posted, and the "/response/programs/program" node is read for an
        /// image ID and a request ID. A confirmation request is sent only when a request ID came
        /// back. Each row has its own try, so a failing row does not stop the rest of the loop.
        /// </summary>
        private void btnIMedicare_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string Request = "";
                string Response = "";
                string PdrImageID = "", PDRXMLRequestID = "", PDRXMLConfirmationRequest = "";
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    try
                    {
                        // Convert.ToBoolean turns a null cell value into false, so a checkbox that
                        // was never touched counts as not selected.
                        if (Convert.ToBoolean(row.Cells["select"].Value) == true)
                        {
                            try
                            {
                                // These are reset on every row so that values from an earlier row
                                // cannot leak into this row's log entry.
                                PdrImageID = "";
                                PDRXMLRequestID = "";
                                Response = "";
                                PDRXMLConfirmationRequest = "";
                                Request = obj.GenereatePDRXMLRequest(row.Cells["RxID"].Value.ToString().Trim());
                                if (Request.Trim() != "")
                                    Response = obj.PDRPostRequest(Request, true);
                                if (Response.Trim() != "") obj.ReadXMLNodeOfPDRResponse(Response, "/response/programs/program", ref PdrImageID, ref PDRXMLRequestID);
                                if (PDRXMLRequestID.Trim() != "")
                                {
                                    PDRXMLConfirmationRequest = obj.GenereatePDRXMLConfirmationRequest(PDRXMLRequestID, PdrImageID);
                                    // This overwrites Response, so the logged PdrResponse is the
                                    // confirmation reply when a confirmation was sent, and the
                                    // first reply otherwise.
                                    Response = obj.PDRPostRequest(PDRXMLConfirmationRequest, true);
                                }
                                // Single quotes are doubled before being put into the SQL
                                // literals. Any failure to write this log row is ignored.
                                try
                                {
                                    //Save Request Response data in table.
                                    DB.GetData("insert into Rx_PdrData(RxID,PdrRequest,PdrResponse,ConfirmationRequest,CreatedDate) values('" + row.Cells["RxID"].Value.ToString().Trim() + "','" + Request.Replace("'", "''").Trim() + "','" + Response.Replace("'", "''").Trim() + "','" + PDRXMLConfirmationRequest.Replace("'", "''").Trim() + "',getdate())");
                                }
                                catch { }
                            }
                            catch { }

                            // This is outside the inner try, so it runs for every ticked row
                            // whatever the PDR exchange returned. It sets SentToCarePoint to 1,
                            // and the report query lists only rows where that flag is 0.
                            DB.GetData("update rx_process set CarePointSentDate=getdate(), SentToCarePoint=1 where recordid=" + row.Cells["RxID"].Value.ToString().Trim());
                        }
                    }
                    catch { }
                }
                 
                // Reruns the report with the current filters so that the rows just sent disappear.
                // If none are left, the user sees "No Record found."
                btnGenReport_Click(sender, e);
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("CarePointPDAReports", "btnIMedicare_Click", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Builds the report query as text from the filter controls, binds the result to the grid
        /// and applies the column layout. An empty result clears the grid and shows a message
        /// instead.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string DateFack = "";
                // Fill_Date is converted with style 101 and back to datetime, which drops its time
                // part. A fill late in the day on the To date therefore still falls inside the
                // inclusive BETWEEN range.
                DateFack = " and (convert(datetime,convert(varchar(20),rx.Fill_Date,101 )) between " +
                    " convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')) ";
                // SNo numbers rows by Fill_Date descending, the same order as the final ORDER BY,
                // so the numbers run 1, 2, 3 down the grid. When InsurancePlanId is null or 0 the
                // row is treated as having no plan: Plan shows 'CASX', PatPaid and Total both take
                // rx.total, and InsPaid is '0.00'. The Type column shows 'LTC' for patienttype
                // '234' and 'Retail' for every other value.
                string RptsQuery = "select ROW_NUMBER() over(order by Fill_Date desc) as SNo,rx.RecordID RxID,rx.RxPrintID Rx#,pt.PName Patient, dr.Drug_Name Drug," +
                    "pr.PrescriberName Prescriber, case ISNULL(rx.InsurancePlanId,0) when 0 then 'CASX' else ins.PlanCode end as PlanName, rx.QtyFilled Qty,rx.Days,rx.Refills_Display RefRem, " +
                   "rx.Fill_Date, case ISNULL(rx.InsurancePlanId,0) when 0 then rx.total else rx.Copay end as PatPaid, " +
                   "case ISNULL(rx.InsurancePlanId,0) when 0 then '0.00' else rx.ApprovedByIns end as InsPaid, case ISNULL(rx.InsurancePlanId,0) when 0 then rx.total else rx.RxTotal end as Total, " +
                   "case isnull(pt.patienttype,'') when '234' then 'LTC' else 'Retail' end as 'Type' " +
                   "from Rx_Process rx left outer join RX_Patient pt on pt.RecordID=rx.PatientID left outer join rx_drug dr on dr.RecordID=rx.DrugId " +
                   "left outer join RX_Prescriber pr on pr.RecordID=rx.PrescriberId " +
                   "left outer join RX_InsurancePlan insp on insp.RecordID=rx.InsurancePlanId left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID " +
                    "where rx.RxStatus in (1,3,5,8,9,10) and isnull(rx.SentToCarePoint,0)=0 and isnull(rx.Status,0)=1 " + DateFack;

                // Status and type conditions are added to DateFack after RptsQuery has already
                // taken its date clause. DateFack is then appended to RptsQuery again, so the date
                // condition appears twice in the final text. Any change made to DateFack before
                // this point is duplicated the same way. Status index 0 ("All") adds no condition.
                if (cmpPatStatus.SelectedIndex == 1)
                {
                    DateFack = DateFack + " and isnull(pt.status,0)=1";
                }
                else if (cmpPatStatus.SelectedIndex == 2)
                {
                    DateFack = DateFack + " and isnull(pt.status,0)!=1";
                }
                // Type index 1 ("LTC") matches '234' and index 2 ("Retail") matches '233'. Index 0
                // ("All") adds no condition.
                if (cmpPatType.SelectedIndex == 1)
                {
                    DateFack = DateFack + " and isnull(pt.patienttype,'')= '234'";
                }
                else if (cmpPatType.SelectedIndex == 2)
                {
                    DateFack = DateFack + " and isnull(pt.patienttype,'')= '233'";
                }
                DataTable dt = DB.GetData(RptsQuery + DateFack + "  order by Fill_Date desc");
                if (dt.Rows.Count > 0)
                {
                    dgvList.DataSource = dt;
                    DgvWidthSetting();
                }
                else
                {
                    v.MsgBox("No Record found.");
                    dgvList.DataSource = null;
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("CarePointPDAReports", "btnIMedicare_Click", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Column names here must match the aliases in the report query. RxID is hidden but is
        /// still read by the send handler. The ClsGeneral calls run first and must leave a "Select"
        /// column in place, because the lines below index it by name. A missing column throws, and
        /// the exception is logged and shown.
        /// </summary>
        private void DgvWidthSetting()
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvList, true, "Total,InsPaid,PatPaid,RefRem,Days,Qty", "SNo,Select,Type");
                GARLADOR.ClsGeneral.DisableDGVSorting(dgvList);
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvList.Columns["RxID"].Visible = false;
                dgvList.Columns["SNo"].Width = 35;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Select"].Width = 20;
                dgvList.Columns["Select"].HeaderText = "";
                dgvList.Columns["Rx#"].Width = 70;
                dgvList.Columns["Patient"].Width = 140;
                dgvList.Columns["Drug"].Width = 140;
                dgvList.Columns["Prescriber"].Width = 100;
                dgvList.Columns["PlanName"].Width = 80;
                dgvList.Columns["PlanName"].HeaderText = "Plan";
                dgvList.Columns["Qty"].Width = 40;
                dgvList.Columns["Days"].Width = 40;
                dgvList.Columns["RefRem"].Width = 70;
                dgvList.Columns["RefRem"].HeaderText = "Ref";
                dgvList.Columns["Fill_Date"].Width = 60;
                dgvList.Columns["Fill_Date"].HeaderText = "FillDate";
                dgvList.Columns["PatPaid"].Width = 70;
                dgvList.Columns["InsPaid"].Width = 70;
                dgvList.Columns["Total"].Width = 70;
                dgvList.Columns["Type"].Width = 70;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CarePointPDAReports", "DgvWidthSetting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Used for both keyboard focus and mouse hover on the two filter combo boxes. The sender
        /// is found by name through all nested controls, and the first match is highlighted.
        /// </summary>
        private void cmbType_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal back colour on the same control, found the same way as in
        /// cmbType_Enter.
        /// </summary>
        private void cmbType_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus loss reuses the mouse-leave styling, so focus and hover look the same on
        /// every button.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect(((Button)sender));
        }

        /// <summary>
        /// Resets the button's look according to whether it is currently enabled.
        /// </summary>
        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Keyboard focus reuses the hover styling.
        /// </summary>
        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        /// <summary>
        /// Ticks every row and colours its checkbox and SNo cells to match. These values are what
        /// the send handler reads.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    row.Cells["Select"].Value = true;
                    row.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    row.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("CarePointPDAReports", "btnSelectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Clears every tick and sets the checkbox and SNo cells back to the empty colour.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    row.Cells["Select"].Value = false;
                    row.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    row.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("CarePointPDAReports", "btnUnselect_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// A click on any data cell, not only the checkbox, toggles the row's tick. Header clicks
        /// arrive with index -1 and are ignored.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);
                    // The new state is read back after the toggle to choose the colours.
                    // SelectionBackColor is set as well, so the clicked row shows its tick colour
                    // while it is the current row.
                    if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].FormattedValue))
                    {
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CarePointPDAReports", "dgvList_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The designer also assigns this button as the form's CancelButton, so pressing Esc closes
        /// the form too.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Passes header clicks to the shared sorting helper. Any error it throws is ignored.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }
    }
}
