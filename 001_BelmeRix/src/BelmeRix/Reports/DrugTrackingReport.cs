/*
 * Lets the user keep a list of tracked drugs and view, print or preview a per-drug summary of
 * fills over a date range. The constructor checks user rights, and Load sets the date pickers to
 * the first and last day of the current month. On the list tab, btnSearch_Click finds drugs by
 * name prefix and shows them in dgvItemSearch. btnAdd_Click inserts the ticked drugs into
 * rx_DrugTrackingList, btnRemove_Click deletes the ticked ones, and GetDrugTrackingList reloads
 * dgvDrugList; the two grids share one spot and are swapped by Visible. On the summary tab,
 * GenerateReport fills dgvSummary and the total labels, and PrintDrugTrackingReport reads that
 * grid's DataTable again to feed the report.
 */
using GARLADOR;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BelmeRix;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using GARLADOR.BLL;

namespace BelmeRix.Reports
{
    public partial class DrugTrackingReport : Form
    {
        /// <summary>
        /// Empty until the first print dialog is confirmed. After that, later prints go straight to
        /// this printer without showing the dialog.
        /// </summary>
        string PrinterName = "";
        /// <summary>
        /// Rights are checked before InitializeComponent. If the user has neither FullAccess nor
        /// ReadOnly, a message is shown and Close is called, so no controls are ever created on
        /// that path.
        /// </summary>
        public DrugTrackingReport()
        {
            string vRights = GARLADOR.ClsGeneral.GetUserRights("271");
            if (vRights != "FullAccess" && vRights != "ReadOnly")
            {
                GARLADOR.Validation.v.MsgBox("You are not Authorized. \r\n Please contact your Administrator");
                this.Close();
            }
            else
            {
                this.Tag = true;
                InitializeComponent();

                // Disabling the form disables every child control, Cancel included, so a ReadOnly
                // user can only view the data that loads.
                if (vRights == "ReadOnly")
                {
                    this.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Defaults the date range to the current calendar month and blanks the six total labels,
        /// which the designer starts as "Totals :".
        /// </summary>
        private void DrugTrackingReport_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Finds the last day of the current month: add one month, take day 1 of that
                // month, then step back one day. For example, 15 Mar becomes 15 Apr, then 1 Apr,
                // then 31 Mar. On 31 Jan, AddMonths gives the end of February, which still yields
                // 31 Jan.
                DateTime vDate = GlobalData.GlobalVariables.CurrentDate.AddMonths(1).Date;
                dtpTo.Value = new DateTime(vDate.Year, vDate.Month, 1).AddDays(-1);

                dtpFrom.Value = new DateTime(GlobalData.GlobalVariables.CurrentDate.Year, GlobalData.GlobalVariables.CurrentDate.Month, 1);

                lblCaQty.Text = "";
                lblInsQty.Text = "";
                lblCashCopay.Text = "";
                lblInsCopay.Text = "";
                lblInsPaid.Text = "";
                lblRxTotal.Text = "";

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugTrackingReport", "DrugTrackingReport_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs even if setting the dates fails, so focus always starts on the From picker
                // and the wait cursor is always cleared.
                dtpFrom.Focus();
                dtpFrom.Select();
                this.Cursor = Cursors.Arrow;
            }
        }           
        

        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling, so tabbing onto a button looks the same
        /// as pointing at it.
        /// </summary>
        private void btnPrint1_Enter(object sender, EventArgs e)
        {
            btnPrint1_MouseEnter(sender, e);
        }

        private void btnPrint1_Leave(object sender, EventArgs e)
        {
            btnPrint1_MouseLeave(sender, e);
        }

        private void btnPrint1_MouseEnter(object sender, EventArgs e)
        {
            // The cast relies on the designer wiring this handler only to Button controls.
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnPrint1_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal look based on the button's current Enabled state, so a disabled
            // button keeps its disabled style after the pointer leaves.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Adds each ticked, numeric-ID row of dgvItemSearch to the tracking table, skipping IDs
        /// already there. It then reloads the list, which also switches the visible grid back to
        /// dgvDrugList even if nothing was added.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {

                foreach (DataGridViewRow r in dgvItemSearch.Rows)
                {
                    // The search query returns no Select column. If the grid has none, or a cell
                    // is null, this row throws and the empty catch skips it, and the loop moves on
                    // to the next row.
                    try
                    {
                        if (Convert.ToBoolean(r.Cells["Select"].Value))
                        {
                            if (GARLADOR.ClsGeneral.IsNumeric(r.Cells["DrugID"].Value.ToString().Trim()))
                            {
                                // Checks for an existing entry first, so the same DrugID is not
                                // inserted twice. Each duplicate shows its own message, so ticking
                                // three duplicates gives three messages.
                                DataTable dt1 = GARLADOR.BLL.DB.GetData("select * from rx_DrugTrackingList where DrugID='" + r.Cells["DrugID"].Value.ToString().Trim() + "'");
                                if (dt1.Rows.Count <= 0)
                                {
                                    // Records the current user's RPH_RecordID and the
                                    // application's CurrentDate with the entry.
                                    DataTable dt2 = GARLADOR.BLL.DB.GetData("insert into rx_DrugTrackingList(DrugID,CreatedBy,CreatedDate) values('" + r.Cells["DrugID"].Value.ToString().Trim() + "','" + GlobalData.GlobalVariables.RPH_RecordID + "','" + GlobalData.GlobalVariables.CurrentDate + "')");
                                    txtDrugName.Text = "";
                                    txtDrugName.Tag = "0";
                                }
                                else
                                {
                                    GARLADOR.Validation.v.MsgBox("Drug Already exist in Q.");
                                    txtDrugName.Text = "";
                                    txtDrugName.Tag = "0";
                                }
                            }
                        }

                    }
                    catch { }

                }

                // Runs after the whole loop, so the list is reloaded once no matter how many rows
                // were added.
                GetDrugTrackingList();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugTrackingReport", "btnAdd_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                txtDrugName.Focus();
                txtDrugName.SelectAll();
                this.Cursor = Cursors.Arrow;

            }
        }


        /// <summary>
        /// Deletes every ticked, numeric-ID row of dgvDrugList from the tracking table. The list is
        /// reloaded only if at least one delete ran.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean vDrFlag = false;
                foreach (DataGridViewRow r in dgvDrugList.Rows)
                {
                    // Per-row catch: a row with a null DrugID or missing Select cell is skipped,
                    // and the other ticked rows are still processed.
                    try
                    {
                        if (Convert.ToBoolean(r.Cells["Select"].Value))
                        {
                            if (GARLADOR.ClsGeneral.IsNumeric(r.Cells["DrugID"].Value.ToString().Trim()))
                            {
                                DataTable dt1 = GARLADOR.BLL.DB.GetData("select * from rx_DrugTrackingList where DrugID='" + r.Cells["DrugID"].Value.ToString().Trim() + "'");
                                // Deletes only IDs still present, so a row already removed
                                // elsewhere leaves vDrFlag unchanged.
                                if (dt1.Rows.Count > 0)
                                {
                                    DataTable dt2 = GARLADOR.BLL.DB.GetData("delete from rx_DrugTrackingList where DrugID = '" + r.Cells["DrugID"].Value.ToString().Trim() + "'");
                                    vDrFlag = true;
                                }
                            }
                        }

                    }
                    catch { }

                }
                // The search box is cleared whether or not anything was removed.
                txtDrugName.Text = "";
                txtDrugName.Tag = "0";
                if (vDrFlag)
                {
                    GetDrugTrackingList();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugTrackingReport", "btnRemove_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                txtDrugName.Focus();
                txtDrugName.SelectAll();
                this.Cursor = Cursors.Arrow;

            }
        }

        /// <summary>
        /// Loads every tracked drug into dgvDrugList, hiding the search grid that sits in the same
        /// place. Called after Add and Remove, on Get List, and whenever the list tab is selected.
        /// </summary>
        private void GetDrugTrackingList()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                dgvItemSearch.DataSource = null;
                dgvItemSearch.Visible = false;
                dgvDrugList.Visible = true;
                dgvDrugList.DataSource = null;
                // The left outer join keeps tracked IDs that have no rx_drug row; those show a
                // null Drug and NDC. SNo numbers rows in drug-name order. A null AWP or
                // acquisition cost becomes 0 as money.
                DataTable dtList = GARLADOR.BLL.DB.GetData("select row_number() over(order by dr.Drug_Name) as 'SNo',dl.Recordid,dl.DrugID,dr.Drug_Name as 'Drug', dr.NDC_ProductID as 'NDC',convert(money,isnull(Drug_AWP,'0')) AWP,convert(money,isnull(Acquisition_Cost,'0')) AcqCost from rx_DrugTrackingList dl left outer join  rx_drug dr on dr.recordid=dl.DrugID order by dr.Drug_Name");
                if (dtList.Rows.Count > 0)
                {
                    dgvDrugList.DataSource = dtList;

                    // The column tweaks after this call assume Select and SNo exist once
                    // DgvSetting has run.
                    GARLADOR.ClsGeneral.DgvSetting(dgvDrugList, true, "AcqCost,AWP", "Select,SNo,Days,RPH/Tech,His,Ref Rem");
                    // Recordid and DrugID are hidden but stay in the grid. btnRemove_Click reads
                    // DrugID from it.
                    dgvDrugList.Columns["Recordid"].Visible = false;
                    dgvDrugList.Columns["DrugID"].Visible = false;
                    dgvDrugList.Columns["Select"].Width = 20;
                    dgvDrugList.Columns["Select"].HeaderText = "";

                    dgvDrugList.Columns["SNo"].Width = 30;
                    dgvDrugList.Columns["SNo"].HeaderText = "";

                    dgvDrugList.Columns["Drug"].Width = 300;

                    dgvDrugList.Columns["NDC"].Width = 150;

                    dgvDrugList.Columns["AWP"].Width = 100;

                    dgvDrugList.Columns["AcqCost"].Width = 100;

                    // "0.00##" shows at least two and at most four decimals. For example, 12.5
                    // shows as 12.50 and 1.23456 shows as 1.2346.
                    dgvDrugList.Columns["AWP"].DefaultCellStyle.Format = "0.00##";
                    dgvDrugList.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                }
                else
                {
                    // An empty tracking table also shows "Drug Not Found...", including when the
                    // user only switched to this tab.
                    dgvDrugList.DataSource = null;
                    Validation.v.MsgBox("Drug Not Found...");
                }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugTrackingReport", "GetDrugTrackingList", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                txtDrugName.Focus();
                txtDrugName.SelectAll();
                this.Cursor = Cursors.Arrow;

            }
        }

        /// <summary>
        /// Index 1 is tabDrugTrackingList because it is the second page added in the designer. Any
        /// other index, meaning the summary tab, re-runs the report query on each switch.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                GetDrugTrackingList();
            }
            else
            {
                GenerateReport();
            }
        }
        /// <summary>
        /// Builds the per-drug summary for the picked dates, binds it to dgvSummary and writes the
        /// total labels. An empty result clears the grid and the labels.
        /// </summary>
        private void GenerateReport()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The inner query takes rx_process rows whose Fill_Date date part lies between
                // From and To inclusive and whose DrugID is tracked. A row with InsurancePlanId
                // null or 0 counts as cash: CashQty is QtyFilled, CashCopay and PatPaid are
                // RxTotal. Otherwise InsQty is QtyFilled, and InsCopay and PatPaid are Copay. The
                // middle query sums these per DrugID, and the outer one adds name, NDC and two
                // ratios. For example, a cash fill (qty 30, RxTotal 12) plus an insured fill (qty
                // 60, Copay 5, ApprovedByIns 40, RxTotal 45) give CashQty 30, InsQty 60, PatPaid
                // 17, InsPaid 40, Total 57, and a cash/ins ratio of 12/5 = 2.4. A zero divisor
                // gives '0.00'.
                DataTable dtLogList = GARLADOR.BLL.DB.GetData("select row_number() over(order by dr.Drug_Name) as 'SNo',dr.Drug_Name as 'Drug',dr.NDC_ProductID as 'NDC',mno.*,case convert(money,isnull(InsCopay,'0')) when 0 then '0.00' else convert(varchar(20),convert(money,isnull(CashCopay,'0'))/convert(money,isnull(InsCopay,'0'))) end as 'CashOverInsCopayRatio', case convert(money,isnull(CashCopay,'0')) when 0 then '0.00' else convert(varchar(20),convert(money,isnull(InsCopay,'0'))/convert(money,isnull(CashCopay,'0'))) end as 'InsOverCashRatio' from (select sum(convert(money,isnull(CashQty,'0'))) as 'CashQty', sum(convert(money,isnull(InsQty,'0'))) as 'InsQty', sum(convert(money,isnull(AcqCost,'0'))) as 'AcqCost', sum(convert(money,isnull(CashCopay,'0'))) as 'CashCopay', sum(convert(money,isnull(InsCopay,'0'))) as 'InsCopay', sum(convert(money,isnull(PatPaid,'0'))) as 'PatPaid', sum(convert(money,isnull(InsPaid,'0'))) as 'InsPaid', sum(convert(money,isnull(Total,'0'))) as 'Total',DrugID from( select QtyFilled as 'Qty',case isnull(InsurancePlanId,0)when 0 then QtyFilled else '0.00' end as 'CashQty', case isnull(InsurancePlanId,0)when 0 then '0.00' else QtyFilled end as 'InsQty',AcqCost, case isnull(InsurancePlanId,0)when 0 then RxTotal else '0.00' end as 'CashCopay', case isnull(InsurancePlanId,0)when 0 then '0.00' else Copay end as 'InsCopay', case isnull(InsurancePlanId,0)when 0 then RxTotal else Copay end as 'PatPaid', ApprovedByIns as 'InsPaid',RxTotal as 'Total',DrugID,InsurancePlanId  from rx_process where (convert(datetime,convert(varchar(20),Fill_Date,101))  between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')) and  drugid in ( select DrugID from rx_DrugTrackingList ) )abc group by DrugID )mno left outer join rx_drug dr on dr.Recordid=mno.DrugID order by dr.Drug_Name");
                if (dtLogList.Rows.Count > 0)
                {
                    dgvSummary.DataSource = dtLogList;

                    // The later column changes only affect display. Header renames such as CaQty
                    // and Cash Paid leave the DataTable names CashQty and CashCopay, which the
                    // totals loop and the printed report still use.
                    GARLADOR.ClsGeneral.DgvSetting(dgvSummary, false, "Qty,AcqCost,CashCopay,InsCopay,PatPaid,InsPaid,Total,CashQty,InsQty", "SNo");

                    dgvSummary.Columns["DrugID"].Visible = false;

                    dgvSummary.Columns["SNo"].Width = 30;
                    dgvSummary.Columns["SNo"].HeaderText = "";

                    dgvSummary.Columns["Drug"].Width = 300;

                    dgvSummary.Columns["NDC"].Width = 90;

                    dgvSummary.Columns["CashQty"].Width = 50;
                    dgvSummary.Columns["CashQty"].HeaderText = "CaQty";

                    dgvSummary.Columns["InsQty"].Width = 50;
                    dgvSummary.Columns["AcqCost"].Width = 60;
                    dgvSummary.Columns["CashCopay"].Width = 90;
                    dgvSummary.Columns["CashCopay"].HeaderText = "Cash Paid";
                    dgvSummary.Columns["InsCopay"].Width = 60;
                    dgvSummary.Columns["PatPaid"].Width = 60;
                    dgvSummary.Columns["InsPaid"].Width = 60;
                    dgvSummary.Columns["Total"].Width = 70;
                    // The ratio columns are hidden in the grid but stay in the bound DataTable, so
                    // they still reach the report data source.
                    dgvSummary.Columns["CashOverInsCopayRatio"].Visible = false;
                    dgvSummary.Columns["InsOverCashRatio"].Visible = false;

                    dgvSummary.Columns["CashQty"].DefaultCellStyle.Format = "0.00##";
                    dgvSummary.Columns["InsQty"].DefaultCellStyle.Format = "0.00##";
                    dgvSummary.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                    dgvSummary.Columns["CashCopay"].DefaultCellStyle.Format = "0.00##";
                    dgvSummary.Columns["InsCopay"].DefaultCellStyle.Format = "0.00##";
                    dgvSummary.Columns["PatPaid"].DefaultCellStyle.Format = "0.00##";
                    dgvSummary.Columns["InsPaid"].DefaultCellStyle.Format = "0.00##";
                    dgvSummary.Columns["Total"].DefaultCellStyle.Format = "0.00##";

                    // Totals are summed from the grid cells, not the query. A cell is added only
                    // if its trimmed text passes IsNumeric.
                    double vCashQty = 0;
                    double vInsQty = 0;
                    double vCashCopay = 0;
                    double vInsCopay = 0;
                    double vInsPaid = 0;
                    double vTotal = 0;

                    try
                    {
                        foreach (DataGridViewRow r in dgvSummary.Rows)
                        {
                            // A row that throws, for example from a null cell, keeps the sums
                            // already added from its earlier columns. Its remaining columns are
                            // skipped.
                            try
                            {

                                if (GARLADOR.ClsGeneral.IsNumeric(r.Cells["CashQty"].Value.ToString().Trim()))
                                {
                                    vCashQty = vCashQty + Convert.ToDouble(r.Cells["CashQty"].Value.ToString().Trim());
                                }
                                if (GARLADOR.ClsGeneral.IsNumeric(r.Cells["InsQty"].Value.ToString().Trim()))
                                {
                                    vInsQty = vInsQty + Convert.ToDouble(r.Cells["InsQty"].Value.ToString().Trim());
                                }

                                if (GARLADOR.ClsGeneral.IsNumeric(r.Cells["CashCopay"].Value.ToString().Trim()))
                                {
                                    vCashCopay = vCashCopay + Convert.ToDouble(r.Cells["CashCopay"].Value.ToString().Trim());
                                }
                                if (GARLADOR.ClsGeneral.IsNumeric(r.Cells["InsCopay"].Value.ToString().Trim()))
                                {
                                    vInsCopay = vInsCopay + Convert.ToDouble(r.Cells["InsCopay"].Value.ToString().Trim());
                                }
                                if (GARLADOR.ClsGeneral.IsNumeric(r.Cells["InsPaid"].Value.ToString().Trim()))
                                {
                                    vInsPaid = vInsPaid + Convert.ToDouble(r.Cells["InsPaid"].Value.ToString().Trim());
                                }
                                if (GARLADOR.ClsGeneral.IsNumeric(r.Cells["Total"].Value.ToString().Trim()))
                                {
                                    vTotal = vTotal + Convert.ToDouble(r.Cells["Total"].Value.ToString().Trim());
                                }
                            }
                            catch { }
                        }
                    }
                    catch { }
                    // Quantities are shown with no decimals and money with two. For example, 30.4
                    // shows as "30" and 57 shows as "57.00".
                    lblCaQty.Text = "Cash Qty : " + string.Format("{0:0}", vCashQty);
                    lblInsQty.Text = "Ins Qty : " + string.Format("{0:0}", vInsQty);
                    lblCashCopay.Text = "Cash Paid : " + string.Format("{0:0.00}", vCashCopay);
                    lblInsCopay.Text = "Ins Copay : " + string.Format("{0:0.00}", vInsCopay);
                    lblInsPaid.Text = "Ins Paid : " + string.Format("{0:0.00}", vInsPaid);
                    lblRxTotal.Text = "Rx Total : " + string.Format("{0:0.00}", vTotal);
                }
                else
                {
                    // Clearing the DataSource here makes the later print guard see zero rows and
                    // stop.
                    Validation.v.MsgBox("No Record Found...");
                        dgvSummary.DataSource = null;
                        lblCaQty.Text = "";
                        lblInsQty.Text = "";
                        lblCashCopay.Text = "";
                        lblInsCopay.Text = "";
                        lblInsPaid.Text = "";
                        lblRxTotal.Text = "";
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugTrackingReport", "GenerateReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                dtpFrom.Focus();
                dtpFrom.Select();
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// The button only re-runs the same query used when the summary tab is selected.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Any value other than "" selects the preview path. Exceptions are swallowed, so a failed
        /// preview shows nothing.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                PrintDrugTrackingReport("preview");
            }
            catch { }
        }

        /// <summary>
        /// Loads DrugTrackingReport.rpt, binds it to the summary grid's DataTable and passes the
        /// header and totals as parameters. An empty PrintType prints; anything else opens the
        /// viewer. Any failure ends silently in the outer catch.
        /// </summary>
        private void PrintDrugTrackingReport(string PrintType)
        {
            try
            {
                // Both guards are needed: the grid's row count can differ from its DataTable's,
                // and when DataSource is null the first guard returns before the cast below.
                if (!(dgvSummary.Rows.Count > 0))
                {
                    GARLADOR.Validation.v.MsgBox("No Record Found....");
                    this.dtpFrom.Focus();
                    this.dtpFrom.Select();
                    return;
                }

                // Uses the same DataTable the grid is bound to, so hidden columns such as DrugID
                // and the ratios also reach the report.
                DataTable dt = (DataTable)dgvSummary.DataSource;
                if (!(dt.Rows.Count > 0))
                {
                    GARLADOR.Validation.v.MsgBox("No Record Found....");
                    this.dtpFrom.Focus();
                    this.dtpFrom.Select();
                    return;
                }
                
                BelmeRix.DrugTrackingReport cr = new BelmeRix.DrugTrackingReport();
                DSDrugTrackingReport ds = new DSDrugTrackingReport();

                GARLADOR.Reportview rptview = new GARLADOR.Reportview();
                CrystalDecisions.CrystalReports.Engine.ReportDocument LogRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                string reportPath = "DrugTrackingReport.rpt";
                LogRpt.Load(reportPath);
                // The report reads the table's real column names, not the grid's display headers.
                LogRpt.SetDataSource((DataTable)dt);

                LogRpt.SetParameterValue("Phname", GlobalData.GlobalVariables.PharmacyName);
                // A null address or phone throws on Trim, and the outer catch then ends the print
                // with no message.
                LogRpt.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Trim());
                LogRpt.SetParameterValue("PhPhone", GlobalData.GlobalVariables.PharmacyPhone.Trim());
                LogRpt.SetParameterValue("ReportData", "From Date : " + dtpFrom.Value.ToString("MM/dd/yyyy") + " To Date : " + dtpTo.Value.ToString("MM/dd/yyyy"));

                // The totals are computed again from the DataTable rows with the same IsNumeric
                // rules as GenerateReport. They should match the labels unless the bound data
                // changed since then.
                double vCashQty = 0;
                double vInsQty = 0;
                double vCashCopay = 0;
                double vInsCopay = 0;
                double vInsPaid = 0;
                double vTotal = 0;
                try
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        try
                        {

                            if (GARLADOR.ClsGeneral.IsNumeric(r["CashQty"].ToString().Trim()))
                            {
                                vCashQty = vCashQty + Convert.ToDouble(r["CashQty"].ToString().Trim());
                            }
                            if (GARLADOR.ClsGeneral.IsNumeric(r["InsQty"].ToString().Trim()))
                            {
                                vInsQty = vInsQty + Convert.ToDouble(r["InsQty"].ToString().Trim());
                            }

                            if (GARLADOR.ClsGeneral.IsNumeric(r["CashCopay"].ToString().Trim()))
                            {
                                vCashCopay = vCashCopay + Convert.ToDouble(r["CashCopay"].ToString().Trim());
                            }
                            if (GARLADOR.ClsGeneral.IsNumeric(r["InsCopay"].ToString().Trim()))
                            {
                                vInsCopay = vInsCopay + Convert.ToDouble(r["InsCopay"].ToString().Trim());
                            }
                            if (GARLADOR.ClsGeneral.IsNumeric(r["InsPaid"].ToString().Trim()))
                            {
                                vInsPaid = vInsPaid + Convert.ToDouble(r["InsPaid"].ToString().Trim());
                            }
                            if (GARLADOR.ClsGeneral.IsNumeric(r["Total"].ToString().Trim()))
                            {
                                vTotal = vTotal + Convert.ToDouble(r["Total"].ToString().Trim());
                            }
                        }
                        catch { }
                    }
                }
                catch { }
                LogRpt.SetParameterValue("TotalCaQty", "Cash Qty : " + string.Format("{0:0}", vCashQty));
                LogRpt.SetParameterValue("TotalInsQty", "Ins Qty : " + string.Format("{0:0}", vInsQty));
                // The printed caption says "Cash Copay" while the on-screen label for the same sum
                // says "Cash Paid".
                LogRpt.SetParameterValue("TotalCaCopay", "Cash Copay : " + string.Format("{0:0.00}", vCashCopay));
                LogRpt.SetParameterValue("TotalInsCopay", "Ins Copay : " + string.Format("{0:0.00}", vInsCopay));
                LogRpt.SetParameterValue("TotalInsPaid", "Ins Paid : " + string.Format("{0:0.00}", vInsPaid));
                LogRpt.SetParameterValue("RxTotal", "Rx Total : " + string.Format("{0:0.00}", vTotal));

                // The source is set before choosing the path, so print and preview show the same
                // document.
                rptview.Rpt.ReportSource = LogRpt;
                if (PrintType == "")
                {
                    int CopyCount = 0;
                    int FromPageNo = 0;
                    int ToPageNo = 0;

                    // First print: the dialog supplies the printer, copy count and page range. If
                    // the user cancels, PrinterName stays empty and the dialog appears again next
                    // time.
                    if (PrinterName == "")
                    {
                        System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();

                        // Create an instance of the print dialog...
                        System.Windows.Forms.PrintDialog printDialog1 = new System.Windows.Forms.PrintDialog();

                        printDialog1.Document = pd;

                        // Display the dialog. you can obtain the 
                        // result of the dialog from "result"
                        System.Windows.Forms.DialogResult result;
                        result = printDialog1.ShowDialog();

                        // Determine Printer selected in the dialog
                        if (result == System.Windows.Forms.DialogResult.OK)
                        {
                            PrinterName = pd.PrinterSettings.PrinterName;
                            try
                            {
                                if (PrinterName != "")
                                {
                                    CopyCount = pd.PrinterSettings.Copies;
                                    FromPageNo = pd.PrinterSettings.FromPage;
                                    ToPageNo = pd.PrinterSettings.ToPage;

                                    LogRpt.PrintOptions.PrinterName = PrinterName;
                                    LogRpt.PrintToPrinter(CopyCount, false, FromPageNo, ToPageNo);
                                }
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        // Later prints skip the dialog. The copies and page values passed are the
                        // local ones declared above, which are still 0 here.
                        try
                        {
                            if (PrinterName != "")
                            {
                                LogRpt.PrintOptions.PrinterName = PrinterName;
                                LogRpt.PrintToPrinter(CopyCount, false, FromPageNo, ToPageNo);
                            }
                        }
                        catch { }
                    }
                }
                else
                {
                    // Only this path uses the Reportview window. The print path never shows it.
                    rptview.Show();
                }
            }
            catch { }

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintDrugTrackingReport("");
        }

        /// <summary>
        /// Re-applies the shared sorting setup after the user clicks a column header to sort.
        /// </summary>
        private void dgvSummary_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvSummary);
            }
            catch { }

        }

        private void dgvDrugList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvDrugList);
            }
            catch { }
        }

        /// <summary>
        /// Enter (character 13) moves focus to Add instead of inserting a line, so the user can
        /// press it next.
        /// </summary>
        private void txtDrugName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnAdd.Focus();
                btnAdd.Select();
            }
        }

        /// <summary>
        /// A click on any data cell, but not a header (index -1), toggles that row's Select tick.
        /// Convert.ToBoolean turns a null value into false, so the first click sets it to true.
        /// </summary>
        private void dgvDrugList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if ((e.RowIndex > -1 && e.ColumnIndex > -1))
                {
                    dgvDrugList.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvDrugList.Rows[e.RowIndex].Cells["Select"].Value);
                    // Hides the search grid, which overlaps the list grid, so the clicked list
                    // stays in view.
                    dgvItemSearch.Visible = false;
                    btnAdd.Focus();
                    btnAdd.Select();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DrugTrackingReport", "dgvDrugList_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Acts only on dgvItemSearch. Ticks in dgvDrugList, which Remove uses, are set only by
        /// cell clicks.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow r in dgvItemSearch.Rows)
                {
                    try
                    {
                        // A row without a Select cell throws and is skipped, and the rest are
                        // still ticked.
                        r.Cells["Select"].Value = true;
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DrugTrackingReport", "btnSelectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow r in dgvItemSearch.Rows)
                {
                    try
                    {
                        r.Cells["Select"].Value = false;
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DrugTrackingReport", "btnUnselectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Same toggle as the list grid. These ticks decide what btnAdd_Click inserts.
        /// </summary>
        private void dgvItemSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if ((e.RowIndex > -1 && e.ColumnIndex > -1))
                {
                    dgvItemSearch.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvItemSearch.Rows[e.RowIndex].Cells["Select"].Value);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DrugTrackingReport", "dgvItemSearch_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Shows drugs whose name starts with the typed text, in the search grid that covers the
        /// list grid. A blank box does nothing.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDrugName.Text.Trim() != "")
                {
                    dgvItemSearch.DataSource = null;
                    dgvItemSearch.Visible = true;
                    dgvDrugList.Visible = false;
                    dgvDrugList.DataSource = null;
                    // Single quotes are doubled and "%" is appended, so typing ASP matches every
                    // name starting with ASP; CharacterCasing already upper-cases the text. Unlike
                    // the list query, a null AWP or acquisition cost is not turned into 0 here.
                    DataTable dtList = GARLADOR.BLL.DB.GetData("select row_number() over(order by dr.Drug_Name) as 'SNo',Recordid DrugID,dr.Drug_Name as 'Drug',  dr.NDC_ProductID as 'NDC',Drug_AWP AWP,Acquisition_Cost AcqCost from rx_drug dr where dr.Drug_Name like '" + txtDrugName.Text.Trim().Replace("'", "''") + "%'");
                    if (dtList.Rows.Count > 0)
                    {
                        dgvItemSearch.DataSource = dtList;

                        // Columns are sized like the list grid but get no number format, so prices
                        // show in the default format.
                        GARLADOR.ClsGeneral.DgvSetting(dgvItemSearch, true, "AcqCost,AWP","Select,SNo,Days,RPH/Tech,His,Ref Rem");
                        dgvItemSearch.Columns["DrugID"].Visible = false;
                        dgvItemSearch.Columns["Select"].Width = 20;
                        dgvItemSearch.Columns["Select"].HeaderText = "";

                        dgvItemSearch.Columns["SNo"].Width = 30;
                        dgvItemSearch.Columns["SNo"].HeaderText = "";

                        dgvItemSearch.Columns["Drug"].Width = 300;
                        
                        dgvItemSearch.Columns["NDC"].Width = 150;

                        dgvItemSearch.Columns["AWP"].Width = 100;

                        dgvItemSearch.Columns["AcqCost"].Width = 100;

                    }
                    else
                    {
                        // With no match, the list grid stays hidden and empty until Get List, Add,
                        // Remove or a tab change reloads it.
                        dgvItemSearch.DataSource = null;
                        Validation.v.MsgBox("Drug Not Found...");
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugTrackingReport", "btnSearch_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Reloads the tracked list and brings dgvDrugList back in front of the search grid.
        /// </summary>
        private void btnGetDrugTrackingList_Click(object sender, EventArgs e)
        {
            GetDrugTrackingList();
        }

        
    }
}
