/*
 * Lets a user look up prescriptions by Rx number, list them in a grid, export the grid with a
 * progress bar, or print a header page to the default printer. The constructor checks user rights
 * before building any controls. The search button validates the text, then getdata runs the query,
 * binds the result to the grid and applies column widths through DgvSetting. Print and export only
 * act when the grid holds rows, and the printed page is drawn by PrintReport.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace GARLADOR
{
    public partial class CompoundDrugIngredientPrint : Form
    {
        #region --> Declaration

        /// <summary>
        /// Shared by the focus Enter and Leave handlers, which each overwrite it with the controls
        /// matching the sender's name.
        /// </summary>
        Control[] Allctrls;
        BLL.Reports objReport = new BLL.Reports();
        BLL.Master objMaster = new BLL.Master();
        Validation objValidation = new Validation();
        /// <summary>
        /// Holds the rights string returned for this screen; CheckUserRights sets it and reads it
        /// to decide access.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Holds the last query result and serves as the grid's data source once rows are found.
        /// </summary>
        DataTable dt = new DataTable();
        int LinesPrinted = 0;
        string alldata = "";

        System.Drawing.Printing.PrintDocument printDoc1;

        #endregion

        #region --> Events

        public CompoundDrugIngredientPrint()
        {
            try
            {
                // Rights are checked before InitializeComponent, so a denied user gets Close and
                // an early return without the controls ever being created; Tag keeps the boolean
                // result.
                Tag = CheckUserRights();
                if (!(Boolean)Tag)
                {
                    Close();
                    return;
                }

                InitializeComponent();


            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GetStatus", "GetStatus", ex.Message, ex,
                GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                GlobalData.GlobalVariables.ComputerName);
            }
        }




        Boolean CheckUserRights()
        {
            try
            {
                // Only "FullAccess" and "ReadOnly" let the form open; any other string, including
                // an empty one, is refused.
                Flag = ClsGeneral.GetUserRights("235");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                // ReadOnly users still see the form, but disabling it blocks input to every child
                // control.
                if (Flag == "ReadOnly") Enabled = false;
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GetStatus", "CheckUserRights", ex.Message, ex,
                GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                GlobalData.GlobalVariables.ComputerName);
                // An exception while reading rights counts as a refusal, so the constructor closes
                // the form.
                return false;
            }
        }

        #endregion

        #region --> Methods

        // When textbox got focus (Check and Highlight when control got focus)
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The search is recursive, so controls nested in panel1 such as txtGetRx are found;
            // only the first match is recoloured.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        // When textbox lost focus (Check and de-highlight when control leave)
        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);

            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void DgvSetting()
        {
            try
            {
                // The column names below must match the aliases in the getdata query; if one is
                // missing the lookup throws, the empty catch swallows it, and the remaining widths
                // are left unset.
                ClsGeneral.DgvSetting(dgvGetRx, false, "", "SNo");
                dgvGetRx.Columns["Recordid"].Visible = false;
                dgvGetRx.Columns["SNo"].Width = 25;
                dgvGetRx.Columns["Rx#"].Width = 85;
                dgvGetRx.Columns["FillDate"].Width = 85;
                dgvGetRx.Columns["DrugName"].Width = 125;
                dgvGetRx.Columns["Patient"].Width = 105;
                dgvGetRx.Columns["RxS"].Width = 75;
                dgvGetRx.Columns["DisP"].Width = 75;
                dgvGetRx.Columns["Prescriber"].Width = 95;
                dgvGetRx.Columns["Compound"].Width=60;
            }
            catch
            {
            }
        }
        private void getdata()
        {
            try
            {
                // Whitespace-only input skips the query and falls to the "Invalid Rx" branch.
                if (txtGetRx.Text.Trim() != "")
                {
                    if (txtGetRx.ToString() != "")
                    {
                        long rxSearchId;
                        // Hyphens are stripped before parsing, so "12-345" becomes 12345; text
                        // that still fails to parse as a long is reported as not found and the
                        // grid is hidden.
                        if (!long.TryParse(txtGetRx.Text.Replace("-", ""), out rxSearchId))
                        {
                            Validation.v.MsgBox("Data not found.");
                            dgvGetRx.Visible = false;
                            txtGetRx.Focus();
                            txtGetRx.Select();
                            return;
                        }
                        // Rows are numbered by modification date, newest first, to fill SNo;
                        // Compound shows "Yes" only when compound_drug is 1 and "No" for any other
                        // value or null. The parsed number, not the raw text, is placed in the
                        // where clause.
                        dt = BLL.DB.GetData("select Row_Number() Over(order by Rx_Process.ModifiedDate desc ) AS 'SNo'," +
                        "rx_process.RecordId,RxPrintID as 'Rx#'," +
                        "CONVERT(varchar(max),Fill_Date,101) AS 'FillDate'," +
                        "drg.Drug_Name as 'DrugName'," +
                        "pat.PName as 'Patient'," +
                        "m.Shortdesc as 'RxS'," +
                        "d.Shortdesc as 'DisP'," +
                        "prs.PrescriberName as 'Prescriber'," +
                        "case isnull(compound_drug,'0') when 1 then 'Yes' else 'No' end as 'Compound' " +
                        "from rx_process  " +
                        "left join rx_patient pat on pat.recordid = rx_process.PatientId " +
                        "left join mrxstatus m on m.ID = Rxstatus " +
                        "left join mrxdeliverystatus d on d.ID = Dispense_Status " +
                        "left join rx_drug drg on drg.recordid = rx_process.drugid " +
                        "left join rx_prescriber prs on prs.recordid = rx_process.prescriberid " +
                        "left join rx_insurancePlan IP on IP.recordid = rx_process.insurancePlanid " +
                        "left Join rx_User u on u.recordid = rx_process.ModifiedBy " +
                        "where rx_process.RxSearchId = " + rxSearchId.ToString());
                        if (dt.Rows.Count > 0)
                        {
                            dgvGetRx.DataSource = dt;
                            dgvGetRx.Visible = true;
                            DgvSetting();
                        }
                        else
                        {
                            Validation.v.MsgBox("Data not found.");
                            dgvGetRx.Visible = false;
                            txtGetRx.Focus();
                            txtGetRx.Select();
                        }
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invalid Rx");
                    dgvGetRx.Visible = false;
                    txtGetRx.Focus();
                    txtGetRx.Select();
                }
            }
            catch (Exception ex)
            {
                // Errors go back to btnGetStatus_Click, which shows and logs them.
                throw ex;
            }
        }

        #endregion

        #region --> Control Events

        private void btnGetStatus_Click(object sender, EventArgs e)
        {
            try
            {

                // This check runs before getdata, and a failure also clears the textbox so the
                // user starts over.
                if (ClsGeneral.IsNumeric(txtGetRx.Text.Replace("-", "")) == false)
                {
                    Validation.v.MsgBox("Invalid Rx#..!!");
                    txtGetRx.Focus();
                    txtGetRx.Select();
                    txtGetRx.Text = string.Empty;
                    return;
                }
                // The wait cursor is set before the query so it shows while the database call
                // blocks the UI thread.
                Cursor.Current = Cursors.WaitCursor;
                getdata();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GetStatus", "btnGetStatus_Click", ex.Message, ex,
                GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void txtGetRx_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Exporting with no rows only shows a message; the finally block restores the
                // cursor on every path.
                if (dgvGetRx.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvGetRx, "GetRxStatus", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GetRxStatus", "btnExport_Click", ex.Message, ex,
                GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default; // Change the cursor back to the default arrow
            }

        }



        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Print is only attempted when the grid has rows, so a search must succeed first.
                if (dgvGetRx != null && dgvGetRx.Rows.Count > 0)
                {


                    PrintDocument obPrint = new PrintDocument();
                    PrintDialog objdialog = new PrintDialog();
                    // PrintReport is attached per document, and Print sends it to the default
                    // printer without showing a dialog.
                    obPrint.PrintPage += new PrintPageEventHandler(PrintReport);
                    try
                    {
                        obPrint.Print();
                    }
                    catch (Exception ex)
                    {
                        // Print failures are logged but not shown to the user; the outer empty
                        // catch swallows anything else.
                        BLL.Errorlog.WriteError("CompoundDrugIngredientPrint", "btnPrint_Click", ex.Message, ex,
                        GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                        GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                        GlobalData.GlobalVariables.ComputerName);
                    }

                }

            }
            catch
            {

            }

        }

        /// <summary>
        /// Ceiling division of records into pages: 250 records at 100 per page gives (249 / 100) +
        /// 1 = 3, and 200 gives 2. Zero records still counts as one page, and recordsPerPage must
        /// be non-zero or the division throws.
        /// </summary>
        public int countPages(int totalRecords, int recordsPerPage)
        {
            if (totalRecords == 0)
            {
                return 1;
            }
            else
                return (totalRecords - 1) / recordsPerPage + 1;

        }

        void PrintReport(object o, PrintPageEventArgs e)
        {
            string dataRow = alldata;
            int Tax = 0;
            string temp = "select * from rx_mtslabeldesign";
            DataTable tbl = BLL.DB.GetData(temp);

            float tp = 0, lm = 0;

            // Tax is zero here, so countPages returns 1.
            int totalPages = countPages(Tax, 100);



            // Centering on both axes makes the point passed to DrawString the middle of the header
            // text rather than its top-left corner.
            StringFormat f = new StringFormat();
            f.LineAlignment = StringAlignment.Center;
            f.Alignment = StringAlignment.Center;


            string fontname = "arial";

            lm = 0;
            tp = 0;
            // The header centers at x 400, y 25 in page units.
            lm = (float)Convert.ToDecimal(400);
            tp = (float)Convert.ToDecimal(25);
            Font f1 = new Font("arial", 7);


            // The address is flattened to one line: line breaks become spaces and runs of two to
            // five spaces shrink to one, so "Main St\r\nCity" prints as "Main St City".
            string strhead = GlobalData.GlobalVariables.PharmacyName + "  -  Ph# " + GlobalData.GlobalVariables.PharmacyPhone +
                "\r\n" +
                GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").
                Replace("   ", " ").Replace("  ", " ").Trim();


            // Only this header is drawn, and HasMorePages is never set, so each print job produces
            // a single page.
            e.Graphics.DrawString(strhead, new Font(fontname, Convert.ToInt32(7), FontStyle.Bold),
                new SolidBrush(Color.Black), lm, tp, f);

            lm = 10;



        }

        private void CompoundDrugIngredientPrint_Load(object sender, EventArgs e)
        {

        }

        private void dgvGetRx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is handed to ClsGeneral on every header click; any error is ignored and
                // the grid keeps its current order.
                ClsGeneral.DgvSortingSetting(dgvGetRx);
            }
            catch
            {
            }
            
        }
        #endregion
    }
}
