using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;
using static GARLADOR.Validation;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The members the label pieces use that none of them holds: the constructor and Load, the
    /// settings loaders of the four label kinds, the SL545 save, the morning block print and the
    /// fields the draw methods share.
    /// </summary>
    public partial class MTSFrontAndBackLabel : Form
    {
        /// <summary>The nursing home's dose time slots as text ("04:00 AM - 10:00 AM"); "" until a home's timings fill them.</summary>
        string MorningTimeSlot = "", NoonTimeSlot = "", EveningTimeSlot = "", BedTimeSlot = "";
        /// <summary>The layout of the item being drawn (DrawBlockString and DrawDrugString set them for each item).</summary>
        string FontFamily = "arial", FontSize = "5", Bold = "0";
        new string Visible = "1";
        decimal LeftMargin, TopMargin;

        public MTSFrontAndBackLabel()
        {
            InitializeComponent();
        }

        private void MTSFrontAndBackLabel_Load(object sender, EventArgs e)
        {
            foreach (ComboBox cmb in new[] { cmbFontFamily350, cmbFontFamilyR, cmbFontFamilyP, cmbFontFamilyM })
                foreach (System.Drawing.FontFamily f in System.Drawing.FontFamily.Families)
                    cmb.Items.Add(f.Name);
            foreach (ComboBox cmb in new[] { cmbTimingFormat350, cmbTimingFormatR, cmbTimingFormatP, cmbTimingFormatM })
                cmb.Items.AddRange(new object[] { "MORNING / NOON / EVENING / BED", "MORN / NOON / EVE / BED", "Time Slot" });
            cmbDateFormat350.Items.AddRange(new object[] { "dd MMMM", "MMMM dd", "MMM dd", "dd MMM", "MM/dd" });
            dtpEndDate350.Value = dtpEndDate.Value = DateTime.Today.AddDays(6);
            LoadSettings350("Rx_MultiDoseLabelSetting350");
            LoadSettingsR("Rx_MultiDoseRegularLabelSetting");
            LoadSettingsP("Rx_MultiDosePerforatedLabelSetting");
            LoadSettingsM("Rx_MultiDoseMonthlyLabelSetting");
            txtNoOfDrug.Text = DB.GetDataField("select NoOfDrugPerBlock from Rx_MultiDoseLabelSetting", "NoOfDrugPerBlock", 0);
        }

        /// <summary>
        /// Shows a setting table (the saved one or its default) in the kind's grid, one row an item
        /// (Field, LeftMargin, TopMargin, FontSize, Visible, Bold), and its first row's formats in
        /// the boxes; gives back that first row (null when the table is empty).
        /// </summary>
        private DataRow LoadSettings(string table, DataGridView dgv, ComboBox cmbFont, ComboBox cmbTiming, TextBox txtNoOfDrug, TextBox txtSpacing, TextBox txtDrug, TextBox txtStrength, TextBox txtPatient)
        {
            DataTable dt = DB.GetData("select * from " + table + " order by ItemID");
            DataTable grid = new DataTable();
            grid.Columns.Add("ItemID");
            grid.Columns.Add("Field");
            grid.Columns.Add("LeftMargin");
            grid.Columns.Add("TopMargin");
            grid.Columns.Add("FontSize");
            grid.Columns.Add("Visible", typeof(bool));
            grid.Columns.Add("Bold", typeof(bool));
            foreach (DataRow r in dt.Rows)
                grid.Rows.Add(r["ItemID"], r["ItemName"], r["LeftPosition"], r["TopPosition"], r["FontSize"], r["IsVisible"].ToString() == "1", r["IsBold"].ToString() == "1");
            dgv.DataSource = grid;
            if (dt.Rows.Count == 0)
                return null;
            DataRow first = dt.Rows[0];
            cmbFont.SelectedIndex = cmbFont.FindStringExact(first["FontFamily"].ToString().Trim());
            int timing;
            cmbTiming.SelectedIndex = int.TryParse(first["TimingFormatOFLabel"].ToString(), out timing) && timing < cmbTiming.Items.Count ? timing : -1;
            txtNoOfDrug.Text = first["NoOfDrugPerBlock"].ToString().Trim();
            txtSpacing.Text = first["VerticalSpaceBetweenBlock"].ToString().Trim();
            txtDrug.Text = first["DrugLength"].ToString().Trim();
            txtStrength.Text = first["StrengthLength"].ToString().Trim();
            txtPatient.Text = first["PatientNameLength"].ToString().Trim();
            return first;
        }

        private void LoadSettings350(string table)
        {
            DataRow first = LoadSettings(table, dgvSL350, cmbFontFamily350, cmbTimingFormat350, txtNoOfDrug350, txtVerticalSpacing350, txtDrugLength350, txtDrugStrengthLength350, txtPatientNameLength350);
            int format;
            if (first != null)
                cmbDateFormat350.SelectedIndex = int.TryParse(first["DateFormatOfLabel"].ToString(), out format) && format < cmbDateFormat350.Items.Count ? format : -1;
        }

        private void LoadSettingsR(string table)
        {
            DataRow first = LoadSettings(table, dgvRegular, cmbFontFamilyR, cmbTimingFormatR, txtNoOfDrugR, txtVerticalSpacingR, txtDrugLengthR, txtDrugStrengthLengthR, txtPatientNameLengthR);
            if (first != null) txtBoxHeightR.Text = first["DateFormatOfLabel"].ToString().Trim();
        }

        private void LoadSettingsP(string table)
        {
            DataRow first = LoadSettings(table, dgvPerforated, cmbFontFamilyP, cmbTimingFormatP, txtNoOfDrugP, txtVerticalSpacingP, txtDrugLengthP, txtDrugStrengthLengthP, txtPatientNameLengthP);
            if (first != null) txtBoxHeightP.Text = first["DateFormatOfLabel"].ToString().Trim();
        }

        private void LoadSettingsM(string table)
        {
            DataRow first = LoadSettings(table, dgvMonthly, cmbFontFamilyM, cmbTimingFormatM, txtNoOfDrugM, txtVerticalSpacingM, txtDrugLengthM, txtDrugStrengthLengthM, txtPatientNameLengthM);
            if (first != null) txtBoxHeightM.Text = first["DateFormatOfLabel"].ToString().Trim();
        }

        /// <summary>Saves the SL545 label's drug count a block (its other settings stay as Rx_MultiDoseLabelSetting holds them).</summary>
        bool SaveSL545LabelSetting()
        {
            int noOfDrug;
            if (!int.TryParse(txtNoOfDrug.Text.Trim(), out noOfDrug))
            {
                v.MsgBox("Invalid No Of Drug");
                txtNoOfDrug.Focus();
                return false;
            }
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("update Rx_MultiDoseLabelSetting set NoOfDrugPerBlock = @NoOfDrug");
            cmd.Parameters.AddWithValue("@NoOfDrug", noOfDrug.ToString());
            DB.GetData(cmd);
            return true;
        }

        /// <summary>As PrintNoonBlock, for the morning drug list: previews it ("PrintPriview") or prints it on the MTS square label printer.</summary>
        public void PrintMorningBlock(bool IsAddedDrug, string Type, DataTable dtLabelSetting, DataTable dtMorning, DateTime LabelStartDate, DateTime LabelEndDate, string VerticalSpaceBetweenBlock, string PatientName, int TotalColumn, string DateFormatOfLabel, string TimingFormatOFLabel)
        {
            PrintDocument doc = new PrintDocument();
            doc.PrintPage += (s, e) => DrawMorningBlock(IsAddedDrug, e, dtLabelSetting, dtMorning, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, PatientName, TotalColumn, DateFormatOfLabel, TimingFormatOFLabel);
            if (Type == "PrintPriview")
            {
                using (PrintPreviewDialog p = new PrintPreviewDialog { Document = doc, WindowState = FormWindowState.Maximized })
                    p.ShowDialog();
                return;
            }
            if (GlobalVariables.MTSSquareLblPrinter == "")
            {
                v.MsgBox("Invalid Printer Specified..");
                return;
            }
            doc.PrinterSettings.PrinterName = GlobalVariables.MTSSquareLblPrinter;
            foreach (PaperSource source in doc.PrinterSettings.PaperSources)
            {
                if (source.SourceName.ToUpper().Trim() == GlobalVariables.MTSSquareLblTray.ToUpper().Trim())
                {
                    doc.DefaultPageSettings.PaperSource = source;
                    break;
                }
            }
            doc.Print();
        }
    }
}
