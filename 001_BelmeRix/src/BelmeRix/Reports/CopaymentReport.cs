/*
 * Builds a copay report that totals, per patient, prescription copays and cash amounts over a
 * fill-date range and shows them in a grid. The constructor checks user rights and seeds the
 * dates, Load sets the filter defaults and fills the nursing-home list, and Generate turns the
 * current filter controls into one shared SQL filter string that feeds both the per-patient query
 * and the footer totals query. Print hides the columns the user did not pick, previews the grid,
 * and restores those columns when printing ends. Export hands the grid to a shared export routine,
 * and the copay-alert checkbox switches a flag and the date range that Generate reads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using System.Linq;

namespace BelmeRix.Reports
{
    public partial class CopaymentReport : Form
    {
        #region Declaration
        /// <summary>
        /// Holds the last per-patient result bound to dgvList; FillNursing declares its own local
        /// of the same name, so it never touches this one.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Scratch result of the name lookup done on every focus enter or leave; nothing else reads
        /// it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Comma-joined names of the columns PrintReport hid, kept so printDocument1_EndPrint can
        /// show them again after the print job.
        /// </summary>
        string AllVisibleColumns = "";
        /// <summary>
        /// Set only by chkCopayAlert_CheckedChanged and reset in Load; when true, Generate keeps
        /// only prescription rows whose copay is at least 20.
        /// </summary>
        bool isCopayAlert = false;
        #endregion
        public CopaymentReport()
        {
            // Only the "ReadOnly" and "FullAccess" rights for "278" build the form; any other
            // answer shows a message and closes it without ever calling InitializeComponent.
            if ((ClsGeneral.GetUserRights("278") == "ReadOnly") || (ClsGeneral.GetUserRights("278") == "FullAccess"))
            {
                        InitializeComponent();

                        this.Tag = true;

                        if (ClsGeneral.GetUserRights("278") == "ReadOnly")
                        {

                            // A read-only user still sees the form, but every control on it is
                            // disabled, so no report can be generated.
                            this.Enabled = false;

                        }

                        // Default range runs from one month before the current date up to the
                        // current date; chkCopayAlert_CheckedChanged restores this same range when
                        // it is unchecked.
                        dtpFrom.Text = GlobalVariables.CurrentDate.Date.AddMonths(-1).ToShortDateString ();
                        dtpTo.Text = GlobalVariables.CurrentDate.ToShortDateString();
                        txtPatienName.Focus();
                        txtPatienName.CtrlType = "patient";
                        // Stretches the search control's inner text box to the control's full
                        // width so the typed name is not clipped.
                        txtPatienName.TextBox1.Width = txtPatienName.Width;
                        // Starts on "Only Charge Account", so unless changed, Generate filters to
                        // charge-account patients.
                        cmbChargeAcc.SelectedIndex = 0;

            }
            else
            {
                Validation.v.MsgBox("You are not Authorized. \r\n Please contact your Administrator");
                this.Close();

            }
        }

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops when From is later than To; an equal pair passes and yields a single-day
                // report.
                if (DateTime.Compare(Convert.ToDateTime(dtpFrom.Value), Convert.ToDateTime(dtpTo.Value)) > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // Inner query splits each prescription row by its insurance plan: with no plan
                // (null or 0) its total goes to CaRx and Copay gets 0.00, otherwise its copay goes
                // to Copay and CaRx gets 0.00. For example, a cash fill of 12.50 adds 12.50 to
                // CaRx only. The outer part, appended later, sums these per patient and numbers
                // the rows by name. Dates are passed as MM/dd/yyyy text.
                string Totalsql = "select * from ( select row_number() over (order by pname asc) as 'SNo',abc.patientID,pat.PName as 'Patient',abc.PatientType,  cast(ROUND(sum(convert(money,isnull(InsCopay,'0.00'))),2) as float) as 'Copay', cast(ROUND(sum(convert(money,isnull(CasxCopay,'0.00'))),2) as float) as 'CaRx',  cast(ROUND(sum(convert(money,isnull(InsCopay,'0.00'))),2) as float) + cast(ROUND(sum(convert(money,isnull(CasxCopay,'0.00'))),2) as float) as 'Total'  from ( select patientID, m.code as 'PatientType',case isnull(InsurancePlanId,'0') when 0 then  '0.00' else  CONVERT(Money,isnull(Copay,0.00)) end as 'InsCopay',  case isnull(InsurancePlanId,'0')  when 0 then  CONVERT(Money, isnull(total,'0.00')) else   '0.00' end as 'CasxCopay' from  rxv_process rx left join rx_master m on isnull(rx.Patienttype,'0') = isnull(m.recordid,'0')  WHERE  isnull(pstatus,'0')!='2' and RxStatus in (SELECT [value] FROM dbo.fn_ParseDelimitedStrings('1,3,5,8,9,10',',')) AND  CONVERT(DATETIME,Fill_Date) BETWEEN CONVERT(DATETIME, '" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') AND CONVERT(DATETIME, '" + dtpTo.Value.ToString("MM/dd/yyyy") + "') ";
                // Collects the optional WHERE conditions; the same string is appended to both the
                // list query and the totals query so the two use matching filters.
                string finalsql = "";
                // The patient filter applies only in patient mode with a selected patient: the
                // search control's Tag is used as the patient id, and an empty or "0" Tag or blank
                // typed text skips it.
                if ((txtPatienName.Visible) && txtPatienName.Tag.ToString() != "" && txtPatienName.Tag.ToString() != "0" && txtPatienName.TextBox1.Text !="")
                {
                    finalsql = finalsql + " and patientid='" + txtPatienName.Tag.ToString().Replace("'", "''") + "'";
                }
                if (isCopayAlert == true)
                {
                    finalsql = finalsql + " and convert(money,copay) >= '20'"; 
                }
                // Charge-account filtering runs only while the combo is shown, i.e. when the
                // Patient box is unchecked; "Both" (index 2) adds no condition.
                if (cmbChargeAcc.Visible)
                {
                    if (cmbChargeAcc.SelectedIndex == 0)
                    {
                        finalsql = finalsql + " and patchargeaccount = 1 ";
                    }
                    if (cmbChargeAcc.SelectedIndex == 1)
                    {
                        finalsql = finalsql + " and patchargeaccount = 0 ";
                    }
                }
                // Patient type index 0 filters on PatientType 234 and, if a nursing home other
                // than the "Select" row (value "0") is chosen, on that NursingID as well; index 1
                // filters on 233 and "All" adds nothing.
                if (cmbPatientType.SelectedIndex == 0)
                {
                    if (cmbLtc.SelectedValue.ToString() == "0")
                    {
                        finalsql = finalsql + " and PatientType = 234";
                    }
                    else
                    {
                        finalsql = finalsql + " and PatientType = 234 and NursingID = '" + cmbLtc.SelectedValue.ToString().Replace("'", "''") + "'";
                    }
                }
                else if (cmbPatientType.SelectedIndex == 1)
                {
                    finalsql = finalsql + " and PatientType = 233";
                }

                // A numeric Amount keeps a patient if either summed Copay or summed CaRx reaches
                // it, e.g. amount 50 keeps a patient with Copay 30 and CaRx 60. A blank or
                // non-numeric Amount drops this outer condition.
                if (ClsGeneral.IsNumeric(txtAmount.Text.ToString()))
                {
                    dt = DB.GetData(Totalsql + finalsql + " )abc left join rx_patient pat on pat.recordid=abc.patientid group by abc.patientID ,PName,abc.PatientType )aaa  Where convert(money,isnull(Copay,0)) >= " + Convert.ToDecimal(txtAmount.Text.Trim()) + " or convert(money,isnull(CaRx,0)) >= " + Convert.ToDecimal(txtAmount.Text.Trim()) + "   order by Patient asc ");

                }
                else
                {
                    dt = DB.GetData(Totalsql + finalsql +"  )abc left join rx_patient pat on pat.recordid=abc.patientid   group by abc.patientID ,PName,abc.PatientType )aaa  order by Patient asc");
                }
                // Footer totals come from a separate query over the same date range and filters,
                // but it selects rows with pstatus '1' rather than excluding '2' and it ignores
                // the Amount threshold, so the footer can differ from the sum of the grid rows.
                string Totalcountsql = "select replace(sum(isnull(InsCopay,0)),'.00','.00') as 'InsCopay', replace(sum(isnull(CasxCopay,0)),'.00','.00') as 'CasxCopay',replace((sum(isnull(InsCopay,0)) + sum(isnull(CasxCopay,0))),'.00','.00') as 'Total' from ( select  case isnull(InsurancePlanId,'0') when 0 then  '0.00' else  CONVERT(Money,isnull(Copay,0.00)) end as 'InsCopay', case isnull(InsurancePlanId,'0') when 0 then  CONVERT(Money, isnull(total,'0.00')) else   '0.00' end as 'CasxCopay' from  rxv_process WHERE  isnull(pstatus,'0')='1' and RxStatus in (SELECT [value] FROM dbo.fn_ParseDelimitedStrings('1,3,5,8,9,10',',')) AND   CONVERT(DATETIME,Fill_Date) BETWEEN CONVERT(DATETIME, '" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') AND CONVERT(DATETIME, '" + dtpTo.Value.ToString("MM/dd/yyyy") + "') ";

                DataTable dt1 = DB.GetData(Totalcountsql + finalsql +" ) abc");


                // The footer reads dt1 row 0, which the aggregate-only totals query supplies when
                // it runs successfully.
                if (dt.Rows.Count > 0)
                {
                    dgvList.Visible = true;
                    dgvList.DataSource = dt;
                    dgvWidth();
                    txtPatienName.Focus();
                    grpTotal.Visible = true;
                    lblCopay.Text = "Copay : " + dt1.Rows[0]["InsCopay"].ToString();
                    lblCaRx.Text = "CaRx : " + dt1.Rows[0]["CasxCopay"].ToString();
                    lblTotal.Text = "Total : " + dt1.Rows[0]["Total"].ToString();
                }
                else
                {
                    // An empty result clears the grid and hides the footer so figures from an
                    // earlier run are not left on screen.
                    dgvList.DataSource = null;
                    grpTotal.Visible = false;
                    Validation.v.MsgBox("No record found..!!");
                    txtPatienName.Focus();
                    txtPatienName.Select();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountPayHistory", "btnGenReport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        public void dgvWidth()
        {
            try
            {
                // Shared grid setup with Copay, CaRX and Total passed as the numeric columns and
                // SNo as the serial column.
                ClsGeneral.DgvSetting(dgvList, false, "Copay,CaRX,Total", "SNo");
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Regular);

                // Column names here must match the aliases in the Generate query; the patient id
                // is kept in the data but hidden.
                dgvList.Columns["patientID"].Visible = false;
                dgvList.Columns["SNo"].Width = 40;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Patient"].Width = 500;
                dgvList.Columns["PatientType"].Width = 100;
                dgvList.Columns["Copay"].Width = 150;
                dgvList.Columns["CaRX"].Width = 150;
                dgvList.Columns["Total"].Width = 150;
                // The format shows at least two decimals and up to four, e.g. 12.5 as 12.50 and
                // 3.1234 as 3.1234.
                dgvList.Columns["Copay"].DefaultCellStyle.Format = ("0.00##");
                dgvList.Columns["CaRX"].DefaultCellStyle.Format = ("0.00##");
                dgvList.Columns["Total"].DefaultCellStyle.Format = ("0.00##");

            }
            catch
            { 

            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared by the Generate, Cancel, Print and Export buttons: keyboard focus gets the same
        /// highlight as mouse hover.
        /// </summary>
        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            btnSearchRx_MouseEnter(sender, e);
        }

        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            // Restores the button's normal look according to whether it is enabled; MouseLeave
            // below does the same for the mouse.
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }

        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks the sender up by name through all nested controls and highlights the first
            // match while it has focus; obj_KeyDown_Leave repeats the lookup to restore the normal
            // colour.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void CopaymentReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Clears the alert flag on each load so an unchecked alert box and the flag agree.
                isCopayAlert = false;
                txtPatienName.TextBox1.Width = txtPatienName.Width;
                if (chkPatient.Checked)
                {
                    txtPatienName.Focus();
                    txtPatienName.Select();
                }
                else
                {
                    cmbChargeAcc.Focus();
                    cmbChargeAcc.Select();
                }
                // Selecting "All" raises cmbPatientType_SelectedIndexChanged, which disables the
                // nursing-home combo.
                cmbPatientType.SelectedIndex = 2;
                // Setting false when already false raises no CheckedChanged, so the charge-account
                // controls keep their designer visibility.
                chkPatient.Checked = false;
                dgvList.Visible = false; 
                // Runs after the patient type is set, so the nursing-home list is bound last and
                // ends on its "Select" row.
                FillNursing();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CopaymentReport", "CopaymentReport_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void FillNursing()
        {
            try
            {
                DataTable dt = null;
                dt = new DataTable();
                // Only nursing homes with Status 1 are offered.
                dt = DB.GetData("Select recordid,Nursing_HomeName from Rx_NursingHome where Status = 1");
                if (dt != null)
                {
                    // Prepends a "Select" row with value "0"; Generate treats that value as no
                    // nursing-home filter and cmbPatientType_SelectedIndexChanged resets to it.
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    dt.AcceptChanges();
                    cmbLtc.DataSource = dt;
                    cmbLtc.DisplayMember = "Nursing_HomeName";
                    // DataTable column lookup ignores case, so "RecordID" binds to the selected
                    // recordid column.
                    cmbLtc.ValueMember = "RecordID";
                    cmbLtc.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "FillReference", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void CopaymentReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form.
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

        private void chkPatient_CheckedChanged(object sender, EventArgs e)
        {
            // Patient mode swaps the charge-account combo for the patient search and clears the
            // typed name; unchecking reverses the swap and resets the combo to "Only Charge
            // Account".
            if (chkPatient.Checked)
            {
                txtPatienName.Focus();
                txtPatienName.Select();
                lblPatientName.Visible = true;
                txtPatienName.Visible = true;
                txtPatienName.TextBox1.Text = "";
                labChargeAcc.Visible = false;
                cmbChargeAcc.Visible = false;
            }
            else
            {
                cmbChargeAcc.Focus();
                cmbChargeAcc.Select();
                lblPatientName.Visible = false;
                cmbChargeAcc.SelectedIndex = 0;
                txtPatienName.Visible = false;
                labChargeAcc.Visible = true;
                cmbChargeAcc.Visible = true;
            }
        }

        /// <summary>
        /// Enter moves focus through the filters in order: patient or charge account, Amount,
        /// patient type, nursing home, From, To, copay alert, then Generate; each handler below is
        /// one step of that chain.
        /// </summary>
        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtAmount.Focus();
                txtAmount.Select();
            }
        }

        private void cmbChargeAcc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtAmount.Focus();
                txtAmount.Select();
            }
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbPatientType.Focus();
                cmbPatientType.Select();
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                chkCopayAlert.Focus();
                chkCopayAlert.Select();
            }
        }

        private void cmbPatientType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbLtc.Focus();
                cmbLtc.Select();
            }
        }

        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the "LTC" patient type enables the nursing-home choice; any other type disables
            // it and puts it back on the "Select" value "0".
            if (cmbPatientType.Text.Trim().ToString().ToLower() == "ltc".ToLower())
            {
                cmbLtc.Enabled = true;
            }
            else
            {
                cmbLtc.Enabled = false;
                cmbLtc.SelectedValue = "0";
            }
        }

        private void cmbLtc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        private void chkCopayAlert_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs at least one row; the popup lets the user pick up to eight
                // columns.
                if (dgvList.Rows.Count > 0)
                {
                    PrintSelectPopup p1 = new PrintSelectPopup();
                    p1.originalGRDView = dgvList;
                    ClsGeneral.MDIFormSetting(p1);
                    p1.maxcolallowed = 8;
                    p1.txtSNo.Focus();
                    p1.FormBorderStyle = FormBorderStyle.Fixed3D;
                    ClsGeneral.BackGroundPopup(p1);
                    // An empty selection is taken as the user backing out, so nothing is printed.
                    if (p1.selectedcolumns == "")
                        return;

                    try
                    {
                        PrintReport(p1.selectedcolumns);

                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
                    }
                }
                else
                {
                    Validation.v.MsgBox("Record not found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugListReport", "btnPrint_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void PrintReport(string visiblecolumns)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                AllVisibleColumns = "";
                // Hides each visible column whose name is not found in the selection text and
                // records it for restoring after printing. Matching is by substring, so a
                // selection of "PatientType" also keeps the Patient column visible.
                foreach (DataGridViewColumn col in dgvList.Columns)
                {
                    if (dgvList.Columns[col.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(col.Name))
                        {
                            dgvList.Columns[col.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + col.Name + ",";
                        }
                    }
                }
                // Prepares the shared grid printer with the report name and date range before the
                // preview asks printDocument1 for pages.
                ClsGeneral.DgvPrinting(dgvList, this.printDocument1, "CopaymentReport", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog pPreview = new PrintPreviewDialog();
                pPreview.Document = printDocument1;
                ClsGeneral.BackGroundPopup(pPreview);
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugListReport", "PrintReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }


        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // Each call draws the next page; HasMorePages is set only while the shared printer
                // reports more to draw, which makes the print system call this handler again.
                bool morePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePages)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Shows again only the columns PrintReport recorded as hidden, leaving columns hidden
            // for other reasons, such as patientID, as they were.
            foreach (DataGridViewColumn col in dgvList.Columns)
            {
                if (!dgvList.Columns[col.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(col.Name))
                    {
                        dgvList.Columns[col.Name].Visible = true;
                    }
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The progress bar is reset and shown before exporting so the shared export
                // routine can report progress on it.
                progressBar1.Minimum = 0;
                progressBar1.Value = 0;
                progressBar1.Visible = true;
                this.Cursor = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    
                    // The success message appears only when the export routine returns true; a
                    // false result shows nothing.
                    if (ClsGeneral.ExportReport(this.dgvList, "CopayMentReport", progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CopayMentReport", "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                // Restores the cursor whether the export succeeded, found no rows or threw.
                this.Cursor = Cursors.Arrow;
            }
        }

        private void chkCopayAlert_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the alert narrows the range to the current date alone and turns on the
            // per-row copay limit used by Generate; unchecking restores the one-month default,
            // overwriting any dates the user entered.
            if (chkCopayAlert.Checked)
            {
                isCopayAlert = true;
                dtpFrom.Text = GlobalVariables.CurrentDate.ToShortDateString();
                dtpTo.Text = GlobalVariables.CurrentDate.ToShortDateString();
            }
            else
            {
                isCopayAlert = false;
                dtpFrom.Text = GlobalVariables.CurrentDate.Date.AddMonths(-1).ToShortDateString();
                dtpTo.Text = GlobalVariables.CurrentDate.ToShortDateString();
            }
        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is handed to the shared grid helper on each header click, and any
                // exception it throws is ignored.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            { }
        }
    }
}
