/*
 * Runs the drug master screen: filling the form, validating and saving a drug, listing drugs, and
 * the side tabs for compounds, brand/generic links, pictures and education. The field iDrugId is
 * the shared key that ties these together. A value of "0" means a new drug; getData loads by
 * iDrugId, and SaveDrug inserts when it is not a positive number, then stores the new id so the
 * next save updates instead. In display mode ListDrugs fills the list, and a double-click or a
 * typed SNo sets iDrugId and calls loaddrug, which lays out edit mode and then calls getData. The
 * brand/generic grid is reloaded from RX_GenDrugBrand after every link change, and education
 * printing keeps its own position in eduLines and eduLine across pages.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GARLADOR.Utils;
using GlobalData;

namespace GARLADOR
{
    // The members the other pieces call that no piece holds: the drug master's state, its
    // list, load, save and the handlers its Designer wires.
    public partial class Drug : Form
    {
        /// <summary>
        /// Record id of the drug shown, as text; "0" means a new or unsaved drug.
        /// </summary>
        public string iDrugId = "0";
        public string FromRx = "0";
        public bool frmSearch = false;
        public bool ImportDrugFromRx = false;
        public string TempDrugId = "";
        public string SearchOnlineSave = "";
        public string Flag = "";
        private string CompoundMasterDrugID = "";
        private string CompoundMasterDrugPkgSize = "";
        private string CmpoundUpdateID = "";
        private bool IsCmpoundUpdate = false;
        private string ImgPath = "";
        private string AllVisibleColumns = "";
        private string AddNewDocumnet = "";
        private string EditFileName = "";
        private string FileName = "";
        private string PicBoxName = "";
        private bool EventBinded = false;
        private int ImgPnlLocX = 0;
        private int ImgPnlLocY = 0;
        private Control[] Allctrls;
        private string[] CtrlNames;
        private DataTable dtDrugReimb;
        private DataTable Dtgeneric;
        private DataTable dtSource;
        private SearchPopUp objSearchPopUp;
        /// <summary>
        /// Joined for up to a second when the form closes.
        /// </summary>
        private Thread threadDrugImage;
        private PrintDocument printDoc1;
        /// <summary>
        /// Education text split into lines for printing; eduLine is the next line to print.
        /// </summary>
        private string[] eduLines;
        private int eduLine;

        public Drug()
        {
            InitializeComponent();
        }

        private void MsgBox(string msg)
        {
            Validation.v.MsgBox(msg);
        }

        /// <summary>
        /// Shows the error first, then writes it to the error log under the screen name
        /// "GARLADOR.Drug" with the method given.
        /// </summary>
        private void LogError(string method, Exception ex)
        {
            Validation.v.MsgBox(ex.Message);
            Errorlog.WriteError("GARLADOR.Drug", method, ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
        }

        #region Setting up

        private void setMaxLengthOfControls()
        {
            txtPackageSize.textBox1.MaxLength = 50;
            txtDIDrugDesc.MaxLength = 200;
        }

        /// <summary>The NCPDP levels of effort a compound is billed with (11 to 15), "0" when none is given.</summary>
        private void PopulateLevelOfEffort()
        {
            cmbLevelOfEffort.Items.Clear();
            // Each item's text begins with its code (11 to 15), and the "0-Not Specified" entry is
            // the default.
            cmbLevelOfEffort.Items.AddRange(new object[] { "0-Not Specified", "11-Level 1", "12-Level 2", "13-Level 3", "14-Level 4", "15-Level 5" });
            cmbLevelOfEffort.SelectedIndex = 0;
        }

        /// <summary>The storage conditions of the rx master list join those the screen lists.</summary>
        private void LoadStorageCondition()
        {
            // A code is added only if it is not already listed, so a repeated call adds no
            // duplicates.
            foreach (DataRow dr in GlobalVariables.DTRxMaster.Select("Type='StorageCondition'"))
            {
                if (!cmbStorageCondition.Items.Contains(dr["Code"].ToString()))
                    cmbStorageCondition.Items.Add(dr["Code"].ToString());
            }
        }

        private void DrugSetting()
        {
            txtSearch.CtrlType = "alldrug";
            txtSearch.HidenMember = "RecordID,NDC_ProductID,AWP,IsGeneric,SigInfo";
        }

        /// <summary>A compound drug ("Yes") goes to the compound tab to enter its ingredients.</summary>
        private void CmdDrug()
        {
            // Moves only when "Yes" is chosen, it is not the first item, and the compound tab is
            // still attached to the tab control.
            if (cmbCompoundDrug.SelectedIndex == cmbCompoundDrug.FindStringExact("Yes") && cmbCompoundDrug.SelectedIndex > 0 && tabCompound.Parent == grpDrugTab)
            {
                grpDrugTab.SelectedTab = tabCompound;
            }
        }

        /// <summary>The brand/generic search looks for drugs of the other kind.</summary>
        private void CmdGenric()
        {
            txtGenericBrand.CtrlType = "alldrug";
            txtDrugReimb.CtrlType = "alldrug";
        }

        /// <summary>The NY DVS code is asked for only in New York.</summary>
        private void PhrmState()
        {
            // The code and its label are shown only when the pharmacy's state is "NY".
            txtDINyDvsCode.Visible = GlobalVariables.SateName == "NY";
            lblDINYDVSCode.Visible = GlobalVariables.SateName == "NY";
        }

        private void DtGeneric()
        {
            // The same columns that GetBrandGeneric's query returns, so the empty grid and the
            // loaded one have one shape.
            Dtgeneric = new DataTable();
            Dtgeneric.Columns.Add("SNo", typeof(int));
            Dtgeneric.Columns.Add("DrugName", typeof(string));
            Dtgeneric.Columns.Add("NDC", typeof(string));
            Dtgeneric.Columns.Add("Gendrugid", typeof(string));
            Dtgeneric.Columns.Add("Active", typeof(string));
        }

        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            // Clone copies only the schema; the rows of the master type asked for are then
            // imported one by one.
            DataTable dt = GlobalVariables.DTRxMaster.Clone();
            foreach (DataRow rr in GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'"))
                dt.ImportRow(rr);
            // Makes sure both columns exist so the placeholder row below can be filled.
            if (!dt.Columns.Contains("RecordID"))
                dt.Columns.Add("RecordID");
            if (!dt.Columns.Contains("Code"))
                dt.Columns.Add("Code");
            DataRow row = dt.NewRow();
            // Placeholder row with id "0" and text "0-Select" as the no-choice entry.
            row["RecordID"] = "0";
            row["Code"] = "0-Select";
            dt.Rows.InsertAt(row, 0);
            // Binding the sorted DefaultView orders the list by Code, so the placeholder appears
            // where its text sorts.
            dt.DefaultView.Sort = "Code";
            cmb.DataSource = dt.DefaultView;
            cmb.DisplayMember = "Code";
            cmb.ValueMember = "RecordID";
        }

        public void fillComboBox()
        {
            try
            {
                ComboFiller(cmbCDRAdmin, MasterType.Route.ToString());
                ComboFiller(cmbCDDisUnit, MasterType.DispenseUnit.ToString());
                ComboFiller(cmbCDDosDecCode, MasterType.DosageForm.ToString());
                ComboFiller(cmbProductIDQualifier, MasterType.ProductID.ToString());
                ComboFiller(cmbCompoundType, MasterType.DrugFormulation.ToString());
                ComboFiller(cmbDIUnitOfMes, MasterType.MeasurementUnit.ToString());
                // Bound to the enum values, so SelectedItem is a DrugClass, which getData,
                // SaveDrug and the control class handler all cast.
                cmbDIControlClass.DataSource = Enum.GetValues(typeof(DrugClass));
                DataTable dtSupply = new DataTable();
                // Typed int so that getData's integer SelectedValue matches a row.
                dtSupply.Columns.Add("Value", typeof(int));
                dtSupply.Columns.Add("Text");
                foreach (DrugSupply s in Enum.GetValues(typeof(DrugSupply)))
                    dtSupply.Rows.Add((int)s, s.ToString());
                cmbDrugSupply.DataSource = dtSupply;
                cmbDrugSupply.DisplayMember = "Text";
                cmbDrugSupply.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                LogError("fillComboBox", ex);
            }
        }

        /// <summary>The keyboard order of the drug info tab (Enter and Tab move along it).</summary>
        private void ChangeControlEnter()
        {
            // The fields in the order Enter moves through them, set before ChangeControlonEnter is
            // called.
            CtrlNames = new string[] { "txtDIDrugDesc", "txtDIProductID", "txtPackageSize", "cmbDIUnitOfMes", "cmbDIDrugType", "cmbDIControlClass",
                "txtDIManufacturer", "txtDILot", "DtpLotExpDate", "cmbDIBrandDrug", "cmbCompoundDrug", "cmbDIActiveDrug", "txtDIDrugAWP",
                "txtAcquisitionCost", "txtRetailCashPrice", "txtDICurrentQtyOnHand", "txtDIMinQtyOnHand", "btnDISave", "btnAdd", "btnEdit", "btnDisplay" };
            ChangeControlonEnter();
            // Comma-separated names of the required controls.
            ClsGeneral.MandatioryCtlName = "txtDIDrugDesc,txtDIProductID,txtPackageSize,cmbDIDrugType,cmbDIUnitOfMes,cmbDIControlClass,txtDIDrugAWP";
        }

        void setPotentialUnitCode()
        {
            // The dosage form and potency unit come in through global values and are cleared once
            // used, so they fill the form once only.
            if (GlobalVariables.DrugDosageFormCode != "")
            {
                txtDrugDosageForm.Text = GlobalVariables.DrugDosageFormCode;
                GlobalVariables.DrugDosageFormCode = "";
            }
            if (GlobalVariables.DrugPotentialUnitCode != "")
            {
                txtPotUnitCode.Text = GlobalVariables.DrugPotentialUnitCode;
                GlobalVariables.DrugPotentialUnitCode = "";
            }
            // The drug NDC global is cleared every time, whether or not anything was copied.
            GlobalVariables._DrugNDC = "";
        }

        #endregion

        #region Add, edit, display

        private void BlankField()
        {
            try
            {
                // A fresh, empty brand/generic table replaces the last drug's links.
                DtGeneric();
                dgvBrandGenDrug.DataSource = null;
                foreach (Control c in new Control[] { txtDIRec, txtDIDrugDesc, txtDIDrugDescShort, txtDIProductID, txtmedicareNo, txtMedicaidNo, txtUPC, txtBarcode,
                    txtSiginfo, txtDIMinQtyOnHand, txtDIManufacturer, txtDILot, txtDINyDvsCode, txtRemark, txtSideEffect, txtTherapeuticClass, txtColor,
                    txtBackColor, txtShape, txtImprint, txtBackID, txtDrugDosageForm, txtdrugstrength, txtDrugRoute, txtPotUnitCode, txtAbbreIngredient,
                    txtWarning1, txtWarning2, txtWarning3, txtWarning4, txtWarning5, lblImage, txtDefaultQty, txtDaysSupply, txtTallMan })
                {
                    c.Text = "";
                }
                foreach (NumGARLADORCtrl n in new NumGARLADORCtrl[] { txtDIDrugAWP, txtDirectPrice, txtDIFedMacPrice, txtAcquisitionCost, txtRetailCashPrice,
                    txtCP30, txtCP60, txtCP90, txtCP120, txtPriceCode, txtWACPrice, txtDrugMaxQty, txtPackageSize })
                {
                    // Price fields start at "0.00", but the package size starts blank, so
                    // ValidateDrug rejects it until it is filled.
                    n.textBox1.Text = n == txtPackageSize ? "" : "0.00";
                }
                txtDICurrentQtyOnHand.Text = "0.00";
                lblDIListPriceUpdate.Text = "";
                lblLastAcqPriceUpdate.Text = "";
                lblBrandDrug.Visible = false;
                pbDrgImg.Image = null;
                // The education box follows the setting and is checked only when the setting is
                // "1".
                chkPrintEduMsg.Checked = GlobalVariables.DefaultSelectLongDrugEducationInDrugMaster == "1";
                chkVaccine.Checked = false;
                chkMaintenanceDrug.Checked = false;
                chkManualWarning.Checked = false;
                foreach (ComboBox c in new ComboBox[] { cmbDIUnitOfMes, cmbDIDrugType, cmbDIControlClass, cmbDIBrandDrug, cmbCompoundDrug, cmbDi340BDrug, cmbFSAType, cmbDrugSupply })
                {
                    // Only combos that have items are reset, since an index of 0 throws on an
                    // empty list.
                    if (c.Items.Count > 0) c.SelectedIndex = 0;
                }
                // Index 1 is the default; SaveDrug stores the index as Active_Drug, so a new drug
                // saves as "1", the value the list shows as active.
                if (cmbDIActiveDrug.Items.Count > 1) cmbDIActiveDrug.SelectedIndex = 1;
                DtpLotExpDate.Value = GlobalVariables.CurrentDate.Date;
                dgvCompound.DataSource = null;
            }
            catch (Exception ex)
            {
                LogError("BlankField", ex);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Add mode: iDrugId goes back to "0" so that SaveDrug inserts, and BlankField
                // clears the last drug.
                rdbDrugAdd.Checked = true;
                btnDisplay.BackColor = Color.Empty;
                btnEdit.BackColor = Color.Empty;
                btnAdd.BackColor = Color.LightBlue;
                // Edit and the formula list are turned off while adding, since there is no saved
                // drug yet.
                ClsGeneral.EnabledButton(btnEdit, btnDrugFormulaList, false);
                ClsGeneral.EnabledButton(btnAdd, btnDisplay, true);
                ClsGeneral.SelectedButton(btnAdd);
                iDrugId = "0";
                BlankField();
                grpSearch.Visible = false;
                grpDrugTab.Visible = true;
                grpButton.Visible = true;
                dgvList.Visible = false;
                btnUpdateQtyOnHand.Enabled = false;
                btnDISave.Visible = true;
                btnDISaveExit.Visible = true;
                btnDICancel.Visible = true;
                grpDrugTab.SelectedTab = tabDrugInfo;
                txtDIDrugDesc.Focus();
            }
            catch (Exception ex)
            {
                LogError("btnAdd_Click", ex);
            }
        }

        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                rdbDrugDisplay.Checked = true;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.Empty;
                btnDisplay.BackColor = Color.LightBlue;
                ClsGeneral.EnabledButton(btnEdit, false);
                ClsGeneral.EnabledButton(btnAdd, btnDisplay, true);
                ClsGeneral.SelectedButton(btnDisplay);
                grpSearch.Visible = true;
                grpDrugTab.Visible = false;
                grpButton.Visible = false;
                // The list shows only when an earlier search left rows in it.
                dgvList.Visible = dgvList.Rows.Count > 0;
                iDrugId = "0";
                txtSearch.TextBox1.Focus();
            }
            catch (Exception ex)
            {
                LogError("btnDisplay_Click", ex);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            btnDisplay.BackColor = Color.Empty;
            btnAdd.BackColor = Color.Empty;
            btnEdit.BackColor = Color.LightBlue;
            // Opens in edit mode whatever drug iDrugId already names.
            loaddrug();
        }

        private void rdbDrugAdd_CheckedChanged_1(object sender, EventArgs e)
        {
            if (rdbDrugAdd.Checked)
            {
                grpSearch.Visible = false;
                grpDrugTab.Visible = true;
                // Edit mode is not offered while adding.
                rdbDrugEdit.Enabled = false;
            }
        }

        private void rdbDrugDisplay_CheckedChanged_1(object sender, EventArgs e)
        {
            if (rdbDrugDisplay.Checked)
            {
                grpSearch.Visible = true;
                grpDrugTab.Visible = false;
            }
        }

        /// <summary>Shows the drug iDrugId names in edit mode.</summary>
        private void loaddrug()
        {
            try
            {
                rdbDrugAdd.Checked = false;
                rdbDrugDisplay.Checked = false;
                rdbDrugEdit.Enabled = true;
                rdbDrugEdit.Checked = true;
                ClsGeneral.EnabledButton(btnAdd, btnDisplay, btnEdit, btnDrugFormulaList, true);
                ClsGeneral.SelectedButton(btnEdit);
                btnUpdateQtyOnHand.Enabled = true;
                grpSearch.Visible = false;
                grpDrugTab.Visible = true;
                grpButton.Visible = true;
                dgvList.Visible = false;
                btnDISave.Visible = true;
                btnDISaveExit.Visible = true;
                btnDICancel.Visible = true;
                grpDrugTab.SelectedTab = tabDrugInfo;
                // The layout is set first; getData then fills the form, and it changes nothing
                // when iDrugId names no drug.
                getData();
                txtDIDrugDesc.Focus();
            }
            catch (Exception ex)
            {
                LogError("loaddrug", ex);
            }
        }

        private static string Col(DataRow dr, string column)
        {
            // A missing column gives "" instead of throwing, and a DBNull cell also reads as "".
            return dr.Table.Columns.Contains(column) ? dr[column].ToString() : "";
        }

        private static string Money(DataRow dr, string column)
        {
            decimal d;
            // Two decimals: "12.5" becomes "12.50", and an empty or non-numeric value becomes "".
            return decimal.TryParse(Col(dr, column), out d) ? d.ToString("0.00") : "";
        }

        /// <summary>Fills the form from the drug iDrugId names (rx_drug); an id that is no number loads nothing.</summary>
        public void getData()
        {
            long id;
            // Ids such as "0", "" or "abc" load nothing and leave the form as it is.
            if (!long.TryParse((iDrugId ?? "").Trim(), out id) || id <= 0)
                return;
            try
            {
                DataTable dt = new GARLADOR.BLL.Drug().GetID(id);
                if (dt.Rows.Count == 0)
                    return;
                // The form is cleared only once the row is found, so a field the row lacks keeps
                // its blank default.
                BlankField();
                DataRow dr = dt.Rows[0];
                txtDIRec.Text = id.ToString();
                txtDIDrugDesc.Text = Col(dr, "Drug_Name");
                txtDIDrugDescShort.Text = Col(dr, "DrugShortName");
                txtDIProductID.Text = Col(dr, "NDC_ProductID");
                txtPackageSize.textBox1.Text = Col(dr, "Pkg_Size");
                txtmedicareNo.Text = Col(dr, "MedicareNo");
                txtMedicaidNo.Text = Col(dr, "MedicaidNo");
                txtUPC.Text = Col(dr, "UPC");
                txtBarcode.Text = Col(dr, "Barcode");
                txtSiginfo.Text = Col(dr, "SigInfo");
                txtDIDrugAWP.textBox1.Text = Money(dr, "Drug_AWP");
                txtDirectPrice.textBox1.Text = Money(dr, "Direct_Price");
                txtDIFedMacPrice.textBox1.Text = Money(dr, "Fed_Mec_Price");
                txtAcquisitionCost.textBox1.Text = Money(dr, "Acquisition_Cost");
                txtRetailCashPrice.textBox1.Text = Money(dr, "RetailCashPrice");
                txtCP30.textBox1.Text = Money(dr, "RetailCashPrice30");
                txtCP60.textBox1.Text = Money(dr, "RetailCashPrice60");
                txtCP90.textBox1.Text = Money(dr, "RetailCashPrice90");
                txtCP120.textBox1.Text = Money(dr, "RetailCashPrice120");
                txtPriceCode.textBox1.Text = Col(dr, "Price_Code");
                txtDICurrentQtyOnHand.Text = Money(dr, "Qty_In_Hand");
                txtDIMinQtyOnHand.Text = Col(dr, "Min_Qty_On_Hand");
                txtDrugMaxQty.textBox1.Text = Col(dr, "MaxQtyOnHand");
                txtDIManufacturer.Text = Col(dr, "Manufacturer");
                txtDILot.Text = Col(dr, "Lot");
                DateTime lotExp;
                // The lot expiry is set only when the stored value parses as a date.
                if (DateTime.TryParse(Col(dr, "Lot_Exp_Date"), out lotExp))
                    DtpLotExpDate.Value = lotExp;
                txtDINyDvsCode.Text = Col(dr, "NY_DVS_Code");
                txtRemark.Text = Col(dr, "Remark");
                txtSideEffect.Text = Col(dr, "SideEffect");
                txtTherapeuticClass.Text = Col(dr, "TherapeuticClass");
                txtColor.Text = Col(dr, "DrugColour").ToUpper();
                txtBackColor.Text = Col(dr, "DrugBColor").ToUpper();
                txtShape.Text = Col(dr, "DrugShape").ToUpper();
                txtImprint.Text = Col(dr, "DrugImprint").ToUpper();
                txtBackID.Text = Col(dr, "BackID").ToUpper();
                txtdrugstrength.Text = Col(dr, "DrugStrength").ToUpper();
                txtDrugDosageForm.Text = Col(dr, "DrugDosageForm").ToUpper();
                txtDrugRoute.Text = Col(dr, "DrugRoute").ToUpper();
                txtPotUnitCode.Text = Col(dr, "PotUnitCode").ToUpper();
                txtWarning1.Text = Col(dr, "Warning1");
                txtWarning2.Text = Col(dr, "Warning2");
                txtWarning3.Text = Col(dr, "Warning3");
                txtWarning4.Text = Col(dr, "Warning4");
                txtWarning5.Text = Col(dr, "Warning5");
                // Accepts "1" or "true" in any case, so either a numeric or a bit column reads as
                // checked.
                chkManualWarning.Checked = Col(dr, "IsManualDrugWarning") == "1" || Col(dr, "IsManualDrugWarning").ToLower() == "true";
                chkPrintEduMsg.Checked = Col(dr, "PrintEduMsg") == "1";
                if (Col(dr, "Unit_Of_Measure") != "") cmbDIUnitOfMes.SelectedValue = Col(dr, "Unit_Of_Measure");
                if (Col(dr, "Product_ID_Qualifier") != "") cmbProductIDQualifier.SelectedValue = Col(dr, "Product_ID_Qualifier");
                string drugType = Col(dr, "Drug_Type").Trim().ToLower();
                // "1" or "rx" gives index 1, "2" or "otc" gives 2, anything else 0; SaveDrug
                // writes the index back, so a saved type reads as "1" or "2".
                cmbDIDrugType.SelectedIndex = drugType == "1" || drugType == "rx" ? 1 : drugType == "2" || drugType == "otc" ? 2 : 0;
                int n;
                // A non-numeric class falls back to the enum member with value 0.
                cmbDIControlClass.SelectedItem = (DrugClass)(int.TryParse(Col(dr, "Control_Class"), out n) ? n : 0);
                string generic = Col(dr, "Generic_Drug").Trim().ToUpper();
                // Index 0 means generic: "1" or "YES" selects it, matching SaveDrug, which writes
                // "1" for index 0.
                cmbDIBrandDrug.SelectedIndex = generic == "1" || generic == "YES" ? 0 : 1;
                string compound = Col(dr, "Compound_Drug").Trim().ToLower();
                cmbCompoundDrug.SelectedIndex = compound == "1" || compound == "yes" ? 1 : 0;
                cmbDi340BDrug.SelectedIndex = Col(dr, "340B_Drug") == "1" ? 1 : 0;
                // The stored number is used as the index only if it lies within the list;
                // otherwise index 0 is used.
                cmbDIActiveDrug.SelectedIndex = int.TryParse(Col(dr, "Active_Drug"), out n) && n >= 0 && n < cmbDIActiveDrug.Items.Count ? n : 0;
                cmbFSAType.SelectedIndex = int.TryParse(Col(dr, "FSAType"), out n) && n >= 0 && n < cmbFSAType.Items.Count ? n : 0;
                // A supply item is chosen only for values above 0; otherwise the BlankField
                // default stays.
                if (int.TryParse(Col(dr, "SupplyItem"), out n) && n > 0) cmbDrugSupply.SelectedValue = n;
                DateTime updated;
                lblDIListPriceUpdate.Visible = true;
                lblDIListPriceUpdate.Text = DateTime.TryParse(Col(dr, "AWPUpdatedDate"), out updated) ? "Last AWP Updated Date : " + updated.ToString("MM/dd/yyyy") : "";
                lblLastAcqPriceUpdate.Text = DateTime.TryParse(Col(dr, "AcqCostUpdatedDate"), out updated) ? "Last AcqCost Updated Date : " + updated.ToString("MM/dd/yyyy") : "";
                lblImage.Text = Col(dr, "DrugImage");
                // The picture file is DrugImagePath + "\Images\" + the stored name, and it is
                // loaded only when a name is stored and the file exists.
                ImgPath = GlobalVariables.DrugImagePath + "\\Images\\" + lblImage.Text;
                if (lblImage.Text != "" && File.Exists(ImgPath))
                    setDrugImage(ImgPath);
                // An empty sequence number shows as "0".
                lblLexiID________.Text = "GCN Seq No : " + (Col(dr, "GCN_SEQNO") == "" ? "0" : Col(dr, "GCN_SEQNO"));
                // The links depend on iDrugId, so they are loaded last.
                GetBrandGeneric();
            }
            catch (Exception ex)
            {
                LogError("getData", ex);
            }
        }

        /// <summary>The drug a temporary (imported, not yet saved) drug names is shown to be saved as a new drug.</summary>
        public void LoadDrugfromTempDrug(string drugid)
        {
            try
            {
                DataTable dt = new GARLADOR.BLL.Drug().GetTempDrug(drugid);
                // The temporary drug opens in add mode with only its name and NDC filled, and both
                // quantities start at "0".
                rdbDrugAdd.Checked = true;
                grpDrugTab.Visible = true;
                grpSearch.Visible = false;
                if (dt.Rows.Count > 0)
                {
                    txtDIDrugDesc.Text = Col(dt.Rows[0], "Drug_Name");
                    txtDIProductID.Text = Col(dt.Rows[0], "NDC_ProductID");
                }
                txtDICurrentQtyOnHand.Text = "0";
                txtDIMinQtyOnHand.Text = "0";
            }
            catch (Exception ex)
            {
                LogError("LoadDrugfromTempDrug", ex);
            }
        }

        #endregion

        #region Save

        private static decimal Dec(string text)
        {
            decimal d;
            // An empty, null or non-numeric text counts as 0: " 3.5 " gives 3.5, and "abc" gives
            // 0.
            return decimal.TryParse((text ?? "").Trim(), out d) ? d : 0;
        }

        /// <summary>The fields a drug can't be saved without; a message and the field's focus name the first one missing.</summary>
        private bool ValidateDrug()
        {
            // The NDC is compared without dashes: "12345-6789-01" becomes "12345678901".
            string ndc = txtDIProductID.Text.Replace("-", "").Trim();
            // Checked in this order: name, NDC, a package size above 0, then a drug type past the
            // first item. The first one that fails is reported.
            Control missing = txtDIDrugDesc.Text.Trim() == "" ? txtDIDrugDesc : ndc == "" ? (Control)txtDIProductID
                : Dec(txtPackageSize.textBox1.Text) <= 0 ? txtPackageSize.textBox1 : cmbDIDrugType.SelectedIndex <= 0 ? cmbDIDrugType : null;
            if (missing != null)
            {
                MsgBox(missing == txtDIDrugDesc ? "Invalid Drug Name." : missing == txtDIProductID ? "Invalid NDC." : missing == cmbDIDrugType ? "Invalid Drug Type." : "Invalid Package Size.");
                grpDrugTab.SelectedTab = tabDrugInfo;
                missing.Focus();
                return false;
            }
            long id;
            // An id that does not parse leaves 0, so the duplicate check compares against every
            // drug.
            long.TryParse(iDrugId, out id);
            // Any other drug with the same dash-free NDC blocks the save; the drug's own row is
            // left out, so saving it again passes.
            SqlCommand cmd = new SqlCommand("select RecordID from rx_drug where replace(NDC_ProductID,'-','') = @NDC and RecordID <> @RecordID");
            cmd.Parameters.AddWithValue("@NDC", ndc);
            cmd.Parameters.AddWithValue("@RecordID", id);
            if (DB.GetData(cmd).Rows.Count > 0)
            {
                MsgBox("Invalid NDC: a drug with this NDC already exists.");
                txtDIProductID.Focus();
                return false;
            }
            return true;
        }

        /// <summary>Inserts the drug (iDrugId then holds its new id) or updates the drug iDrugId names.</summary>
        private bool SaveDrug()
        {
            long id;
            long.TryParse(iDrugId, out id);
            // Columns and values are paired by position, so a new column needs its value at the
            // same index in the array below.
            string[] cols = { "Drug_Name", "DrugShortName", "NDC_ProductID", "Pkg_Size", "MedicareNo", "MedicaidNo", "UPC", "Barcode", "SigInfo", "Drug_AWP", "Direct_Price",
                "Fed_Mec_Price", "Acquisition_Cost", "RetailCashPrice", "RetailCashPrice30", "RetailCashPrice60", "RetailCashPrice90", "RetailCashPrice120", "Price_Code",
                "Qty_In_Hand", "Min_Qty_On_Hand", "MaxQtyOnHand", "Manufacturer", "Lot", "Lot_Exp_Date", "NY_DVS_Code", "Remark", "SideEffect", "TherapeuticClass",
                "DrugColour", "DrugBColor", "DrugShape", "DrugImprint", "BackID", "DrugStrength", "DrugDosageForm", "DrugRoute", "PotUnitCode", "Warning1", "Warning2",
                "Warning3", "Warning4", "Warning5", "IsManualDrugWarning", "PrintEduMsg", "Unit_Of_Measure", "Product_ID_Qualifier", "Drug_Type", "Control_Class",
                "Generic_Drug", "Compound_Drug", "Active_Drug", "FSAType", "SupplyItem", "DrugImage", "IsFormula" };
            // The name is saved in upper case; the NDC, UPC and barcode without dashes; the lot
            // expiry as MM/dd/yyyy; and IsFormula as "0", which keeps the drug in ListDrugs.
            object[] values = { txtDIDrugDesc.Text.Trim().ToUpper(), txtDIDrugDescShort.Text.Trim(), txtDIProductID.Text.Replace("-", "").Trim(), Dec(txtPackageSize.textBox1.Text),
                txtmedicareNo.Text.Trim(), txtMedicaidNo.Text.Trim(), txtUPC.Text.Replace("-", "").Trim(), txtBarcode.Text.Replace("-", "").Trim(), txtSiginfo.Text.Trim(),
                Dec(txtDIDrugAWP.textBox1.Text), Dec(txtDirectPrice.textBox1.Text), Dec(txtDIFedMacPrice.textBox1.Text), Dec(txtAcquisitionCost.textBox1.Text),
                Dec(txtRetailCashPrice.textBox1.Text), Dec(txtCP30.textBox1.Text), Dec(txtCP60.textBox1.Text), Dec(txtCP90.textBox1.Text), Dec(txtCP120.textBox1.Text),
                txtPriceCode.textBox1.Text.Trim(), Dec(txtDICurrentQtyOnHand.Text), Dec(txtDIMinQtyOnHand.Text), Dec(txtDrugMaxQty.textBox1.Text),
                txtDIManufacturer.Text.Trim(), txtDILot.Text.Trim(), DtpLotExpDate.Value.ToString("MM/dd/yyyy"), txtDINyDvsCode.Text.Trim(), txtRemark.Text.Trim(), txtSideEffect.Text.Trim(),
                txtTherapeuticClass.Text.Trim(), txtColor.Text.Trim(), txtBackColor.Text.Trim(), txtShape.Text.Trim(), txtImprint.Text.Trim(), txtBackID.Text.Trim(),
                txtdrugstrength.Text.Trim(), txtDrugDosageForm.Text.Trim(), txtDrugRoute.Text.Trim(), txtPotUnitCode.Text.Trim(), txtWarning1.Text.Trim(),
                txtWarning2.Text.Trim(), txtWarning3.Text.Trim(), txtWarning4.Text.Trim(), txtWarning5.Text.Trim(), chkManualWarning.Checked ? "1" : "0",
                chkPrintEduMsg.Checked ? "1" : "0", Convert.ToString(cmbDIUnitOfMes.SelectedValue), Convert.ToString(cmbProductIDQualifier.SelectedValue),
                cmbDIDrugType.SelectedIndex.ToString(), cmbDIControlClass.SelectedItem == null ? "0" : ((int)(DrugClass)cmbDIControlClass.SelectedItem).ToString(),
                cmbDIBrandDrug.SelectedIndex == 0 ? "1" : "0", cmbCompoundDrug.SelectedIndex == 1 ? "1" : "0", cmbDIActiveDrug.SelectedIndex.ToString(),
                cmbFSAType.SelectedIndex.ToString(), cmbDrugSupply.SelectedValue == null ? 0 : Convert.ToInt32(cmbDrugSupply.SelectedValue), lblImage.Text.Trim(), "0" };
            SqlCommand cmd = new SqlCommand();
            string sets = "", names = "";
            for (int i = 0; i < cols.Length; i++)
            {
                // A null value is sent as "" so that every parameter has a value.
                cmd.Parameters.AddWithValue("@" + cols[i], values[i] ?? "");
                // Builds "Drug_Name = @Drug_Name, DrugShortName = @DrugShortName, ..." for the
                // update, and "@Drug_Name, @DrugShortName, ..." for the insert.
                sets += (i == 0 ? "" : ", ") + cols[i] + " = @" + cols[i];
                names += (i == 0 ? "@" : ", @") + cols[i];
            }
            cmd.Parameters.AddWithValue("@User", GlobalVariables.LoggedInUserID.ToString());
            if (id > 0)
            {
                cmd.Parameters.AddWithValue("@RecordID", id);
                cmd.CommandText = "update rx_drug set " + sets + ", ModifiedBy = @User, Modified_Date = getdate() where RecordID = @RecordID";
                DB.GetData(cmd);
            }
            else
            {
                // scope_identity returns the new RecordID, and it becomes iDrugId, so a second
                // save of the same drug updates instead of inserting.
                cmd.CommandText = "insert into rx_drug (" + string.Join(", ", cols) + ", CreatedBy, Created_Date) values (" + names + ", @User, getdate()); select scope_identity();";
                DataTable dt = DB.GetData(cmd);
                // No id back means the insert is reported as failed.
                if (dt.Rows.Count == 0)
                    return false;
                iDrugId = dt.Rows[0][0].ToString();
            }
            return true;
        }

        private void btnDISave_Click(object sender, EventArgs e)
        {
            try
            {
                // The && means nothing is written unless validation passes first.
                if (ValidateDrug() && SaveDrug())
                {
                    // The saved drug's id and name go to global values for the screen that opened
                    // this one.
                    GlobalVariables.DrugRID = iDrugId;
                    GlobalVariables.Drug_Name = txtDIDrugDesc.Text.Trim();
                    MsgBox("Drug saved successfully.");
                    // Reopens the saved drug in edit mode, read back from the database.
                    loaddrug();
                }
            }
            catch (Exception ex)
            {
                LogError("btnDISave_Click", ex);
            }
        }

        private void btnDISaveExit_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateDrug() && SaveDrug())
                {
                    GlobalVariables.DrugRID = iDrugId;
                    GlobalVariables.Drug_Name = txtDIDrugDesc.Text.Trim();
                    Close();
                }
            }
            catch (Exception ex)
            {
                LogError("btnDISaveExit_Click", ex);
            }
        }

        private void btnDICancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Drug_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Waits up to a second for the picture thread, and any error while closing is
                // ignored.
                if (threadDrugImage != null && threadDrugImage.IsAlive)
                    threadDrugImage.Join(1000);
            }
            catch
            {
            }
        }

        #endregion

        #region Search list

        private string SearchCondition()
        {
            string cond = "";
            // Each filter uses the combo's index, not typed text: the drug type is compared as its
            // index, while generic and status map index 1 to "1" and any later index to "0".
            if (cmbSDrugType.SelectedIndex > 0)
                cond += " and isnull(d.drug_type,'0') = '" + cmbSDrugType.SelectedIndex + "'";
            if (cmbSGeneric.SelectedIndex > 0)
                cond += " and isnull(d.generic_drug,'0') = '" + (cmbSGeneric.SelectedIndex == 1 ? "1" : "0") + "'";
            if (cmbSStatus.SelectedIndex > 0)
                cond += " and isnull(d.active_drug,'0') = '" + (cmbSStatus.SelectedIndex == 1 ? "1" : "0") + "'";
            return cond;
        }

        /// <summary>Lists the drugs (no formulas) whose name, NDC, UPC or barcode holds the text, within the search combos' filters.</summary>
        private void ListDrugs(string text)
        {
            // Formulas are left out; the search text is bound as a parameter, and an empty text
            // adds no match condition, which lists every drug that passes the filters.
            SqlCommand cmd = new SqlCommand("select row_number() over (order by d.Drug_Name) as SNo, d.RecordID, d.Drug_Name as DrugName, d.NDC_ProductID as NDC, " +
                "d.DrugStrength as Strength, d.Pkg_Size as PkgSize, d.Drug_AWP as AWP, d.Acquisition_Cost as AcqCost, d.Qty_In_Hand as QOH, " +
                "case isnull(d.Active_Drug,'0') when '1' then 'Y' else 'N' end as Active from rx_drug d where isnull(d.IsFormula,'0') = '0'" + SearchCondition() +
                (text == "" ? "" : " and (d.Drug_Name like @Text or d.NDC_ProductID like @Text or d.UPC like @Text or d.Barcode like @Text)") + " order by d.Drug_Name");
            // Wrapped in % so that a match anywhere in the field counts.
            cmd.Parameters.AddWithValue("@Text", "%" + text + "%");
            dtSource = DB.GetData(cmd);
            // With no rows the list is hidden and focus goes back to the search box.
            if (dtSource.Rows.Count == 0)
            {
                MsgBox("Record not found..!!");
                dgvList.Visible = false;
                txtSNo.Visible = false;
                txtSearch.TextBox1.Focus();
                return;
            }
            grpSearch.Visible = true;
            grpDrugTab.Visible = false;
            rdbDrugDisplay.Checked = true;
            DataTable dt = dtSource.Copy();
            // The checkbox column is added to a copy as its first column, so dtSource keeps the
            // query's own columns.
            dt.Columns.Add("Select", typeof(bool)).SetOrdinal(0);
            foreach (DataRow dr in dt.Rows) dr["Select"] = false;
            dgvList.DataSource = dt;
            ClsGeneral.DgvSetting(dgvList, false);
            dgvList.Columns["RecordID"].Visible = false;
            dgvList.Visible = true;
            txtSNo.Visible = true;
            txtSNo.Focus();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ListDrugs(txtSearch.TextBox1.Text.Trim());
            }
            catch (Exception ex)
            {
                LogError("btnSearch_Click", ex);
            }
        }

        private void btnDisplayAll_Click(object sender, EventArgs e)
        {
            try
            {
                txtSearch.TextBox1.Text = "";
                ListDrugs("");
            }
            catch (Exception ex)
            {
                LogError("btnDisplayAll_Click", ex);
            }
        }

        private void OpenListRow(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= dgvList.Rows.Count)
                return;
            // The hidden RecordID column supplies the id.
            iDrugId = dgvList.Rows[rowIndex].Cells["RecordID"].Value.ToString();
            loaddrug();
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OpenListRow(e.RowIndex);
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click anywhere in a row toggles its box; an empty cell counts as unchecked.
            if (e.RowIndex > -1 && dgvList.Columns.Contains("Select"))
                dgvList.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["Select"].Value);
        }

        private void dgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The grid settings are applied again after the user sorts by a column.
            ClsGeneral.DgvSetting(dgvList, false);
        }

        /// <summary>Enter on a serial number opens that row of the list.</summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys get through; Enter is a control key, so it still
            // reaches the lookup below.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (e.KeyChar != '\r' || !dgvList.Visible)
                return;
            foreach (DataGridViewRow row in dgvList.Rows)
            {
                // Matches the SNo as text: typing "3" opens the row numbered 3.
                if (row.Cells["SNo"].Value.ToString() == txtSNo.Text.Trim())
                {
                    OpenListRow(row.Index);
                    return;
                }
            }
            MsgBox("Invalid SNo.");
        }

        private void txtSNo1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void SelectAllRows(bool selected)
        {
            if (!dgvList.Columns.Contains("Select"))
                return;
            foreach (DataGridViewRow row in dgvList.Rows)
                row.Cells["Select"].Value = selected;
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAllRows(true);
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            SelectAllRows(false);
        }

        /// <summary>The checked drugs of the list become active ("1") or inactive ("0"), each change kept in their history.</summary>
        private void SetActive(string active, string from)
        {
            // Comma-separated ids of the checked rows; any piece that is not a number, such as the
            // "" when none are checked, is skipped.
            string ids = ClsGeneral.GetCheckedDetail(dgvList, "Select", "RecordID");
            foreach (string s in ids.Split(','))
            {
                long id;
                if (!long.TryParse(s.Trim(), out id))
                    continue;
                // Each change goes to the history procedure before the drug's Active_Drug is
                // updated.
                DB.GetData("RXP_DrugActiveHistory", "@DrugID", id.ToString(), "@Active_Drug", active, "@CreatedBy", GlobalVariables.LoggedInUserID, "@CreatedFrom", from);
                SqlCommand cmd = new SqlCommand("update rx_drug set Active_Drug = @Active where RecordID = @RecordID");
                cmd.Parameters.AddWithValue("@Active", active);
                cmd.Parameters.AddWithValue("@RecordID", id);
                DB.GetData(cmd);
            }
            // Runs the last search again so the list shows the new status.
            ListDrugs(txtSearch.TextBox1.Text.Trim());
        }

        private void btnActive_Click(object sender, EventArgs e)
        {
            try
            {
                SetActive("1", "Drug Master -> Display -> Active Button");
            }
            catch (Exception ex)
            {
                LogError("btnActive_Click", ex);
            }
        }

        private void btnInactive_Click(object sender, EventArgs e)
        {
            try
            {
                SetActive("0", "Drug Master -> Display -> Inactive Button");
            }
            catch (Exception ex)
            {
                LogError("btnInactive_Click", ex);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvList.Rows.Count == 0)
            {
                MsgBox("No record found");
                return;
            }
            PrintDocument pdoc = new PrintDocument();
            // The printout is built by ClsGeneral.DgvPrinting and shown in the preview.
            ClsGeneral.DgvPrinting(dgvList, pdoc, "Drug Master Report", "", "");
            printPreviewDialog1.Document = pdoc;
            ClsGeneral.BackGroundPopup(printPreviewDialog1);
        }

        private void txtSearch_Leave(object sender, EventArgs e)
        {
            ((SearchCombo)sender).TextBox1.Select(0, 0);
        }

        #endregion

        #region Buttons' look and focus

        private void btnSaveBrandDrug_Enter(object sender, EventArgs e)
        {
            // Keyboard focus gets the same look as the mouse hovering over the button.
            btnSaveBrandDrug_MouseEnter(sender, e);
        }

        private void btnSaveBrandDrug_Leave(object sender, EventArgs e)
        {
            btnSaveBrandDrug_MouseLeave(sender, e);
        }

        private void btnSaveBrandDrug_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSaveBrandDrug_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores the look that matches the button's enabled state.
            ClsGeneral.EnabledButton((Button)sender, ((Button)sender).Enabled);
        }

        private void txtRetailCashPrice_Enter(object sender, EventArgs e) { obj_KeyDown_Enter(sender, e); }
        /// <summary>
        /// Leaving the retail price field also runs chkRetailPrice.
        /// </summary>
        private void txtRetailCashPrice_Leave(object sender, EventArgs e) { obj_KeyDown_Leave(sender, e); chkRetailPrice(); }
        private void txtCP30_Enter(object sender, EventArgs e) { obj_KeyDown_Enter(sender, e); }
        private void txtCP30_Leave(object sender, EventArgs e) { obj_KeyDown_Leave(sender, e); }
        private void txtCP60_Enter(object sender, EventArgs e) { obj_KeyDown_Enter(sender, e); }
        private void txtCP60_Leave(object sender, EventArgs e) { obj_KeyDown_Leave(sender, e); }
        private void txtCP90_Enter(object sender, EventArgs e) { obj_KeyDown_Enter(sender, e); }
        private void txtCP90_Leave(object sender, EventArgs e) { obj_KeyDown_Leave(sender, e); }
        private void txtCP120_Enter(object sender, EventArgs e) { obj_KeyDown_Enter(sender, e); }
        private void txtCP120_Leave(object sender, EventArgs e) { obj_KeyDown_Leave(sender, e); }

        private void grpDrugTab_Click(object sender, EventArgs e)
        {
        }

        private void grpDrugTab_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Opening the compound tab recomputes the compound's costs from its ingredients.
            if (grpDrugTab.SelectedTab == tabCompound)
                GetCompoundDrugCost();
        }

        private void groupBox2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void lblEduLanguage_Click(object sender, EventArgs e)
        {
        }

        private void cmbCompoundDrug_SelectedIndexChanged(object sender, EventArgs e)
        {
            CmdDrug();
        }

        /// <summary>Controlled drugs (class 2 to 5) are Rx only.</summary>
        private void cmbDIControlClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Class values above 1 set the drug type to index 1, which SaveDrug stores as "1".
            if (cmbDIControlClass.SelectedItem is DrugClass && (int)(DrugClass)cmbDIControlClass.SelectedItem > 1 && cmbDIDrugType.Items.Count > 1)
                cmbDIDrugType.SelectedIndex = 1;
        }

        private void cmbDIGenericDrug_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The brand label shows only when a brand is linked and the drug is marked generic
            // (index 0).
            lblBrandDrug.Visible = lblBrandDrug.Text != "" && cmbDIBrandDrug.SelectedIndex == 0;
        }

        private void cmbProductIDQualifier_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region Compound ingredients

        /// <summary>A compound's AWP and costs are the sums of its ingredients'.</summary>
        private void GetCompoundDrugCost()
        {
            // Runs only for a compound ("Yes" at index 1) whose ingredient grid is bound.
            if (cmbCompoundDrug.SelectedIndex != 1 || dgvCompound.DataSource == null)
                return;
            decimal awp = 0, acq = 0;
            foreach (DataGridViewRow row in dgvCompound.Rows)
            {
                // A blank cell adds 0; two ingredients with AWP 4.00 and 6.50 give 10.50.
                awp += Dec(Convert.ToString(row.Cells["AWP"].Value));
                acq += Dec(Convert.ToString(row.Cells["AcqCost"].Value));
            }
            txtDIDrugAWP.textBox1.Text = awp.ToString("0.00");
            // The direct price and the federal MAC are also set to the summed AWP.
            txtDirectPrice.textBox1.Text = awp.ToString("0.00");
            txtDIFedMacPrice.textBox1.Text = awp.ToString("0.00");
            txtAcquisitionCost.textBox1.Text = acq.ToString("0.00");
        }

        private void btnCDClear_Click(object sender, EventArgs e)
        {
            // Clearing also ends any ingredient update in progress.
            IsCmpoundUpdate = false;
            CmpoundUpdateID = "";
            CmpdField();
        }

        private void search_enter(object sender, EventArgs e)
        {
            ((SearchCombo)sender).SetCtr = DGVsearchDrug1;
            ((SearchCombo)sender).SearchingMember = "DrugName,NDC_ProductID";
            ((SearchCombo)sender).CtrlType = "drug";
            // The search results are brought to the front so no other control covers them.
            DGVsearchDrug1.BringToFront();
        }

        private void txtCDDNamePId1_Leave(object sender, EventArgs e)
        {
            ((SearchCombo)sender).TextBox1.Select(0, 0);
        }

        /// <summary>The ingredient's cost is its quantity times the unit AWP and acquisition cost of the drug chosen.</summary>
        private void txtQuantity1_Leave(object sender, EventArgs e)
        {
            long id;
            // The ingredient's drug id is held in the search box's Tag; without a positive id
            // nothing is computed.
            if (txtCDDNamePId1.Tag == null || !long.TryParse(txtCDDNamePId1.Tag.ToString(), out id) || id <= 0)
                return;
            DataTable dt = new GARLADOR.BLL.Drug().GetID(id);
            if (dt.Rows.Count == 0)
                return;
            decimal pkg = Dec(Col(dt.Rows[0], "Pkg_Size"));
            decimal qty = Dec(txtQuantity1.Text);
            // The per-unit price times the quantity: AWP 100.00, package 50 and quantity 10 give
            // 20.00. A package size of 0 gives 0.
            txtCost1.textBox1.Text = (pkg > 0 ? Dec(Col(dt.Rows[0], "Drug_AWP")) / pkg * qty : 0).ToString("0.00");
            txtAcqCost1.textBox1.Text = (pkg > 0 ? Dec(Col(dt.Rows[0], "Acquisition_Cost")) / pkg * qty : 0).ToString("0.00");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link comes from the first settings row, with a fixed link used when none is set.
            DataTable dt = DB.GetData("select isnull(CompuntDrugModCodeURL,'http://www.cms.hhs.gov/hcpcsreleasecodesets/anhcpcs/list.asp') as CompuntDrugModCodeURL from rx_ConfigSetting");
            if (dt.Rows.Count > 0)
                System.Diagnostics.Process.Start(dt.Rows[0]["CompuntDrugModCodeURL"].ToString().Trim());
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The file is looked for in the current working directory.
            if (File.Exists("INDEX2011.pdf"))
                System.Diagnostics.Process.Start("INDEX2011.pdf");
        }

        /// <summary>The compound's ingredients go out as a sheet in the export folder.</summary>
        private void btnExportcompound_Click(object sender, EventArgs e)
        {
            if (dgvCompound.Rows.Count == 0)
            {
                MsgBox("No record found");
                return;
            }
            // The message appears only when the export reports success.
            if (ClsGeneral.ExportReport(dgvCompound, "Compound " + txtDIDrugDesc.Text.Trim(), progressBar1))
                MsgBox("Exported to " + ClsGeneral.ExportFolder);
        }

        #endregion

        #region Brand / generic links

        /// <summary>The drugs linked to this one as its brand or generic (RX_GenDrugBrand).</summary>
        private void GetBrandGeneric()
        {
            SqlCommand cmd = new SqlCommand("select row_number() over (order by d.Drug_Name) as SNo, d.Drug_Name as DrugName, d.NDC_ProductID as NDC, " +
                "g.RecordID as Gendrugid, case isnull(d.Active_Drug,'0') when '1' then 'Y' else 'N' end as Active from RX_GenDrugBrand g " +
                "join rx_drug d on d.RecordID = g.DrugID where g.RefRecordID = @DrugID");
            cmd.Parameters.AddWithValue("@DrugID", Sp.Id(iDrugId));
            Dtgeneric = DB.GetData(cmd);
            dgvBrandGenDrug.DataSource = Dtgeneric;
            // The label names the first linked drug, in upper case, or is blank when there is
            // none.
            lblBrandDrug.Text = Dtgeneric.Rows.Count > 0 ? "Brand Drug : " + Dtgeneric.Rows[0]["DrugName"].ToString().ToUpper() : "";
            lblBrandDrug.Visible = lblBrandDrug.Text != "";
        }

        private void txtGenericBrand_Leave(object sender, EventArgs e)
        {
            txtGenericBrand.TextBox1.Select(0, 0);
        }

        /// <summary>Links the drug chosen in the brand/generic search to this drug.</summary>
        private void btnSaveBrandDrug_Click(object sender, EventArgs e)
        {
            long drugId = Sp.Id(iDrugId), linked = Sp.Id(Convert.ToString(txtGenericBrand.Tag));
            // Both ids must be positive and must differ, so a drug cannot be linked to itself.
            if (drugId <= 0 || linked <= 0 || linked == drugId)
            {
                MsgBox("Invalid Drug.");
                return;
            }
            // The not-exists condition makes a repeated link add no second row.
            SqlCommand cmd = new SqlCommand("insert into RX_GenDrugBrand (RefRecordID, DrugID, CreatedBy, CreatedDate) select @RefRecordID, @DrugID, @User, getdate() " +
                "where not exists (select 1 from RX_GenDrugBrand where RefRecordID = @RefRecordID and DrugID = @DrugID)");
            cmd.Parameters.AddWithValue("@RefRecordID", drugId);
            cmd.Parameters.AddWithValue("@DrugID", linked);
            cmd.Parameters.AddWithValue("@User", GlobalVariables.LoggedInUserID.ToString());
            DB.GetData(cmd);
            txtGenericBrand.TextBox1.Text = "";
            // The search box's text and chosen drug are cleared for the next link.
            txtGenericBrand.Tag = "0";
            GetBrandGeneric();
        }

        /// <summary>Removes the selected brand/generic link after the user agrees.</summary>
        private void GetBrandGenericRemove()
        {
            // Without a selected row, or without a Yes, nothing is deleted.
            if (dgvBrandGenDrug.CurrentRow == null || Validation.v.MsgBoxWarningYesNo("Are you sure you want to remove the Brand/Generic link ?") != DialogResult.Yes)
                return;
            SqlCommand cmd = new SqlCommand("delete from RX_GenDrugBrand where RecordID = @RecordID");
            cmd.Parameters.AddWithValue("@RecordID", Sp.Id(dgvBrandGenDrug.CurrentRow.Cells["Gendrugid"].Value.ToString()));
            DB.GetData(cmd);
            GetBrandGeneric();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                GetBrandGenericRemove();
            }
            catch (Exception ex)
            {
                LogError("btnRemove_Click", ex);
            }
        }

        /// <summary>Clears the automatic brand/generic link (the Lexi generic product) of this drug.</summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // The drug's Lexi_Genproduct_ID is cleared, then the links are shown again.
            SqlCommand cmd = new SqlCommand("update rx_drug set Lexi_Genproduct_ID = null where RecordID = @RecordID");
            cmd.Parameters.AddWithValue("@RecordID", Sp.Id(iDrugId));
            DB.GetData(cmd);
            GetBrandGeneric();
        }

        #endregion

        #region Picture, education, other popups

        private void btnRemoveImg_Click(object sender, EventArgs e)
        {
            pbDrgImg.Image = null;
            // Clearing the name means the next save stores no picture.
            lblImage.Text = "";
            ImgPath = "";
        }

        /// <summary>The pill look (colours, shape, imprint, warnings) of another drug is copied onto this one.</summary>
        private void btnCopyPillInfo_Click(object sender, EventArgs e)
        {
            // Copying pill info needs a drug that is already saved.
            if (Sp.Id(iDrugId) <= 0)
            {
                MsgBox("Copy Pill Info is allowed only for a saved drug.");
                return;
            }
            BelmeRix.Drug.CopyPillInfoFromOtherDrug frm = new BelmeRix.Drug.CopyPillInfoFromOtherDrug();
            frm.CopyToDrugID = iDrugId;
            ClsGeneral.BackGroundPopup(frm);
            // The drug is reloaded only when the popup returns a drug.
            if (frm.DrugID != "")
                getData();
        }

        /// <summary>A new drug takes the fields of a drug chosen in the search (its NDC left blank).</summary>
        private void btnCopyFromDrug_Click(object sender, EventArgs e)
        {
            if (!rdbDrugAdd.Checked)
            {
                MsgBox("Copy Drug Info from another is allowed only in Add mode.");
                return;
            }
            BelmeRix.Drug.SearchCopyDrug frm = new BelmeRix.Drug.SearchCopyDrug();
            ClsGeneral.BackGroundPopup(frm);
            if (frm.DrugID.Trim() != "0" && frm.DrugID.Trim() != "")
            {
                // The source drug is loaded through iDrugId, which is then set back to "0" with
                // the record and NDC cleared, so a save inserts a new drug and a new NDC must be
                // typed.
                iDrugId = frm.DrugID.Trim();
                getData();
                iDrugId = "0";
                txtDIRec.Text = "";
                txtDIProductID.Text = "";
                rdbDrugAdd.Checked = true;
            }
        }

        /// <summary>The formulas made from this drug.</summary>
        private void btnDrugFormulaList_Click(object sender, EventArgs e)
        {
            BelmeRix.Drug.DrugFormulaList frm = new BelmeRix.Drug.DrugFormulaList();
            frm.ParrentDrugID = iDrugId;
            frm.ParrentDrugName = txtDIDrugDesc.Text.Trim();
            ((ProcessRx)this.ParentForm).LoadForm(frm);
        }

        private void btnView__SigInfo_Click(object sender, EventArgs e)
        {
            // Shows the sig text, or a notice when it is empty.
            MsgBox(txtSiginfo.Text.Trim() == "" ? "No Sig Info found." : txtSiginfo.Text.Trim());
        }

        private void cmbEduLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>Prints the drug education text shown.</summary>
        private void btnPrintEdu_Click(object sender, EventArgs e)
        {
            if (txtEMDEduMsg.Text.Trim() == "")
            {
                MsgBox("No Drug Education found.");
                return;
            }
            // The preview uses printDoc1, whose BeginPrint and PrintPage handlers are the two
            // methods below.
            printPreviewDialog1.Document = printDoc1;
            ClsGeneral.BackGroundPopup(printPreviewDialog1);
        }

        private void printDocument1_BeginPrint(PrintEventArgs e)
        {
            // Carriage returns are dropped before splitting on newlines, and the counter starts at
            // 0 so that each print run starts at the first line.
            eduLines = txtEMDEduMsg.Text.Replace("\r", "").Split('\n');
            eduLine = 0;
        }

        private void PrintDrugEducation_Event(PrintPageEventArgs e)
        {
            Font font = new Font("Arial", 9);
            float y = e.MarginBounds.Top;
            // The drug name is printed at the top of every page.
            e.Graphics.DrawString(txtDIDrugDesc.Text, new Font("Arial", 11, FontStyle.Bold), Brushes.Black, e.MarginBounds.Left, y);
            y += 30;
            while (eduLines != null && eduLine < eduLines.Length && y < e.MarginBounds.Bottom)
            {
                e.Graphics.DrawString(eduLines[eduLine++], font, Brushes.Black, new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, 40));
                // Each line moves down twice the font height, and the box for each line is 40
                // high.
                y += font.GetHeight(e.Graphics) * 2;
            }
            // Another page is asked for while lines remain.
            e.HasMorePages = eduLines != null && eduLine < eduLines.Length;
        }

        /// <summary>Each NDC's row of the online drug master is taken into the local drug of that NDC.</summary>
        private void UpdateFromMaster(string ndcs)
        {
            AutomaticDrugUpdate update = new AutomaticDrugUpdate();
            foreach (string ndc in ndcs.Split(','))
            {
                if (ndc.Trim() == "")
                    continue;
                // The NDC is quoted, with dashes removed and apostrophes doubled: "123-45" becomes
                // "'12345'".
                string ndcArg = "'" + ndc.Replace("-", "").Replace("'", "''").Trim() + "'";
                DataTable dt = new GARLADORDrugDBService().GetDrugInfo(ndcArg);
                if (dt.Rows.Count > 0)
                    update.ReteriveDrugFromMasterDB(dt, DB.GetData("select * from RX_Drug where REPLACE(NDC_ProductID,'-','') =" + ndcArg), false, false, true, false);
            }
        }

        /// <summary>The checked drugs of the list are updated from the online drug master.</summary>
        private void btnUpdateDrugFromOnline_Click(object sender, EventArgs e)
        {
            try
            {
                // The NDCs of the checked rows, separated by commas.
                UpdateFromMaster(ClsGeneral.GetCheckedDetail(dgvList, "Select", "NDC"));
                MsgBox("Drug Updated Successfully.");
            }
            catch (Exception ex)
            {
                LogError("btnUpdateDrugFromOnline_Click", ex);
            }
        }

        /// <summary>The drug shown is updated from the online drug master and shown again.</summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the NDC shown, then reloads the drug so the updated values appear.
                UpdateFromMaster(txtDIProductID.Text);
                getData();
            }
            catch (Exception ex)
            {
                LogError("button1_Click", ex);
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            GetDrugReimgData();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            GenerateInventoryTransactionReport();
        }

        private void txtDrugReimb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key except Enter resets the Tag to "0", so text that has been edited no longer
            // keeps the drug chosen earlier.
            if (e.KeyChar != (char)Keys.Enter)
                txtDrugReimb.Tag = "0";
        }

        private void dgvDispenseHistory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvDispenseHistory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvDispenseHistory_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The grid settings are applied again after a sort.
            ClsGeneral.DgvSetting(dgvDispenseHistory, false);
        }

        private void dgvInvoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ClsGeneral.DgvSetting(dgvInvoice, false);
        }

        #endregion
        #region Quantity on hand, warnings, other tabs

        /// <summary>The quantity on hand of a saved drug is changed in its own popup and shown again.</summary>
        private void btnUpdateQtyOnHand_Click(object sender, EventArgs e)
        {
            // Only a saved drug can have its quantity changed.
            if (Sp.Id(iDrugId) <= 0)
                return;
            BelmeRix.Drug.ViewAndUpdateQOH frm = new BelmeRix.Drug.ViewAndUpdateQOH();
            frm.lblDrugName.Text = "Drug : " + txtDIDrugDesc.Text.Trim();
            frm.lblNDC.Text = "NDC # " + txtDIProductID.Text.Trim();
            frm.DrugID = iDrugId.Trim();
            ClsGeneral.MDIFormSetting(frm);
            ClsGeneral.BackGroundPopup(frm);
            // After the popup closes, the quantity is read again from the database.
            DataTable dt = new GARLADOR.BLL.Drug().GetID(Sp.Id(iDrugId));
            if (dt.Rows.Count > 0)
                txtDICurrentQtyOnHand.Text = Money(dt.Rows[0], "Qty_In_Hand");
        }

        private void btnUpdateQtyOnHand_Enter(object sender, EventArgs e) { btnSaveBrandDrug_MouseEnter(sender, e); }
        private void btnUpdateQtyOnHand_Leave(object sender, EventArgs e) { btnSaveBrandDrug_MouseLeave(sender, e); }
        private void btnUpdateQtyOnHand_MouseEnter(object sender, EventArgs e) { btnSaveBrandDrug_MouseEnter(sender, e); }
        private void btnUpdateQtyOnHand_MouseLeave(object sender, EventArgs e) { btnSaveBrandDrug_MouseLeave(sender, e); }

        /// <summary>The quantity on hand takes digits and one decimal point.</summary>
        private void txtDICurrentQtyOnHand_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and one decimal point are allowed: in "12.5" a second "." is refused.
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.' && !txtDICurrentQtyOnHand.Text.Contains("."));
        }

        /// <summary>The label warnings are typed only when the manual warnings are chosen.</summary>
        private void chkManualWarning_CheckedChanged(object sender, EventArgs e)
        {
            foreach (TextBox t in new TextBox[] { txtWarning1, txtWarning2, txtWarning3, txtWarning4, txtWarning5 })
                t.ReadOnly = !chkManualWarning.Checked;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
        }

        private void label53_Click(object sender, EventArgs e)
        {
        }

        private void cmbRxNetDrug_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
