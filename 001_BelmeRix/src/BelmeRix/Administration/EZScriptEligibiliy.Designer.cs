using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using Newtonsoft.Json;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The controls EZScriptEligibiliy.4.cs lays out, the constructor, and the handlers it wires
    /// that no other piece holds.
    /// </summary>
    public partial class EZScriptEligibiliy : Form
    {
        private IContainer components = null;
        private DataTable dtPatientCoverage;
        private System.Windows.Forms.Panel grpDetails;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgvSearch;
        private GARLADOR.Controls.SearchCombo txtPName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnCheckEligibility;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPatientCoverage;
        private System.Windows.Forms.Button btnCheckHistory;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbInsPlan;
        private System.Windows.Forms.DataGridView dgvDrugToCheck;
        private System.Windows.Forms.Label lblCoverageResponse;
        private System.Windows.Forms.Button btnPatientCoverage;
        private System.Windows.Forms.Button btnSavePatientCoverage;
        private System.Windows.Forms.DataGridView dgvCoverageResult;
        private System.Windows.Forms.DataGridView dgvDrugSearch;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAddToQ;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDays;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtQty;
        private GARLADOR.Controls.SearchCombo txtTransferFrom;
        private System.Windows.Forms.Label lblTransferFrom;
        private System.Windows.Forms.TabPage tabEligibility;
        private System.Windows.Forms.Panel pnlResponse____________;
        private System.Windows.Forms.Label lblResponse;
        private System.Windows.Forms.Button btnUpdateInsurance;
        private System.Windows.Forms.DataGridView dgvInsurance;

        public EZScriptEligibiliy()
        {
            InitializeComponent();
        }

        /// <summary>The prescriber and drug boxes search their masters; leaving the patient box fills the patient's plans.</summary>
        private void EZScriptEligibiliy_Load(object sender, EventArgs e)
        {
            txtPrescriber.CtrlType = "prescriber";
            txtTransferFrom.CtrlType = "drug";
            txtPName.TextBox1.Leave += (s, a) => FillInsurancePlans();
        }

        /// <summary>The patient's active plans, after a "Select" entry at index 0.</summary>
        private void FillInsurancePlans()
        {
            SqlCommand cmd = new SqlCommand("select 0 RecordID, 'Select' PlanName union all select insp.RecordID, ins.PlanName from RX_InsurancePlan insp inner join RX_Insurance ins on ins.RecordID = insp.Plan_ID where insp.PatientID = @PatientID");
            cmd.Parameters.AddWithValue("@PatientID", Sp.Id(Convert.ToString(txtPName.Tag)));
            cmbInsPlan.DisplayMember = "PlanName";
            cmbInsPlan.ValueMember = "RecordID";
            cmbInsPlan.DataSource = DB.GetData(cmd);
        }

        /// <summary>
        /// Asks EZScript which plans cover the chosen patient (its eligibility/get call, with the
        /// credentials of the Rx settings) and lists them in the eligibility tab.
        /// </summary>
        private void btnCheckEligibility_Click(object sender, EventArgs e)
        {
            if (txtPName.TextBox1.Text.Trim() == "" || Sp.Id(Convert.ToString(txtPName.Tag)) == 0)
            {
                Validation.v.MsgBox("Invalid Patient.");
                txtPName.TextBox1.Focus();
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                lblResponse.Text = "";
                DataTable dtSetting = DB.GetData("select EzScriptUserName,EzScriptPassword,EzScriptURL from RX_Miscellaneous where isnull(EzScriptUserName,'')!=''");
                if (dtSetting.Rows.Count == 0)
                {
                    lblResponse.Text = "EzScript Rx setting is not found in rx setting.";
                    return;
                }
                string url = dtSetting.Rows[0]["EzScriptURL"].ToString().Trim();
                string token = WebServiceCall.GetEZScriptingToken(dtSetting.Rows[0]["EzScriptUserName"].ToString().Trim(), dtSetting.Rows[0]["EzScriptPassword"].ToString().Trim(), url + "/v2/login");
                SqlCommand cmd = new SqlCommand("select FName first_name,LName last_name,case Gender when 878 then 'M' when 879 then 'F' else 'O' end gender,convert(varchar,DOB,23) dob,zip from RX_Patient where RecordID = @PatientID");
                cmd.Parameters.AddWithValue("@PatientID", Sp.Id(Convert.ToString(txtPName.Tag)));
                DataTable dtPatient = DB.GetData(cmd);
                string request = JsonConvert.SerializeObject(new { pharmacy_npi = GlobalVariables.PHNPI, patient = new { first_name = dtPatient.Rows[0]["first_name"].ToString().Trim(), last_name = dtPatient.Rows[0]["last_name"].ToString().Trim(), gender = dtPatient.Rows[0]["gender"].ToString().Trim(), dob = dtPatient.Rows[0]["dob"].ToString().Trim(), zip = dtPatient.Rows[0]["zip"].ToString().Trim() } });
                PatientEligibility response = JsonConvert.DeserializeObject<PatientEligibility>(WebServiceCall.EZScriptingPostJson(url + "/v2/eligibility/get", request, token));
                DataTable dtElig = new DataTable();
                foreach (string c in new[] { "Success", "Message", "CreditUsed", "Patient", "Gender", "DOB", "SSN", "PlanName", "BIN", "PCN", "CardID", "GroupNo", "Relation", "PersonCode", "Phone", "CoverageType", "Processor", "Medicare", "Manual", "EffectiveDate", "EndDate" })
                    dtElig.Columns.Add(c);
                foreach (data d in response.data ?? new System.Collections.Generic.List<data>())
                    foreach (patient p in d.patient ?? new System.Collections.Generic.List<patient>())
                        foreach (insurances i in p.ins ?? new System.Collections.Generic.List<insurances>())
                            AddRowsInInsurance(dtElig, response.success, response.message, response.credits_used, p.last_name + "," + p.first_name, p.gender, p.dob, p.ssn, i.plan_name, i.payer_id, i.processor_control_number, i.cardholder_id, i.group_id, i.patient_relationship_code, i.person_code, i.help_desk_telephone_number, i.coverage_type, i.processor, i.is_medicare, i.is_manual, i.benefit_effective_date, i.benefit_end_date);
                dgvInsurance.DataSource = dtElig;
                lblResponse.Text = "Success : " + response.success + "   CreditUsed : " + response.credits_used + "\r\n Message : " + response.message;
                tabControl1.SelectedTab = tabEligibility;
            }
            catch (Exception ex)
            {
                lblResponse.Text = ex.Message;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton((Button)sender, ((Button)sender).Enabled);
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            ClsGeneral.setctrlbackcoloronCurrentControl((Control)sender);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            ClsGeneral.setctrlbackcoloronControl((Control)sender);
        }
    }
}
