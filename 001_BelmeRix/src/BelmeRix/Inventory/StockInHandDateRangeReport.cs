/*
 * Builds a stock-in-hand report over a date range. After a rights check in the constructor, the
 * load handler sets the range to the current month, fills a checked list of seven drug classes and
 * hides the grid. Display fetches rows for one chosen drug. Display All fetches rows filtered by
 * the quantity choice and the checked class IDs. Both go through
 * objDrug.StockInHandReportByDateRange with MM/dd/yyyy dates and keep the result in dtRegular.
 * SetNarcoticColumnWidth then shapes the grid and sums its opening and closing columns into two
 * labels, whose texts Print sends, along with dtRegular, into a Crystal Reports document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GlobalData;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;

namespace BelmeRix.Inventory
{
    public partial class StockInHandDateRangeReport : Form
    {
        #region Data Memebers

        /// <summary>
        /// Filled by the focus handlers with the result of Controls.Find. Only its first element is
        /// used, and it is overwritten on every focus change.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Both report objects are recreated on each print, and the document is bound to the table
        /// being printed.
        /// </summary>
        ReportDocument crReportDocument;
        Reportview objReportview;
        /// <summary>
        /// Rights value from ClsGeneral.GetUserRights. Only "FullAccess" and "ReadOnly" let the
        /// form open.
        /// </summary>
        public string Flag = "";
        GARLADOR.BLL.Drug objDrug = new GARLADOR.BLL.Drug();
        /// <summary>
        /// Latest fetched table. It is the grid's data source after a fetch with rows and the data
        /// handed to the print report. A fetch that returns no rows leaves it cleared.
        /// </summary>
        DataTable dtRegular = new DataTable();
        /// <summary>
        /// Printer picked in the first accepted print dialog. Once set, later prints on this form
        /// skip the dialog and go straight to it.
        /// </summary>
        string PrinterName = "";
        #endregion
        #region Events

        #region StockInHandReport_Load

        /// <summary>
        /// The rights check runs before InitializeComponent, so a refused user never gets controls
        /// built. Its result is boxed into Tag and read back by the cast below.
        /// </summary>
        public StockInHandDateRangeReport()
        {
            try
            {
                Tag = CheckUserRights();
                if ((Boolean)Tag == false) { Close(); }
                else InitializeComponent();

            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                // Logs the class and method names, the pharmacy, and a folder/version/computer
                // string built from GlobalVariables. The same pattern repeats in the handlers
                // below.
                Errorlog.WriteError("StockInHandDateRangeReport", "StockInHandDateRangeReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }

        /// <summary>
        /// Returns false after a message for any rights value other than the two accepted ones, and
        /// also when the lookup throws. ReadOnly passes but disables the form.
        /// </summary>
        private Boolean CheckUserRights()
        {
            try
            {
                //Role Based
                Flag = ClsGeneral.GetUserRights("493");

                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                if (Flag == "ReadOnly")
                {
                    // Disabling the form disables all its child controls too, so a read-only user
                    // sees the window but cannot search, print or press Cancel.
                    Enabled = false;
                }

                return true;
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("StockInHandDateRangeReport", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                return false;
            }


        }

        /// <summary>
        /// Sets the first defaults the user sees. Any exception is swallowed, so a failing step
        /// silently skips the steps after it.
        /// </summary>
        private void StockInHandReport_Load(object sender, EventArgs e)
        {
            try
            {
                dtpBFrom.Value = new DateTime(GlobalVariables.CurrentDate.Year, GlobalVariables.CurrentDate.Month, 1).Date;
                // Last day of the same month: a current date in a 30-day month gives the 1st to
                // the 30th, and in February of a leap year the 1st to the 29th.
                dtpBTo.Value = dtpBFrom.Value.AddMonths(1).AddDays(-1).Date;
                // Index 0 is "All". Display All sends this index as its quantity filter.
                cmbQty.SelectedIndex = 0;

                // Hooks the inner text box so that pressing Enter moves focus on to the quantity
                // combo.
                txtDrug.TextBox1.KeyPress += new KeyPressEventHandler(txtDrug_KeyPress);
                txtDrug.CtrlType = "drug";
                txtDrug.TextBox1.Width = txtDrug.Width;
                txtDrug.TextBox1.Focus();

                // The grid and the Seq box stay hidden until a fetch returns rows.
                grpfilter.Visible = true;
                dgvAllList.Visible = false;
                txtSNo.Visible = false;
                label2.Visible = false;
                FillDrugClassCombo();

                
                // Clears the designer placeholder texts so totals appear only after a fetch.
                lblTotalOpening.Text="";
                lblTotalClosing.Text = "";
            }
            catch
            {
            }
        }

        private void txtDrug_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbQty.Focus();
            }
        }

        /// <summary>
        /// Loads seven class rows from a constant query: padded labels with IDs 1 to 7, in ID
        /// order. The ID column is what Display All reads from each checked item.
        /// </summary>
        private void FillDrugClassCombo()
        {
            try
            {
                DataTable dt = DB.GetData("select  ' Reg ' as 'Class' ,1 as 'ID' union select  ' C1 ',2 as 'ID'union select  ' C2 ',3 as 'ID' union select  ' C3 ',4 as 'ID' union select   ' C4 ',5 as 'ID' union select  ' C5 ',6 as 'ID' union  select  ' C6 ',7 as 'ID' order by id");
                chkClass.DataSource = dt;
                chkClass.DisplayMember = dt.Columns[0].ColumnName;
                chkClass.ValueMember = dt.Columns[1].ColumnName;
                // Every class starts checked, so a first Display All covers all classes.
                for (int i = 0; i < chkClass.Items.Count; i++)
                {
                    chkClass.SetItemChecked(i, true);
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("StockInHandReport", "FillDrugClassCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Looks up the sender by name anywhere in the form and recolors the first match as the
        /// current control. Only the quantity combo is wired to this pair.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl((Control)Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl((Control)Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus on a button reuses the hover handlers, so tabbing to a button and
        /// hovering over it look the same.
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
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnPrint1_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look through ClsGeneral.EnabledButton, passing its current
            // Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion

        #region Search Button

        /// <summary>
        /// Single-drug fetch. It needs text in the search box and a non-blank Tag on the search
        /// control, then passes that Tag with empty quantity and class arguments, so the QOH combo
        /// and the class list do not affect this path.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {

                lblTotalOpening.Text = "";
                lblTotalClosing.Text = "";


                if (txtDrug.TextBox1.Text.Trim() == "")
                {
                    v.MsgBox("Please Enter Drug Name");
                    txtDrug.TextBox1.Focus();
                    return;
                }
               
                else if (txtDrug.Tag.ToString().Trim() == "")
                {
                    v.MsgBox("Please Enter Valid Drug Name");
                    txtDrug.TextBox1.Focus();
                    return;
                }
                // Dates go as MM/dd/yyyy strings, matching the pickers' custom format.
                dtRegular = objDrug.StockInHandReportByDateRange(txtDrug.Tag.ToString().Trim(), "", "", dtpBFrom.Value.ToString("MM/dd/yyyy"), dtpBTo.Value.ToString("MM/dd/yyyy"));
                if (dtRegular.Rows.Count > 0)
                {
                    txtSNo.Visible = true;
                    txtSNo.Text = "";
                    label2.Visible = true;

                    // Binding must come before SetNarcoticColumnWidth, which looks up the returned
                    // columns by name and sums the bound rows.
                    dgvAllList.DataSource = dtRegular;
                    SetNarcoticColumnWidth();
                    dgvAllList.Visible = true;
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    // Unbinding drops the previous drug's rows from the grid before it is hidden.
                    dgvAllList.DataSource = null;
                    v.MsgBox("Record Not Found..!!");
                    dtRegular.Clear();
                    txtSNo.Visible = false;
                    label2.Visible = false;
                    dgvAllList.Visible = false;
                    txtDrug.TextBox1.Focus();
                    txtDrug.TextBox1.SelectAll();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("StockInHandReport", "btnSearch_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Shapes the grid, then totals it. Every column named here must exist in the fetched
        /// table: a missing one throws, and the empty catch skips all later steps, the totals
        /// included.
        /// </summary>
        private void SetNarcoticColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvAllList, false, "QOH,AcqCost,Pkg,Total,AWP", "SNo,Class");
                dgvAllList.Columns["RecordId"].Visible = false;
                dgvAllList.Columns["SNo"].Width = 30;
                dgvAllList.Columns["SNo"].HeaderText = "";
                dgvAllList.Columns["Class"].Width = 60;
                dgvAllList.Columns["Drug Name"].Width = 300;
                dgvAllList.Columns["NDC"].Width = 75;
                dgvAllList.Columns["AWP"].Width = 50;
                dgvAllList.Columns["AcqCost"].Width = 50;
                dgvAllList.Columns["Pkg"].Width = 50;
                
                dgvAllList.Columns["QtyOpening"].Width = 80;
                dgvAllList.Columns["QtyOpening"].HeaderText = "Qty_Opening";
                
                dgvAllList.Columns["OpeningTotal"].Width = 80;
                dgvAllList.Columns["OpeningTotal"].HeaderText = "Total_Opening";
                
                dgvAllList.Columns["QtyClosing"].Width = 80;
                dgvAllList.Columns["QtyClosing"].HeaderText = "Qty_Closing";

                dgvAllList.Columns["ClosingTotal"].Width = 80;
                dgvAllList.Columns["ClosingTotal"].HeaderText = "Total_Closing";

                dgvAllList.Columns["QOH"].Visible = false;
                dgvAllList.Columns["Total"].Visible = false;
                dgvAllList.Columns["DoseForm"].Visible = false;

                dgvAllList.Columns["LastPurchase"].Width = 80;
                dgvAllList.Columns["LastPurchase"].HeaderText = "LastPurchase";
                // "0.00##" shows two to four decimals, so 1.5 becomes 1.50 and 1.23456 becomes
                // 1.2346.
                dgvAllList.Columns["AWP"].DefaultCellStyle.Format = "0.00##";
                dgvAllList.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                dgvAllList.Columns["Pkg"].DefaultCellStyle.Format = "0.00##";
                dgvAllList.Columns["QOH"].DefaultCellStyle.Format = "0.00##";
                dgvAllList.Columns["Total"].DefaultCellStyle.Format = "0.00##";
                dgvAllList.Columns["QtyOpening"].DefaultCellStyle.Format = "0.00##";
                dgvAllList.Columns["OpeningTotal"].DefaultCellStyle.Format = "0.00##";
                dgvAllList.Columns["QtyClosing"].DefaultCellStyle.Format = "0.00##";
                dgvAllList.Columns["ClosingTotal"].DefaultCellStyle.Format = "0.00##";
               dgvAllList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgvAllList.Columns["Manufacturer"].Width = 200;

                lblTotalOpening.Text = "";
                lblTotalClosing.Text = "";
                //Total Calculation
                double QtyOpening = 0;
                double OpeningTotal = 0;
                double QtyClosing = 0;
                double ClosingTotal = 0;

                // Sums four columns over the grid rows, adding a cell only when
                // ClsGeneral.IsNumeric accepts its trimmed text. For example, QtyOpening cells 10
                // and 2.5 give 12.50 in the label.
                foreach (DataGridViewRow row in dgvAllList.Rows)
                {
                    // A null cell value throws on ToString, and this catch then skips the rest of
                    // that row, so the row's later columns drop out of the totals.
                    try
                    {
                        if (ClsGeneral.IsNumeric(row.Cells["QtyOpening"].Value.ToString().Trim()))
                        {
                            QtyOpening = QtyOpening + Convert.ToDouble(row.Cells["QtyOpening"].Value.ToString().Trim());
                        }
                        if (ClsGeneral.IsNumeric(row.Cells["OpeningTotal"].Value.ToString().Trim()))
                        {
                            OpeningTotal = OpeningTotal + Convert.ToDouble(row.Cells["OpeningTotal"].Value.ToString().Trim());
                        }
                        if (ClsGeneral.IsNumeric(row.Cells["QtyClosing"].Value.ToString().Trim()))
                        {
                            QtyClosing = QtyClosing + Convert.ToDouble(row.Cells["QtyClosing"].Value.ToString().Trim());
                        }
                        if (ClsGeneral.IsNumeric(row.Cells["ClosingTotal"].Value.ToString().Trim()))
                        {
                            ClosingTotal = ClosingTotal + Convert.ToDouble(row.Cells["ClosingTotal"].Value.ToString().Trim());
                        }
                    }
                    catch
                    {
                    }
                }

                // These label texts also become the report's OpeningTotal and ClosingTotal
                // parameters when printing.
                lblTotalOpening.Text = "Qty_Opening :  " + string.Format("{0:0.00}", QtyOpening) + "       Total_Opening :  " + string.Format("{0:0.00}", OpeningTotal);
                lblTotalClosing.Text = "Qty_Closing :  " + string.Format("{0:0.00}", QtyClosing) + "       Total_Closing :  " + string.Format("{0:0.00}", ClosingTotal);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fetch across drugs. It sends no drug, the quantity combo's selected index as a string,
        /// and a list of the checked class IDs.
        /// </summary>
        private void btnShowAll_Click(object sender, EventArgs e)
        {
            try
            {
                lblTotalOpening.Text = "";
                lblTotalClosing.Text = "";

                Cursor.Current = Cursors.WaitCursor;
                String Parameter = cmbQty.SelectedIndex.ToString();
                string ClassType = "";

                // With IDs 1 and 3 checked and chkClass.Tag unset (a null Tag adds nothing to the
                // string), the loop builds " 1, 3, ". Remove drops the trailing comma and space to
                // give " 1, 3", then three spaces are appended. With nothing checked, the argument
                // stays empty.
                if (chkClass.CheckedItems.Count > 0)
                {
                    ClassType = " ";
                    foreach (DataRowView selecteditem in chkClass.CheckedItems)
                    {
                        // Index 1 is the ID column of the bound class table.
                        string strvalue = selecteditem[1].ToString();
                        ClassType = ClassType + chkClass.Tag + strvalue + ", ";
                    }
                    ClassType = ClassType.Remove(ClassType.Length - 2);
                    ClassType = ClassType + "   ";
                }
               
                dtRegular = objDrug.StockInHandReportByDateRange("",Parameter,ClassType, dtpBFrom.Value.ToString("MM/dd/yyyy"), dtpBTo.Value.ToString("MM/dd/yyyy"));
                if (dtRegular.Rows.Count > 0)
                {
                    txtSNo.Visible = true;
                    txtSNo.Text = "";
                    label2.Visible = true;

                    dgvAllList.DataSource = dtRegular;
                    SetNarcoticColumnWidth();
                    dgvAllList.Visible = true;
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    v.MsgBox("Record Not Found..!!");
                    dtRegular.Clear();
                    dgvAllList.Visible = false;
                    txtSNo.Visible = false;
                    label2.Visible = false;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "btnShowAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs on every path, so the wait cursor set above never outlives the handler.
                Cursor.Current = Cursors.Arrow;
            }
        }

        #endregion

        #region Cancel Button

        /// <summary>
        /// Also runs on Esc, because the designer makes this button the form's CancelButton.
        /// </summary>
        private void btnCancelGrid_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            
            try
            {
                if (dgvAllList.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgvAllList.Rows)
                    {
                        row.Cells["Select"].Value = true;
                    }
                }
            }
            catch
            {
            }
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            
            try
            {
                if (dgvAllList.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgvAllList.Rows)
                    {
                        row.Cells["Select"].Value = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Exports from the grid, not from dtRegular, passing the progress bar to
        /// ClsGeneral.ExportReport. The success message shows only when that call returns true.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (dgvAllList.Rows.Count > 0)
                {
                   
                    if (ClsGeneral.ExportReport(dgvAllList, "StockInHandReport", progressBar1) == true)
                    {
                        v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    v.MsgBox("No Record Found..!!");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("StockInHandReport", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvAllList.Rows.Count > 0)
                {
                    // Prints dtRegular. The grid's row count is only used to decide whether
                    // printing is allowed.
                    PrintRegularManagmentReport(dtRegular);
                }
                else
                {
                    v.MsgBox("Record Not Display..!!");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "btnPrint_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }

        

        /// <summary>
        /// Loads the .rpt by file name, binds the table, sets the pharmacy, address, date-range and
        /// total parameters, then sends the document to a printer.
        /// </summary>
        private void PrintRegularManagmentReport(DataTable DT)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                BelmeRix.StockInHandDateRangeReport objRegularRep = new BelmeRix.StockInHandDateRangeReport();

                crReportDocument = new ReportDocument();
                objReportview = new Reportview();
                crReportDocument.Load("StockInHandDateRangeReport.rpt");
                crReportDocument.SetDataSource(DT);
                crReportDocument.SetParameterValue("PharmacyName", GlobalVariables.PharmacyName.Trim());
                crReportDocument.SetParameterValue("Address", GlobalVariables.PharmacyAddress.ToUpper().Trim());
                crReportDocument.SetParameterValue("DateRange", "From Date : " + dtpBFrom.Value.ToString("MM/dd/yyyy") + "       To Date : " + dtpBTo.Value.ToString("MM/dd/yyyy"));
                // The totals come from the label texts, so they are whatever
                // SetNarcoticColumnWidth last wrote.
                crReportDocument.SetParameterValue("OpeningTotal", lblTotalOpening.Text.Trim());
                crReportDocument.SetParameterValue("ClosingTotal", lblTotalClosing.Text.Trim());
                objReportview.Rpt.ReportSource = crReportDocument;

                PrintDocument pd = new PrintDocument();
                PrintDialog PD = new PrintDialog();
                PD.Document = pd;
                int Coppies = 0; int FromPage = 0; int ToPage = 0;

                // The dialog appears only while no printer is stored. Cancelling leaves
                // PrinterName empty, so nothing prints and the next print asks again.
                if (PrinterName == "")
                {
                    DialogResult result = PD.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        PrinterName = pd.PrinterSettings.PrinterName;
                    }
                }

                // Printing errors are swallowed here, so only failures in loading or binding the
                // report reach the outer message.
                try
                {
                    if (PrinterName != "")
                    {
                        // When the dialog was skipped, copies and the page range come from this
                        // new PrintDocument's default settings.
                        Coppies = pd.PrinterSettings.Copies;
                        FromPage = pd.PrinterSettings.FromPage;
                        ToPage = pd.PrinterSettings.ToPage;
                        crReportDocument.PrintOptions.PrinterName = PrinterName;
                        // The arguments are the copy count, no collation, and the start and end
                        // pages.
                        crReportDocument.PrintToPrinter(Coppies, false, FromPage, ToPage);
                    }
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintRegularManagmentReport", "RegularInvMgmt", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }

        }

        private void lblTotalCost_Click(object sender, EventArgs e)
        {

        }

        private void dgvAllList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is left to ClsGeneral.DgvSortingSetting, and any error it raises is
                // ignored.
                ClsGeneral.DgvSortingSetting(dgvAllList);
            }
            catch
            {
            }

        }

        #endregion

       

        
    }
}
