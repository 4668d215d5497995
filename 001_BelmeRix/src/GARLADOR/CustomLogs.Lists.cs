/*
 * Sets up the custom log screen and dispatches its two buttons. On load, every filter gets its
 * default, and the lookup lists come from database queries or from the DrugClass and DrugSupply
 * enums; the plain lists go through Fill, which puts a "Select" row first, and the checked lists
 * go through Checks. The generate button hands off to GetData, and the export button picks one
 * export routine by the position of the format chosen. The fields hold the report, print and
 * search state that GetData and the export routines work with.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    /// <summary>
    /// The custom Rx log's state, opening and lists (the first commit lacks them): the filters' lists filled as the
    /// screen opens, the generate and export buttons.
    /// </summary>
    internal partial class CustomLogs
    {
        /// <summary>
        /// Report state kept between the generate and export steps; the strings start empty so an
        /// unset filter sends nothing.
        /// </summary>
        BLL.Reports objReports = new BLL.Reports();
        global::BelmeRix.CustomLogReport obj = new global::BelmeRix.CustomLogReport();
        ReportDocument crReportDocument;
        DataTable DTPrint;
        ProcessRx frmRx;
        RefillAction[] arrRx;
        string[] arrrxid;
        string PrinterName = "";
        string SearchBy = "";
        string PatientId = "";
        string PrescriberId = "";
        string BinPlanId = "";
        string GroupPlanId = "";

        /// <summary>The drug name or NDC typed.</summary>
        string DrugIdNDC
        {
            get { return txtDrug.Text.Trim(); }
        }

        /// <summary>The ids of the nursing homes checked, comma separated.</summary>
        string NursingHomeID
        {
            // The Value of each checked item, joined by commas in list order: items valued 3 and 7
            // give "3,7", and none checked gives "".
            get { return string.Join(",", ccbNursingHome.CheckedItems.Cast<CCBoxItem>().Select(i => i.Value)); }
        }

        public CustomLogs()
        {
            InitializeComponent();
        }

        private void CustomLogs_Load(object sender, EventArgs e)
        {
            try
            {
                // Both ends of the range start at the current date's midnight, so the first report
                // covers one day.
                dtpFrom.Value = GlobalVariables.CurrentDate.Date;
                dtpTo.Value = GlobalVariables.CurrentDate.Date;
                // Each filter combo starts on its first item before any list is bound.
                foreach (ComboBox cmb in new[] { cmbDateFilter, cmbBillingType, cmbPatType, cmbDrugType, cmbPRN, cmbAgeFilter, cmbAmountFilter, cmbSort, cmbDataExport })
                    cmb.SelectedIndex = 0;
                cmbBillingType.Enabled = false;
                chkRxStatusAll.Checked = true;
                chkPlanAll.Checked = true;
                // Only active nursing homes are listed, sorted by name, and none starts checked
                // because the last argument is false.
                Checks(ccbNursingHome, DB.GetData("select RecordID, Nursing_HomeName from RX_NursingHome where isnull(Status, 0) = 1 order by Nursing_HomeName"), false);
                DataTable classes = new DataTable();
                classes.Columns.Add("Class");
                classes.Columns.Add("Code");
                // One row per DrugClass member: its name to show and its numeric code.
                foreach (DrugClass c in Enum.GetValues(typeof(DrugClass)))
                    classes.Rows.Add(c.ToString(), (int)c);
                chkClass.DataSource = classes;
                chkClass.DisplayMember = "Class";
                DataTable supply = new DataTable();
                supply.Columns.Add("Value");
                supply.Columns.Add("Text");
                foreach (DrugSupply s in Enum.GetValues(typeof(DrugSupply)))
                    supply.Rows.Add((int)s, s == DrugSupply.THREE_FOURTY_B ? "340 B" : s.ToString());
                Fill(cmbDrugSupply, supply);
                Fill(cmbState, DB.GetData("select RecordID, Code from RX_Master where Type = 'State' order by Code"));
                Fill(cmbNcpdp, DB.GetData("select NCPDP, isnull(DisplayText, NCPDP) DisplayText from Rx_Phncpdp order by DisplayText"));
                Fill(cmbReferenceType, DB.GetData("select RecordID, Name from Rx_PatientReferialMaster where active = 1 order by Name"));
                Fill(cmbInsuranceGroup, DB.GetData("select RecordID, GroupName from Rx_InsuranceGroup where isnull(active, 0) = 1 order by GroupName"));
            }
            catch (Exception ex)
            {
                // All the setup shares this one try, so a failing query skips every list after it;
                // the error is logged with the screen and method names, then shown.
                Errorlog.WriteError("CustomLog", "CustomLogs_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>A list of (value, text) rows with "Select" (no filter) first.</summary>
        private static void Fill(ComboBox cmb, DataTable dt)
        {
            // The "Select" row goes into the caller's table at index 0 with value 0, so it is both
            // first and the default.
            DataRow dr = dt.NewRow();
            dr[0] = 0;
            dr[1] = "Select";
            dt.Rows.InsertAt(dr, 0);
            // Columns are taken by position (value first, text second), so queries with different
            // column names, such as NCPDP and DisplayText, bind the same way.
            cmb.DisplayMember = dt.Columns[1].ColumnName;
            cmb.ValueMember = dt.Columns[0].ColumnName;
            cmb.DataSource = dt;
            cmb.SelectedIndex = 0;
        }

        /// <summary>A checked list of (id, name) rows, all checked or none.</summary>
        private static void Checks(CheckedComboBox ccb, DataTable dt, bool all)
        {
            ccb.Items.Clear();
            foreach (DataRow dr in dt.Rows)
                ccb.Items.Add(new CCBoxItem(dr[1].ToString(), Convert.ToInt32(dr[0])));
            for (int i = 0; i < ccb.Items.Count; i++)
                ccb.SetItemChecked(i, all);
        }

        /// <summary>The Rx statuses, all checked while "All" is.</summary>
        private void GetRxStatusCode()
        {
            // The status list follows the "All" box: checked while it is ticked.
            Checks(ccbRxStatus, DB.GetData("select ID, ShortDesc from MRxStatus order by ID"), chkRxStatusAll.Checked);
        }

        /// <summary>The active plans, all checked while "All" is.</summary>
        private void GetInsPlanCode()
        {
            Checks(ccbInsPlan, DB.GetData("select RecordID, PlanCode from RX_Insurance where isnull(Status, 0) = 1 order by PlanCode"), chkPlanAll.Checked);
        }

        /// <summary>The Rx status code an item of the status list stands for.</summary>
        private string GetRxStatusValue(string value)
        {
            return value.Trim();
        }

        /// <summary>Shows or hides the plan search's results.</summary>
        private void showSearchControl(bool isShow)
        {
            DGVSearch.Visible = isShow;
            __lblSearchCount.Visible = isShow;
        }

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            // The wait cursor lasts while GetData runs.
            Cursor.Current = Cursors.WaitCursor;
            GetData();
            Cursor.Current = Cursors.Arrow;
        }

        /// <summary>Writes the listed Rxs in the data file format chosen.</summary>
        private void btnPVS_Click(object sender, EventArgs e)
        {
            // The array order must match the order of cmbDataExport's items, since the selected
            // index picks the routine: index 0 runs PatientCSV.
            Action[] exports = { PatientCSV, DispensingData, McKesson_PCD_Pharmacy_Customer_Data, CSMP_Pharmacy_Customer_Data_Cardinal_Script_PatientZip,
                ProCompliancePVSFileCreate, AAP_Cardinal_Health_PVA, Anda_Net_Compliance, Anda_Net_Compliance_Dispense_Data_Report, Smith_CSS_Data_File,
                Dynasty_Pharmaceuticals_Data_File, Daily_Prescription_File_340B };
            // With no item chosen (-1), nothing runs.
            if (cmbDataExport.SelectedIndex >= 0)
                exports[cmbDataExport.SelectedIndex]();
        }
    }
}
