/*
 * Links a patient to an insurance plan in RX_InsurancePlan and holds the patient's card details
 * for that plan. Add and Update build their SQL from the Columns list. Values builds the matching
 * parameter list by reading each named property through reflection, so the SQL text and the
 * parameters come from the same names. ListCombo joins the links to rx_insurance to show each
 * linked plan's code and name.
 */
using System.Data;

namespace GARLADOR.BLL
{
    public class InsurancePlan
    {
        public long RecordID { get; set; }
        public string PatientID { get; set; }
        public string PName { get; set; }
        public string Plan_ID { get; set; }
        public string PlanCode { get; set; }
        public string PlanName { get; set; }
        public string Primaryplan { get; set; }
        public string BIN { get; set; }
        public string Cardholder_Name { get; set; }
        public string CardID { get; set; }
        public string Copay_Per_Brand { get; set; }
        public string Copay_Per_Gen { get; set; }
        public string Dept_Eig { get; set; }
        public string FacilityID { get; set; }
        public string GroupNo { get; set; }
        public string Home_Plan { get; set; }
        public string ProcessWithPrimaryNCPDP { get; set; }
        public string Status { get; set; }
        public string OP_ID { get; set; }
        public string OP_ID_quali { get; set; }
        public string PCH { get; set; }
        public string PersonCode { get; set; }
        public string Relation { get; set; }
        public string MediGapId { get; set; }
        public string CouponType { get; set; }
        public string CouponNumber { get; set; }
        public string CouponvalueAmount { get; set; }

        /// <summary>
        /// Every name here must be an InsurancePlan property with the same spelling, since Values
        /// looks each one up by reflection. Names must be separated by exactly a comma and a space,
        /// which the Replace in Add relies on.
        /// </summary>
        private const string Columns = "BIN, Cardholder_Name, CardID, Copay_Per_Brand, Copay_Per_Gen, Dept_Eig, FacilityID, GroupNo, Home_Plan, "
            + "ProcessWithPrimaryNCPDP, Status, OP_ID, OP_ID_quali, PCH, PersonCode, Relation, MediGapId, CouponType, CouponNumber, CouponvalueAmount";

        /// <summary>The plan's card fields as "@name", value pairs, with its patient, plan and order (primary, secondary ...).</summary>
        private static object[] Values(InsurancePlan plan)
        {
            // The list alternates parameter name and value; the id strings go through Sp.Id, and
            // PrimaryPlan is cast to int so the plan's order is sent as a number.
            System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object> { "@RecordID", plan.RecordID,
                "@PatientID", Sp.Id(plan.PatientID), "@Plan_ID", Sp.Id(plan.Plan_ID), "@PrimaryPlan", (int)Sp.Id(plan.Primaryplan) };
            foreach (string column in Columns.Split(','))
            {
                values.Add("@" + column.Trim());
                // A null property becomes "", so empty card fields are still sent as parameters,
                // with an empty string as their value.
                values.Add(typeof(InsurancePlan).GetProperty(column.Trim()).GetValue(plan) ?? "");
            }
            return values.ToArray();
        }

        /// <summary>Adds the patient's plan (the insurance plan and the patient's card for it).</summary>
        public string Add(InsurancePlan plan)
        {
            // Replace puts @ after each separator and the literal @ before the first name, so
            // "BIN, Cardholder_Name, ..." becomes "@BIN, @Cardholder_Name, ...", matching the
            // parameter names Values builds.
            Sp.Query("insert into RX_InsurancePlan (PatientID, Plan_ID, PrimaryPlan, " + Columns + ") values (@PatientID, @Plan_ID, @PrimaryPlan, @"
                + Columns.Replace(", ", ", @") + ")", Values(plan));
            return GARLADOR.Utils.Result.Success.ToString();
        }

        public string Update(InsurancePlan plan)
        {
            // Holds the same three converted columns as Add, followed by one "column = @column"
            // pair per entry of Columns, e.g. ", BIN = @BIN"; RecordID in the where clause picks
            // the row.
            string set = "PatientID = @PatientID, Plan_ID = @Plan_ID, PrimaryPlan = @PrimaryPlan";
            foreach (string column in Columns.Split(','))
            {
                set += ", " + column.Trim() + " = @" + column.Trim();
            }
            Sp.Query("update RX_InsurancePlan set " + set + " where RecordID = @RecordID", Values(plan));
            return GARLADOR.Utils.Result.Success.ToString();
        }

        /// <summary>The patient's plans: the patient-plan id, then the plan code.</summary>
        public DataTable ListCombo(string patientID)
        {
            // IP.RecordID is the id of the patient-plan link, not of the plan; the inner join
            // drops links whose Plan_ID has no rx_insurance row.
            return Sp.Query("select IP.RecordID, I.PlanCode, I.PlanName from rx_insuranceplan IP join rx_insurance I on I.RecordID = IP.Plan_ID where IP.PatientID = @PatientID order by I.PlanCode",
                "@PatientID", Sp.Id(patientID));
        }
    }
}
