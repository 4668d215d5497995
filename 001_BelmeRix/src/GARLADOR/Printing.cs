/*
 * Loads, shows and saves the printer, tray, paper-size, scanner and fax settings stored for this
 * computer, keyed by GlobalData.GlobalVariables.harddiskid. The constructor checks user rights
 * first; a read-only user gets a disabled form and disabled save buttons. Printing_Load fills the
 * lists in a fixed order: retail label types, installed printers, Crystal paper sizes, tray
 * defaults and scanners, optional fax modems, and only then GetId, which matches the stored names
 * against those filled lists. Saving runs through saveprinting, which turns every "Select" choice
 * into an empty string and calls Update or Add depending on whether the hidden txtRec holds a
 * record id. On success it copies the values into GlobalData.GlobalVariables so the rest of the
 * application prints with the new settings straight away.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using GARLADOR.Utils;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Management; 

namespace GARLADOR
{
    /// <summary>
    /// This form allows to make change in printer configuration
    /// </summary>
    public partial class Printing : Form
    {
        # region Properties
        
        #region Local variables
        /// <summary>
        /// Scratch array shared by the focus Enter and Leave handlers; each call overwrites it with
        /// the result of a fresh Controls.Find.
        /// </summary>
        Control[] Allctrls;
       
        /// <summary>
        /// Business object that is filled field by field in saveprinting and passed to its own
        /// Update or Add; it lives as long as the form, so any property not assigned on a save
        /// keeps its value from the previous save.
        /// </summary>
        GARLADOR.BLL.Printing objPrinting = new GARLADOR.BLL.Printing();
        Validation objValidation = new Validation();
        NumericTextBox objNumericTextBox = new NumericTextBox();
        /// <summary>
        /// Form-level table that GetId replaces with the stored settings row; Printing_Load and
        /// fillCombos use their own local tables named dt, not this one.
        /// </summary>
        DataTable dt = new DataTable();
        GARLADOR.BLL.Master objMaster = new GARLADOR.BLL.Master();
        /// <summary>
        /// Access level returned by the rights check, either "FullAccess" or "ReadOnly" once the
        /// form is open; Printing_Load reads it again to enable or disable the save buttons.
        /// </summary>
        public string Flag = "";
        #endregion
        #endregion

        #region Constructor
        public Printing()
        {
            // The rights result is kept in Tag as a boxed bool so the code that opens the form can
            // see whether access was granted.
            Tag = CheckUserRights();
            if (!(bool)Tag)
            {
                // Without rights InitializeComponent is skipped, so no controls are created and
                // Close is requested straight from the constructor.
                this.Close();
            }
            else
            {
                InitializeComponent();
            }
        }

        #endregion

        #region Method
        bool CheckUserRights()
        {
            // Asks for the user's rights on the screen identified by "248"; any answer other than
            // the two accepted strings counts as no access.
            Flag = ClsGeneral.GetUserRights("248");
            if (Flag != "FullAccess" && Flag != "ReadOnly")
            {
                GARLADOR.Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                return false;
            }
            else
            {
                if (Flag == "ReadOnly")
                {
                    // A read-only user can open the form, but the whole form is disabled, so no
                    // control accepts input.
                    this.Enabled = false;
                }
            }
            return true;
        }
        # endregion
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks up the control by the sender's Name, searching nested panels too (the true
            // argument), and takes the first match, because the inputs sit inside
            // grrpPharmacyDetails rather than directly on the form.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            // An empty result means no control by that name was found, so nothing is highlighted;
            // otherwise the focused control gets the shared focus back colour.
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            // Restores the normal back colour on the control losing focus, so exactly one input is
            // highlighted at a time.
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #region Fax machine installaed
        /// <summary>
        /// This function detects the modems installed on the computer and lists their names
        /// </summary>
        void FaxMachineInstalled()
        {
            // Any failure, including a WMI query error, is swallowed on purpose; the fax combo
            // then keeps whatever list it already had.
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("ModemName", typeof(string));

                // WMI class Win32_POTSModem lists the telephone modems Windows knows about; each
                // one's Caption becomes an entry in the fax list.
                ManagementObjectSearcher searcher =
                    new ManagementObjectSearcher("SELECT * FROM Win32_POTSModem");

                foreach (ManagementObject item in searcher.Get())
                {
                    DataRow dr = dt.NewRow();
                    dr["ModemName"] = item["Caption"].ToString();
                    // Inserting at position Rows.Count appends, so modems keep the order WMI
                    // returned them in.
                    dt.Rows.InsertAt(dr, dt.Rows.Count);
                }
                // Binding to the table makes the modem names the list contents; GetId later
                // selects the stored modem by its text.
                cmbFaxModem.DataSource = dt;
                cmbFaxModem.DisplayMember = "ModemName";
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Fill Default Label
        /// <summary>
        /// Used to fill Retail,STH label in Default retail label type
        /// </summary>
        void fillDefaultLabel()
        {
            try
            {
                // Builds a two-row lookup of value and display text that replaces the designer's
                // four fixed items; the saved RetailLabelType is the value column, "1" or "2".
                DataTable dtTemp = new DataTable();
                DataRow dr = dtTemp.NewRow();
                DataColumn dc1 = new DataColumn();
                DataColumn dc2 = new DataColumn();
                // Columns added without names are auto-named Column1 and Column2, which is why
                // DisplayMember and ValueMember below use those names.
                dtTemp.Columns.Add(dc1);
                dtTemp.Columns.Add(dc2);
                dr[0] = "1";
                dr[1] = "Retail Label";
                dtTemp.Rows.InsertAt(dr, 0);

                dr = dtTemp.NewRow();
                dr[0] = "2";
                dr[1] = "STH Label";
                // Position 3 is past the single existing row, so InsertAt appends and the order
                // stays Retail Label then STH Label.
                dtTemp.Rows.InsertAt(dr, 3);

                cmbRetailLabelType.DataSource = dtTemp;
                cmbRetailLabelType.DisplayMember = "Column2";
                cmbRetailLabelType.ValueMember = "Column1";
                // Starts on Retail Label ("1") until GetId selects the stored value.
                cmbRetailLabelType.SelectedIndex = 0;
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message);
                // The error is shown to the user and written to the error log; the combo then
                // keeps whatever items it had before the failure.
                GARLADOR.BLL.Errorlog.WriteError("Printing", "fillDefaultLabel", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region Printing load
        /// <summary>
        /// This is the core function of this form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Printing_Load(object sender, EventArgs e)
        {
            try
            {
                // Order matters: the printer lists must be filled before GetId runs, because GetId
                // only selects a stored printer that is already in a list.
                fillDefaultLabel();
                FillAllComboprinters();
                DataTable dt = null;
                dt = new DataTable();
                dt.Columns.Add("RecordID", typeof(string));
                dt.Columns.Add("PaperSize", typeof(string));
                DataRow dr = null;
                int code;
                // One row per member of the Crystal Reports PaperSize enum: RecordID holds the
                // member's integer value and the display text drops "Paper", so PaperA4 shows as
                // "A4".
                foreach (var pp in Enum.GetValues(typeof(CrystalDecisions.Shared.PaperSize)))
                {
                    code = Convert.ToInt32(pp);
                    dr = dt.NewRow();
                    dr["RecordID"] = code;
                    dr["PaperSize"] = pp.ToString().Replace("Paper", "");
                    dt.Rows.Add(dr);

                }
                // The saved LabelPageSize is this RecordID string, not the display text.
                cmbPageSize.DataSource = dt;
                cmbPageSize.ValueMember = "RecordID";
                cmbPageSize.DisplayMember = "PaperSize";

                // Both page-size combos are bound to the same table instance.
                cmbSTHPageSize.DataSource = dt;
                cmbSTHPageSize.ValueMember = "RecordID";
                cmbSTHPageSize.DisplayMember = "PaperSize";

                // Inner try so a scanner or master-list failure in fillCombos is only logged; fax
                // detection and GetId still run afterwards.
                try
                {
                    fillCombos();
                }
                catch (Exception ex)
                {
                    GARLADOR.BLL.Errorlog.WriteError("Printing", "fillCombos_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                }
                // The modem list is built only when fax support is switched on; otherwise the fax
                // combo keeps its design-time "Select" item.
                if (GlobalData.GlobalVariables.FaxSetting) FaxMachineInstalled();
                GetId();
                // The balloon tooltips show the pharmacy name as their title.
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Printing", "Printing_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs even if loading failed, so button state always matches the user's rights;
                // EnabledButton is also called, presumably to give the buttons a look that matches
                // their enabled state.
                if (Flag == "ReadOnly")
                {
                    btnPhmySave.Enabled = false;
                    btnPhmySaveExit.Enabled = false;
                    btnClear.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnPhmySave, btnPhmySaveExit, btnClear }, false);
                }
                else
                {
                    btnPhmySave.Enabled = true;
                    btnPhmySaveExit.Enabled = true;
                    btnClear.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnPhmySave, btnPhmySaveExit, btnClear }, true);
                }
                // Focus starts on the Rx retail label printer whatever happened during load.
                cmbRxlabelPrinter.Focus();
                cmbRxlabelPrinter.SelectAll();
            }
        }
        #endregion

        #region Get Id
        /// <summary>
        /// This is used to retrive values from database and show them on the respective controls
        /// </summary>
        void GetId()
        {
            try
            {
                // The table is cleared and then replaced by the business layer's result for this
                // machine's hard-disk id.
                dt.Rows.Clear();
                dt = objPrinting.GetID(GlobalData.GlobalVariables.harddiskid);
                // A result with exactly two columns is treated as the "not found" signal, not as
                // settings data, and a message is shown with all controls left as filled.
                if (dt.Columns.Count == 2)
                {
                    GARLADOR.Validation.v.MsgBox("Pharmacy Not Found.");
                }
                else if (dt.Rows.Count >= 1)
                {
                    // The hidden txtRec keeps the record id; saveprinting relies on it being
                    // non-empty to choose Update instead of Add.
                    txtRec.Text = dt.Rows[0]["RecordID"].ToString();
                    lblHarddiskno.Text = dt.Rows[0]["PrintingID"].ToString();
                    // A stored printer is shown only when it is still installed; for example, a
                    // printer removed from the machine shows as "Select", and the next save writes
                    // an empty name for it.
                    if (cmbDefaultPrinter.Items.Contains(dt.Rows[0]["DefaultPrinter"].ToString())) { cmbDefaultPrinter.Text = dt.Rows[0]["DefaultPrinter"].ToString(); } else { cmbDefaultPrinter.Text = "Select"; }
                    if (cmbRxlabelPrinter.Items.Contains(dt.Rows[0]["RxLabelPrinter"].ToString())) cmbRxlabelPrinter.Text = dt.Rows[0]["RxLabelPrinter"].ToString(); else cmbRxlabelPrinter.Text = "Select";  
                    if (cmbSTHlabelPrinter.Items.Contains(dt.Rows[0]["RxSTHLabelPrinter"].ToString())) cmbSTHlabelPrinter.Text = dt.Rows[0]["RxSTHLabelPrinter"].ToString(); else cmbSTHlabelPrinter.Text = "Select";   
                    // An empty stored flag is treated as "0", the RecordID of the "Select" row
                    // that ComboFiller puts first.
                    cmbDrugEduMsgWithLabel.SelectedValue = dt.Rows[0]["IsMsgPrint"].ToString() == "" ? "0" : dt.Rows[0]["IsMsgPrint"].ToString();
                    if (cmbRxMarPrinter.Items.Contains(dt.Rows[0]["RxMARPrinter"].ToString()))
                    {
                        cmbRxMarPrinter.Text = dt.Rows[0]["RxMARPrinter"].ToString();
                    }
                    else
                    {
                        cmbRxMarPrinter.Text = "Select";
                    }
                    if (GlobalData.GlobalVariables.FaxSetting)
                    {
                        // An empty stored fax name clears the selection; otherwise the stored name
                        // is matched by text against the detected modems.
                        if (dt.Rows[0]["FaxMachine"].ToString() == "") cmbFaxModem.SelectedIndex = -1; else cmbFaxModem.Text = dt.Rows[0]["FaxMachine"].ToString();
                        // The global fax machine is updated here on load, not only after a save.
                        GlobalData.GlobalVariables.FaxMachine = cmbFaxModem.Text;
                    }
                    else
                    {
                        cmbFaxModem.SelectedIndex = -1;
                        GlobalData.GlobalVariables.FaxMachine = "";
                    }

                    // Tray values are applied as text without a list check; an empty stored value
                    // leaves the default chosen in fillCombos in place.
                    cmbDefaultPrinterTray.Text = dt.Rows[0]["DefaultPrinterTray"].ToString();
                    cmbLabelPrinterTray.Text = dt.Rows[0]["LabelPrinterTray"].ToString();
                    cmbSTHLabelPrinterTray.Text = dt.Rows[0]["STHLabelPrinterTray"].ToString();
                    CMBMarPrinterTray.Text = dt.Rows[0]["MARPrinterTray"].ToString();
                    cmbPhOrderTray.Text = dt.Rows[0]["PhOrderSeatTray"].ToString();
                    cmbCompoundPrinterTray.Text = dt.Rows[0]["CompoundPrinterTray"].ToString();


                    // Names made only of spaces also fall back to "Select", as do names that are
                    // not in the installed list.
                    if (dt.Rows[0]["PhOrderSeat"].ToString().Trim() != "" && cmbPhOrderSeat.Items.Contains(dt.Rows[0]["PhOrderSeat"].ToString()))
                    {
                        cmbPhOrderSeat.Text = dt.Rows[0]["PhOrderSeat"].ToString();
                    }
                    else
                    {
                        cmbPhOrderSeat.Text = "Select";
                    }
                    if (dt.Rows[0]["CompoundPrinter"].ToString().Trim() != "" && cmbCompoundPrinter.Items.Contains(dt.Rows[0]["CompoundPrinter"].ToString()))
                    {
                        cmbCompoundPrinter.Text = dt.Rows[0]["CompoundPrinter"].ToString();
                    }
                    else
                    {
                        cmbCompoundPrinter.Text = "Select";
                    }
                    if (cmbLogLabel.Items.Contains(dt.Rows[0]["PharmacyLogLabel"].ToString()))
                    {
                        cmbLogLabel.Text = dt.Rows[0]["PharmacyLogLabel"].ToString();
                    }
                    else
                    {
                        cmbLogLabel.Text = "Select";
                    }
                    if (cmbNhLabel.Items.Contains(dt.Rows[0]["NHLabel"].ToString()))
                    {
                        cmbNhLabel.Text = dt.Rows[0]["NHLabel"].ToString();
                    }
                    else
                    {
                        cmbNhLabel.Text = "Select";
                    }
                    // These two trays have no empty-value default here, unlike the MTS, cassette,
                    // CarePoint and front-label trays below, which fall back to "Tray 1".
                    cmbLogLabelTray.Text = dt.Rows[0]["PharmacyTray"].ToString();
                    cmbNHLabelTray.Text = dt.Rows[0]["NHTray"].ToString();
                    if (cmbMTSlabel.Items.Contains(dt.Rows[0]["MTSLabel"].ToString()))
                    {
                        cmbMTSlabel.Text = dt.Rows[0]["MTSLabel"].ToString();
                    }
                    else
                    {
                        cmbMTSlabel.Text = "Select";
                    }
                    // An empty stored MTS tray is shown as "Tray 1".
                    cmbMTSTray.Text = dt.Rows[0]["MTSTray"].ToString() == "" ? "Tray 1" : dt.Rows[0]["MTSTray"].ToString();
                    if (cmbCasseteLabel.Items.Contains(dt.Rows[0]["CassetPrinter"].ToString())) cmbCasseteLabel.Text = dt.Rows[0]["CassetPrinter"].ToString(); else cmbCasseteLabel.Text = "Select";  
                    if (cmbCasseteThermalLabel.Items.Contains(dt.Rows[0]["CasseteThermalLabel"].ToString())) cmbCasseteThermalLabel.Text = dt.Rows[0]["CasseteThermalLabel"].ToString(); else cmbCasseteThermalLabel.Text = "Select";  
                    cmbCassetTray.Text = dt.Rows[0]["CassetTray"].ToString() == "" ? "Tray 1" : dt.Rows[0]["CassetTray"].ToString();

                    if (cmbCarepointPrinter.Items.Contains(dt.Rows[0]["CarePointPDRPrinter"].ToString()))
                    {
                        cmbCarepointPrinter.Text = dt.Rows[0]["CarePointPDRPrinter"].ToString();
                    }
                    else
                    {
                        cmbCarepointPrinter.Text = "Select";
                    }
                    cmbCarepointPrinterTray.Text = dt.Rows[0]["CarePointPDRPrinterTray"].ToString() == "" ? "Tray 1" : dt.Rows[0]["CarePointPDRPrinterTray"].ToString();

                    if (cmbMTSSquareLbl.Items.Contains(dt.Rows[0]["MTSSquareLblPrinter"].ToString()))
                    {
                        cmbMTSSquareLbl.Text = dt.Rows[0]["MTSSquareLblPrinter"].ToString();
                    }
                    else
                    {
                        cmbMTSSquareLbl.Text = "Select";
                    }
                    cmbMTSSquareLblTray.Text = dt.Rows[0]["MTSSquareLblTray"].ToString() == "" ? "Tray 1" : dt.Rows[0]["MTSSquareLblTray"].ToString();
                    if (cmbFrontLblPrinter.Items.Contains(dt.Rows[0]["MTSFrontLblPrinter"].ToString()))
                    {
                        cmbFrontLblPrinter.Text = dt.Rows[0]["MTSFrontLblPrinter"].ToString();
                    }
                    else
                    {
                        cmbFrontLblPrinter.Text = "Select";
                    }
                    cmbFrontLblTray.Text = dt.Rows[0]["MTSFrontLblTray"].ToString() == "" ? "Tray 1" : dt.Rows[0]["MTSFrontLblTray"].ToString();
                    if (cmbThermalSquareLbl.Items.Contains(dt.Rows[0]["ThermalSquareLblPrinter"].ToString())) cmbThermalSquareLbl.Text = dt.Rows[0]["ThermalSquareLblPrinter"].ToString(); else cmbThermalSquareLbl.Text = "Select";
                    if (cmbFrontLblPrinterThermal.Items.Contains(dt.Rows[0]["ThermalFrontLblPrinter"].ToString())) cmbFrontLblPrinterThermal.Text = dt.Rows[0]["ThermalFrontLblPrinter"].ToString(); else cmbFrontLblPrinterThermal.Text = "Select";
                    if (cmbDateLblPrinter.Items.Contains(dt.Rows[0]["ThermalDateLblPrinter"].ToString())) cmbDateLblPrinter.Text = dt.Rows[0]["ThermalDateLblPrinter"].ToString(); else cmbDateLblPrinter.Text = "Select";
                    if (cmbShippingLblPrinter.Items.Contains(dt.Rows[0]["ShippingLblPrinter"].ToString())) cmbShippingLblPrinter.Text = dt.Rows[0]["ShippingLblPrinter"].ToString(); else cmbShippingLblPrinter.Text = "Select";
                    if (cmbShipQReceiptPrinter.Items.Contains(dt.Rows[0]["ShipQReceiptPrinter"].ToString())) cmbShipQReceiptPrinter.Text = dt.Rows[0]["ShipQReceiptPrinter"].ToString(); else cmbShipQReceiptPrinter.Text = "Select";
                    if (cmbRTSLabelPrinter.Items.Contains(dt.Rows[0]["RTSLabelPrinter"].ToString())) cmbRTSLabelPrinter.Text = dt.Rows[0]["RTSLabelPrinter"].ToString(); else cmbRTSLabelPrinter.Text = "Select";
                    // Free-text extension number is restored as stored, with no format check on
                    // load or on save.
                    txtClickToCallExtensionNo.Text = dt.Rows[0]["ClickToCallExtensionNo"].ToString();
                    // Trimmed because the stored text may carry padding; it must match "EMDEON" or
                    // "RelayHealth" to select an item.
                    cmbActiveTransmission.Text = dt.Rows[0]["ActiveTransmission"].ToString().Trim();
                    // Selecting by value "1" or "2"; if setting the stored value throws, the combo
                    // falls back to the first entry, Retail Label.
                    try
                    {
                        cmbRetailLabelType.SelectedValue = dt.Rows[0]["RetailLabelType"].ToString().Trim();
                    }
                    catch
                    {
                        cmbRetailLabelType.SelectedIndex = 0;
                    }
                    // The scanner is selected by its DeviceID, so a scanner that is not attached
                    // now is not selected.
                    cmbScanner.SelectedValue = dt.Rows[0]["Scanner"].ToString();
                    txtHR.Text = dt.Rows[0]["ScannerHR"].ToString();
                    // The stored page size is matched against RecordID, the enum value as text;
                    // for example, "9" selects the row whose RecordID is "9".
                    cmbPageSize.SelectedValue = dt.Rows[0]["LabelPageSize"].ToString() == null ? "" : dt.Rows[0]["LabelPageSize"].ToString();

                    cmbSTHPageSize.SelectedValue = (dt.Rows[0]["STHLabelPageSize"].ToString() == null ? "" : dt.Rows[0]["STHLabelPageSize"].ToString());
                }
                else
                {
                    // No stored row for this machine: every printer list shows "Select" and saving
                    // will call Add.
                    BlankField();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Printing", "GetId", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // A load error is logged and shown, but the form stays open with whatever values
                // were set before the failure.
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        #region Validate Printer
        /// <summary>
        /// Validation of form
        /// </summary>
        /// <returns></returns>
        bool validatePrinter()
        {
            try
            {
                // Only the resolution box is checked here; an empty value passes, and any other
                // value must parse as an integer, so "300" passes and "3OO" fails.
                if (string.IsNullOrEmpty(txtHR.Text.Trim()) == false)
                {
                    if (Validation.v.IsInteger(txtHR.Text.Trim()) == false)
                    {
                        Validation.v.MsgBox("Invaild Horizental Resolution..!!");
                        // Focus and a full selection put the user straight back on the bad value.
                        txtHR.Focus();
                        txtHR.SelectAll();
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Printing", "ValidatePrinter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // Any exception during validation blocks the save.
                return false;
            }
        }
        #endregion
        #region Saveprinter
        /// <summary>
        /// Used to save printer setting
        /// </summary>
        void saveprinting(bool showMessage)
        {
            try
            {
                // RecordID is set only when a record was loaded; the same test decides Update or
                // Add below.
                if (txtRec.Text.Trim() != "" & txtRec.Text.Trim() != null) objPrinting.RecordID = Convert.ToInt64(txtRec.Text.Trim());
                // The "Select" placeholder is compared without regard to case and saved as an
                // empty string, so the database never stores "Select" for this printer.
                if (cmbDefaultPrinter.Text.Trim().ToLower() != "Select".ToLower())
                {
                    objPrinting.DefaultPrinter = cmbDefaultPrinter.Text.Trim();
                }
                else
                {
                    objPrinting.DefaultPrinter = "";
                }
                if (cmbPhOrderSeat.Text.Trim().ToLower() != "Select".ToLower())
                {
                    objPrinting.PhOrderSeatPrinter = cmbPhOrderSeat.Text.Trim();
                }
                else
                {
                    objPrinting.PhOrderSeatPrinter = "";
                }
                if (cmbCompoundPrinter.Text.Trim().ToLower() != "Select".ToLower())
                {
                    objPrinting.CompoundPrinter = cmbCompoundPrinter.Text.Trim();
                }
                else
                {
                    objPrinting.CompoundPrinter = "";
                }
                // Tray values are saved as displayed, for example "Tray 2", without a placeholder
                // check.
                objPrinting.PhOrderSeatTray = cmbPhOrderTray.Text.Trim();
                objPrinting.CompoundPrinterTray = cmbCompoundPrinterTray.Text.Trim();
                if (cmbRxlabelPrinter.Text.Trim().ToLower() != "Select".ToLower()) objPrinting.RxLabelPrinter = cmbRxlabelPrinter.Text.Trim(); else objPrinting.RxLabelPrinter = "";  
                if (cmbSTHlabelPrinter.Text.Trim().ToLower() != "Select".ToLower()) objPrinting.RxSTHLabelPrinter = cmbSTHlabelPrinter.Text.Trim(); else objPrinting.RxSTHLabelPrinter = "";   
                if (cmbRxMarPrinter.Text.Trim().ToLower() != "Select".ToLower())
                {
                    objPrinting.RxMARPrinter = cmbRxMarPrinter.Text.Trim();
                }
                else
                {
                    objPrinting.RxMARPrinter = "";
                }
                // The fax name is saved as displayed, including "Select" when fax detection did
                // not run.
                objPrinting.FaxMachine = cmbFaxModem.Text.Trim();
                objPrinting.DefaultPrinterTray = cmbDefaultPrinterTray.Text.ToString();
                objPrinting.LabelPrinterTray = cmbLabelPrinterTray.Text.ToString();
                objPrinting.STHLabelPrinterTray = cmbSTHLabelPrinterTray.Text.ToString();
                objPrinting.MARPrinterTray = CMBMarPrinterTray.Text.ToString();
                if (cmbLogLabel.Text.Trim().ToLower() != "Select".ToLower())
                {
                    objPrinting.LogLabelPrinter = cmbLogLabel.Text.ToString();
                }
                else
                {
                    objPrinting.LogLabelPrinter = "";
                }
                if (cmbNhLabel.Text.Trim().ToLower() != "Select".ToLower())
                {
                    objPrinting.NHPrinter = cmbNhLabel.Text.ToString();
                }
                else
                {
                    objPrinting.NHPrinter = "";
                }
                objPrinting.LogLabelTray = cmbLogLabelTray.Text.ToString();
                objPrinting.NHTray = cmbNHLabelTray.Text.ToString();
                if (cmbMTSlabel.Text.Trim().ToLower() != "Select".ToLower())
                {
                    objPrinting.MTSPrinter = cmbMTSlabel.Text.ToString().Trim();
                }
                else
                {
                    objPrinting.MTSPrinter = "";
                }
                objPrinting.MTSTray = cmbMTSTray.Text.ToString().Trim();
                // A missing selection, for example when no scanner list could be bound, is saved
                // as "0", the same id as the "Select" row.
                objPrinting.Scanner = cmbScanner.SelectedValue == null ? "0" : cmbScanner.SelectedValue.ToString();
                // The scanner type comes from the display text: names containing " - WIATYPE" in
                // any case count as WIA, and every other scanner, including "Select", counts as
                // TWAIN.
                if (cmbScanner.Text.ToUpper().Contains(" - WIATYPE"))
                {
                    objPrinting.ScannerType = "WIA";
                }
                else
                {
                    objPrinting.ScannerType = "TWAIN";
                }
                // The one resolution box feeds all four resolution fields, so horizontal and
                // vertical values are always saved equal.
                objPrinting.ScannerVR = txtHR.Text.ToString();
                objPrinting.ScannerHR = txtHR.Text.ToString();
                objPrinting.ScannerVE = txtHR.Text.ToString();
                objPrinting.ScannerHE = txtHR.Text.ToString();
                if (cmbCasseteLabel.Text.Trim().ToLower() != "Select".ToLower()) objPrinting.CassetPrinter = cmbCasseteLabel.Text.ToString(); else objPrinting.CassetPrinter = "";   
                if (cmbCasseteThermalLabel.Text.Trim().ToLower() != "Select".ToLower()) objPrinting.CasseteThermalLabel = cmbCasseteThermalLabel.Text.ToString(); else objPrinting.CasseteThermalLabel = "";  
                if (cmbCarepointPrinter.Text.Trim().ToLower() != "Select".ToLower())
                {
                    objPrinting.CarePointPDRPrinter = cmbCarepointPrinter.Text.Trim();
                }
                else
                {
                    objPrinting.CarePointPDRPrinter = "";
                }
                objPrinting.CarePointPDRPrinterTray = cmbCarepointPrinterTray.Text.Trim();
                if (cmbMTSSquareLbl.Text.Trim().ToLower() != "Select".ToLower()) objPrinting.MTSSquareLblPrinter = cmbMTSSquareLbl.Text.Trim(); else objPrinting.MTSSquareLblPrinter = "";
                objPrinting.MTSSquareLblTray = cmbMTSSquareLblTray.Text.Trim();
                if (cmbFrontLblPrinter.Text.Trim().ToLower() != "Select".ToLower())
                {
                    objPrinting.MTSFrontLblPrinter = cmbFrontLblPrinter.Text.Trim();
                }
                else
                {
                    objPrinting.MTSFrontLblPrinter = "";
                }
                objPrinting.MTSFrontLblTray = cmbFrontLblTray.Text.Trim();
                if (cmbThermalSquareLbl.Text.Trim().ToLower() != "Select".ToLower()) objPrinting.ThermalSquareLblPrinter = cmbThermalSquareLbl.Text.Trim(); else objPrinting.ThermalSquareLblPrinter = "";  
                if (cmbFrontLblPrinterThermal.Text.Trim().ToLower() != "Select".ToLower()) objPrinting.ThermalFrontLblPrinter = cmbFrontLblPrinterThermal.Text.Trim(); else objPrinting.ThermalFrontLblPrinter = "";  
                if (cmbDateLblPrinter.Text.Trim().ToLower() != "Select".ToLower()) objPrinting.ThermalDateLblPrinter = cmbDateLblPrinter.Text.Trim(); else objPrinting.ThermalDateLblPrinter = ""; 
                if (cmbShippingLblPrinter.Text.Trim().ToLower() != "Select".ToLower()) objPrinting.ShippingLblPrinter = cmbShippingLblPrinter.Text.Trim(); else objPrinting.ShippingLblPrinter = "";  
                if (cmbShipQReceiptPrinter.Text.Trim().ToLower() != "Select".ToLower()) objPrinting.ShipQReceiptPrinter = cmbShipQReceiptPrinter.Text.Trim(); else objPrinting.ShipQReceiptPrinter = ""; 
                if (cmbRTSLabelPrinter.Text.Trim().ToLower() != "Select".ToLower()) objPrinting.RTSLabelPrinter = cmbRTSLabelPrinter.Text.Trim(); else objPrinting.RTSLabelPrinter = ""; 
                // RetailLabelType is read from the bound value, "1" for Retail Label or "2" for
                // STH Label.
                objPrinting.RetailLabelType = cmbRetailLabelType.SelectedValue.ToString();
                objPrinting.ActiveTransmission = cmbActiveTransmission.Text.Trim();
                objPrinting.ClickToCallExtensionNo = txtClickToCallExtensionNo.Text.Trim();
                objPrinting.CassetTray = cmbCassetTray.Text.ToString();
                // Page sizes are saved as the enum value text, with "0" when nothing is selected.
                objPrinting.LabelPageSize = cmbPageSize.SelectedValue == null ? "0" : cmbPageSize.SelectedValue.ToString();

                objPrinting.STHLabelPageSize = cmbSTHPageSize.SelectedValue == null ? "0" : cmbSTHPageSize.SelectedValue.ToString();
                // PrintingID ties the record to this computer's hard-disk id, the same key GetId
                // reads by.
                objPrinting.PrintingID = GlobalData.GlobalVariables.harddiskid.ToString();

                // Index 0 is the "Select" row from ComboFiller, so the flag is assigned only for a
                // real choice; otherwise the business object keeps its previous value.
                if (cmbDrugEduMsgWithLabel.SelectedIndex > 0) objPrinting.IsMsgPrint = cmbDrugEduMsgWithLabel.SelectedValue.ToString();
                string strResult = "";
                if (txtRec.Text.Trim() != "" & txtRec.Text.Trim() != null)
                {
                    // An existing record is updated in place, and a new one is added when GetId
                    // found none.
                    strResult = objPrinting.Update(objPrinting);
                }
                else strResult = objPrinting.Add(objPrinting);
                // The business layer reports success by returning the text of Result.success; any
                // other string is an error message and is shown unchanged.
                if (Result.success.ToString() == strResult)
                {
                    if (showMessage)
                    {
                        // The message depends on whether a record id was loaded, matching the
                        // Update or Add choice made above.
                        if (txtRec.Text.Trim() != "" & txtRec.Text.Trim() != null)
                        {
                            GARLADOR.Validation.v.MsgBox("updated successfully.");

                        }
                        else
                        {
                            GARLADOR.Validation.v.MsgBox("added successfully.");
                        }
                    }
                    // Globals are refreshed only after a successful save, so the rest of the
                    // application prints with the new settings without a restart.
                    GlobalData.GlobalVariables.ScannerType = objPrinting.ScannerType;
                    GlobalData.GlobalVariables.DefaultPrinter = objPrinting.DefaultPrinter;

                    // These globals take the trimmed combo text rather than the cleaned
                    // business-object value, so an unchosen printer reaches them as "Select" while
                    // the saved value is empty.
                    GlobalData.GlobalVariables.CarePointPDRPrinter = cmbCarepointPrinter.Text.Trim();
                    GlobalData.GlobalVariables.MTSSquareLblPrinter = cmbMTSSquareLbl.Text.Trim();
                    GlobalData.GlobalVariables.MTSSquareLblTray = cmbMTSSquareLblTray.Text.Trim();
                    GlobalData.GlobalVariables.MTSFrontLblPrinter = cmbFrontLblPrinter.Text.Trim();
                    GlobalData.GlobalVariables.MTSFrontLblTray = cmbFrontLblTray.Text.Trim();
                    GlobalData.GlobalVariables.ThermalSquareLblPrinter = cmbThermalSquareLbl.Text.Trim();
                    GlobalData.GlobalVariables.ThermalFrontLblPrinter = cmbFrontLblPrinterThermal.Text.Trim();
                    GlobalData.GlobalVariables.ThermalDateLblPrinter = cmbDateLblPrinter.Text.Trim();
                    GlobalData.GlobalVariables.ShippingLblPrinter = cmbShippingLblPrinter.Text.Trim();
                    GlobalData.GlobalVariables.RTSLabelPrinter = cmbRTSLabelPrinter.Text.Trim();
                    GlobalData.GlobalVariables.ClickToCallExtensionNo = txtClickToCallExtensionNo.Text.Trim();
                    GlobalData.GlobalVariables.ActiveTransmission = cmbActiveTransmission.Text.Trim();
                    GlobalData.GlobalVariables.RetailLabelType = cmbRetailLabelType.SelectedValue.ToString();
                    // These globals take the business-object values, where "Select" has already
                    // become an empty string.
                    GlobalData.GlobalVariables.RxLabelPrinter = objPrinting.RxLabelPrinter;
                    GlobalData.GlobalVariables.RxSTHLabelPrinter = objPrinting.RxSTHLabelPrinter;
                    GlobalData.GlobalVariables.RxMARPrinter = objPrinting.RxMARPrinter;
                    GlobalData.GlobalVariables.FaxMachine = cmbFaxModem.Text.Trim();
                    GlobalData.GlobalVariables.PHPrinter = objPrinting.LogLabelPrinter; ;
                    GlobalData.GlobalVariables.NHPrinter = objPrinting.NHPrinter;
                    GlobalData.GlobalVariables.DefaultPrinterTray = cmbDefaultPrinterTray.Text;
                    GlobalData.GlobalVariables.LabelPrinterTray = cmbLabelPrinterTray.Text;
                    GlobalData.GlobalVariables.STHLabelPrinterTray = cmbSTHLabelPrinterTray.Text;
                    GlobalData.GlobalVariables.MarPrinterTray = CMBMarPrinterTray.Text;
                    GlobalData.GlobalVariables.PHTray = cmbLogLabelTray.Text;
                    GlobalData.GlobalVariables.NHTray = cmbNHLabelTray.Text;
                    GlobalData.GlobalVariables.MTSPrinter = objPrinting.MTSPrinter;
                    GlobalData.GlobalVariables.MTSTray = cmbMTSTray.Text.Trim();
                    GlobalData.GlobalVariables.CassetPrinter = objPrinting.CassetPrinter;
                    GlobalData.GlobalVariables.CasseteThermalLabel = objPrinting.CasseteThermalLabel;
                    GlobalData.GlobalVariables.CassetTray = cmbCassetTray.Text.Trim();
                    GlobalData.GlobalVariables.Scanner = cmbScanner.SelectedValue == null ? "0" : cmbScanner.SelectedValue.ToString();
                    GlobalData.GlobalVariables.ScannerHR = txtHR.Text;
                    // Untrimmed combo text goes into these two globals.
                    GlobalData.GlobalVariables.PhOrderSeatPrinter = cmbPhOrderSeat.Text;
                    GlobalData.GlobalVariables.CompoundPrinter = cmbCompoundPrinter.Text;
                    GlobalData.GlobalVariables.PhOrderSeatTray = cmbPhOrderTray.Text.Trim();
                    GlobalData.GlobalVariables.CompoundPrinterTray = cmbCompoundPrinterTray.Text.Trim();
                    // Same null-to-"0" rule as the saved page sizes, so the globals match what was
                    // stored.
                    GlobalData.GlobalVariables.LabelPaperSize = cmbPageSize.SelectedValue == null ? "0" : cmbPageSize.SelectedValue.ToString();
                    GlobalData.GlobalVariables.STHLabelPageSize = cmbSTHPageSize.SelectedValue == null ? "0" : cmbSTHPageSize.SelectedValue.ToString();
                    cmbRxlabelPrinter.Focus();
                }
                else
                {
                    // A failed save leaves the globals untouched and shows the business layer's
                    // message.
                    objValidation.MsgBox(strResult);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Printing", "saveprinting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion
        #region fillcombos
        void fillCombos()
        {
            try
            {
                // Fills the hidden drug-education combo from the YesOrNo master rows, with a
                // "Select" row first.
                ComboFiller(cmbDrugEduMsgWithLabel, Convert.ToString((MasterType)MasterType.YesOrNo));
                // Every tray combo starts on its first item, "Tray 1"; GetId overwrites these
                // afterwards when a stored value exists.
                cmbDefaultPrinterTray.SelectedIndex = 0;
                cmbLabelPrinterTray.SelectedIndex = 0;
                CMBMarPrinterTray.SelectedIndex = 0;
                cmbLogLabelTray.SelectedIndex = 0;
                cmbNHLabelTray.SelectedIndex = 0;
                cmbMTSTray.SelectedIndex = 0;
                cmbPhOrderTray.SelectedIndex = 0;
                cmbCompoundPrinterTray.SelectedIndex = 0;
                cmbCarepointPrinterTray.SelectedIndex = 0;
                cmbMTSSquareLblTray.SelectedIndex = 0;
                cmbSTHLabelPrinterTray.SelectedIndex = 0;

                // Index 0 is the design-time "Select" item, which stays first because installed
                // printers are appended after it.
                cmbThermalSquareLbl.SelectedIndex = 0;
                cmbFrontLblPrinterThermal.SelectedIndex = 0;
                cmbDateLblPrinter.SelectedIndex = 0;
                cmbShippingLblPrinter.SelectedIndex = 0;
                cmbShipQReceiptPrinter.SelectedIndex = 0;
                cmbRTSLabelPrinter.SelectedIndex = 0;
                txtClickToCallExtensionNo.Text = "";
                cmbRetailLabelType.SelectedIndex = 0;
                // The active transmission starts from the application-wide setting until GetId
                // applies the stored one.
                cmbActiveTransmission.Text = GlobalData.GlobalVariables.ActiveTransmission;
                DataTable dt = null;
                DataTable dtWIA = null;
                try
                {
                    // Device lookup happens only when scanning is enabled; otherwise a one-row
                    // list holding only "Select" is bound.
                    if (GlobalData.GlobalVariables.IsScanner)
                    {
                        try
                        {

                            // TWAIN devices and WIA devices are merged into one table, so the two
                            // lists need matching DeviceName, DeviceID and Type columns.
                            dt = Scanner.DynamicTwain.GetDevice();
                            dtWIA = WIATest.WIAScanner.GetDevicesInfo();
                            dt.Merge(dtWIA);

                            // A "Select" row with DeviceID "0" is placed first, matching the "0"
                            // saveprinting uses when nothing is chosen.
                            DataRow dr = dt.NewRow();
                            dr["DeviceName"] = "Select";
                            dr["DeviceID"] = "0";
                            dr["Type"] = "";
                            dt.Rows.InsertAt(dr, 0);
                            dt.AcceptChanges();
                        }
                        catch (Exception ex)
                        {
                            // If either device lookup throws, the error is only logged and the
                            // binding below uses whatever dt holds: null, or TWAIN devices without
                            // the "Select" row.
                            GARLADOR.BLL.Errorlog.WriteError("PhrmPrinting1", "fillCombos", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                    }
                    else
                    {
                        dt = new DataTable();
                        dt.Columns.Add("DeviceName", typeof(string));
                        dt.Columns.Add("DeviceID", typeof(string));
                        DataRow dr = dt.NewRow();
                        dr["DeviceName"] = "Select";
                        dr["DeviceID"] = "0";
                        dt.Rows.Add(dr);
                        dt.AcceptChanges();
                    }
                    // Display text is the device name and the saved value is DeviceID, which GetId
                    // uses to reselect the stored scanner.
                    cmbScanner.DataSource = dt;
                    cmbScanner.DisplayMember = "DeviceName";
                    cmbScanner.ValueMember = "DeviceID";
                }
                catch (Exception ex)
                {
                    GARLADOR.BLL.Errorlog.WriteError("PhrmPrinting1", "fillCombos", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PhrmPrinting", "fillCombos", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion


        #region Comboledger
        void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataTable dt = null;

                // The filter string is built from the master type name, for example
                // Type='YesOrNo', and applied to the cached master table held in GlobalData.
                DataRow[] drMaster = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable dtMaster = null;
                // Clone copies only the columns, so the matching rows are copied in value by
                // value, keeping the cached table unchanged.
                dtMaster = GlobalData.GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow row in drMaster)
                {
                    dtMaster.Rows.Add();
                    foreach (DataColumn dcMaster in dtMaster.Columns)
                    {
                        dtMaster.Rows[dtMaster.Rows.Count - 1][dcMaster.ColumnName] = row[dcMaster.ColumnName];
                    }
                }
                dt = dtMaster;
                if (dt == null)
                    dt = objMaster.List(strMasterType);
                // A new first row carries RecordID "0" and text "Select", so index 0 always means
                // no choice; with no matching master rows, the list holds only this row.
                DataRow dr = dt.NewRow();
                dt.Rows.InsertAt(dr, 0);
                // The lower-case column names still resolve because DataTable column lookup
                // ignores case when only one column matches.
                dt.Rows[0]["recordid"] = "0";
                dt.Rows[0]["code"] = "Select";
                dt.AcceptChanges();
                cmb.DataSource = dt;
                cmb.DisplayMember = "Code";
                cmb.ValueMember = "RecordID";
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PhrmPrinting", "ComboFiller", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        #region Blank field
        /// <summary>
        /// Blank the field
        /// </summary>
        void BlankField()
        {
            // Used when no stored row exists for this machine: every printer list falls back to
            // the "Select" placeholder so the next save writes empty names.
            cmbRxlabelPrinter.Text = "Select";
            cmbSTHlabelPrinter.Text = "Select";
            cmbPhOrderSeat.Text = "Select";
            cmbLogLabel.Text = "Select";
            cmbRxMarPrinter.Text = "Select";
            cmbNhLabel.Text = "Select";
            cmbMTSlabel.Text = "Select";
            cmbPhOrderSeat.Text = "Select";
            cmbCompoundPrinter.Text = "Select";
            cmbDefaultPrinter.Text = "Select";
            // The label is cleared and then set at the end to this machine's hard-disk id, so the
            // id of the record about to be created is shown.
            lblHarddiskno.Text = "";
            cmbCasseteLabel.Text = "Select";
            cmbCasseteThermalLabel.Text = "Select";
            cmbCarepointPrinter.Text = "Select";
            cmbMTSSquareLbl.Text = "Select" ;
            cmbFrontLblPrinter.Text = "Select";
            cmbThermalSquareLbl.Text = "Select";
            cmbFrontLblPrinterThermal.Text = "Select";
            cmbDateLblPrinter.Text = "Select";
            cmbShippingLblPrinter.Text = "Select";
            cmbShipQReceiptPrinter.Text = "Select";
            cmbRTSLabelPrinter.Text = "Select";
            txtClickToCallExtensionNo.Text = "";
            // Tray combos are not reset here; they keep the "Tray 1" defaults set in fillCombos.
            cmbRetailLabelType.SelectedIndex = 0;
            cmbActiveTransmission.Text = GlobalData.GlobalVariables.ActiveTransmission;

            cmbDrugEduMsgWithLabel.SelectedIndex = 0;
            lblHarddiskno.Text = GlobalData.GlobalVariables.harddiskid.Trim();
        }
        #endregion
        #region button save submit

        private void btnPhmySave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Only the resolution check runs before saving; printer choices are not required
                // here.
                if (validatePrinter())
                {
                    // Passing true shows the added or updated message after a successful save.
                    saveprinting(true);               
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Printing", "btnPhmySave_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs whether the save succeeded or not, so the wait cursor is always cleared and
                // the form comes back in front of any message box.
                this.BringToFront();
                Cursor = Cursors.Default;
            }
        }
        #endregion
        #region Validateform
        /// <summary>
        /// This function checks that the main printers are selected
        /// </summary>
        /// <returns></returns>
        bool ValidateForm()
        {
            try
            {
                // Checks the five main printers in a fixed order and stops at the first one still
                // on "Select", focusing it so the user can fix it.
                if (cmbDefaultPrinter.Text.Trim().ToLower() == "Select".ToLower())
                {
                    GARLADOR.Validation.v.MsgBox("Invaild default printer");
                    cmbDefaultPrinter.Focus();
                    return false;
                }
                if (cmbRxlabelPrinter.Text.Trim().ToLower() == "Select".ToLower())
                {
                    GARLADOR.Validation.v.MsgBox("Invaild rx label printer");
                    cmbRxlabelPrinter.Focus();
                    return false;
                }
                if (cmbPhOrderSeat.Text.Trim().ToLower() == "Select".ToLower())
                {
                    GARLADOR.Validation.v.MsgBox("Invaild Ph. Order Printer");
                    cmbPhOrderSeat.Focus();
                    return false;
                }
                if (cmbCompoundPrinter.Text.Trim().ToLower() == "Select".ToLower())
                {
                    GARLADOR.Validation.v.MsgBox("Invaild Compound Printer");
                    cmbCompoundPrinter.Focus();
                    return false;
                }
                if (cmbRxMarPrinter.Text.Trim().ToLower() == "Select".ToLower())
                {
                    GARLADOR.Validation.v.MsgBox("Invaild rxmar printer");
                    cmbRxMarPrinter.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Printing", "ValidateForm", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                return false;
            }
        }

        #endregion


        private void Printing_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the form without saving.
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Printing", "Printing_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnPhmySaveExit_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Save and Exit skips validatePrinter and any success message; saveprinting
                // handles its own errors, so the form closes even when the save was rejected.
                saveprinting(false);
                Close();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Printing", "btnPhmySave_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.BringToFront();
                Cursor = Cursors.Default;
            }
        }
        void FillAllComboprinters()
        {
            // Installed printer names are appended after each list's design-time "Select" item, so
            // index 0 stays the placeholder; each call adds the names again, so it runs once, on
            // load.
            foreach (var x in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {

                // Only non-empty names are added; the same set goes to all twenty printer lists.
                if (x != "")
                {
                    this.cmbRxlabelPrinter.Items.Add(x);
                    this.cmbSTHlabelPrinter.Items.Add(x);
                    this.cmbDefaultPrinter.Items.Add(x);
                    this.cmbCasseteLabel.Items.Add(x);
                    this.cmbCasseteThermalLabel.Items.Add(x);
                    this.cmbMTSlabel.Items.Add(x);
                    this.cmbNhLabel.Items.Add(x);
                    this.cmbRxMarPrinter.Items.Add(x);
                    this.cmbLogLabel.Items.Add(x);
                    this.cmbPhOrderSeat.Items.Add(x);
                    this.cmbCompoundPrinter.Items.Add(x);
                    this.cmbCarepointPrinter.Items.Add(x);
                    this.cmbMTSSquareLbl.Items.Add(x);
                    this.cmbFrontLblPrinter.Items.Add(x);
                    this.cmbThermalSquareLbl.Items.Add(x);
                    this.cmbFrontLblPrinterThermal.Items.Add(x);
                    this.cmbDateLblPrinter.Items.Add(x);
                    this.cmbShippingLblPrinter.Items.Add(x);
                    this.cmbShipQReceiptPrinter.Items.Add(x);
                    this.cmbRTSLabelPrinter.Items.Add(x);
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Builds a readable list of installed printers, and of fax modems when fax support is
            // on, each entry preceded by a blank line.
            string s = "";
            System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
            foreach (var x in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                // Each click also adds every installed printer again to the Rx and STH label
                // printer lists.
                this.cmbRxlabelPrinter.Items.Add(x);
                this.cmbSTHlabelPrinter.Items.Add(x);
                settings.PrinterName = (string)x;
                s = s + "\r\n\r\n" + x;
            }

            if (GlobalData.GlobalVariables.FaxSetting)
            {
                ManagementObjectSearcher searcher =
                    new ManagementObjectSearcher("SELECT * FROM Win32_POTSModem");

                foreach (ManagementObject item in searcher.Get())
                {
                    // Modem captions come from the same WMI query used to build the fax list.
                    s = s + "\r\n\r\n" + item["Caption"].ToString();
                }
            }

            if (string.IsNullOrEmpty(s) == false)
            {
                // The text goes into the hidden multi-line txtPrinter box and only when at least
                // one printer or modem was found.
                txtPrinter.Text = "Installed Printers on your system :\r\n" + s;
            }
        }
        #region Button cancel events
        private void btnCancel_Click(Object sender, EventArgs e)
        {

            // The Cancel button also carries DialogResult.Cancel, so a modal caller sees a cancel
            // result; nothing is saved.
            Close();
        }
        private void btnCancel_Leave(object sender, EventArgs e)
        {

        }
        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {

            // Hover styling is shared by all the footer and header buttons, which are wired to
            // these handlers.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnCancel_Enter(object sender, EventArgs e)
        {

            // Keyboard focus gets the same look as a mouse hover.
            btnCancel_MouseEnter(sender, e);
        }
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Restores the look that matches the button's current Enabled state, so buttons
            // disabled for a read-only user keep their disabled look after hover.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void btnCancel_Leave_1(object sender, EventArgs e)
        {
            // Losing keyboard focus clears the hover look the same way leaving with the mouse
            // does.
            btnCancel_MouseLeave(sender, e);
        }
        #endregion


        #region Enter Key Modification form

        private void txtRxLabelPrinter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key char 13 is the Enter key; these handlers move focus to the next field in the
            // data-entry order instead of leaving it where it is.
            if (e.KeyChar == 13)
            {
                cmbLabelPrinterTray.Focus();
                cmbLabelPrinterTray.Select();
            }
        }

        private void cmbLabelPrinterTray_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // From the label tray, Enter jumps to the label page size.
                cmbPageSize.Focus();
                cmbPageSize.Select();
            }
        }

        private void cmbPageSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // From the page size, Enter moves on to the STH label printer.
                cmbSTHlabelPrinter.Focus();
                cmbSTHlabelPrinter.Select();
            }
        }
        private void btnClear_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter on the printer-list button moves focus to the report printer.
                cmbDefaultPrinter.Focus();
                cmbDefaultPrinter.Select();
            }
        }

        private void txtDefaultPrinter_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDefaultPrinterTray.Focus();
                cmbDefaultPrinterTray.Select();
            }
        }

        private void cmbDefaultPrinterTray_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // From the report printer tray, Enter jumps to the Rx MAR printer.
                cmbRxMarPrinter.Focus();
                cmbRxMarPrinter.Select();
            }
        }

        private void txtRxMARPrinter_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                CMBMarPrinterTray.Focus();
                CMBMarPrinterTray.Select();
            }
        }

        private void CMBMarPrinterTray_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // From the MAR tray, Enter crosses to the Rx log label printer in the right-hand
                // column.
                cmbLogLabel.Focus();
                cmbLogLabel.Select();
            }
        }

        private void txtLogLabel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbLogLabelTray.Focus();
                cmbLogLabelTray.Select();
            }
        }

        private void cmbLogLabelTray_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // From the log label tray, Enter returns to the NH label printer in the left-hand
                // column.
                cmbNhLabel.Focus();
                cmbNhLabel.Select();
            }
        }

        private void txtNHLabel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbNHLabelTray.Focus();
                cmbNHLabelTray.Select();
            }
        }

        private void cmbNHLabelTray_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // From the NH label tray, Enter moves to the MTS label printer.
                cmbMTSlabel.Focus();
                cmbMTSlabel.Select();
            }
        }


        private void cmbMTSTray_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // From the MTS tray, Enter moves to the fax modem list and selects its text.
                cmbFaxModem.Focus();
                cmbFaxModem.SelectAll();
            }
        }

        private void txtFaxMachine_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbScanner.Focus();
                cmbScanner.Select();
            }
        }

        private void cmbScanner_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // From the scanner, Enter moves to the resolution box.
                txtHR.Focus();
                txtHR.Select();
            }
        }

        private void txtHR_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // From the resolution box, Enter moves to Save, so a further Enter presses Save.
                btnPhmySave.Focus();
                btnPhmySave.Select();
            }
        }

        private void cmbPhOrderTray_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

         #endregion

        #region NotinUsed
        private void grrpPharmacyDetails_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
