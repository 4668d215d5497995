namespace GARLADOR.Utils
{
    /// <summary>
    /// Record status codes as the tables store them (the number, through GetHashCode or a cast):
    /// 1 active, 0 inactive, 2 deleted; T/F are the 1/0 of yes-no fields.
    /// </summary>
    public enum Status
    {
        Inactive = 0,
        Active = 1,
        Delete = 2,
        Add = 1,
        Deactive = 0,
        Pending = 0,
        Unread = 0,
        F = 0,
        T = 1
    }

    /// <summary>The business layer's answers to saves, compared by name (the printer settings' save answers "success").</summary>
    public enum Result
    {
        Success,
        success,
        AlreadyExists,
        Failed
    }

    /// <summary>The Type names of the code lists in the master table (Rx_Master) that fill the combo boxes.</summary>
    public enum MasterType
    {
        Amount, AmountQualifier, BasisCodeCode, BillingMode, ChargeAccBillingMode, ConvergenceType, CouponType,
        DispenseUnit, DispenseUsing, DosageForm, DrugFormulation, DurAgentIdQualifier, DURLevelOfEffort,
        DurReasonProfcodes, DurReasonServicecodes, DurResultservicecode, IdQualifier, InsuranceType,
        MeasurementUnit, OPIDQualifier, PaidService, PatientIDQualifier, PharmacyServiceType, PriceCode,
        ProductID, RefillCode, Relation, Route, State, YesOrNo
    }

    /// <summary>The entry checker of the insurance plan control and the pharmacy screen.</summary>
    public class Verify
    {
        /// <summary>A phone or fax as its masked box shows it: 555-123-4567.</summary>
        public bool IsPhoneFormate(string text)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(text.Trim(), @"^\d{3}-\d{3}-\d{4}$");
        }

        /// <summary>Digits only (an NPI).</summary>
        public bool IsInteger(string text)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(text.Trim(), @"^\d+$");
        }
    }
}
