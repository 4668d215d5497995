/*
 * Lists the Rx queued for label printing in PrintingLog, filtered by the header controls and by
 * the chosen tab, and prints, previews, removes or texts the patients of the ticked ones. GetQueue
 * builds one query from Filter, the chosen patient and the tab, binds it to the current tab's
 * grid, and reloads the two patient count grids. Most buttons and grid events end by calling it.
 * Printing goes from PrintSelected through GetReport, which picks the label form for each Rx and
 * calls DB.PrintQSetting when not previewing. PatientID is shared state: a patient grid click sets
 * it and the Generate button clears it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using BelmeRix.Administration;
using GARLADOR.BLL;
using GlobalData;
using static GARLADOR.Validation;

namespace GARLADOR
{
    /// <summary>
    /// The label print queue: the Rxs sent to it (PrintingLog), all of them, the not yet dispensed
    /// and the dispensed ones, with their count per patient (retail and LTC). The ticked Rxs'
    /// labels are printed, previewed or taken off the queue. The screens that fill an Rx print its
    /// retail label through printRetailLabel.
    /// </summary>
    public partial class PrintQueue : Form
    {
        /// <summary>
        /// Holds the last Controls.Find result of the focus handlers at the end of the file.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// The patient picked in a patient grid. When it is not empty, GetQueue limits the list to
        /// that patient's Rx.
        /// </summary>
        string PatientID = "";

        public PrintQueue() : this(true)
        {
        }

        /// <summary>IsShow false: made only to print labels (printRetailLabel), without the screen's controls.</summary>
        public PrintQueue(bool IsShow)
        {
            // Without InitializeComponent none of the designer controls exist. Such an instance is
            // only fit for printRetailLabel, which uses no form control.
            if (!IsShow)
                return;
            InitializeComponent();
        }

        #region -- Label printing --

        /// <summary>
        /// Prints the Rx's retail label on the Rx label printer (the compound label on the compound
        /// printer when Type names it), or previews it when Type starts with "PrintPriview". Each
        /// label printed is logged in Rx_LabelPrintLog.
        /// </summary>
        public void printRetailLabel(string Type, string RxID, bool IsReprint, string Remark, bool IsSTHLabel, bool IsMainLabel, string LabelForm)
        {
            // A Type that ends in "CompoundLabel", such as "PrintOfCompoundLabel", picks the
            // compound printer and its tray.
            bool compound = Type.EndsWith("CompoundLabel");
            string printer = compound ? GlobalVariables.CompoundPrinter : GlobalVariables.RxLabelPrinter;
            // Any Type that starts with "PrintPriview" is passed as just "PrintPriview". Other
            // Types, including "", are passed unchanged.
            NHLabelDesignSetting.PrintLabel(RxID, Type.StartsWith("PrintPriview") ? "PrintPriview" : Type, printer,
                compound ? GlobalVariables.CompoundPrinterTray : GlobalVariables.LabelPrinterTray);
            // Previews write no log row, and neither does a run with no printer name set.
            if (Type.StartsWith("PrintPriview") || printer == "")
                return;
            SqlCommand cmd = new SqlCommand("insert into Rx_LabelPrintLog (RxID, UserID, RphID, LabelType, CreatedDate) values (@RxID, @UserID, @RphID, @LabelType, getdate())");
            cmd.Parameters.AddWithValue("@RxID", Sp.Id(RxID));
            cmd.Parameters.AddWithValue("@UserID", Sp.Id(GlobalVariables.UserRID));
            cmd.Parameters.AddWithValue("@RphID", GlobalVariables.RPH_RecordID);
            cmd.Parameters.AddWithValue("@LabelType", compound ? "CompoundLabel" : "RetailLabel");
            DB.GetData(cmd);
        }

        /// <summary>
        /// Prints (or previews) the label of each Rx of the comma-separated list, as many copies as
        /// No Of Copy says, in the form the patient's label language picks: "2" the NH label, "3"
        /// the OPUS label, else the retail label. A printed Rx leaves the queue.
        /// </summary>
        private void GetReport(string Type, string RxIDs, bool NHLabel)
        {
            // Copies default to 1 when No Of Copy is blank or not numeric. A value of 0 passes the
            // check, so no copy is printed but the Rx still goes through PrintQSetting below.
            int copies = ClsGeneral.IsNumeric(txtNoOfCopy.Text.Trim()) ? Convert.ToInt32(txtNoOfCopy.Text.Trim()) : 1;
            // Empty entries are dropped, so "12,,15," gives the Rx 12 and 15.
            foreach (string RxID in RxIDs.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // A patient with no label language, or an Rx with no patient row, counts as "1"
                // and gets the retail label.
                SqlCommand cmd = new SqlCommand("select isnull(pt.labellanguage, '1') labellanguage from RX_Process pr left join RX_Patient pt on pt.RecordID = pr.PatientID where pr.RecordID = @RxID");
                cmd.Parameters.AddWithValue("@RxID", Sp.Id(RxID));
                string language = ClsGeneral.GetDataField(DB.GetData(cmd), "labellanguage");
                for (int i = 0; i < copies; i++)
                {
                    // The NH button sets NHLabel, which forces the NH label whatever the language
                    // is.
                    if (NHLabel || language == "2")
                        new NHLabelDesignSetting(true).printNHLabel(RxID, Type, "");
                    else if (language == "3")
                        new RxOPUSLabelSetting().printRxOpusLabel(Type, RxID, false, "", GlobalVariables.DefaultOpusLabelForm);
                    else
                        printRetailLabel(Type, RxID, true, "", false, i == 0, GlobalVariables.DefaultRetailLabelForm);
                }
                // PrintQSetting runs once per Rx, after all its copies, and is skipped for
                // previews.
                if (!Type.StartsWith("PrintPriview"))
                    DB.PrintQSetting(RxID, GlobalVariables.UserRID, GlobalVariables.RPH_RecordID);
            }
        }

        /// <summary>The ticked Rxs' labels, printed or previewed; the queue is read again after printing.</summary>
        private void PrintSelected(string Type, bool NHLabel)
        {
            try
            {
                // A comma list of the RxID column of the ticked rows in the current tab's grid. It
                // is empty when nothing is ticked.
                string RxIDs = ClsGeneral.GetCheckedRxID(CurrentGrid(), "Select", "RxID");
                if (RxIDs == "")
                {
                    v.MsgBox("No Record Selected");
                    return;
                }
                // The finally block resets the cursor even when printing throws.
                Cursor.Current = Cursors.WaitCursor;
                GetReport(Type, RxIDs, NHLabel);
                // After a real print the grid is reloaded and the ticks are cleared. A preview
                // keeps the grid and the ticks as they are.
                if (!Type.StartsWith("PrintPriview"))
                    GetQueue(false);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "GetReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        #endregion

        #region -- The queue --

        private DataGridView CurrentGrid()
        {
            // Tab 1 shows the not-dispensed grid, tab 2 the dispensed grid, and any other index
            // the grid of all Rx. GetQueue's status filter uses the same indexes.
            return tabControl2.SelectedIndex == 1 ? dgvDelivery : tabControl2.SelectedIndex == 2 ? dgvPickupRx : customGrid1;
        }

        /// <summary>The filters of the header (user, Rx type, PP, patient type, LTC, patient) as a where clause on cmd.</summary>
        private string Filter(SqlCommand cmd)
        {
            // Each clause starts with " and" so it can follow the "where 1 = 1" of GetQueue's
            // queries.
            string where = "";
            // When All User is unchecked, the list is limited to the Rx the logged-in user queued.
            if (!chkAllUser.Checked)
            {
                where += " and pl.CreatedBy = @UserID";
                cmd.Parameters.AddWithValue("@UserID", GlobalVariables.UserRID);
            }
            // Index 0 adds no Rx type clause. Index 1 keeps IsTreatment 1, and index 2 keeps
            // IsTreatment 0 or null.
            if (cmbRxType.SelectedIndex == 1 || cmbRxType.SelectedIndex == 2)
                where += " and isnull(pr.IsTreatment, 0) = " + (cmbRxType.SelectedIndex == 1 ? "1" : "0");
            // Index 0 or 1 is written into the clause as the ParataPassware value. Index 2, which
            // Load selects, adds no clause.
            if (cmbParataPassware.SelectedIndex == 0 || cmbParataPassware.SelectedIndex == 1)
                where += " and isnull(pr.ParataPassware, 0) = " + cmbParataPassware.SelectedIndex;
            // LTC keeps PatientType 234 and Retail keeps every other type, with null counted as 0.
            // Any other text adds no clause.
            if (cmbPatientType.Text == "LTC" || cmbPatientType.Text == "Retail")
                where += " and isnull(pt.PatientType, 0) " + (cmbPatientType.Text == "LTC" ? "=" : "!=") + " 234";
            // Index 0 is the "All" row that Load adds.
            if (cmbNursingHome.SelectedIndex > 0)
            {
                where += " and pt.NursingID = @NursingID";
                // Parameters go onto the command passed in, so the returned clause must be run
                // with that same command or with copies of its parameters.
                cmd.Parameters.AddWithValue("@NursingID", Sp.Id(cmbNursingHome.SelectedValue.ToString()));
            }
            return where;
        }

        /// <summary>
        /// Fills the grid of the chosen tab (all, not dispensed, dispensed) with the queued Rxs and
        /// the patient grids with their count; ShowMsg tells when nothing is queued.
        /// </summary>
        private void GetQueue(bool ShowMsg)
        {
            try
            {
                // PrintingLog.No holds the Rx id as text, which is why the join casts it.
                const string from = " from PrintingLog pl inner join RX_Process pr on cast(pr.RecordID as varchar(50)) = pl.[No] left join RX_Patient pt on pt.RecordID = pr.PatientID where 1 = 1";
                SqlCommand cmd = new SqlCommand();
                string where = Filter(cmd);
                if (PatientID != "")
                {
                    where += " and pr.PatientID = @PatientID";
                    cmd.Parameters.AddWithValue("@PatientID", Sp.Id(PatientID));
                }
                // Tab 1 keeps Rx whose Dispense_Status is not 1, 3 or 11 (null counts as 0), and
                // tab 2 keeps those whose status is one of them.
                if (tabControl2.SelectedIndex > 0)
                    where += " and isnull(pr.Dispense_Status, 0) " + (tabControl2.SelectedIndex == 1 ? "not in" : "in") + " (1, 3, 11)";
                // The drug, status and user joins are put in front of "where" by replacing it in
                // the shared from clause. SNo numbers the rows in queue order.
                cmd.CommandText = "select row_number() over (order by pl.RecordId) SNo, pl.RecordId, pr.RecordID RxID, pr.PatientID, pr.RxPrintID [Rx#], pt.PName Patient, dr.Drug_Name Drug, pr.QtyFilled Qty, pr.Fill_Date FillDate, m1.ShortDesc RxS, m2.ShortDesc Dis, us.UserName QueuedBy, pl.CreatedDate QueuedOn"
                    + from.Replace(" where", " left join RX_Drug dr on dr.RecordID = pr.DrugID left join MRxStatus m1 on m1.ID = pr.RxStatus left join MRxDeliveryStatus m2 on m2.ID = pr.Dispense_Status left join RX_User us on cast(us.RecordID as varchar(50)) = pl.CreatedBy where") + where + " order by pl.RecordId";
                DataTable dt = DB.GetData(cmd);
                DataGridView dgv = CurrentGrid();
                dgv.DataSource = dt;
                ClsGeneral.DgvSetting(dgv, true, "Qty", "SNo,RxS,Dis");
                // RecordId, RxID and PatientID stay in the table for the delete, print and text
                // buttons, but are hidden from view.
                dgv.Columns["RecordId"].Visible = false;
                dgv.Columns["RxID"].Visible = false;
                dgv.Columns["PatientID"].Visible = false;
                ClsGeneral.MaxRowCount = dt.Rows.Count;
                if (dt.Rows.Count == 0 && ShowMsg)
                    v.MsgBox("No Record Found");

                // Filter is called again on a throwaway command only to get the clause text; its
                // parameters come from cmd below. The {0} is filled per grid. These counts ignore
                // the chosen patient and the tab.
                cmd.CommandText = "select pt.RecordID PatientID, pt.PName Patient, count(*) Rx" + from + Filter(new SqlCommand()) + " and isnull(pt.PatientType, 0) {0} 234 group by pt.RecordID, pt.PName order by pt.PName";
                foreach (DataGridView patients in new[] { dgvPatientWise, dgvPatientWiseLTC })
                {
                    // dgvPatientWise lists patients whose type is not 234 and dgvPatientWiseLTC
                    // those whose type is 234. With Patient Type set to LTC the first grid is
                    // therefore empty, and with Retail the second one is.
                    SqlCommand byPatient = new SqlCommand(string.Format(cmd.CommandText, patients == dgvPatientWise ? "!=" : "="));
                    // Each grid gets its own command with copies of cmd's parameters. @PatientID
                    // is left out because this query does not use it.
                    foreach (SqlParameter p in cmd.Parameters)
                        if (p.ParameterName != "@PatientID") byPatient.Parameters.AddWithValue(p.ParameterName, p.Value);
                    patients.DataSource = DB.GetData(byPatient);
                    ClsGeneral.DgvSetting(patients, false);
                    patients.Columns["PatientID"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "GetQueue", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>Shows the Rx's printed labels (Rx_LabelPrintLog) in the history grid.</summary>
        private void ShowHistory(DataGridView dgv, int row)
        {
            // The newest log rows come first, ordered by record id.
            SqlCommand cmd = new SqlCommand("select lp.LabelType, u.UserName, lp.CreatedDate from Rx_LabelPrintLog lp left join RX_User u on u.RecordID = lp.UserID where lp.RxID = @RxID order by lp.RecordID desc");
            cmd.Parameters.AddWithValue("@RxID", Sp.Id(Convert.ToString(dgv.Rows[row].Cells["RxID"].Value)));
            dgvHistory.DataSource = DB.GetData(cmd);
            ClsGeneral.DgvSetting(dgvHistory, false);
        }

        /// <summary>A click on a row ticks or unticks it and shows its label history.</summary>
        private void ToggleRow(DataGridView dgv, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) are ignored.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow r = dgv.Rows[e.RowIndex];
            // A null cell counts as unticked, so the first click ticks the row.
            r.Cells["Select"].Value = !Convert.ToBoolean(r.Cells["Select"].Value);
            Paint(dgv);
            ShowHistory(dgv, e.RowIndex);
        }

        /// <summary>Colours the tick and serial number of the ticked rows.</summary>
        private void Paint(DataGridView dgv)
        {
            foreach (DataGridViewRow r in dgv.Rows)
            {
                // The Select and SNo cells of a row take the same colour, chosen by the row's
                // tick.
                r.Cells["Select"].Style.BackColor = r.Cells["SNo"].Style.BackColor =
                    Convert.ToBoolean(r.Cells["Select"].Value) ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor;
            }
        }

        private void SelectAll(bool value)
        {
            DataGridView dgv = CurrentGrid();
            foreach (DataGridViewRow r in dgv.Rows)
                r.Cells["Select"].Value = value;
            // EndEdit commits a check box cell that is still being edited, so every row shows the
            // new value.
            dgv.EndEdit();
            Paint(dgv);
        }

        #endregion

        #region -- Events --

        private void PrintQueue_Load(object sender, EventArgs e)
        {
            try
            {
                // An "All" row with id 0 is put first so that index 0 means no nursing home
                // filter.
                DataTable dt = DB.GetData("select RecordID, Nursing_HomeName from RX_NursingHome order by Nursing_HomeName");
                DataRow all = dt.NewRow();
                all["RecordID"] = 0;
                all["Nursing_HomeName"] = "All";
                dt.Rows.InsertAt(all, 0);
                cmbNursingHome.DataSource = dt;
                cmbNursingHome.DisplayMember = "Nursing_HomeName";
                cmbNursingHome.ValueMember = "RecordID";
                // Rx type 0 and ParataPassware 2 make Filter add no clause for those two filters.
                cmbRxType.SelectedIndex = 0;
                cmbParataPassware.SelectedIndex = 2;
                cmbPatientType.SelectedIndex = 0;
                GetQueue(false);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "PrintQueue_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>Back on the screen, the queue is read again (other screens may have queued Rxs).</summary>
        private void PrintQueue_Enter(object sender, EventArgs e)
        {
            GetQueue(false);
        }

        private void PrintQueue_KeyDown(object sender, KeyEventArgs e)
        {
            // 27 is the Escape key.
            if (e.KeyValue == 27)
                Close();
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // Generate clears the patient choice so every patient is listed again, and reports
            // when nothing is found.
            PatientID = "";
            GetQueue(true);
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab has its own grid, so the grid is filled when its tab is shown.
            GetQueue(false);
        }

        private void BtnReport_Click(object sender, EventArgs e)
        {
            // An empty Type prints to the label printer without previewing.
            PrintSelected("", false);
        }

        private void BtnPreview_Click(object sender, EventArgs e)
        {
            PrintSelected("PrintPriview", false);
        }

        private void btnNHLabel_Click(object sender, EventArgs e)
        {
            PrintSelected("", true);
        }

        private void btnCompoundLabel_Click(object sender, EventArgs e)
        {
            // "PrintOfCompoundLabel" ends in "CompoundLabel", so retail labels of this run go to
            // the compound printer. NH and OPUS labels receive the Type unchanged.
            PrintSelected("PrintOfCompoundLabel", false);
        }

        /// <summary>Takes the ticked Rxs off the queue, once the user confirms.</summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the PrintingLog row ids (RecordId), not the Rx ids, so only the queue
                // entries are removed.
                string ids = ClsGeneral.GetCheckedDetail(CurrentGrid(), "Select", "RecordId");
                if (ids == "")
                {
                    v.MsgBox("No Record Selected");
                    return;
                }
                if (v.MsgBoxDelete() != DialogResult.Yes)
                    return;
                PrintingLog log = new PrintingLog();
                foreach (string id in ids.Split(','))
                    log.Delete(new PrintingLog { RecordId = Sp.Id(id) });
                GetQueue(false);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "btnDelete_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>Texts the patients of the ticked Rxs that their Rx is ready (message type 1).</summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // The PatientID column of the ticked rows. Each entry of the list is texted in turn.
            string patients = ClsGeneral.GetCheckedRxID(CurrentGrid(), "Select", "PatientID");
            if (patients == "")
            {
                v.MsgBox("No Record Selected");
                return;
            }
            string result = "", results = "";
            foreach (string patient in patients.Split(','))
            {
                // result comes back by ref for each patient, and the results are collected line by
                // line into one message box.
                ClsGeneral.SendTextMessageManually(patient, "1", "Ready To Pickup", "", true, ref result);
                results += result + "\n";
            }
            v.MsgBox(results.Trim());
        }

        /// <summary>The label print log of the Rxs.</summary>
        private void btnPhlog_Click(object sender, EventArgs e)
        {
            BelmeRix.Reports.LabelPrintDashboard log = new BelmeRix.Reports.LabelPrintDashboard();
            // The dashboard is shown only when its Tag holds true.
            if (!(bool)log.Tag)
                return;
            log.MdiParent = MdiParent;
            log.Show();
        }

        /// <summary>Prints the grid of the chosen tab (through the preview).</summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentGrid().Rows.Count == 0)
                {
                    v.MsgBox("No Record Found");
                    return;
                }
                // The preview draws its pages through printDocument1_PrintPage, which uses
                // ClsGeneral.MyDataGridViewPrinter.
                ClsGeneral.DgvPrinting(CurrentGrid(), printDocument1, "Label Print Queue");
                printPreviewDialog1.Document = printDocument1;
                ClsGeneral.BackGroundPopup(printPreviewDialog1);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "btnPrint_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // A true result means rows remain, so another page is asked for.
            if (ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics))
                e.HasMorePages = true;
        }

        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            // Runs DgvPrinting again for the current grid after each print run, the same call
            // btnPrint_Click makes before it.
            ClsGeneral.DgvPrinting(CurrentGrid(), printDocument1, "Label Print Queue");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Clears every tick in the current tab's grid.
            SelectAll(false);
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Ticks every row in the current tab's grid.
            SelectAll(true);
        }

        private void customGrid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleRow(customGrid1, e);
        }

        private void dgvDelivery_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleRow(dgvDelivery, e);
        }

        private void dgvPickupRx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleRow(dgvPickupRx, e);
        }

        /// <summary>A double click previews the row's label.</summary>
        private void customGrid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Header double clicks are ignored. The preview leaves the queue as it is.
            if (e.RowIndex > -1)
                GetReport("PrintPriview", Convert.ToString(dgv.Rows[e.RowIndex].Cells["RxID"].Value), false);
        }

        private void dgvDelivery_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Shares the all-Rx handler, which takes the grid from sender.
            customGrid1_CellDoubleClick(sender, e);
        }

        private void dgvPickupRx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            customGrid1_CellDoubleClick(sender, e);
        }

        private void customGrid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ClsGeneral.DgvSortingSetting(customGrid1);
        }

        private void customGrid1_Sorted(object sender, EventArgs e)
        {
            // The tick colours are applied again after each sort.
            Paint(customGrid1);
        }

        private void dgvDelivery_Sorted(object sender, EventArgs e)
        {
            Paint(dgvDelivery);
        }

        private void dgvPickupRx_Sorted(object sender, EventArgs e)
        {
            Paint(dgvPickupRx);
        }

        /// <summary>A click on a patient lists only that patient's queued Rxs.</summary>
        private void dgvPatientWise_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.RowIndex < 0)
                return;
            // PatientID stays set across tab changes and reloads until Generate is pressed.
            PatientID = Convert.ToString(dgv.Rows[e.RowIndex].Cells["PatientID"].Value);
            GetQueue(false);
        }

        private void dgvPatientWiseLTC_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The LTC grid shares the handler of the retail patient grid.
            dgvPatientWise_CellClick(sender, e);
        }

        /// <summary>Enter in Seq ticks the rows whose serial numbers it names ("1,3,5-7").</summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the Enter key, and an empty box does nothing.
            if (e.KeyChar != 13 || txtSNo.Text.Trim() == "")
                return;
            // Rows are repainted only when MultipleSearchSN0 returns true, and the box is cleared
            // either way.
            if (ClsGeneral.MultipleSearchSN0(txtSNo, CurrentGrid()))
                Paint(CurrentGrid());
            txtSNo.Clear();
        }

        private void txtNoOfCopy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace are let through. GetReport still
            // falls back to 1 for text that is not a number.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void cmbNursingHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in a filter box runs Generate, which also clears the patient choice.
            if (e.KeyChar == 13)
                btnGenerate_Click(sender, e);
        }

        private void cmbParataPassware_KeyPress(object sender, KeyPressEventArgs e)
        {
            cmbNursingHome_KeyPress(sender, e);
        }

        private void cmbPatientType_KeyPress(object sender, KeyPressEventArgs e)
        {
            cmbNursingHome_KeyPress(sender, e);
        }

        private void btnSelectAll_Enter(object sender, EventArgs e)
        {
            // Keyboard focus gets the same look as a mouse hover.
            btnSelectAll_MouseEnter(sender, e);
        }

        private void btnSelectAll_Leave(object sender, EventArgs e)
        {
            btnSelectAll_MouseLeave(sender, e);
        }

        private void btnSelectAll_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSelectAll_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnCompoundLabel_MouseEnter(object sender, EventArgs e)
        {
            btnSelectAll_MouseEnter(sender, e);
        }

        private void btnCompoundLabel_MouseLeave(object sender, EventArgs e)
        {
            btnSelectAll_MouseLeave(sender, e);
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The control is found again by its name across the whole form, and the first match
            // takes the focus colour.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Restores the normal colour of the first control with the sender's name.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #endregion
    }
}
