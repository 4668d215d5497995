/*
 * Starts the insurance plan screen and holds the checks and helpers its other parts share. On load
 * it fills the provider id qualifier and 340B combos, builds the plan group list with a leading
 * "Select" row, gives the search box its plan query and then runs btnAdd_Click so the screen opens
 * in add mode. ValidateInsurance stops a save at the first empty required box. The Enter and Leave
 * handlers find the sender by name and recolour it as focus arrives and goes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>The insurance plan screen's start, its checks and the helpers its pieces share.</summary>
    public partial class InsurancePlan
    {
        GARLADOR.BLL.Insurance objInsurance = new GARLADOR.BLL.Insurance();
        Master objMaster = new Master();
        Validation objValidation = new Validation();
        DataTable dt = new DataTable();
        bool result;
        bool lockrdbaddevent;
        /// <summary>
        /// Shared by both focus handlers and overwritten on each call, so it only ever holds the
        /// latest lookup.
        /// </summary>
        Control[] Allctrls;

        public InsurancePlan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the code lists (provider id qualifier, 340B plan type, plan groups), points the search at
        /// the plans and opens in add mode.
        /// </summary>
        private void InsurancePlan_Load(object sender, EventArgs e)
        {
            try
            {
                // The flag is true only while the lists are filled; an exception before the reset
                // below leaves it true.
                lockrdbaddevent = true;
                ComboFiller(cmbInsPlanProvIdQualifier, "ProviderIDQualifier");
                ComboFiller(cmbInsPlan340B, "340BPlanType");
                DataTable dtGroup = DB.GetData("select Recordid,GroupName from Rx_InsuranceGroup where isnull(active,0)=1 order by GroupName");
                DataRow dr = dtGroup.NewRow();
                // The placeholder goes in at index 0 with Recordid "0", so "Select" shows first
                // and no group chosen reads as value 0; AcceptChanges keeps it from standing as a
                // pending added row.
                dtGroup.Rows.InsertAt(dr, 0);
                dtGroup.Rows[0]["Recordid"] = "0";
                dtGroup.Rows[0]["GroupName"] = "Select";
                dtGroup.AcceptChanges();
                cmbInsuranceGroup.DataSource = dtGroup;
                cmbInsuranceGroup.DisplayMember = "GroupName";
                cmbInsuranceGroup.ValueMember = "Recordid";
                // A plan with a null Status counts as status 1 and is listed; only status 2 is
                // left out.
                txtSearch.Query = "select cast(RecordID as varchar(50)) as RecordID, PlanCode as [Plan], PlanName as [Name], Plan_Bin as [Bin] from rx_insurance where isnull(Status, '1') <> '2'";
                lockrdbaddevent = false;
                btnAdd_Click(sender, e);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsurancePlan", "InsurancePlan_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>A plan needs its code and name.</summary>
        private bool ValidateInsurance()
        {
            // Trim makes a box of spaces count as empty; checking stops at the first failure,
            // which takes the focus.
            if (txtInsPlanCode.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invaild plan code");
                txtInsPlanCode.Focus();
                return false;
            }
            if (txtPlanName.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invaild plan name");
                txtPlanName.Focus();
                return false;
            }
            return true;
        }

        private void DefaultSettings()
        {
            txtInsPlanCode.Focus();
            txtInsPlanCode.Select();
        }

        /// <summary>The plan list: serial number first, the record id hidden.</summary>
        private void DgvSetting()
        {
            ClsGeneral.DgvSetting(dgvSearch, false, "", "SNo");
            dgvSearch.ReadOnly = true;
            dgvSearch.Columns["SNo"].DisplayIndex = 0;
            dgvSearch.Columns["SNo"].Width = 30;
            dgvSearch.Columns["RecordID"].Visible = false;
        }

        /// <summary>Dashes and spaces are removed first, so an untouched phone mask counts as empty.</summary>
        private bool MaskTextBoxNotEmpty(string str)
        {
            // The parentheses go too, so an untouched mask such as "(   )    -    " reduces to ""
            // and gives false.
            return str.Replace("-", "").Replace(" ", "").Replace("(", "").Replace(")", "") != "";
        }

        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The search goes through every nested container; when two controls share a name, only
            // the first found is recoloured.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
    }
}
