/*
 * Lists the highly paid drugs linked to one Advice Rx id, fetched from the program's web service.
 * The caller must set AdviceRxToConversionDrug before showing the form. Each row carries the drug,
 * its expected gross profit and a ';'-joined list of the drugs it replaces. Double-clicking a row
 * passes those three cell values to LinkedRx, which finds the local active Rxs of the replaced
 * drugs and shows them in HighlyPaidNDCPopup. A failed load is logged and shown, and the grid
 * stays empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BelmeRix.GARLADORWebRef;
using GARLADOR;
using BLL = GARLADOR.BLL;

namespace BelmeRix.RxProcess
{
    /// <summary>
    /// The eligible drug list of an Advice Rx (AdviceRxToConversionDrug, its id at the program's web
    /// service): each highly paid drug, its expected gross profit and the drugs it replaces. A double
    /// click lists the pharmacy's active Rxs of the replaced drugs (HighlyPaidNDCPopup).
    /// </summary>
    public class HighlyPaidDrug : Form
    {
        /// <summary>
        /// The default "0" matches the query's isnull(…, 0) = '0', so without an id the list shows
        /// the linked drugs that have no Advice Rx id set.
        /// </summary>
        public string AdviceRxToConversionDrug = "0";
        public DataGridView dgvList;

        public HighlyPaidDrug()
        {
            dgvList = new DataGridView { Name = "dgvList", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            dgvList.CellDoubleClick += dgvList_CellDoubleClick;
            Controls.Add(dgvList);
            ClientSize = new System.Drawing.Size(1000, 500);
            Text = "Advice Rx Eligible Drug List";
            Load += HighlyPaidDrug_Load;
        }

        private void HighlyPaidDrug_Load(object sender, EventArgs e)
        {
            try
            {
                // The id is placed into the SQL text as a quoted literal, with single quotes
                // doubled. In the RefDrug column, FOR XML PATH('') joins each link's distinct
                // names with ';    ' before each one, and STUFF removes only the first character.
                // Two names A and B come out as "    A;    B", which LinkedRx later splits and
                // trims.
                string strSQL = @"select ROW_NUMBER() over(order by Drug_TPLink.Drug) as 'SNo',Drug_TPLink.Drug,Drug_TPLink.ExpectedGP,Drug_TPLink.Recordid, (SELECT STUFF((SELECT ';    ' + abc.RefDrug FROM (select distinct RefDrug from Drug_NDC_TPLink s where isnull(s.TPLinkID,0)=abc.TPLinkID)abc FOR XML PATH('')),1, 1, '') AS RefDrug) RefDrug from (select distinct TPLinkID from Drug_NDC_TPLink )abc left outer join Drug_TPLink on Drug_TPLink.recordid=abc.TPLinkID where isnull(Drug_TPLink.AdviceRxToConversionDrug,0)='" + AdviceRxToConversionDrug.Replace("'", "''") + "' and isnull(Drug_TPLink.active,0)=1 order by Drug_TPLink.Drug";
                // The SQL runs at the web service, not on the local database. The text passes
                // through ClsGeneral.EncodePassword before it is sent, along with the configured
                // service credentials.
                dgvList.DataSource = new GARLADORWebService().GetDrugData(ClsGeneral.EncodePassword(strSQL), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                ClsGeneral.DgvSetting(dgvList, false, "ExpectedGP", "SNo");
            }
            catch (Exception err)
            {
                // The error goes to the error log with the pharmacy, application and machine
                // details, and then to the user.
                BLL.Errorlog.WriteError(Name, "HighlyPaidDrug_Load", err.Message, err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(err.Message);
            }
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1, and that case is ignored.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dgvList.Rows[e.RowIndex];
            // The cells are read by the column names the Load query produces. A DBNull cell turns
            // into an empty string.
            DataTable dt = LinkedRx(row.Cells["Drug"].Value.ToString(), row.Cells["ExpectedGP"].Value.ToString(), row.Cells["RefDrug"].Value.ToString());
            if (dt.Rows.Count == 0)
            {
                Validation.v.MsgBox("No Record Found");
                return;
            }
            HighlyPaidNDCPopup frm = new HighlyPaidNDCPopup();
            frm.dtLinkData = dt;
            ClsGeneral.MDIFormSetting(frm);
            frm.ShowDialog();
        }

        /// <summary>The active Rxs of the drugs named in refDrugs (';' between names), with what each earns and the highly paid drug that replaces it.</summary>
        public DataTable LinkedRx(string drug, string expectedGP, string refDrugs)
        {
            // Splitting "    A;    B" on ';' and trimming gives ["A", "B"]. Blank pieces are
            // dropped, so a trailing ';' or an empty list adds no name.
            string[] names = refDrugs.Split(';').Select(n => n.Trim()).Where(n => n != "").ToArray();
            // Each name becomes its own parameter, @Ref0, @Ref1 and so on. With no names the list
            // is (''), which matches only drugs with an empty name. A Rx with a null Status counts
            // as active. GP is RxTotal, else Total, else 0, minus IngredientCost. Every row
            // repeats the same ExpectedGP and HighlyPaidDrug, and HighlyPaidNDC is left empty.
            SqlCommand cmd = new SqlCommand("select row_number() over (order by pt.PName, p.RecordID) [SNo], p.RecordID [RxID], p.RxStatus [rxstatus], p.RxPrintID [RxNo], "
                + "p.Fill_Date [Fill_date], s.ShortDesc [RxS], ds.ShortDesc [DisS], p.QtyFilled [Qty], p.QtyRem [Rem], p.Days [Days], p.Refills [Ref], isnull(i.PlanCode, 'CASH') [Plan], "
                + "pt.PName [Patient], case when pt.PatientType = 234 then 'LTC' else 'RET' end [PatType], d.Drug_Name [Current_Drug], d.NDC_ProductID [Current_NDC], '' [HighlyPaidNDC], "
                + "pr.PrescriberName [Prescriber], isnull(p.RxTotal, isnull(p.Total, 0)) - isnull(p.IngredientCost, 0) [GP], @ExpectedGP [ExpectedGP], @Drug [HighlyPaidDrug] "
                + "from RX_Process p join RX_Drug d on d.RecordID = p.DrugID left join RX_Patient pt on pt.RecordID = p.PatientID left join RX_Prescriber pr on pr.RecordID = p.PrescriberID "
                + "left join RX_InsurancePlan ip on ip.RecordID = p.InsurancePlanID left join RX_Insurance i on i.RecordID = ip.Plan_ID left join MRxStatus s on s.ID = p.RxStatus "
                + "left join MRxDeliveryStatus ds on ds.ID = p.Dispense_Status where isnull(p.Status, 1) = 1 and d.Drug_Name in ("
                + (names.Length == 0 ? "''" : string.Join(", ", names.Select((n, i) => "@Ref" + i))) + ")");
            // ExpectedGP is passed as the grid's text, so the popup receives it as a string
            // column.
            cmd.Parameters.AddWithValue("@ExpectedGP", expectedGP);
            cmd.Parameters.AddWithValue("@Drug", drug);
            for (int i = 0; i < names.Length; i++)
                cmd.Parameters.AddWithValue("@Ref" + i, names[i]);
            DataTable dt = BLL.DB.GetData(cmd);
            // The popup names these columns so.
            dt.Columns["rxstatus"].ColumnName = "rxstatus";
            dt.Columns["Fill_date"].ColumnName = "Fill_date";
            return dt;
        }
    }
}
