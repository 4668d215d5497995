/*
 * Validates and stores the layout settings for three multi-dose label kinds (regular, perforated
 * and monthly), each with its own controls, grid and settings table, then previews or prints the
 * regular front label. Each save method checks the header controls and the grid margins, stopping
 * at the first bad value, then empties its settings table and inserts one row per grid row. The
 * preview button saves the regular settings first and only then queries recent prescriptions and
 * hands them to the print routine, which draws each page through DrawAndPrintMTSFrontRegularLabel
 * using the regular settings table. GroupBy and DrugSubstring build a per-drug table with summed
 * quantities and trimmed, upper-cased drug names for label text.
 */
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;
using static GARLADOR.Validation;
using CysaRen;
using Spire.Pdf;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
    public partial class MTSFrontAndBackLabel : Form
    {
        /// <summary>
        /// Returns true once the regular-label settings have been validated and rewritten to
        /// Rx_MultiDoseRegularLabelSetting; returns false after showing a message when any check
        /// fails or an exception escapes the per-row inserts.
        /// </summary>
        private bool SaveLabelSettingR()
        {
            try
            {
                // Checks run in a fixed order and stop at the first failure: that control gets
                // focus with its text selected, so the user fixes one field per save attempt.
                if (cmbFontFamilyR.SelectedIndex < 0)
                {
                    v.MsgBox("Invalid Font Faimly");
                    cmbFontFamilyR.Focus();
                    cmbFontFamilyR.SelectAll();
                    return false;
                }

                if (cmbTimingFormatR.SelectedIndex < 0)
                {
                    v.MsgBox("Invalid Timing Format");
                    cmbTimingFormatR.Focus();
                    cmbTimingFormatR.SelectAll();
                    return false;
                }

                // Only the text boxes are checked for numbers here; the font family and timing
                // format only need a selection, and the grid's FontSize column is not checked.
                if (!ClsGeneral.IsNumeric(txtNoOfDrugR.Text.Trim()))
                {
                    v.MsgBox("Invalid No Of Drug");
                    txtNoOfDrugR.Focus();
                    txtNoOfDrugR.SelectAll();
                    return false;
                }

                if (!ClsGeneral.IsNumeric(txtVerticalSpacingR.Text.Trim()))
                {
                    v.MsgBox("Invalid Vertical Spacing Between Block");
                    txtVerticalSpacingR.Focus();
                    txtVerticalSpacingR.SelectAll();
                    return false;
                }

                if (!ClsGeneral.IsNumeric(txtDrugStrengthLengthR.Text.Trim()))
                {
                    v.MsgBox("Invalid Drug Strength Length");
                    txtDrugStrengthLengthR.Focus();
                    txtDrugStrengthLengthR.SelectAll();
                    return false;
                }

                if (!ClsGeneral.IsNumeric(txtDrugLengthR.Text.Trim()))
                {
                    v.MsgBox("Invalid Drug Length");
                    txtDrugLengthR.Focus();
                    txtDrugLengthR.SelectAll();
                    return false;
                }

                if (!ClsGeneral.IsNumeric(txtPatientNameLengthR.Text.Trim()))
                {
                    v.MsgBox("Invalid Patient Name Length");
                    txtPatientNameLengthR.Focus();
                    txtPatientNameLengthR.SelectAll();
                    return false;
                }

                if (!ClsGeneral.IsNumeric(txtBoxHeightR.Text.Trim()))
                {
                    v.MsgBox("Invalid Box Height");
                    txtBoxHeightR.Focus();
                    txtBoxHeightR.SelectAll();
                    return false;
                }
    

                // Walks the grid rows rather than the bound table so a bad cell can be made
                // current and opened for editing; a null cell value throws on ToString and lands
                // in the outer catch.
                foreach (DataGridViewRow dr in dgvRegular.Rows)
                {
                    // The numeric check comes before the sign check so that Convert.ToDecimal
                    // below only sees text that passed ClsGeneral.IsNumeric.
                    if (!ClsGeneral.IsNumeric(dr.Cells["LeftMargin"].Value.ToString()))
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvRegular.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvRegular.CurrentCell = dr.Cells["LeftMargin"];
                        dgvRegular.BeginEdit(true);
                        return false;
                    }

                    if (!ClsGeneral.IsNumeric(dr.Cells["TopMargin"].Value.ToString()))
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvRegular.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvRegular.CurrentCell = dr.Cells["TopMargin"];
                        dgvRegular.BeginEdit(true);
                        return false;
                    }


                    // A value such as "-1" passes the numeric check but is rejected here, so only
                    // zero or positive offsets are stored.
                    if (Convert.ToDecimal(dr.Cells["LeftMargin"].Value.ToString()) < 0)
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvRegular.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvRegular.CurrentCell = dr.Cells["LeftMargin"];
                        dgvRegular.BeginEdit(true);
                        return false;
                    }

                    if (Convert.ToDecimal(dr.Cells["TopMargin"].Value.ToString()) < 0)
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvRegular.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvRegular.CurrentCell = dr.Cells["TopMargin"];
                        dgvRegular.BeginEdit(true);
                        return false;
                    }
                }

                // The grid is bound to a DataTable, and the inserts read from its rows, not from
                // the grid cells.
                DataTable dtData = (DataTable)dgvRegular.DataSource;

                // Every existing setting row is removed before any insert runs, so the table ends
                // up holding exactly the rows whose inserts succeed.
                DB.GetData("Delete from Rx_MultiDoseRegularLabelSetting");
                int Visibles = 1;
                int Bolds = 1;

                // The header values from the text boxes and combo boxes are repeated on every
                // inserted row; only the item, position, font size and flag columns differ per
                // row.
                foreach (DataRow dr in dtData.Rows)
                {
                    try
                    {
                        // A checkbox column value renders as "True" or "False", so lower-casing
                        // and comparing to "true" gives 1 for checked and 0 for anything else,
                        // including DBNull.
                        if (dr["Visible"].ToString().ToLower() == "true")
                            Visibles = 1;
                        else
                            Visibles = 0;

                        if (dr["Bold"].ToString().ToLower() == "true")
                            Bolds = 1;
                        else
                            Bolds = 0;

                        // Single quotes are removed from each value before it is placed in the SQL
                        // text; the timing format is stored as its combo index, not its text, and
                        // the font family as its display text.
                        DB.GetData("insert into Rx_MultiDoseRegularLabelSetting(ItemID,ItemName,LeftPosition,TopPosition,FontSize,IsVisible,IsBold,FontFamily, DateFormatOfLabel,TimingFormatOFLabel,NoOfDrugPerBlock,VerticalSpaceBetweenBlock,DrugLength,StrengthLength,PatientNameLength) values ('" + dr["ItemID"].ToString().Replace("'", "").Trim() + "','" + dr["Field"].ToString().Replace("'", "").Trim() + "','" + dr["LeftMargin"].ToString().Replace("'", "").Trim() + "','" + dr["TopMargin"].ToString().Replace("'", "").Trim() + "','" + dr["FontSize"].ToString().Replace("'", "").Trim() + "','" + Visibles + "','" + Bolds + "','" + cmbFontFamilyR.Text.ToString().Replace("'", "").Trim() + "','" + txtBoxHeightR.Text.Trim() + "','" + cmbTimingFormatR.SelectedIndex.ToString().Replace("'", "").Trim() + "','" + txtNoOfDrugR.Text.Replace("'", "").Trim() + "','" + txtVerticalSpacingR.Text.Replace("'", "").Trim() + "','" + txtDrugLengthR.Text.Replace("'", "").Trim() + "','" + txtDrugStrengthLengthR.Text.Replace("'", "").Trim() + "','" + txtPatientNameLengthR.Text.Replace("'", "").Trim() + "')");
                    }
                    catch
                    {
                    }
                }

                // Reaching here means validation passed; inserts that threw inside the loop were
                // skipped silently, so true does not mean every row was written.
                return true;
            }
            catch(Exception ex)
            {
                // The error is both shown to the user and logged with the form name, method name
                // and application details from GlobalVariables.
                v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSFrontAndBackLabel", "SaveLabelSettingR", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Same validation and rewrite as the regular-label save, but reading the perforated
        /// controls and grid and writing Rx_MultiDosePerforatedLabelSetting.
        /// </summary>
        private bool SaveLabelSettingP()
        {
            try
            {
                if (cmbFontFamilyP.SelectedIndex < 0)
                {
                    v.MsgBox("Invalid Font Faimly");
                    cmbFontFamilyP.Focus();
                    cmbFontFamilyP.SelectAll();
                    return false;
                }

                if (cmbTimingFormatP.SelectedIndex < 0)
                {
                    v.MsgBox("Invalid Timing Format");
                    cmbTimingFormatP.Focus();
                    cmbTimingFormatP.SelectAll();
                    return false;
                }

                if (!ClsGeneral.IsNumeric(txtNoOfDrugP.Text.Trim()))
                {
                    v.MsgBox("Invalid No Of Drug");
                    txtNoOfDrugP.Focus();
                    txtNoOfDrugP.SelectAll();
                    return false;
                }

                if (!ClsGeneral.IsNumeric(txtVerticalSpacingP.Text.Trim()))
                {
                    v.MsgBox("Invalid Vertical Spacing Between Block");
                    txtVerticalSpacingP.Focus();
                    txtVerticalSpacingP.SelectAll();
                    return false;
                }

                if (!ClsGeneral.IsNumeric(txtDrugLengthP.Text.Trim()))
                {
                    v.MsgBox("Invalid Drug Length");
                    txtDrugLengthP.Focus();
                    txtDrugLengthP.SelectAll();
                    return false;
                }

                if (!ClsGeneral.IsNumeric(txtDrugStrengthLengthP.Text.Trim()))
                {
                    v.MsgBox("Invalid Drug Strength Length");
                    txtDrugStrengthLengthP.Focus();
                    txtDrugStrengthLengthP.SelectAll();
                    return false;
                }

                if (!ClsGeneral.IsNumeric(txtPatientNameLengthP.Text.Trim()))
                {
                    v.MsgBox("Invalid Patient Name Length");
                    txtPatientNameLengthP.Focus();
                    txtPatientNameLengthP.SelectAll();
                    return false;
                }



                if (!ClsGeneral.IsNumeric(txtBoxHeightP.Text.Trim()))
                {
                    v.MsgBox("Invalid Box Height");
                    txtBoxHeightP.Focus();
                    txtBoxHeightP.SelectAll();
                    return false;
                }


                // Each perforated grid row must have numeric, non-negative left and top margins;
                // the first failing cell is made current and put into edit mode.
                foreach (DataGridViewRow dr in dgvPerforated.Rows)
                {
                    if (!ClsGeneral.IsNumeric(dr.Cells["LeftMargin"].Value.ToString()))
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvPerforated.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvPerforated.CurrentCell = dr.Cells["LeftMargin"];
                        dgvPerforated.BeginEdit(true);
                        return false;
                    }

                    if (!ClsGeneral.IsNumeric(dr.Cells["TopMargin"].Value.ToString()))
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvPerforated.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvPerforated.CurrentCell = dr.Cells["TopMargin"];
                        dgvPerforated.BeginEdit(true);
                        return false;
                    }


                    if (Convert.ToDecimal(dr.Cells["LeftMargin"].Value.ToString()) < 0)
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvPerforated.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvPerforated.CurrentCell = dr.Cells["LeftMargin"];
                        dgvPerforated.BeginEdit(true);
                        return false;
                    }

                    if (Convert.ToDecimal(dr.Cells["TopMargin"].Value.ToString()) < 0)
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvPerforated.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvPerforated.CurrentCell = dr.Cells["TopMargin"];
                        dgvPerforated.BeginEdit(true);
                        return false;
                    }
                }

                DataTable dtData = (DataTable)dgvPerforated.DataSource;

                // The perforated table is emptied before inserting, so a row whose insert fails is
                // simply absent afterwards.
                DB.GetData("Delete from Rx_MultiDosePerforatedLabelSetting");
                int Visibles = 1;
                int Bolds = 1;

                // Visible and Bold flags map to 1 only when the cell text is "true" in any case,
                // otherwise 0.
                foreach (DataRow dr in dtData.Rows)
                {
                    try
                    {
                        if (dr["Visible"].ToString().ToLower() == "true")
                            Visibles = 1;
                        else
                            Visibles = 0;

                        if (dr["Bold"].ToString().ToLower() == "true")
                            Bolds = 1;
                        else
                            Bolds = 0;

                        // One insert per perforated grid row, combining that row's position, font
                        // size and flags with the perforated header fields.
                        DB.GetData("insert into Rx_MultiDosePerforatedLabelSetting(ItemID,ItemName,LeftPosition,TopPosition,FontSize,IsVisible,IsBold,FontFamily, DateFormatOfLabel,TimingFormatOFLabel,NoOfDrugPerBlock,VerticalSpaceBetweenBlock,DrugLength,StrengthLength,PatientNameLength) values ('" + dr["ItemID"].ToString().Replace("'", "").Trim() + "','" + dr["Field"].ToString().Replace("'", "").Trim() + "','" + dr["LeftMargin"].ToString().Replace("'", "").Trim() + "','" + dr["TopMargin"].ToString().Replace("'", "").Trim() + "','" + dr["FontSize"].ToString().Replace("'", "").Trim() + "','" + Visibles + "','" + Bolds + "','" + cmbFontFamilyP.Text.ToString().Replace("'", "").Trim() + "','" + txtBoxHeightP.Text.Trim() + "','" + cmbTimingFormatP.SelectedIndex.ToString().Replace("'", "").Trim() + "','" + txtNoOfDrugP.Text.Replace("'", "").Trim() + "','" + txtVerticalSpacingP.Text.Replace("'", "").Trim() + "','" + txtDrugLengthP.Text.Replace("'", "").Trim() + "','" + txtDrugStrengthLengthP.Text.Replace("'", "").Trim() + "','" + txtPatientNameLengthP.Text.Replace("'", "").Trim() + "')");
                    }
                    catch
                    {
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSFrontAndBackLabel", "SaveLabelSettingP", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Same validation and rewrite as the regular-label save, but reading the monthly controls
        /// and grid and writing Rx_MultiDoseMonthlyLabelSetting.
        /// </summary>
        private bool SaveLabelSettingM()
        {
            try
            {
                if (cmbFontFamilyM.SelectedIndex < 0)
                {
                    v.MsgBox("Invalid Font Faimly");
                    cmbFontFamilyM.Focus();
                    cmbFontFamilyM.SelectAll();
                    return false;
                }

                if (cmbTimingFormatM.SelectedIndex < 0)
                {
                    v.MsgBox("Invalid Timing Format");
                    cmbTimingFormatM.Focus();
                    cmbTimingFormatM.SelectAll();
                    return false;
                }

                if (!ClsGeneral.IsNumeric(txtNoOfDrugM.Text.Trim()))
                {
                    v.MsgBox("Invalid No Of Drug");
                    txtNoOfDrugM.Focus();
                    txtNoOfDrugM.SelectAll();
                    return false;
                }

                if (!ClsGeneral.IsNumeric(txtVerticalSpacingM.Text.Trim()))
                {
                    v.MsgBox("Invalid Vertical Spacing Between Block");
                    txtVerticalSpacingM.Focus();
                    txtVerticalSpacingM.SelectAll();
                    return false;
                }

                if (!ClsGeneral.IsNumeric(txtDrugLengthM.Text.Trim()))
                {
                    v.MsgBox("Invalid Drug Length");
                    txtDrugLengthM.Focus();
                    txtDrugLengthM.SelectAll();
                    return false;
                }

                if (!ClsGeneral.IsNumeric(txtDrugStrengthLengthM.Text.Trim()))
                {
                    v.MsgBox("Invalid Drug Strength Length");
                    txtDrugStrengthLengthM.Focus();
                    txtDrugStrengthLengthM.SelectAll();
                    return false;
                }

                if (!ClsGeneral.IsNumeric(txtPatientNameLengthM.Text.Trim()))
                {
                    v.MsgBox("Invalid Patient Name Length");
                    txtPatientNameLengthM.Focus();
                    txtPatientNameLengthM.SelectAll();
                    return false;
                }

                if (!ClsGeneral.IsNumeric(txtBoxHeightM.Text.Trim()))
                {
                    v.MsgBox("Invalid Box Height");
                    txtBoxHeightM.Focus();
                    txtBoxHeightM.SelectAll();
                    return false;
                }

               // Each monthly grid row must have numeric, non-negative left and top margins before
               // anything is written.
               foreach (DataGridViewRow dr in dgvMonthly.Rows)
                {
                    if (!ClsGeneral.IsNumeric(dr.Cells["LeftMargin"].Value.ToString()))
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvMonthly.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvMonthly.CurrentCell = dr.Cells["LeftMargin"];
                        dgvMonthly.BeginEdit(true);
                        return false;
                    }

                    if (!ClsGeneral.IsNumeric(dr.Cells["TopMargin"].Value.ToString()))
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvMonthly.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvMonthly.CurrentCell = dr.Cells["TopMargin"];
                        dgvMonthly.BeginEdit(true);
                        return false;
                    }


                    if (Convert.ToDecimal(dr.Cells["LeftMargin"].Value.ToString()) < 0)
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvMonthly.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvMonthly.CurrentCell = dr.Cells["LeftMargin"];
                        dgvMonthly.BeginEdit(true);
                        return false;
                    }

                    if (Convert.ToDecimal(dr.Cells["TopMargin"].Value.ToString()) < 0)
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvMonthly.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvMonthly.CurrentCell = dr.Cells["TopMargin"];
                        dgvMonthly.BeginEdit(true);
                        return false;
                    }
                }

                DataTable dtData = (DataTable)dgvMonthly.DataSource;

                // Clearing the monthly table first means the saved layout is the grid's current
                // contents, not a merge with older rows.
                DB.GetData("Delete from Rx_MultiDoseMonthlyLabelSetting");
                int Visibles = 1;
                int Bolds = 1;

                foreach (DataRow dr in dtData.Rows)
                {
                    try
                    {
                        if (dr["Visible"].ToString().ToLower() == "true")
                            Visibles = 1;
                        else
                            Visibles = 0;

                        if (dr["Bold"].ToString().ToLower() == "true")
                            Bolds = 1;
                        else
                            Bolds = 0;

                        // One insert per monthly grid row; a throwing insert is skipped by the
                        // inner catch and the loop continues.
                        DB.GetData("insert into Rx_MultiDoseMonthlyLabelSetting(ItemID,ItemName,LeftPosition,TopPosition,FontSize,IsVisible,IsBold,FontFamily, DateFormatOfLabel,TimingFormatOFLabel,NoOfDrugPerBlock,VerticalSpaceBetweenBlock,DrugLength,StrengthLength,PatientNameLength) values ('" + dr["ItemID"].ToString().Replace("'", "").Trim() + "','" + dr["Field"].ToString().Replace("'", "").Trim() + "','" + dr["LeftMargin"].ToString().Replace("'", "").Trim() + "','" + dr["TopMargin"].ToString().Replace("'", "").Trim() + "','" + dr["FontSize"].ToString().Replace("'", "").Trim() + "','" + Visibles + "','" + Bolds + "','" + cmbFontFamilyM.Text.ToString().Replace("'", "").Trim() + "','" + txtBoxHeightM.Text.Trim() + "','" + cmbTimingFormatM.SelectedIndex.ToString().Replace("'", "").Trim() + "','" + txtNoOfDrugM.Text.Replace("'", "").Trim() + "','" + txtVerticalSpacingM.Text.Replace("'", "").Trim() + "','" + txtDrugLengthM.Text.Replace("'", "").Trim() + "','" + txtDrugStrengthLengthM.Text.Replace("'", "").Trim() + "','" + txtPatientNameLengthM.Text.Replace("'", "").Trim() + "')");
                    }
                    catch
                    {
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSFrontAndBackLabel", "SaveLabelSettingM", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }
                 
        /// <summary>
        /// The preview only runs when the regular settings save succeeds, so the drawing step reads
        /// the layout just entered on screen.
        /// </summary>
        private void btnPreviewR_Click(object sender, EventArgs e)
        {
            if (SaveLabelSettingR())
            {
                // Falls back to three rows when the box is not numeric, though the save above
                // already rejects that case.
                string NoOfDrug = "3";
                if (ClsGeneral.IsNumeric(txtNoOfDrugR.Text.Trim()))
                    NoOfDrug = txtNoOfDrugR.Text.Trim();

                // Takes the most recent prescriptions by rxid that print on the MAR, have timings
                // and are not PRN, limited to the chosen number of drugs.
                DataTable dt = DB.GetData("select top " + NoOfDrug + " PName,Drug_Name DrugName,DrugStrength,Timings,dispillqty,NursingID from Rxv_Process_New where PrintOnMAR=1 and ISNULL(timings,'')!='' and ISNULL(IsPRN,0)=0 order by rxid desc");

                // With no matching prescriptions there is nothing to draw, so no preview dialog
                // opens.
                if (dt == null || dt.Rows.Count == 0)
                    return;

                // The nursing ID of the newest row is used for the whole preview, and the type
                // string selects the preview branch of the print routine.
                PrintMTSFrontRegularLabel(dt,dt.Rows[0]["NursingID"].ToString().Trim(), "PrintPriview");
            }
        }

        /// <summary>
        /// Draws the regular front label for the given rows, either in a maximized preview dialog
        /// when Type is "PrintPriview" or straight to the configured front-label printer;
        /// exceptions outside the inner handlers are swallowed.
        /// </summary>
        public void PrintMTSFrontRegularLabel(DataTable dtData,string NursingID,string Type)
        {
            try
            {
                PrintDocument pd = new PrintDocument();
                // PaperSize sizes are in hundredths of an inch, so 850 by 1100 is an 8.5 by 11
                // inch page.
                PaperSize ps = new PaperSize("Custom", 850, 1100);

                pd.PrinterSettings.DefaultPageSettings.PaperSize = ps;
                pd.PrinterSettings.DefaultPageSettings.PaperSize.Height = 1100;
                pd.PrinterSettings.DefaultPageSettings.PaperSize.Width = 850;

                // The page handler captures the rows, nursing ID and type and passes the regular
                // settings table name, so drawing reads the layout saved by SaveLabelSettingR.
                pd.PrintPage += new PrintPageEventHandler((sender1, e) =>
                {
                    DrawAndPrintMTSFrontRegularLabel(e, dtData,NursingID, Type, "Rx_MultiDoseRegularLabelSetting");
                });

                // Margins are also in hundredths of an inch, so 100 on each side is one inch.
                Margins margins = new Margins(100, 100, 100, 100);
                // Only the exact string "PrintPriview" shows a preview; any other Type value sends
                // the document to the printer.
                if (Type == "PrintPriview")
                {
                    try
                    {

                        // The preview dialog shows at full zoom and blocks until closed; the
                        // document is disposed after the dialog returns.
                        PrintPreviewDialog pdp = new PrintPreviewDialog();
                        pdp.WindowState = FormWindowState.Maximized;
                        pdp.Height = 1100;
                        pdp.Width = 850;
                        pdp.Document = pd;
                        pdp.PrintPreviewControl.Zoom = 1d;
                        pd.DefaultPageSettings.Margins = margins;
                        pdp.ShowDialog();
                        // Disposal happens only after ShowDialog returns, since the preview
                        // renders pages from this document while open.
                        pd.Dispose();
                    }
                    catch (Exception ex)
                    {
                        v.MsgBox(ex.Message);
                    }
                }
                else
                {
                    // An empty printer setting stops printing with a message instead of falling
                    // back to the system default printer.
                    if (GlobalVariables.MTSFrontLblPrinter != "")
                    {
                        pd.PrinterSettings.PrinterName = GlobalVariables.MTSFrontLblPrinter;

                        {
                            // Picks the first paper source whose name matches the configured tray,
                            // ignoring case and surrounding spaces; if none matches, the printer's
                            // default source stays in use.
                            foreach (PaperSource ps1 in pd.PrinterSettings.PaperSources)
                            {
                                if (ps1.SourceName.ToUpper().Trim() == GlobalVariables.MTSFrontLblTray.ToUpper().Trim())
                                {
                                    pd.DefaultPageSettings.PaperSource = ps1;
                                    break;
                                }
                            }

                            // A print failure is logged but not shown to the user.
                            try
                            {
                                pd.DefaultPageSettings.Margins = margins;
                                pd.Print();
                            }
                            catch (Exception ex)
                            {
                                Errorlog.WriteError("PrintMTSFrontRegularLabel", "PrintMTSFrontRegularLabel", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                            }
                        }
                    }
                    else
                    {
                        // Reached when no front-label printer is configured; nothing is printed.
                        v.MsgBox("Invalid Printer Specified..");
                        return;
                    }
                }
            }
            catch
            {

            }
        }
               
        /// <summary>
        /// Builds one row per distinct value of the group column, with the summed Qty in Count and
        /// the first matching DrugStrength, then trims names through DrugSubstring; if anything
        /// fails outside the per-row handling, the source table is returned unchanged.
        /// </summary>
        public DataTable GroupBy(string i_sGroupByColumn, string i_sAggregateColumn, DataTable i_dSourceTable, string DrugLength, string StrengthLength)
        {
            try
            {
                // With the distinct flag set, ToTable keeps only the group column and one row per
                // distinct value; Count and DrugStrength are then added as empty columns.
                DataView dv = new DataView(i_dSourceTable);
                // For source rows Aspirin with Qty 2, Aspirin with Qty 1 and Ibuprofen with Qty 3,
                // this gives rows Aspirin and Ibuprofen, later counted 3 and 3.
                DataTable dt = dv.ToTable(true, i_sGroupByColumn);
                dt.Columns.Add("Count", typeof(int));
                dt.Columns.Add("DrugStrength", typeof(string));

                DataRow[] dw;

                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        // The filter is built from the group value in quotes, so Compute sums Qty
                        // over all source rows with that value.
                        dr["Count"] = i_dSourceTable.Compute("sum(Qty)", i_sGroupByColumn + " = '" + dr[i_sGroupByColumn] + "'");
                        // The strength lookup always filters on the DrugName column, whatever the
                        // group column is, and takes the first matching row's strength.
                        dw = i_dSourceTable.Select(" DrugName='" + dr[i_sGroupByColumn] + "' ");
                        if (dw.Length > 0)
                        {
                            dr["DrugStrength"] = dw[0]["DrugStrength"].ToString().Trim();
                        }
                        else
                        {
                            dr["DrugStrength"] = "";
                        }
                    }
                    catch
                    {
                        // When the sum or lookup throws, Count becomes 1; DrugStrength is left
                        // unset in that case, so it stays DBNull and reads as empty later.
                        dr["Count"] = "1";
                    }
                }

                // The grouped table must have DrugName and DrugStrength columns for the trimming
                // step to change any row.
                return DrugSubstring(dt, DrugLength, StrengthLength);
            }
            catch
            {
                // The caller then receives the ungrouped rows with no trimming applied.
                return i_dSourceTable;
            }
        }

        /// <summary>
        /// Shortens each DrugName to DrugLength characters, appends the strength shortened to
        /// StrengthLength when that length is above zero, and upper-cases the result in place; rows
        /// that throw are left unchanged.
        /// </summary>
        public DataTable DrugSubstring(DataTable dtData, string DrugLength, string StrengthLength)
        {
            try
            {
                string str = "";
                string str1 = "";
                foreach (DataRow dr in dtData.Rows)
                {
                    try
                    {
                        // Quotes are stripped before measuring; with DrugLength "10", "Amoxicillin
                        // Tabs" becomes "Amoxicilli".
                        str = dr["DrugName"].ToString().Replace("'", "").Trim();
                        if (str.Length > Convert.ToInt32(DrugLength))
                            str = str.Substring(0, Convert.ToInt32(DrugLength));

                        str1 = dr["DrugStrength"].ToString().Replace("'", "").Trim();
                        if (str.Length > Convert.ToInt32(DrugLength))
                            str = str.Substring(0, Convert.ToInt32(DrugLength));

                        // A StrengthLength of 0 or an empty strength leaves the name alone; with
                        // StrengthLength "5", "500 mg" becomes "500 m" and the name becomes
                        // "AMOXICILLI 500 M".
                        if ((Convert.ToInt32(StrengthLength) > 0) && str1.Trim() != "")
                        {
                            if (str1.Length > Convert.ToInt32(StrengthLength))
                                str1 = str1.Substring(0, Convert.ToInt32(StrengthLength));

                            str += " " + str1;
                        }

                        // The row is overwritten in place, so the returned table is the same
                        // instance that was passed in.
                        dr["DrugName"] = str.ToUpper().Trim();

                    }
                    catch
                    {
                    }
                }

                // A non-integer DrugLength or StrengthLength makes Convert.ToInt32 throw on every
                // row, so every name stays as it was.
                return dtData;
            }
            catch
            {
                return dtData;
            }
        }
    }
}
