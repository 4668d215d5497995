using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>The reports: their filters (the properties the screens set) and the procedures that return them.</summary>
    public class Reports
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string NameOrNDC { get; set; }
        public string PatientID { get; set; }
        public string PrescriberID { get; set; }
        public string InsurancePlanID { get; set; }
        public string RxStatus { get; set; }
        public string NursingHomeID { get; set; }
        public string DynamicQuery { get; set; }
        public string AmountQuery { get; set; }
        public string SortBy { get; set; }
        public long RecordId { get; set; }
        public string Status { get; set; }
        public long RXNo { get; set; }
        public string CashRx { get; set; }
        public string ChargeAcc { get; set; }
        public int Selection { get; set; }
        public string LabelType { get; set; }
        public string LtcBilling { get; set; }
        public string DrugClass { get; set; }
        public int CompoundType { get; set; }
        public string PatientType { get; set; }
        public string DrugID { get; set; }
        public string Active_drug { get; set; }
        public string DrugType { get; set; }

        /// <summary>
        /// The Rxs the virtual pharmacist checks, filled between the dates, of the plan ("": all,
        /// "casx": cash, "all": every plan, else its id), patient type, nursing home, drug, drug
        /// status and type; Ack "0" those not acknowledged yet, "1" those acknowledged, "" all.
        /// </summary>
        public DataSet VirtualRPHReport(string Ack)
        {
            return Sp.Set("VirtualRPHReport", "@FromDate", FromDate, "@ToDate", ToDate, "@InsurancePlanID", InsurancePlanID, "@PatientType", PatientType,
                "@NursingHomeID", NursingHomeID, "@DrugID", DrugID, "@Active", Active_drug, "@DrugType", DrugType, "@Ack", Ack);
        }

        /// <summary>The custom Rx log with the screen's filters, query parts and sort.</summary>
        public DataSet CustomLogNew()
        {
            return Sp.Set("CustomLogNew", "@FromDate", FromDate, "@ToDate", ToDate, "@NameOrNDC", NameOrNDC, "@PatientID", PatientID, "@PrescriberID", PrescriberID,
                "@InsurancePlanID", InsurancePlanID, "@RxStatus", RxStatus, "@NursingHomeID", NursingHomeID, "@DynamicQuery", DynamicQuery, "@AmountQuery", AmountQuery, "@SortBy", SortBy);
        }

        /// <summary>The paid claims of a plan (0: all) between the dates, of the given Rx statuses.</summary>
        public DataSet PaidPrescriptionLogDetail(long insurancePlanID, DateTime fromDate, DateTime toDate, string rxStatus)
        {
            return Sp.Set("PaidPrescriptionLogDetail", "@InsurancePlanID", insurancePlanID, "@FromDate", fromDate, "@ToDate", toDate, "@RxStatus", rxStatus);
        }

        /// <summary>The claims billed between the dates through the given switch.</summary>
        /// <remarks>
        /// The screen hands its filters (dates, plan, nursing home, switch, Rx#) over as DynamicQuery, the where
        /// clause over the other payer rows (B, Rx_Cob) of the Rx. Tables[0]: the claims, Tables[1]: their totals.
        /// </remarks>
        public DataSet InsuranceBilling(DateTime fromDate, DateTime toDate, string claimSwitch)
        {
            string from = " from Rx_Cob B join RX_Process p on convert(varchar(20), p.RecordID) = B.RxID left join RX_Patient pt on pt.RecordID = p.PatientID "
                + "left join RX_Drug d on d.RecordID = p.DrugID left join RX_Prescriber pr on pr.RecordID = p.PrescriberID "
                + "left join RX_InsurancePlan ip on convert(varchar(20), ip.RecordID) = B.InsurancePlanId left join RX_Insurance i on i.RecordID = ip.Plan_ID "
                + "left join (select RecordID ClaimID, ActiveTransmission Switch, CreatedDate TransmittedOn from Rx_ClaimTransmission) c on convert(varchar(20), c.ClaimID) = B.ClaimTransmitID "
                + "where isnull(B.IsReversed, '0') <> '1' and isnull(B.IsRejected, '0') <> '1' and " + DynamicQuery;
            string amounts = "convert(money, isnull(nullif(B.Cost, ''), '0')) [Cost], convert(money, isnull(nullif(B.Fees, ''), '0')) [Fee], "
                + "convert(money, isnull(nullif(B.ApprovedByInsAmt, ''), '0')) [Total], convert(money, isnull(nullif(B.Copay, ''), '0')) [Copay]";
            DataSet ds = new DataSet();
            ds.Tables.Add(Sp.Query("select row_number() over (order by B.RecordID) [SNo], p.RecordID [RxID], p.RxPrintID [Rx#], p.RxRefillID [Ref#], "
                + "convert(varchar(10), p.Fill_Date, 101) [Fill Date], pt.PName [PatientName], pt.LName [Family Name], convert(varchar(10), pt.DOB, 101) [DOB], "
                + "pt.Gender [Sex], d.Drug_Name [Drug], d.NDC_ProductID [NDC], p.QtyFilled [Qty], p.Days [Days], pr.PrescriberName [PrescriberName], i.PlanCode [Plan], ip.CardID [CardID], " + amounts
                + ", convert(money, isnull(p.Total, 0)) - convert(money, isnull(nullif(B.ApprovedByInsAmt, ''), '0')) - convert(money, isnull(nullif(B.Copay, ''), '0')) [Balance], "
                + "p.Total [BilledAmt], case when B.IsCob = '1' then 'Y' else 'N' end [COB], case when B.IsRejected = '1' then 'Rejected' else 'Paid' end [ClaimStatus], "
                + "B.ReimbBasis [ReimbBasis], isnull(Switch, 'EMDEON') [Switch], TransmittedOn [TransmittedOn]" + from + " order by B.RecordID").Copy());
            ds.Tables[0].TableName = "Billing";
            ds.Tables.Add(Sp.Query("select sum([Cost]) [Cost], sum([Fee]) [Fee], sum([Total]) [Total], sum([Copay]) [Copay], sum([Balance]) [Balance] from (select " + amounts
                + ", convert(money, isnull(p.Total, 0)) - convert(money, isnull(nullif(B.ApprovedByInsAmt, ''), '0')) - convert(money, isnull(nullif(B.Copay, ''), '0')) [Balance]" + from + ") t").Copy());
            return ds;
        }

        /// <summary>The rejected verifications between the dates.</summary>
        public DataSet RejVerifiedQ(DateTime fromDate, DateTime toDate)
        {
            DataSet ds = Sp.Set("RejVerifiedQ", "@FromDate", fromDate, "@ToDate", toDate);
            // The screen names these columns in lower case.
            foreach (string name in new[] { "recordid", "status" })
                ds.Tables[0].Columns[name].ColumnName = name;
            return ds;
        }

        /// <summary>The patients without fills between FromDate and ToDate.</summary>
        public DataSet InactivePatient()
        {
            return Sp.Set("InactivePatient", "@FromDate", FromDate, "@ToDate", ToDate);
        }

        /// <summary>The claims to reconcile with their payments between FromDate and ToDate (DynamicQuery: extra filter).</summary>
        public DataSet PaymentRecon()
        {
            return Sp.Set("PaymentRecon", "@FromDate", FromDate, "@ToDate", ToDate, "@DynamicQuery", DynamicQuery);
        }

        /// <summary>Sets the reconciliation status of a claim (RecordId) of an Rx (RXNo).</summary>
        public void ChangeStatus(Reports report)
        {
            Sp.Table("PaymentReconChangeStatus", "@RecordID", report.RecordId, "@Status", report.Status, "@RxNo", report.RXNo);
        }

        /// <summary>The Rxs reported to the PMP between the dates (or one Rx).</summary>
        public DataSet PMPSendedReport(DateTime fromDate, DateTime toDate, string rxID)
        {
            return Sp.Set("PMPSendedReport", "@FromDate", fromDate, "@ToDate", toDate, "@RxID", rxID);
        }

        /// <summary>The daily Rx log with the report settings' filters.</summary>
        public DataSet DailyLogReport()
        {
            return Sp.Set("DailyLogReport", "@FromDate", FromDate, "@ToDate", ToDate, "@CashRx", CashRx, "@ChargeAcc", ChargeAcc, "@InsurancePlanID", InsurancePlanID,
                "@NursingHomeID", NursingHomeID, "@PatientID", PatientID, "@Selection", Selection, "@LabelType", LabelType, "@LtcBilling", LtcBilling,
                "@DrugClass", DrugClass, "@CompoundType", CompoundType);
        }

        /// <summary>The Rxs filled below cost between FromDate and ToDate, with the extra filter.</summary>
        public DataSet LossMakingItems(string filter, string sortBy)
        {
            return Sp.Set("LossMakingItems", "@FromDate", FromDate, "@ToDate", ToDate, "@InsurancePlanID", InsurancePlanID, "@PatientType", PatientType,
                "@NursingHomeID", NursingHomeID, "@Filter", filter, "@SortBy", sortBy);
        }

        /// <summary>The patients of the management programs (MTM) between the dates, with the screen's filters.</summary>
        public DataSet PatientMgmtProgramQ(DateTime fromDate, DateTime toDate, string patientType, string programID, string nursingHomeID, string patientID, string compound, string status)
        {
            return Sp.Set("PatientMgmtProgramQ", "@FromDate", fromDate, "@ToDate", toDate, "@PatientType", patientType, "@ProgramID", programID,
                "@NursingHomeID", nursingHomeID, "@PatientID", patientID, "@Compound", compound, "@Status", status);
        }

        /// <summary>
        /// Each patient's fills (new and refills), total and copay; DynamicQuery is the screen's
        /// where clause over the fills with their patient's Zip, City, type and nursing home.
        /// </summary>
        public DataSet PatientSummary()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(DB.GetData("select ROW_NUMBER() over (order by PName) [SNo], PName [Patient Name], Address [Address], City [City], State [State], Zip [Zip], Phone [Phone], Mobile [Mobile], Type [Type], " +
                "sum(case when isnull(IsRefill,0)=1 then 1 else 0 end) [Refills], sum(case when isnull(IsRefill,0)=1 then 0 else 1 end) [NewRefills], count(*) [Total], sum(isnull(Copay,0)) [Copay] " +
                "from (select p.Fill_Date, p.PatientID, p.InsurancePlanID PlanID, p.IsRefill, p.Copay, pt.PName, pt.Address, pt.City, pt.State, pt.Zip, pt.Phone, pt.Cell_Phone Mobile, " +
                "pt.PatientType, pt.NursingID, case isnull(pt.PatientType,233) when 234 then 'LTC' else 'Retail' end Type from RX_Process p join RX_Patient pt on pt.RecordID=p.PatientID) s " +
                DynamicQuery + " group by PatientID, PName, Address, City, State, Zip, Phone, Mobile, Type").Copy());
            return ds;
        }

        /// <summary>Each prescriber's fills (new and refills) and total; DynamicQuery as in PatientSummary, over the prescriber's Zip and City.</summary>
        public DataSet PrescriberSummary()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(DB.GetData("select ROW_NUMBER() over (order by PrescriberName) [SNo], PrescriberName [PrescriberName], Address [Address], City [City], State [State], Zip [Zip], Phone [Phone], " +
                "sum(case when isnull(IsRefill,0)=1 then 1 else 0 end) [Refills], sum(case when isnull(IsRefill,0)=1 then 0 else 1 end) [NewRefills], count(*) [Total] " +
                "from (select p.Fill_Date, p.PrescriberID, p.InsurancePlanID PlanID, p.IsRefill, pr.PrescriberName, pr.Address, pr.City, pr.State, pr.Zip, pr.Office_Phone Phone " +
                "from RX_Process p join RX_Prescriber pr on pr.RecordID=p.PrescriberID) s " + DynamicQuery + " group by PrescriberID, PrescriberName, Address, City, State, Zip, Phone").Copy());
            return ds;
        }

        /// <summary>The claims of a plan ("0": all) between the dates, of the given Rx statuses; then their totals.</summary>
        public DataSet AllRxReport(string planID, DateTime fromDate, DateTime toDate, string rxStatus)
        {
            return Sp.Set("AllRxReport", "@PlanID", planID, "@FromDate", fromDate, "@ToDate", toDate, "@RxStatus", rxStatus);
        }

        /// <summary>The deleted Rxs (their "Rx Deleted" transactions); DynamicQuery holds the screen's filters over them (d) and their patients (pat).</summary>
        public DataSet DeletedRx()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(DB.GetData("select row_number() over (order by d.CreatedDate desc) [SNo], d.RecordID [RxID], d.transid as transid, d.RxPrintID [Rx#], pat.PName [Patient Name], " +
                "dr.Drug_Name [Drug], prs.PrescriberName [Prescriber], d.PlanCode [Ins Plan], d.Fill_Date [Fill Date], d.Written_Date [WrittenDate], " +
                "d.QtyFilled, d.QtyFilled [QtyOrdered], d.Refills, u.UserName [Deleted By], d.CreatedDate [Deleted On], d.[Desc] [Reason] from (select p.RecordID, t.transid, p.RxPrintID, " +
                "p.PatientID, p.PrescriberID, p.DrugID, p.Fill_Date, p.Written_Date, p.QtyFilled, p.Refills, ip.Plan_ID, i.PlanCode, t.[Desc], t.CreatedDate, " +
                "t.CreatedBy from TTransactions t join RX_Process p on p.RecordID = t.RefID left join RX_InsurancePlan ip on ip.RecordID = p.InsurancePlanID " +
                "left join RX_Insurance i on i.RecordID = ip.Plan_ID) d left join RX_Patient pat on pat.RecordID = d.PatientID left join RX_Drug dr on " +
                "dr.RecordID = d.DrugID left join RX_Prescriber prs on prs.RecordID = d.PrescriberID left join RX_User u on cast(u.RecordID as varchar(50)) = d.CreatedBy " +
                DynamicQuery).Copy());
            // The screen names this column in lower case.
            ds.Tables[0].Columns["transid"].ColumnName = "transid";
            return ds;
        }

        /// <summary>The Rxs on hold filled between the dates; query holds the screen's filters.</summary>
        public DataSet HoldRxReport(DateTime fromDate, DateTime toDate, string query)
        {
            SqlCommand cmd = new SqlCommand("select row_number() over (order by P.Fill_Date desc, P.recordid desc) [SNo], P.recordid, P.RxPrintID [Rx#], " +
                "P.Fill_Date [FillDate], P.PName [Patient Name], P.Drug_Name [DrugName], P.QtyFilled [Qty], P.Days, P.PrescriberName [Prescriber], P.[Plan], " +
                "case P.InsurancePlanID when 0 then P.Total else P.RxTotal end [Total], m.ShortDesc [RxS], m.ShortDesc [Action], P.status, " +
                "q.ToBeProcessedDate [AutoTransmitDate], P.Remarks [HoldRxReason], n.Nursing_HomeName [NhName] from Rxv_Process P " +
                "left join MRxStatus m on m.ID = P.RxStatus " +
                "left join RX_NursingHome n on n.RecordID = P.NursingID left join Rx_AutoTransmitQueue q on q.RxID = P.recordid " +
                "where P.Fill_Date >= @FromDate and P.Fill_Date < @ToDate " + query);
            cmd.Parameters.AddWithValue("@FromDate", fromDate.Date);
            cmd.Parameters.AddWithValue("@ToDate", toDate.Date.AddDays(1));
            DataSet ds = new DataSet();
            DataTable rows = DB.GetData(cmd);
            ds.Tables.Add(rows.Copy());
            DataTable total = ds.Tables.Add("Total");
            total.Columns.Add("Total", typeof(decimal));
            total.Rows.Add(rows.AsEnumerable().Sum(r => r["Total"] == DBNull.Value ? 0m : Convert.ToDecimal(r["Total"])));
            return ds;
        }

        /// <summary>The unbilled (or, with transmitQ, queued for transmission) Rxs of the patient types, user ("0": all) and patient ("0": all); then the patients, retail and LTC.</summary>
        public DataSet UnbilledRx(DateTime fromDate, DateTime toDate, bool transmitQ, string patientType, string userType, string patientID)
        {
            DataSet ds = Sp.Set("UnbilledRx", "@FromDate", fromDate, "@ToDate", toDate, "@TransmitQ", transmitQ, "@PatientType", patientType, "@UserType", userType, "@PatientID", patientID);
            // The screen names these columns in lower case.
            foreach (string name in new[] { "select", "recordid", "status" })
                ds.Tables[0].Columns[name].ColumnName = name;
            return ds;
        }
    }
}
