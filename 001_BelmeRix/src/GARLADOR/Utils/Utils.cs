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

    /// <summary>The entry checker the insurance plan control holds; it calls nothing on it.</summary>
    public class Verify
    {
    }
}
