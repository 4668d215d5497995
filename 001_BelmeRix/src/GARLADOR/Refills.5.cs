using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    /// <summary>
    /// The saved profiles list's state (its Rxs, paging, selection, the refill request report being built)
    /// and the members its pieces call that no piece holds.
    /// </summary>
    public partial class Refills : Form
    {
        private Rxprocessing objRx = new Rxprocessing();
        private DataTable dSRxList, Tempdataset, DtRefills, dtTFoutData;
        private DataRow[] dtrows, drMaster;
        private RefillAction[] arrRx;
        private string[] arrrxid;
        private ProcessRx frmRx;
        private ProfileHistory objProfileHistory;
        private Rx_ProfileOption objRx_ProfileOption;
        private string selectedRecord = "", selectedRecord2 = "", tempstr = "", Newstr = "", parentrxid = "", PrinterName = "", MultyPrescriber = "",
            notice = "", confidential = "";
        private int TotalPage = 1, CurrentPage = 1, RecordPerPage = 100, record, index, TableCount, pageLen, TotalSelectedId;
        private bool IsPagingAllowed, IscheckedOn, isrigght = true;
        private ReportDocument crReportDocument = new ReportDocument();
        private Reportview objReportview = new Reportview();
        private BelmeRix.MultiDrugRefillRequest objMultiReport;
        // The refill request's Rxs cut into pages of 11.
        private DataTable[] arrDataTable;

        /// <summary>Opens on the Rxs saved for this computer (Rx# mode).</summary>
        public Refills()
        {
            InitializeComponent();
            Load += new EventHandler(LoadSaved);
        }

        private void LoadSaved(object sender, EventArgs e)
        {
            chkSearchByRxID.Checked = true;
        }

        private void ResetGrid(DataGridView dgv)
        {
            dgv.DataSource = null;
            dgv.Columns.Clear();
            dgv.ColumnAdded -= LowerCaseColumn;
            dgv.ColumnAdded += LowerCaseColumn;
        }

        /// <summary>
        /// The list's code names these columns in lower case, the data spells them with capitals, and a grid
        /// may look names up case-sensitively: they keep the code's spelling.
        /// </summary>
        private void LowerCaseColumn(object sender, DataGridViewColumnEventArgs e)
        {
            if (",select,parentrxid,rxcontrolclass,patient,".Contains("," + e.Column.Name.ToLower() + ","))
                e.Column.Name = e.Column.Name.ToLower();
        }

        /// <summary>Takes the patient whose name is typed when none was picked from the list.</summary>
        private void GetPatientData()
        {
            if (chkSearchByRxID.Checked || (txtPName.Tag != null && txtPName.Tag.ToString() != ""))
                return;
            DataTable dt = Sp.Query("select RecordID from RX_Patient where PName = @Name", "@Name", txtPName.TextBox1.Text.Trim());
            txtPName.Tag = dt.Rows.Count > 0 ? dt.Rows[0]["RecordID"].ToString() : "";
        }

        /// <summary>Switches between the patient's Rxs and Rx numbers (the saved list when none is typed).</summary>
        private void chkSearchByRxID_CheckedChanged(object sender, EventArgs e)
        {
            if (IscheckedOn)
                return;
            txtPName.TextBox1.Text = "";
            txtPName.Tag = "";
            btnDelete.Text = chkSearchByRxID.Checked ? "Delete" : "Add";
            if (chkSearchByRxID.Checked)
                getdata();
        }

        /// <summary>Fills the next refill of each Rx at once, then shows the list again.</summary>
        public void QuickRefillSettings(string Newstr)
        {
            foreach (string rxid in Newstr.Split(','))
            {
                if (!ClsGeneral.IsNumeric(rxid.Trim()))
                    continue;
                DataTable dt = Sp.Query("select coalesce(ParentRxID, RecordID) ParentRxID, Refills from RX_Process where RecordID = @ID", "@ID", Sp.Id(rxid));
                if (dt.Rows.Count == 0 || !(Convert.ToDecimal("0" + dt.Rows[0]["Refills"]) > 0))
                {
                    Validation.v.MsgBox("No refill remaining for Rx " + rxid.Trim() + ".");
                    continue;
                }
                AutoRefill(rxid.Trim(), dt.Rows[0]["ParentRxID"].ToString());
            }
            getdata();
        }

        /// <summary>
        /// Asks the Rx's prescriber for a refill electronically; no e-prescribing network can be reached from
        /// here, so the request (with the pharmacy's note) is logged as sent that way.
        /// </summary>
        public void EPrescriberReport(string RxID, string PharmacyNote)
        {
            ClsGeneral.RefillRequestLog(RxID, "3", "e-prescribe", PharmacyNote);
        }

        private void addRow(DataTable dt, DataRow row)
        {
            dt.ImportRow(row);
        }
    }
}
