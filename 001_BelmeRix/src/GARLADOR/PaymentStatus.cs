/*
 * Builds a payment-status report of prescriptions for a date range, split by paid or unpaid status
 * and optionally limited to one LTC chosen in the search combo. The constructor checks user rights
 * first, then sets the default dates and the combo's lookup query. Generate Report checks the
 * dates and calls getdata, which builds and runs the SQL, binds the result to dgvGetRx and lets
 * dgvsetting format the columns. Printing hides the columns the user did not pick and records
 * their names in AllVisibleColumns, and printDocument1_EndPrint shows them again once the print or
 * preview pass ends. Enter-key handlers move focus through the filter fields in order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;
using System.Drawing.Printing;

namespace GARLADOR
{
    public partial class PaymentStatus : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the result of the last Controls.Find call in the focus Enter and Leave handlers,
        /// and is overwritten on each call.
        /// </summary>
        private Control[] Allctrls;
        Rxprocessing objRx = new Rxprocessing();
        /// <summary>
        /// Rights string returned by ClsGeneral.GetUserRights, and only "FullAccess" or "ReadOnly"
        /// let the form open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Result of the last report query, replaced each time getdata runs and bound to dgvGetRx
        /// when it has rows.
        /// </summary>
        private DataTable Dt = null;
        /// <summary>
        /// Comma-joined names of columns hidden for the current print, cleared at the start of each
        /// print so EndPrint restores only those.
        /// </summary>
        string AllVisibleColumns = "";

        public PaymentStatus()
        {
            // If the rights check fails, Close is called and the constructor returns before
            // InitializeComponent, so none of the designer controls are created.
            this.Tag = CheckUserRights();
            if ((bool)this.Tag == false)
            {
                this.Close();
                return;
            }
            InitializeComponent();
            // Default window is one month back from GlobalVariables.CurrentDate. Formatting to a
            // date-only string and parsing back drops the time, e.g. 15 Mar 10:30 gives From 15
            // Feb 00:00 and To 15 Mar 00:00.
            dtpFrom.Value = Convert.ToDateTime(GlobalVariables.CurrentDate.AddMonths(-1).ToString("MM/dd/yyyy"));
            dtpTo.Value = Convert.ToDateTime(GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"));
            // Lists nursing homes whose status is neither '2' nor '0', showing the name as LTC
            // with recordid, address and phone. The searching member is then switched to the
            // table's own column name.
            txtLTCName.Query = "select nursing_homename LTC,recordid,address1 as 'Address',phone as 'Phone' from RX_NursingHome where [status] != '2' and [status] != '0'";
            txtLTCName.SearchingMember = "nursing_homename";
            txtLTCName.Focus();
            txtLTCName.Select();
        }
        /// <summary>
        /// Check the User rights for this form
        /// </summary>
        /// <returns></returns>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("242");
                // Any other rights value, including an empty one, denies access and the
                // constructor then closes the form.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // Disabling the form disables every child control, so a read-only user sees
                    // the form but cannot use its buttons or filters.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Returning false on any error makes the constructor treat it as a denial.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PaidPrescriptionLog", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, (GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName));
                return false;

            }
        }

        private void btnGetStatus_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime dt1 = Convert.ToDateTime(dtpFrom.Value);
                DateTime dt2 = Convert.ToDateTime(dtpTo.Value);
                // Compare is above zero only when From is later than To, so equal dates are
                // accepted, for example a single-day report.
                if (DateTime.Compare(dt1, dt2) > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                    txtLTCName.TextBox1.Focus();
                    txtLTCName.TextBox1.SelectAll();
                }
                else
                {
                    // The wait cursor is set here but not reset in this method.
                    Cursor.Current = Cursors.WaitCursor;
                    getdata();
                    txtLTCName.TextBox1.Focus();
                    txtLTCName.TextBox1.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GetStatus", "btnGetStatus_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, (GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName));
            }
        }

        private void getdata() //load the report datgridview
        {
            
            // nursingid stays empty, meaning all LTCs, unless the combo has text and its Tag
            // parses as an integer. Only that integer's text is appended to the nursingid filter
            // below.
            string nursingid = "";
            int nursingHomeId;
            if (txtLTCName.TextBox1.Text != "" && txtLTCName.Tag.ToString() != "" && int.TryParse(txtLTCName.Tag.ToString(), out nursingHomeId))
            {
                nursingid = nursingHomeId.ToString();
                
            }
            else
            {
                nursingid = "";
            } 
            // The grid is hidden in Load and first shown here.
            dgvGetRx.Visible = true;
            DateTime fromdate = Convert.ToDateTime(dtpFrom.Value);
            DateTime toDate = Convert.ToDateTime(dtpTo.Value);

            // Base query shared by all four filters. SNo numbers rows by RecordID descending, and
            // FillDate is cut to the date by a style-101 string round trip. With no plan (null or
            // '0'), Plan is 'CASX' and AmtDue is RxTotal, e.g. RxTotal 12.50 gives AmtDue 12.50.
            // With a plan, AmtDue is Copay.
            String grdQry= "select  Row_Number() Over(order by rxv_process.RecordID desc) as SNo, convert(datetime,convert(varchar(20),Fill_Date,101)) AS 'FillDate',"+
                            "rxprintid AS 'RX#', RXV_Process.PName AS 'Patient',RXV_Process.Drug_Name AS 'Drug',"+
                            "CASE isnull(insuranceplanid,'0') WHEN  '0' THEN 'CASX' ELSE isnull(PlanName,'') END AS 'Plan', "+                            
                            "CASE isnull(insuranceplanid,'0') WHEN  '0' THEN convert(money,isnull(RxTotal,'0.00')) else convert(money,isnull(Copay,'0.00')) end as 'AmtDue',"+
                            "convert(money,isnull(ApprovedByIns,'0'))  AS 'InsPaid',"+
                            "isnull(PaymentDesc,'')  AS 'PayDesc' "+
                            "from rxv_process left join rx_patient pat on rxv_process.patientid=pat.recordId";
            // Four branches. The Paid box selects paymentstatus 1, otherwise 0 (null counts as 0),
            // and a non-empty nursingid adds the LTC filter. All branches keep the same rxstatus
            // list, the inclusive fill_date range and patient status '1'.
            if (nursingid == "" && !chkPay.Checked)
                Dt = DB.GetData(grdQry+" where isnull(paymentstatus,0)= 0 and rxstatus in (1,3,5,8,9,10) and fill_date between '" + fromdate + "' and '" + toDate + "' and isnull(pat.status,'0')='1' ");
            else if (nursingid == "" && chkPay.Checked)
                Dt = DB.GetData(grdQry+" where isnull(paymentstatus,0)= 1 and rxstatus in (1,3,5,8,9,10)and fill_date between '" + fromdate + "' and '" + toDate + "' and isnull(pat.status,'0')='1' ");
            else if (nursingid != "" && !chkPay.Checked)
                Dt = DB.GetData(grdQry+" where isnull(paymentstatus,0)= 0 and rxstatus in (1,3,5,8,9,10)and fill_date between '" + fromdate + "' and '" + toDate + "' and  isnull(pat.status,'0')='1' and rxv_process.nursingid=" + nursingid);
            else 
                Dt = DB.GetData(grdQry+" where isnull(paymentstatus,0)= 1 and rxstatus in (1,3,5,8,9,10)and fill_date between '" + fromdate + "' and '" + toDate + "' and isnull(pat.status,'0')='1' and rxv_process.nursingid=" + nursingid);

            // An empty result clears the grid's data source so rows from an earlier report are not
            // left showing.
            if (Dt.Rows.Count > 0)
            {
                dgvGetRx.DataSource = Dt;
                dgvsetting();
                txtLTCName.Focus();
            }
            else
            {
                dgvGetRx.DataSource = null;
                Validation.v.MsgBox("No record found..!!");
                txtLTCName.TextBox1.Focus();
                txtLTCName.TextBox1.SelectAll();
            }
        }

        private void dgvsetting()
        {
            // Column names below must match the aliases in the getdata query. Any exception, such
            // as a missing column, is ignored, and the settings after the failing line are not
            // applied.
            try
            {
                ClsGeneral.DgvSetting(this.dgvGetRx, false, "SNo,AmtDue,InsPaid", "Rx#");
                dgvGetRx.DefaultCellStyle.Font =
                    new Font(dgvGetRx.DefaultCellStyle.Font.FontFamily,
                             8, FontStyle.Regular);
                dgvGetRx.Columns["SNo"].Visible = true;
                dgvGetRx.Columns["SNo"].Width = 30;
                dgvGetRx.Columns["SNo"].HeaderText = "";
                dgvGetRx.Columns["FillDate"].Width = 70;
                dgvGetRx.Columns["Rx#"].Width = 70;
                dgvGetRx.Columns["Patient"].Width = 200;
                dgvGetRx.Columns["Drug"].Width = 220;
                dgvGetRx.Columns["Plan"].Width = 70;
                dgvGetRx.Columns["AmtDue"].Width = 70;
                dgvGetRx.Columns["InsPaid"].Width = 70;
                dgvGetRx.Columns["PayDesc"].Width = 120;
                dgvGetRx.Columns["AmtDue"].DefaultCellStyle.Format = "0.00##";
                dgvGetRx.Columns["InsPaid"].DefaultCellStyle.Format = "0.00##";
            }
            catch
            {
            }


        }

        private void PaymentStatus_Load(object sender, EventArgs e)
        {
            try
            {
                
                // The Enter-key handler is attached to the combo's inner TextBox1 here, because
                // the designer wires only the combo's own Enter and Leave events.
                txtLTCName.TextBox1.KeyPress +=new KeyPressEventHandler(txtLTCName_KeyPress);
                txtLTCName.Width = 225; 
                txtLTCName.Focus();
                txtLTCName.Select();
             dgvGetRx.Visible = false;

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChargeAccountPayHistory", "btnPrintSummary_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, (GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName));
                Validation.v.MsgBox(ex.Message);
            }
            
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse-hover highlight so both look the same.
            this.btnSearchRx_MouseEnter(sender, e);
        }

        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            this.btnSearchRx_MouseLeave(sender, e);
        }

        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            // Passing the button's current Enabled state back restores its normal look on leaving.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }


        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Printing needs at least one row, otherwise nothing is drawn.
                if (!(dgvGetRx.Rows.Count > 0))
                {
                    Validation.v.MsgBox("No Record found..!!");
                    txtLTCName.Focus();
                    return;
                }
                // The popup lets the user pick up to 8 columns. An empty selectedcolumns after it
                // closes is treated as a cancel and leaves the grid unchanged.
                PrintSelectPopup p = new PrintSelectPopup();
                p.originalGRDView = this.dgvGetRx;
                ClsGeneral.MDIFormSetting(p);
                p.maxcolallowed = 8;
                p.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(p);
                if (p.selectedcolumns == "") return;
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                // Each visible column whose name is not in the selection string is hidden and
                // recorded. The test is a substring match on that string.
                foreach (DataGridViewColumn grdcol in dgvGetRx.Columns)
                {
                    if (dgvGetRx.Columns[grdcol.Name].Visible)
                    {
                        if (!p.selectedcolumns.Contains(grdcol.Name))
                        {
                            dgvGetRx.Columns[grdcol.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + grdcol.Name + ",";
                        }
                    }

                }
                // Prepares printDocument1 from the grid's visible columns with the report title
                // and the From and To dates.
                ClsGeneral.DgvPrinting(this.dgvGetRx, printDocument1, "Payment Status Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));

                // A new local dialog is used here, not the designer field of the same name.
                // Showing it renders the pages through PrintPage and then raises EndPrint.
                PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
                printPreviewDialog1.Document = printDocument1;
                printPreviewDialog1.Width = 850;
                printPreviewDialog1.Height = 600;
                printPreviewDialog1.PrintPreviewControl.Zoom = 1.0;
                ClsGeneral.BackGroundPopup(printPreviewDialog1);
                txtLTCName.Focus();
            }
            catch (Exception ex)
            {
               
                Errorlog.WriteError("PaymentStatusHistory", "btnPrint_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, (GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName));
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView returns true while rows are left to draw. Setting HasMorePages
                // makes the document raise PrintPage again for the next page.
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics,Color.White);
                if (bContinue)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PaymentStatusHistory", "printDocument1_PrintPage", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, (GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName));
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The search is recursive, so controls inside panel1 are found by name, and only the
            // first match is recoloured.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
            
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Restores the normal colour set before the control got focus.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvGetRx.Rows.Count > 0)
                {
                    // The export reports its progress through progressBar1, which the designer
                    // keeps hidden until used.
                    ClsGeneral.ExportReport(this.dgvGetRx, "PaymentStatus",progressBar1);
                }
                else
                    Validation.v.MsgBox("Record Not Found..!!");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Payment Status", "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // The cursor is reset here even when the export throws or no record is found.
                Cursor.Current = Cursors.Default;
            }

        }

        private void txtLTCName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus along the filter chain: LTC, then From, To, Paid, and finally
            // Generate Report.
            if (e.KeyChar == (char)Keys.Enter)
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                chkPay.Focus();
                chkPay.Select();
            }
        }

        private void chkPay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnGetStatus.Focus();
                btnGetStatus.Select();
            }
        }
        private void PaymentStatus_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form from this KeyDown handler.
            if (e.KeyValue == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            // Shows again only the columns hidden for this print, found by a substring test on
            // AllVisibleColumns. Columns that were hidden before printing stay hidden.
            foreach (DataGridViewColumn grdcol in dgvGetRx.Columns)
            {
                if (!dgvGetRx.Columns[grdcol.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(grdcol.Name))
                    {
                        dgvGetRx.Columns[grdcol.Name].Visible = true;
                    }
                }

            }
        }

        private void dgvGetRx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is delegated to the shared helper on every header click, and any
                // exception it throws is ignored.
                ClsGeneral.DgvSortingSetting(dgvGetRx);
            }
            catch { }


        }

    }
}
