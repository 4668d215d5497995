using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// The main window's state that its pieces and the screens it hosts share: the Rx being entered
    /// (its prices, fees and plan settings), the Rx the screens hand over for editing, and LoadForm,
    /// through which every screen opens inside it.
    /// </summary>
    public partial class ProcessRx : Form
    {
        // How the Rx entry was opened (2 = edit an existing Rx; 3 and 4 may reuse its old price),
        // and from where (1 = a screen handed the Rx over).
        public int OpenMode;
        public int FromProfile;
        // The Rx handed over for editing: the first, the one the changes are compared with, and all.
        public string RxRecordIDForEdit;
        public string RxRecordIDForCompare;
        public string DeletedRestoreRxID;
        public RefillAction[] ArrRxIDs;

        // Scratch table of the last drug price lookup.
        public DataTable TemDt;
        // The pharmacy's default Rx settings (fees), read once when the window opens.
        public DataTable DtDefaultRxSettings;

        // Fees: the default, generic and group fee, and whether the user typed the fee.
        public string DispensingFees = "0";
        public string GenericFees = "0";
        public string GroupFee = "0";
        public bool IsGroupFee;
        public bool IsFeeChangedManually;
        // The cost box holds a unit price to multiply by the quantity filled.
        public bool CalculateTotal = true;

        // The selected plan's settings, as SetFees reads them from RX_Insurance.
        public string OverrideAWP = "0";
        public string OverrideAWPAmount = "";
        public string ProcessPlanAsCash = "0";
        public string MaxAllowedAmountWithInHousePlan = "0";
        public string AutoGenerateClaimResponse = "0";
        public string TotalType = "0";
        public string PriceType = "0";

        // The drug's flags and the OTC fee added to a cash sale's cost.
        public string drugIsOTC = "";
        public string drugIsGeneric = "";
        public string drugIsCompound = "";
        public string OTCFee = "0";

        // The other amounts claimed and the incentive, added to the total.
        public string OTHER_AMOUNT_CLAIMED_SUBMITTED1 = "0";
        public string OTHER_AMOUNT_CLAIMED_SUBMITTED2 = "0";
        public string OTHER_AMOUNT_CLAIMED_SUBMITTED3 = "0";
        public string INCENTIVE_AMOUNT_SUBMITTED = "0";

        // Usual and customary charges: the one added last, and the plan's brand and generic percentages.
        public decimal UsualAndCustomryCharges;
        public decimal UsualandCustomaryChargeforBrand;
        public decimal UsualandCustomaryChargeforGeneric;

        // The values the Rx was loaded with, to tell whether its old price may be kept.
        public string OldTotal = "0";
        public string OldqtyFilled = "0";
        public string oldDrug = "0";
        public string oldplan = "0";
        public string oldpatient = "0";

        // The drug's price lookup: whether it ran, the drug's retail price override and stock.
        public int IsDrugPriceChanged;
        public string OverrideRetailPrice = "0";
        public decimal QtyInHand;
        private Thread threadDrugImage;
        // "1" when a drug without a retail cash price must be priced by hand (Miscellaneous setting).
        public string RetailPriceMandatory = "0";
        // The date after which the Rx can no longer be filled.
        public DateTime ExpireDate;
        public bool IsFormReadOnly;
        public bool Sig_Leave;
        public Rxprocessing objRxprocessing = new Rxprocessing();
        // The patient's charge account the Rx is billed to ("" when none).
        public string ChargeAccountBillingID = "";
        private Rx_COBNew frmCOB;
        public PrintingLog objPrintingLog = new PrintingLog();
        // Set while an Rx is being loaded into the entry, so its controls' events do nothing.
        public bool lockEventWhileLoadingData;
        // The scanned pages of the Rx, shown one at a time in picBoxScanRx.
        public System.Collections.Generic.List<Image> arrScanedImages = new System.Collections.Generic.List<Image>();

        public ProcessRx()
        {
            InitializeComponent();
            DtDefaultRxSettings = DB.GetData("select * from RX_PhrmRxProsessing");
            DataTable misc = DB.GetData("select * from RX_Miscellaneous");
            if (misc.Columns.Contains("RetailPriceMandatory"))
                RetailPriceMandatory = GetDataField(misc, "RetailPriceMandatory", 0);
        }

        /// <summary>A drug's price is looked up only once a drug is chosen.</summary>
        private bool ValidateGetDrugPrice()
        {
            return txtDrug.Tag != null && txtDrug.Tag.ToString().Trim() != "" && txtDrug.Tag.ToString().Trim() != "0";
        }

        /// <summary>Shows the drug's picture (run on its own thread), or the blank one when the file is missing.</summary>
        private void setDrugImage(object FileName)
        {
            string file = Convert.ToString(FileName);
            picDrugImage.Image = File.Exists(file) ? Image.FromFile(file) : global::BelmeRix.Properties.Resources.noDrugImage;
        }

        /// <summary>An Rx can be filled for one year from its fill date.</summary>
        private void CalculateExpireDate()
        {
            ExpireDate = dtFillDate.Value.Date.AddYears(1);
        }

        /// <summary>A new fill date moves the Rx's expiry with it.</summary>
        private void FillDateValueChanged()
        {
            CalculateExpireDate();
        }

        /// <summary>A new Rx: the entry emptied, today's fill date, nothing handed over.</summary>
        public void Addmode()
        {
            OpenMode = 1;
            RxRecordIDForEdit = null;
            RxRecordIDForCompare = null;
            DeletedRestoreRxID = null;
            IsFeeChangedManually = false;
            foreach (Controls.SearchCombo box in new[] { txtPatient, txtDrug, txtPrescriber })
            {
                box.TextBox1.Text = "";
                box.Tag = "";
            }
            cmbInsPlan.DataSource = null;
            txtQtyOrdered.Text = txtQtyFilled.Text = txtFees.Text = txtSig.Text = txt__AcqCost.Text = "";
            txtCost.textBox1.Text = txtTotal.textBox1.Text = "";
            dtFillDate.Value = DateTime.Today;
            OldTotal = OldqtyFilled = oldDrug = oldplan = oldpatient = "0";
        }

        /// <summary>The home screen: the screens opened inside the main window closed, and a new Rx.</summary>
        public void LoadHome()
        {
            foreach (Form child in MdiChildren)
                child.Close();
            panel__1.BringToFront();
            Addmode();
        }

        /// <summary>The patient in the entry, with his plans; the first plan is chosen when he has one.</summary>
        public void Getpatientdata(string PatientID, bool KeepPlan)
        {
            if (!ClsGeneral.IsNumeric(PatientID))
                return;
            DataTable patient = DB.GetData("select PName from RX_Patient where RecordID = " + Convert.ToInt64(PatientID));
            if (patient.Rows.Count == 0)
                return;
            txtPatient.TextBox1.Text = patient.Rows[0]["PName"].ToString();
            txtPatient.Tag = PatientID;
            object plan = cmbInsPlan.SelectedValue;
            LoadPlans(PatientID);
            if (KeepPlan && plan != null)
                cmbInsPlan.SelectedValue = plan;
            else if (cmbInsPlan.Items.Count > 1)
                cmbInsPlan.SelectedIndex = 1;
        }

        /// <summary>
        /// The acquisition cost of the quantity filled: the drug's acquisition cost (its AWP when it
        /// has none) per unit of its package size, times the quantity.
        /// </summary>
        private void AcqCostCalculate(string DrugAWP, string AcquisitionCost, string PackageSize)
        {
            decimal cost = ClsGeneral.IsNumeric(AcquisitionCost) && Convert.ToDecimal(AcquisitionCost) > 0 ? Convert.ToDecimal(AcquisitionCost)
                : ClsGeneral.IsNumeric(DrugAWP) ? Convert.ToDecimal(DrugAWP) : 0;
            if (ClsGeneral.IsNumeric(PackageSize) && Convert.ToDecimal(PackageSize) > 0)
                cost = cost / Convert.ToDecimal(PackageSize);
            decimal qty = ClsGeneral.IsNumeric(txtQtyFilled.Text) ? Convert.ToDecimal(txtQtyFilled.Text) : 0;
            txt__AcqCost.Text = string.Format("{0:0.00}", cost * qty);
        }

        /// <summary>The charge account billing id of a patient whose ChargeAccount is "1": the patient's own id.</summary>
        private void GetChargeAccountBillingID(DataTable Dt, string PatientID)
        {
            ChargeAccountBillingID = Dt.Rows.Count > 0 && Dt.Rows[0]["ChargeAccount"].ToString() == "1" ? PatientID : "";
        }

        private string GetDataField(DataTable dt, string column, int row)
        {
            return ClsGeneral.GetDataField(dt, column, row);
        }

        /// <summary>Opens a screen inside the main window, as a child in front of the others.</summary>
        public void LoadForm(Form frm)
        {
            frm.MdiParent = this;
            ClsGeneral.MDIFormSetting(frm);
            frm.Show();
            frm.BringToFront();
        }

        /// <summary>
        /// Loads the Rx a screen handed over (RxRecordIDForEdit, or the deleted Rx to restore) into
        /// the Rx entry, and keeps its values as the ones changes are compared with.
        /// </summary>
        public void LoadRxForm()
        {
            panel__1.BringToFront();
            SqlCommand cmd = new SqlCommand("select p.PatientID, pt.PName, p.DrugID, d.Drug_Name, p.InsurancePlanID, p.QtyFilled, p.IngredientCost, p.DispenseFees, p.Total from RX_Process p left join RX_Patient pt on pt.RecordID = p.PatientID left join RX_Drug d on d.RecordID = p.DrugID where p.RecordID = @id");
            cmd.Parameters.AddWithValue("@id", Convert.ToInt64(RxRecordIDForEdit ?? DeletedRestoreRxID));
            DataTable dt = DB.GetData(cmd);
            if (dt.Rows.Count == 0)
                return;
            DataRow rx = dt.Rows[0];
            txtPatient.TextBox1.Text = rx["PName"].ToString();
            txtPatient.Tag = rx["PatientID"].ToString();
            txtDrug.TextBox1.Text = rx["Drug_Name"].ToString();
            txtDrug.Tag = rx["DrugID"].ToString();
            LoadPlans(rx["PatientID"].ToString());
            cmbInsPlan.SelectedValue = rx["InsurancePlanID"] == DBNull.Value ? "0" : rx["InsurancePlanID"].ToString();
            txtQtyFilled.Text = string.Format("{0:0.##}", rx["QtyFilled"]);
            txtCost.textBox1.Text = string.Format("{0:0.00}", rx["IngredientCost"]);
            txtFees.Text = string.Format("{0:0.00}", rx["DispenseFees"]);
            txtTotal.textBox1.Text = string.Format("{0:0.00}", rx["Total"]);
            OldTotal = txtTotal.textBox1.Text;
            OldqtyFilled = txtQtyFilled.Text;
            oldDrug = txtDrug.Tag.ToString();
            oldpatient = txtPatient.Tag.ToString();
            oldplan = cmbInsPlan.SelectedValue == null ? "0" : cmbInsPlan.SelectedValue.ToString();
        }

        /// <summary>The patient's plans in the plan box, after the "CASH" entry (value "0") at index 0.</summary>
        private void LoadPlans(string patientID)
        {
            SqlCommand cmd = new SqlCommand("select cast(ip.RecordID as varchar(20)) RecordID, i.PlanCode from RX_InsurancePlan ip inner join RX_Insurance i on i.RecordID = ip.Plan_ID where ip.PatientID = @patient order by ip.PrimaryPlan");
            cmd.Parameters.AddWithValue("@patient", ClsGeneral.IsNumeric(patientID) ? Convert.ToInt64(patientID) : 0);
            DataTable plans = DB.GetData(cmd);
            DataRow cash = plans.NewRow();
            cash["RecordID"] = "0";
            cash["PlanCode"] = "CASH";
            plans.Rows.InsertAt(cash, 0);
            cmbInsPlan.DisplayMember = "PlanCode";
            cmbInsPlan.ValueMember = "RecordID";
            cmbInsPlan.DataSource = plans;
        }

        /// <summary>Puts the arrow cursor back once a screen has handed an Rx over and gives the Rx entry the focus.</summary>
        public void SetCursor(bool CallerStaysOpen)
        {
            Cursor.Current = Cursors.Arrow;
            if (!CallerStaysOpen)
                txtQtyFilled.Focus();
        }

        /// <summary>
        /// Fetches the eRefill requests waiting on the pharmacy's web portal into the incoming
        /// queue. No file holds the portal's client, so there is nothing to fetch here.
        /// </summary>
        public void GeteRefillRequestData()
        {
        }

        /// <summary>
        /// Fetches the patients' online registrations waiting on the pharmacy's web portal. No file
        /// holds the portal's client, so there is nothing to fetch here.
        /// </summary>
        public void GetPatientOnlineRegistrationData()
        {
        }
    }
}

namespace GARLADOR
{
    public partial class ProcessRx
    {
        // 1 when the Rx handed over is to be refilled (the profile's Refill on a profile-only Rx).
        public int IsRefillClicked;
    }
}
