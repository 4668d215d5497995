/*
 * Shows a side-by-side comparison of two versions of an Rx record, each either the live row from
 * Rx_process or a saved row from Rx_history. The caller sets the public fields, chiefly recid and
 * selectedrecord, before the form loads. The Load handler runs GetData, which queries both
 * versions, turns them into dtrx with one row per selected column and binds it to dgvHistory. Load
 * then paints differing value pairs gold, and GridWidth sizes the columns. When FromVerify is set,
 * only the pairs that differ are kept; the print and export buttons pass the grid to ClsGeneral
 * helpers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;

namespace BelmeRix.RxProcess
{
    /// <summary>
    /// Popup form whose content is fully determined by the public fields below, so those must be
    /// assigned before the form is shown; Load reads them once and does not refresh afterwards.
    /// </summary>
    public class RxChangedHisPopUp : Form
    {
        private Button btnClose;
        /// <summary>
        /// Bound to dtrx (or to the filtered table when FromVerify is set); its column names
        /// Field1, Value1, BlankC, Field2 and Value2 come from the DataTable schema built in
        /// CreateRxTable.
        /// </summary>
        public DataGridView dgvHistory;
        /// <summary>
        /// label1 and label2 show who modified the version in the left Value1 column and when;
        /// label3 and label4 do the same for the right Value2 column.
        /// </summary>
        public Label label1;
        public Label label2;
        public Label label3;
        public Label label4;
        private Button btnPrint;
        private Button btnExport;
        /// <summary>
        /// Passed to ClsGeneral.ExportReport; it starts hidden in InitializeComponent.
        /// </summary>
        private ProgressBar progressBar1;
        private PrintDocument printDocument1;
        private IContainer components = null;

        /// <summary>
        /// Comma-separated pair of identifiers for the two versions to compare. A "0" stands for
        /// the current Rx_process row, and any other entry is a TransId in Rx_history. For example,
        /// "0,57" compares the current row with history entry 57.
        /// </summary>
        public string selectedrecord = "";
        /// <summary>
        /// Comma-separated list whose first element is the Rx_process Recordid, used only when one
        /// side of selectedrecord is "0".
        /// </summary>
        public string recid = "";
        public string ModifiedBy = "";
        public string ModifiedDate = "";
        /// <summary>
        /// When true, GetData keeps only the field pairs that differ, and in the
        /// current-versus-history branches it leaves label3 and label4 blank.
        /// </summary>
        public bool FromVerify = false;
        /// <summary>
        /// Rebuilt on each GetData call through CreateRxTable. After a FromVerify pass, this field
        /// and dtrxCompare refer to the same table.
        /// </summary>
        public DataTable dtrx = new DataTable();
        /// <summary>
        /// Receives copies of the differing rows when FromVerify is set; it shares the schema of
        /// dtrx, so ImportRow can match columns by name.
        /// </summary>
        public DataTable dtrxCompare = new DataTable();

        /// <summary>
        /// The constructor only builds the controls; no data is read until the Load event calls
        /// GetData.
        /// </summary>
        public RxChangedHisPopUp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Close is also reached from GetData on an invalid selection and from the Escape key
        /// handler.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Must run after dgvHistory is bound, because it indexes the columns by the names that
        /// binding to dtrx creates. The widths add up to 75+175+6+75+245 = 576 pixels, inside the
        /// 758-pixel grid. BlankC keeps its name as a header and only acts as a thin divider.
        /// </summary>
        private void GridWidth()
        {
            ClsGeneral.DgvSetting(dgvHistory, false);
            dgvHistory.Columns["Field1"].Width = 75;
            dgvHistory.Columns["Field1"].HeaderText = "Field";

            dgvHistory.Columns["Value1"].Width = 175;
            dgvHistory.Columns["Value1"].HeaderText = "Value";

            dgvHistory.Columns["BlankC"].Width = 6;

            dgvHistory.Columns["Field2"].Width = 75;
            dgvHistory.Columns["Field2"].HeaderText = "Field";

            dgvHistory.Columns["Value2"].Width = 245;
            dgvHistory.Columns["Value2"].HeaderText = "Value";
        }

        /// <summary>
        /// Returns false, after showing a message and closing the form, when selectedrecord does
        /// not split into exactly two entries. Otherwise it fills dtrx from one of three query
        /// pairs and binds it. Each branch reads element [0] of its Select results without a count
        /// check, so both identifiers must match an existing row.
        /// </summary>
        private bool GetData()
        {
            dgvHistory.DataSource = "";
            CreateRxTable();
            // A single DataRow variable is reused. It is replaced with a fresh NewRow after each
            // Add because a DataRow can belong to a table only once.
            DataRow dr = dtrx.NewRow();
            // Only element [0] of recordid is used, and only in the branches that involve the
            // current record.
            string[] recordid = recid.Split(',');
            string[] RowIndex = selectedrecord.Split(',');
            string[] ModBy = ModifiedBy.Split(',');
            string[] Moddt = ModifiedDate.Split(',');
            // The count decides the branch. An empty selectedrecord splits into one empty string
            // (length 1), so it falls to the "at least two" message, and "1,2,3" (length 3) hits
            // the "more than 2" message.
            if (RowIndex.Length == 2)
            {
                // First entry "0": the left side shows the history entry named by RowIndex[1], and
                // the right side shows the current record.
                if (RowIndex[0] == "0")//with current
                {
                    // The live row is read from Rx_process, with lookup IDs resolved through left
                    // joins to their descriptions or codes, and dates formatted with CONVERT style
                    // 101 (mm/dd/yyyy). Its first column is Recordid rather than TransId.
                    // ModifiedDate is the literal 'Current Data', so the label reads
                    // "ModifiedDate- Current Data". Single quotes in the id are doubled inside the
                    // string literal.
                    DataTable dt = DB.GetData("select rh.Recordid,RxPrintID as 'Rx#', pat.PName as 'Patient',case isnull(rh.insurancePlanid,'0') when '0' then 'CASH' else I.[PlanCode] end as 'Plan',prs.PrescriberName as 'Prescriber',drg.Drug_Name as 'DrugName',convert(bit,isnull(rh.Status,'')) as Status,m.Shortdesc as 'RxS',d.Shortdesc as 'DisP',CONVERT(varchar(max),Fill_Date,101) AS 'FillDate',CONVERT(varchar(max),Written_Date,101) AS 'WrittenDate',CONVERT(varchar(max),Due_Date,101) AS 'DueDate',CONVERT(varchar(max),Refill_Exp_Date,101) AS 'RefillExpDate',OrderedQty,QtyFilled,Days,Refills,rh.SigInfo,Cost,Fee,Total,Copay,ApprovedByIns as InsPaid,AcqCost,DispenseFees,IngredientCost,mst.Description as RxOrigin,mst6.Description as RxOverride,mst7.Description as RxOverride2,mst8.Description as Rx_Override3,mst1.Description as 'DAW',mst2.Code as 'Basic_of_cost',convert(bit,isnull(rh.Lbls,'')) as Label,Remarks,HoldRxReason as 'OnHoldReason',convert(bit,isnull(rh.PrintOnMAR,'')) as MAR,convert(bit,isnull(rh.IsPRN,'')) as PRN,PRNType,Timings,PRNDays,convert(bit,isnull(rh.IsOtherTime,'')) as OtherTime,OtherTimings,convert(bit,isnull(rh.IsTreatment,'')) as 'Maint/Treatment/Cycle',FormType,DiscontinueDate,mst4.Description as Prior_Auth_Type,mst9.Code as Prior_Auth,mst10.Description as OtherCovCode,mst3.Description as IntermediateAuthTypeID,IntermediateAuthID,Triplicate,convert(bit,isnull(rh.IsWorkmen,'')) as Workmen,mst5.Code as SplPackingIndicator,convert(bit,isnull(rh.AutoRefill,'')) as AutoRefill,convert(bit,isnull(rh.ProfileOnly,'')) as ProfileOnly,convert(bit,isnull(rh.IsEsigned,'')) as Esigned,PickupDate,convert(bit,isnull(rh.PaymentStatus,'')) as PaymentStatus,PaymentDesc,PaymentAmt,mpn.Status as PendingStatus,mst11.Code as PartialFillReasonCode,Reason,u.UserName as ModifiedBy ,'Current Data' ModifiedDate   from Rx_process rh left join rx_patient pat on pat.recordid = rh.PatientId left join mrxstatus m on m.ID = Rxstatus left join mrxdeliverystatus d on d.ID = Dispense_Status left join rx_drug drg on drg.recordid = rh.drugid left join rx_prescriber prs on prs.recordid = rh.prescriberid left join rx_insurancePlan IP on IP.recordid = rh.insurancePlanid left join rx_insurance I on I.recordid = IP.Plan_ID left Join rx_User u on u.recordid = rh.ModifiedBy left join rx_master mst on rh.Rx_origin = mst.Recordid left join rx_master mst1 on rh.DAW = mst1.Recordid left join rx_master mst2 on rh.Basic_of_cost = mst2.Recordid left join rx_master mst3 on rh.IntermediateAuthTypeID = mst3.Recordid left join rx_master mst4 on rh.Prior_Auth_Type = mst4.Recordid left join rx_master mst5 on rh.SplPackingIndicator = mst5.Recordid left join rx_master mst6 on rh.Rx_Override = mst6.Recordid left join rx_master mst7 on rh.Rx_Override2 = mst7.Recordid left join rx_master mst8 on rh.Rx_Override3 = mst8.Recordid left join rx_master mst9 on rh.Prior_Auth = mst9.Recordid left join rx_master mst10 on rh.Other_cov_Code = mst10.Recordid left join mrxpendingStatus mpn on rh.PendingStatus = mpn.ID left join rx_master mst11 on rh.PartialFillReasonCode = mst11.Recordid  where rh.Recordid = '" + recordid[0].Replace("'", "''") + "'");
                    DataRow[] result = dt.Select("RecordId='" + recordid[0] + "'");
                    // The history query lists the same columns in the same order as the current
                    // query, apart from the first one (TransId instead of Recordid); the loop
                    // below depends on that match.
                    DataTable dHis = DB.GetData("select rh.TransId,RxPrintID as 'Rx#', pat.PName as 'Patient',case isnull(rh.insurancePlanid,'0') when '0' then 'CASH' else I.[PlanCode] end as 'Plan',prs.PrescriberName as 'Prescriber',drg.Drug_Name as 'DrugName',convert(bit,isnull(rh.Status,'')) as Status,m.Shortdesc as 'RxS',d.Shortdesc as 'DisP',CONVERT(varchar(max),Fill_Date,101) AS 'FillDate',CONVERT(varchar(max),Written_Date,101) AS 'WrittenDate',CONVERT(varchar(max),Due_Date,101) AS 'DueDate',CONVERT(varchar(max),Refill_Exp_Date,101) AS 'RefillExpDate',OrderedQty,QtyFilled,Days,Refills,rh.SigInfo,Cost,Fee,Total,Copay,ApprovedByIns as InsPaid,AcqCost,DispenseFees,IngredientCost,mst.Description as RxOrigin,mst6.Description as RxOverride,mst7.Description as RxOverride2,mst8.Description as Rx_Override3,mst1.Description as 'DAW',mst2.Code as 'Basic_of_cost',convert(bit,isnull(rh.Lbls,'')) as Label,Remarks,HoldRxReason as 'OnHoldReason',convert(bit,isnull(rh.PrintOnMAR,'')) as MAR,convert(bit,isnull(rh.IsPRN,'')) as PRN,PRNType,Timings,PRNDays,convert(bit,isnull(rh.IsOtherTime,'')) as OtherTime,OtherTimings,convert(bit,isnull(rh.IsTreatment,'')) as 'Maint/Treatment/Cycle',FormType,DiscontinueDate,mst4.Description as Prior_Auth_Type,mst9.Code as Prior_Auth,mst10.Description as OtherCovCode,mst3.Description as IntermediateAuthTypeID,IntermediateAuthID,Triplicate,convert(bit,isnull(rh.IsWorkmen,'')) as Workmen,mst5.Code as SplPackingIndicator,convert(bit,isnull(rh.AutoRefill,'')) as AutoRefill,convert(bit,isnull(rh.ProfileOnly,'')) as ProfileOnly,convert(bit,isnull(rh.IsEsigned,'')) as Esigned,PickupDate,convert(bit,isnull(rh.PaymentStatus,'')) as PaymentStatus,PaymentDesc,PaymentAmt,mpn.Status as PendingStatus,mst11.Code as PartialFillReasonCode,Reason,u.UserName as ModifiedBy ,rh.ModifiedDate   from Rx_history rh left join rx_patient pat on pat.recordid = rh.PatientId left join mrxstatus m on m.ID = Rxstatus left join mrxdeliverystatus d on d.ID = Dispense_Status left join rx_drug drg on drg.recordid = rh.drugid left join rx_prescriber prs on prs.recordid = rh.prescriberid left join rx_insurancePlan IP on IP.recordid = rh.insurancePlanid left join rx_insurance I on I.recordid = IP.Plan_ID left Join rx_User u on u.recordid = rh.ModifiedBy left join rx_master mst on rh.Rx_origin = mst.Recordid left join rx_master mst1 on rh.DAW = mst1.Recordid left join rx_master mst2 on rh.Basic_of_cost = mst2.Recordid left join rx_master mst3 on rh.IntermediateAuthTypeID = mst3.Recordid left join rx_master mst4 on rh.Prior_Auth_Type = mst4.Recordid left join rx_master mst5 on rh.SplPackingIndicator = mst5.Recordid left join rx_master mst6 on rh.Rx_Override = mst6.Recordid left join rx_master mst7 on rh.Rx_Override2 = mst7.Recordid left join rx_master mst8 on rh.Rx_Override3 = mst8.Recordid left join rx_master mst9 on rh.Prior_Auth = mst9.Recordid left join rx_master mst10 on rh.Other_cov_Code = mst10.Recordid left join mrxpendingStatus mpn on rh.PendingStatus = mpn.ID left join rx_master mst11 on rh.PartialFillReasonCode = mst11.Recordid where rh.TransId = '" + RowIndex[1].Replace("'", "''") + "'");
                    DataRow[] resultH = dHis.Select("TransId='" + RowIndex[1] + "'");
                    // Column names come only from the history table, and values from both tables
                    // are read by the same index i. This pairing stays correct only while both
                    // select lists have equal length and order.
                    string[] columns = dHis.Columns.Cast<DataColumn>().Select(dc => dc.ColumnName).ToArray();
                    // The column is spelled "ModifiedBy" in the query. Lookup by name on a DataRow
                    // ignores case when no exact match exists, so "ModiFiedBy" finds it.
                    label1.Text = "ModifiedBy- " + resultH[0]["ModiFiedBy"];
                    label2.Text = "ModifiedDate- " + resultH[0]["ModiFiedDate"];
                    if (FromVerify == true)
                    {
                        label3.Text = "";
                        label4.Text = "";
                    }
                    else
                    {
                        label3.Text = "ModifiedBy- " + result[0]["ModiFiedBy"];
                        label4.Text = "ModifiedDate- " + result[0]["ModiFiedDate"];
                    }

                    // Example: index 0 holds TransId here and Recordid in the current table, so it
                    // is skipped. Index 1 yields a row with Field1 = Field2 = "Rx#", Value1 from
                    // the history entry and Value2 from the current record.
                    for (int i = 0; i < dHis.Columns.Count; i++)
                    {
                        if (columns[i].Trim() != "TransId")
                        {
                            dr["Field1"] = columns[i].Trim();
                            dr["Field2"] = columns[i].Trim();
                            dr["Value1"] = resultH[0][i].ToString();
                            dr["Value2"] = result[0][i].ToString();
                            // Every value is converted with ToString, so a database null becomes
                            // an empty string; the emptiness checks in the FromVerify filter and
                            // in Load depend on this.
                            dtrx.Rows.Add(dr);
                            dr = dtrx.NewRow();
                        }
                    }
                }
                else if (RowIndex[1] == "0")
                {
                    // This select list names several flag columns differently from the first
                    // branch (for example PrintOnMAR instead of MAR). Those aliases become the
                    // Field labels, because column names are taken from dHis.
                    DataTable dt = DB.GetData("select rh.Recordid,RxPrintID as 'Rx#', pat.PName as 'Patient',case isnull(rh.insurancePlanid,'0') when '0' then 'CASH' else I.[PlanCode] end as 'Plan',prs.PrescriberName as 'Prescriber',drg.Drug_Name as 'DrugName',convert(bit,isnull(rh.Status,'')) as Status,m.Shortdesc as 'RxS',d.Shortdesc as 'DisP',CONVERT(varchar(max),Fill_Date,101) AS 'FillDate',CONVERT(varchar(max),Written_Date,101) AS 'WrittenDate',CONVERT(varchar(max),Due_Date,101) AS 'DueDate',CONVERT(varchar(max),Refill_Exp_Date,101) AS 'RefillExpDate',OrderedQty,QtyFilled,Days,Refills,rh.SigInfo,Cost,Fee,Total,Copay,ApprovedByIns as InsPaid,AcqCost,DispenseFees,IngredientCost,mst.Description as RxOrigin,mst6.Description as RxOverride,mst7.Description as RxOverride2,mst8.Description as Rx_Override3,mst1.Description as 'DAW',mst2.code as 'Basic_of_cost',convert(bit,isnull(rh.Lbls,'')) as Label,Remarks,HoldRxReason as 'OnHoldReason',convert(bit,isnull(rh.PrintOnMAR,'')) as PrintOnMAR,convert(bit,isnull(rh.IsPRN,'')) as IsPRN,PRNType,Timings,PRNDays,convert(bit,isnull(rh.IsOtherTime,'')) as IsOtherTime,OtherTimings,convert(bit,isnull(rh.IsTreatment,'')) as IsTreatment,FormType,DiscontinueDate,mst4.Description as Prior_Auth_Type,mst9.Code as Prior_Auth,mst10.Description as OtherCovCode,mst3.Description as IntermediateAuthTypeID,IntermediateAuthID,Triplicate,convert(bit,isnull(rh.IsWorkmen,'')) as IsWorkmen,mst5.Code as SplPackingIndicator,convert(bit,isnull(rh.AutoRefill,'')) as AutoRefill,convert(bit,isnull(rh.ProfileOnly,'')) as ProfileOnly,convert(bit,isnull(rh.IsEsigned,'')) as IsEsigned,PickupDate,convert(bit,isnull(rh.PaymentStatus,'')) as PaymentStatus,PaymentDesc,PaymentAmt,mpn.Status as PendingStatus,mst11.Code as PartialFillReasonCode,Reason,u.UserName as ModifiedBy ,'Current Data' ModifiedDate   from Rx_process rh left join rx_patient pat on pat.recordid = rh.PatientId left join mrxstatus m on m.ID = Rxstatus left join mrxdeliverystatus d on d.ID = Dispense_Status left join rx_drug drg on drg.recordid = rh.drugid left join rx_prescriber prs on prs.recordid = rh.prescriberid left join rx_insurancePlan IP on IP.recordid = rh.insurancePlanid left join rx_insurance I on I.recordid = IP.Plan_ID left Join rx_User u on u.recordid = rh.ModifiedBy left join rx_master mst on rh.Rx_origin = mst.Recordid left join rx_master mst1 on rh.DAW = mst1.Recordid left join rx_master mst2 on rh.Basic_of_cost = mst2.Recordid left join rx_master mst3 on rh.IntermediateAuthTypeID = mst3.Recordid left join rx_master mst4 on rh.Prior_Auth_Type = mst4.Recordid left join rx_master mst5 on rh.SplPackingIndicator = mst5.Recordid left join rx_master mst6 on rh.Rx_Override = mst6.Recordid left join rx_master mst7 on rh.Rx_Override2 = mst7.Recordid left join rx_master mst8 on rh.Rx_Override3 = mst8.Recordid left join rx_master mst9 on rh.Prior_Auth = mst9.Recordid left join rx_master mst10 on rh.Other_cov_Code = mst10.Recordid left join mrxpendingStatus mpn on rh.PendingStatus = mpn.ID  left join rx_master mst11 on rh.PartialFillReasonCode = mst11.Recordid where rh.Recordid ='" + recordid[0].Replace("'", "''") + "'");
                    DataRow[] result = dt.Select("RecordId='" + recordid[0] + "'");
                    DataTable dHis = DB.GetData("select rh.TransId,RxPrintID as 'Rx#', pat.PName as 'Patient',case isnull(rh.insurancePlanid,'0') when '0' then 'CASH' else I.[PlanCode] end as 'Plan',prs.PrescriberName as 'Prescriber',drg.Drug_Name as 'DrugName',convert(bit,isnull(rh.Status,'')) as Status,m.Shortdesc as 'RxS',d.Shortdesc as 'DisP',CONVERT(varchar(max),Fill_Date,101) AS 'FillDate',CONVERT(varchar(max),Written_Date,101) AS 'WrittenDate',CONVERT(varchar(max),Due_Date,101) AS 'DueDate',CONVERT(varchar(max),Refill_Exp_Date,101) AS 'RefillExpDate',OrderedQty,QtyFilled,Days,Refills,rh.SigInfo,Cost,Fee,Total,Copay,ApprovedByIns as InsPaid,AcqCost,DispenseFees,IngredientCost,mst.Description as RxOrigin,mst6.Description as RxOverride,mst7.Description as RxOverride2,mst8.Description as Rx_Override3,mst1.Description as 'DAW',mst2.code as 'Basic_of_cost',convert(bit,isnull(rh.Lbls,'')) as Label,Remarks,HoldRxReason as 'OnHoldReason',convert(bit,isnull(rh.PrintOnMAR,'')) as PrintOnMAR,convert(bit,isnull(rh.IsPRN,'')) as IsPRN,PRNType,Timings,PRNDays,convert(bit,isnull(rh.IsOtherTime,'')) as IsOtherTime,OtherTimings,convert(bit,isnull(rh.IsTreatment,'')) as IsTreatment,FormType,DiscontinueDate,mst4.Description as Prior_Auth_Type,mst9.Code as Prior_Auth,mst10.Description as OtherCovCode,mst3.Description as IntermediateAuthTypeID,IntermediateAuthID,Triplicate,convert(bit,isnull(rh.IsWorkmen,'')) as IsWorkmen,mst5.Code as SplPackingIndicator,convert(bit,isnull(rh.AutoRefill,'')) as AutoRefill,convert(bit,isnull(rh.ProfileOnly,'')) as ProfileOnly,convert(bit,isnull(rh.IsEsigned,'')) as IsEsigned,PickupDate,convert(bit,isnull(rh.PaymentStatus,'')) as PaymentStatus,PaymentDesc,PaymentAmt,mpn.Status as PendingStatus,mst11.Code as PartialFillReasonCode,Reason,u.UserName as ModifiedBy ,rh.ModifiedDate   from Rx_history rh left join rx_patient pat on pat.recordid = rh.PatientId left join mrxstatus m on m.ID = Rxstatus left join mrxdeliverystatus d on d.ID = Dispense_Status left join rx_drug drg on drg.recordid = rh.drugid left join rx_prescriber prs on prs.recordid = rh.prescriberid left join rx_insurancePlan IP on IP.recordid = rh.insurancePlanid left join rx_insurance I on I.recordid = IP.Plan_ID left Join rx_User u on u.recordid = rh.ModifiedBy left join rx_master mst on rh.Rx_origin = mst.Recordid left join rx_master mst1 on rh.DAW = mst1.Recordid left join rx_master mst2 on rh.Basic_of_cost = mst2.Recordid left join rx_master mst3 on rh.IntermediateAuthTypeID = mst3.Recordid left join rx_master mst4 on rh.Prior_Auth_Type = mst4.Recordid left join rx_master mst5 on rh.SplPackingIndicator = mst5.Recordid left join rx_master mst6 on rh.Rx_Override = mst6.Recordid left join rx_master mst7 on rh.Rx_Override2 = mst7.Recordid left join rx_master mst8 on rh.Rx_Override3 = mst8.Recordid left join rx_master mst9 on rh.Prior_Auth = mst9.Recordid left join rx_master mst10 on rh.Other_cov_Code = mst10.Recordid left join mrxpendingStatus mpn on rh.PendingStatus = mpn.ID left join rx_master mst11 on rh.PartialFillReasonCode = mst11.Recordid where rh.TransId = '" + RowIndex[0].Replace("'", "''") + "'");
                    DataRow[] resultH = dHis.Select("TransId='" + RowIndex[0] + "'");
                    string[] columns = dHis.Columns.Cast<DataColumn>().Select(dc => dc.ColumnName).ToArray();

                    // Here the left labels describe the current record, so label2 reads
                    // "ModifiedDate- Current Data".
                    label1.Text = "ModifiedBy- " + result[0]["ModiFiedBy"];
                    label2.Text = "ModifiedDate- " + result[0]["ModiFiedDate"];
                    if (FromVerify == true)
                    {
                        label3.Text = "";
                        label4.Text = "";
                    }
                    else
                    {
                        label3.Text = "ModifiedBy- " + resultH[0]["ModiFiedBy"];
                        label4.Text = "ModifiedDate- " + resultH[0]["ModiFiedDate"];
                    }
                    // The same index-based pairing as in the first branch, with the sides swapped:
                    // Value1 comes from the current row and Value2 from the history row.
                    for (int i = 0; i < dHis.Columns.Count; i++)
                    {
                        if (columns[i].Trim() != "TransId")
                        {
                            dr["Field1"] = columns[i].Trim();
                            dr["Field2"] = columns[i].Trim();
                            dr["Value1"] = result[0][i].ToString();
                            dr["Value2"] = resultH[0][i].ToString();
                            dtrx.Rows.Add(dr);
                            dr = dtrx.NewRow();
                        }
                    }
                }
                else//with past record
                {
                    DataTable dHis = DB.GetData("select rh.TransId,RxPrintID as 'Rx#', pat.PName as 'Patient',case isnull(rh.insurancePlanid,'0') when '0' then 'CASH' else I.[PlanCode] end as 'Plan',prs.PrescriberName as 'Prescriber',drg.Drug_Name as 'DrugName',convert(bit,isnull(rh.Status,'')) as Status,m.Shortdesc as 'RxS',d.Shortdesc as 'DisP',CONVERT(varchar(max),Fill_Date,101) AS 'FillDate',CONVERT(varchar(max),Written_Date,101) AS 'WrittenDate',CONVERT(varchar(max),Due_Date,101) AS 'DueDate',CONVERT(varchar(max),Refill_Exp_Date,101) AS 'RefillExpDate',OrderedQty,QtyFilled,Days,Refills,rh.SigInfo,Cost,Fee,Total,Copay,ApprovedByIns as InsPaid,AcqCost,DispenseFees,IngredientCost,mst.Description as RxOrigin,mst6.Description as RxOverride,mst7.Description as RxOverride2,mst8.Description as Rx_Override3,mst1.Description as 'DAW',mst2.Code as 'Basic_of_cost',convert(bit,isnull(rh.Lbls,'')) as Label,Remarks,HoldRxReason as 'OnHoldReason',convert(bit,isnull(rh.PrintOnMAR,'')) as PrintOnMAR,convert(bit,isnull(rh.IsPRN,'')) as IsPRN,PRNType,Timings,PRNDays,convert(bit,isnull(rh.IsOtherTime,'')) as IsOtherTime,OtherTimings,convert(bit,isnull(rh.IsTreatment,'')) as IsTreatment,FormType,DiscontinueDate,mst4.Description as Prior_Auth_Type,mst9.Code as Prior_Auth,mst10.Description as OtherCovCode,mst3.Description as IntermediateAuthTypeID,IntermediateAuthID,Triplicate,convert(bit,isnull(rh.IsWorkmen,'')) as IsWorkmen,mst5.Code as SplPackingIndicator,convert(bit,isnull(rh.AutoRefill,'')) as AutoRefill,convert(bit,isnull(rh.ProfileOnly,'')) as ProfileOnly,convert(bit,isnull(rh.IsEsigned,'')) as IsEsigned,PickupDate,convert(bit,isnull(rh.PaymentStatus,'')) as PaymentStatus,PaymentDesc,PaymentAmt,mpn.Status as PendingStatus,mst11.Code as PartialFillReasonCode,Reason,u.UserName as ModifiedBy ,rh.ModifiedDate   from Rx_history rh left join rx_patient pat on pat.recordid = rh.PatientId left join mrxstatus m on m.ID = Rxstatus left join mrxdeliverystatus d on d.ID = Dispense_Status left join rx_drug drg on drg.recordid = rh.drugid left join rx_prescriber prs on prs.recordid = rh.prescriberid left join rx_insurancePlan IP on IP.recordid = rh.insurancePlanid left join rx_insurance I on I.recordid = IP.Plan_ID left Join rx_User u on u.recordid = rh.ModifiedBy left join rx_master mst on rh.Rx_origin = mst.Recordid left join rx_master mst1 on rh.DAW = mst1.Recordid left join rx_master mst2 on rh.Basic_of_cost = mst2.Recordid left join rx_master mst3 on rh.IntermediateAuthTypeID = mst3.Recordid left join rx_master mst4 on rh.Prior_Auth_Type = mst4.Recordid left join rx_master mst5 on rh.SplPackingIndicator = mst5.Recordid left join rx_master mst6 on rh.Rx_Override = mst6.Recordid left join rx_master mst7 on rh.Rx_Override2 = mst7.Recordid left join rx_master mst8 on rh.Rx_Override3 = mst8.Recordid left join rx_master mst9 on rh.Prior_Auth = mst9.Recordid left join rx_master mst10 on rh.Other_cov_Code = mst10.Recordid left join rx_master mst11 on rh.PartialFillReasonCode = mst11.Recordid left join mrxpendingStatus mpn on rh.PendingStatus = mpn.ID where rh.TransId ='" + RowIndex[0].Replace("'", "''") + "'");
                    DataTable dp = DB.GetData("select rh.TransId,RxPrintID as 'Rx#', pat.PName as 'Patient',case isnull(rh.insurancePlanid,'0') when '0' then 'CASH' else I.[PlanCode] end as 'Plan',prs.PrescriberName as 'Prescriber',drg.Drug_Name as 'DrugName',convert(bit,isnull(rh.Status,'')) as Status,m.Shortdesc as 'RxS',d.Shortdesc as 'DisP',CONVERT(varchar(max),Fill_Date,101) AS 'FillDate',CONVERT(varchar(max),Written_Date,101) AS 'WrittenDate',CONVERT(varchar(max),Due_Date,101) AS 'DueDate',CONVERT(varchar(max),Refill_Exp_Date,101) AS 'RefillExpDate',OrderedQty,QtyFilled,Days,Refills,rh.SigInfo,Cost,Fee,Total,Copay,ApprovedByIns as InsPaid,AcqCost,DispenseFees,IngredientCost,mst.Description as RxOrigin,mst6.Description as RxOverride,mst7.Description as RxOverride2,mst8.Description as Rx_Override3,mst1.Description as 'DAW',mst2.Code as 'Basic_of_cost',convert(bit,isnull(rh.Lbls,'')) as Label,Remarks,HoldRxReason as 'OnHoldReason',convert(bit,isnull(rh.PrintOnMAR,'')) as PrintOnMAR,convert(bit,isnull(rh.IsPRN,'')) as IsPRN,PRNType,Timings,PRNDays,convert(bit,isnull(rh.IsOtherTime,'')) as IsOtherTime,OtherTimings,convert(bit,isnull(rh.IsTreatment,'')) as IsTreatment,FormType,DiscontinueDate,mst4.Description as Prior_Auth_Type,mst9.Code as Prior_Auth,mst10.Description as OtherCovCode,mst3.Description as IntermediateAuthTypeID,IntermediateAuthID,Triplicate,convert(bit,isnull(rh.IsWorkmen,'')) as IsWorkmen,mst5.Code as SplPackingIndicator,convert(bit,isnull(rh.AutoRefill,'')) as AutoRefill,convert(bit,isnull(rh.ProfileOnly,'')) as ProfileOnly,convert(bit,isnull(rh.IsEsigned,'')) as IsEsigned,PickupDate,convert(bit,isnull(rh.PaymentStatus,'')) as PaymentStatus,PaymentDesc,PaymentAmt,mpn.Status as PendingStatus,Mst11.Code as PartialFillReasonCode,Reason,u.UserName as ModifiedBy ,rh.ModifiedDate   from Rx_history rh left join rx_patient pat on pat.recordid = rh.PatientId left join mrxstatus m on m.ID = Rxstatus left join mrxdeliverystatus d on d.ID = Dispense_Status left join rx_drug drg on drg.recordid = rh.drugid left join rx_prescriber prs on prs.recordid = rh.prescriberid left join rx_insurancePlan IP on IP.recordid = rh.insurancePlanid left join rx_insurance I on I.recordid = IP.Plan_ID left Join rx_User u on u.recordid = rh.ModifiedBy left join rx_master mst on rh.Rx_origin = mst.Recordid left join rx_master mst1 on rh.DAW = mst1.Recordid left join rx_master mst2 on rh.Basic_of_cost = mst2.Recordid left join rx_master mst3 on rh.IntermediateAuthTypeID = mst3.Recordid left join rx_master mst4 on rh.Prior_Auth_Type = mst4.Recordid left join rx_master mst5 on rh.SplPackingIndicator = mst5.Recordid left join rx_master mst6 on rh.Rx_Override = mst6.Recordid left join rx_master mst7 on rh.Rx_Override2 = mst7.Recordid left join rx_master mst8 on rh.Rx_Override3 = mst8.Recordid left join rx_master mst9 on rh.Prior_Auth = mst9.Recordid left join rx_master mst10 on rh.Other_cov_Code = mst10.Recordid left join mrxpendingStatus mpn on rh.PendingStatus  = mpn.ID left join rx_master mst11 on rh.PartialFillReasonCode = mst11.Recordid where rh.TransId = '" + RowIndex[1].Replace("'", "''") + "'");
                    // result holds the entry for RowIndex[0] and resultp holds the entry for
                    // RowIndex[1]. The second selected entry is shown on the left. For example,
                    // "12,57" puts 57 in Value1 and 12 in Value2.
                    DataRow[] result = dHis.Select("TransId='" + RowIndex[0] + "'");
                    DataRow[] resultp = dp.Select("TransId='" + RowIndex[1] + "'");
                    string[] columns = dHis.Columns.Cast<DataColumn>().Select(dc => dc.ColumnName).ToArray();

                    // In this branch all four labels are filled even when FromVerify is set,
                    // because the blanking applies only to the branches that involve the current
                    // record.
                    label1.Text = "ModifiedBy- " + resultp[0]["ModiFiedBy"];
                    label2.Text = "ModifiedDate- " + resultp[0]["ModiFiedDate"];
                    label3.Text = "ModifiedBy- " + result[0]["ModiFiedBy"];
                    label4.Text = "ModifiedDate- " + result[0]["ModiFiedDate"];
                    for (int i = 0; i < dHis.Columns.Count; i++)
                    {
                        if (columns[i].Trim() != "TransId")
                        {
                            dr["Field1"] = columns[i].Trim();
                            dr["Field2"] = columns[i].Trim();
                            dr["Value1"] = resultp[0][i].ToString();
                            dr["Value2"] = result[0][i].ToString();
                            dtrx.Rows.Add(dr);
                            dr = dtrx.NewRow();
                        }
                    }
                }
                // Rows are copied into dtrxCompare only when at least one side is non-empty and
                // the two strings differ. For example, "30" against "60" is kept, "" against "" is
                // dropped, and "CASH" against "CASH" is dropped.
                if (FromVerify == true)
                {
                    try
                    {
                        foreach (DataRow dr1 in dtrx.Rows)
                        {
                            try
                            {
                                if (dr1["Value1"].ToString() != "" || dr1["Value2"].ToString() != "")
                                {
                                    if (dr1["Value1"].ToString() != dr1["Value2"].ToString())
                                    {
                                        // ImportRow copies the row's values into dtrxCompare, and
                                        // AcceptChanges marks the copy as unchanged.
                                        dtrxCompare.ImportRow(dr1);
                                        dtrxCompare.AcceptChanges();
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        // From this point dtrx and dtrxCompare are the same object, so the grid is
                        // bound to the filtered rows.
                        dtrx = dtrxCompare;
                    }
                    catch
                    {
                    }
                }
                // The binding happens here, after the optional filter, so the grid's columns and
                // rows come from whichever table dtrx now refers to.
                dgvHistory.DataSource = dtrx;
            }
            else if (RowIndex.Length > 2)
            {
                // Closing here still leaves the method to return false, which makes the Load
                // handler skip highlighting and column sizing.
                Validation.v.MsgBox("You cant not select More than 2 records to compare at once..!!");
                this.Close();
                return false;
            }
            else
            {
                Validation.v.MsgBox("Please Select atleast Two Records to Compare..!!");
                this.Close();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears and redefines both tables with five string columns each, so repeated calls start
        /// from an empty schema. BlankC is never given a value by the code shown and serves as the
        /// divider column. Any exception is reported through a message box and not rethrown, so
        /// GetData continues afterwards.
        /// </summary>
        private void CreateRxTable()
        {
            try
            {
                dtrx.Columns.Clear();
                dtrx.Rows.Clear();

                dtrx.Columns.Add("Field1", typeof(string));
                dtrx.Columns.Add("Value1", typeof(string));
                dtrx.Columns.Add("BlankC", typeof(string));
                dtrx.Columns.Add("Field2", typeof(string));
                dtrx.Columns.Add("Value2", typeof(string));

                dtrxCompare.Columns.Clear();
                dtrxCompare.Rows.Clear();
                dtrxCompare.Columns.Add("Field1", typeof(string));
                dtrxCompare.Columns.Add("Value1", typeof(string));
                dtrxCompare.Columns.Add("BlankC", typeof(string));
                dtrxCompare.Columns.Add("Field2", typeof(string));
                dtrxCompare.Columns.Add("Value2", typeof(string));

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Highlighting runs only after a successful GetData, because the named cells exist only
        /// once the grid is bound to the five-column table.
        /// </summary>
        private void RxChangedHisPopUp_Load(object sender, EventArgs e)
        {
            if (GetData())
            {
                foreach (DataGridViewRow gr in dgvHistory.Rows)
                {
                    // Every row gets a black BlankC cell, which draws a vertical bar between the
                    // left and right halves of the comparison.
                    gr.Cells["BlankC"].Style.BackColor = Color.Black;
                    // The FormattedValue test skips rows whose sides are both empty before
                    // Value.ToString() is called, so a row whose cell Values are null, such as a
                    // grid's uncommitted new row, is never dereferenced.
                    if (gr.Cells["Value1"].FormattedValue.ToString() != "" || gr.Cells["Value2"].FormattedValue.ToString() != "")
                    {
                        // The comparison is an ordinal string test on the ToString results from
                        // GetData. Values such as "5" and "5.00" count as different and are
                        // painted gold.
                        if (dgvHistory.Rows[gr.Index].Cells["Value1"].Value.ToString() != dgvHistory.Rows[gr.Index].Cells["Value2"].Value.ToString())
                        {
                            dgvHistory.Rows[gr.Index].Cells["Value1"].Style.BackColor = Color.Gold;
                            dgvHistory.Rows[gr.Index].Cells["Value2"].Style.BackColor = Color.Gold;
                        }
                    }
                }
                // GridWidth runs after the coloring loop; it sets column widths and headers
                // through the column names.
                GridWidth();
            }
        }
        /// <summary>
        /// Escape closes the popup. Any exception is shown and also written through
        /// Errorlog.WriteError together with the pharmacy, application and computer details.
        /// </summary>
        private void RxChangedHisPopUp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxChangedHisPopUp", "RxChangedHisPopUp_KeyDown", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Export runs only when the grid has rows. The wait cursor set at the start is always put
        /// back to the arrow in the finally block, even when ExportReport throws.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (dgvHistory.Rows.Count > 0)
                {
                    // A success message appears only when ExportReport returns true; a false
                    // result ends silently.
                    if (ClsGeneral.ExportReport(dgvHistory, "NursingHomeManager", progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                    btnClose.Focus();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// With an empty grid, a message is shown and focus moves to btnClose instead of opening
        /// the preview.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvHistory.Rows.Count > 0) 
                {
                    PrintData();
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("No Record Found..!!");
                    btnClose.Focus();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// The grid is first handed to ClsGeneral.DgvPrinting with printDocument1 and the title
        /// "Form Report". Then a preview dialog of 850 by 600 pixels at zoom 1 (100 percent) is
        /// opened on that same document. Opening the preview raises printDocument1_PrintPage for
        /// each page.
        /// </summary>
        private void PrintData()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                ClsGeneral.DgvPrinting(dgvHistory, printDocument1, "Form Report");
                PrintPreviewDialog pp = new PrintPreviewDialog();
                pp.Document = printDocument1;
                pp.Width = 850;
                pp.Height = 600;
                pp.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(pp);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "PrintData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// PrintDocument keeps raising PrintPage while HasMorePages is true. HasMorePages is set
        /// only when DrawDataGridView reports more content, so the first false result ends the job.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "printDocument1_PrintPage", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Disposes the designer component container when the form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions the controls and wires the Click, Load, KeyDown and PrintPage
        /// handlers. btnExport and progressBar1 start hidden, and the Print, Export and Cancel
        /// buttons all carry DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvHistory = new DataGridView();
            this.btnClose = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.btnPrint = new Button();
            this.btnExport = new Button();
            this.progressBar1 = new ProgressBar();
            this.printDocument1 = new PrintDocument();
            ((ISupportInitialize)(this.dgvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvHistory
            // 
            this.dgvHistory.BackgroundColor = Color.LightGray;
            this.dgvHistory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistory.Location = new Point(3, 59);
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.Size = new Size(758, 468);
            this.dgvHistory.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(390, 533);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(84, 27);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(18, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(68, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Modified By -";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(18, 35);
            this.label2.Name = "label2";
            this.label2.Size = new Size(73, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "ModifiedDate-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(464, 9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(62, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "ModifiedBy-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(464, 35);
            this.label4.Name = "label4";
            this.label4.Size = new Size(73, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "ModifiedDate-";
            // 
            // btnPrint
            // 
            this.btnPrint.DialogResult = DialogResult.Cancel;
            this.btnPrint.Location = new Point(289, 533);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(84, 27);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "Pr&int";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnExport
            // 
            this.btnExport.DialogResult = DialogResult.Cancel;
            this.btnExport.Location = new Point(613, 533);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(95, 27);
            this.btnExport.TabIndex = 10;
            this.btnExport.Text = "Exp&ort";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Visible = false;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(3, 539);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(280, 12);
            this.progressBar1.TabIndex = 767564953;
            this.progressBar1.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // RxChangedHisPopUp
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(762, 564);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvHistory);
            this.Name = "RxChangedHisPopUp";
            this.Text = "RxChangedHisPopUp";
            this.Load += new EventHandler(this.RxChangedHisPopUp_Load);
            this.KeyDown += new KeyEventHandler(this.RxChangedHisPopUp_KeyDown);
            ((ISupportInitialize)(this.dgvHistory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
