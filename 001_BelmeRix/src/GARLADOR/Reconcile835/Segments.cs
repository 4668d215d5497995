/*
 * Each class is a plain holder of one X12 segment, all strings, with no parsing or checks.
 * Process.GetRequestMessage looks up the class in this namespace whose name equals the segment id
 * and creates it with its parameterless constructor. It then sets the properties in declaration
 * order, sorted by metadata token. Elements beyond the last property are dropped, and properties
 * beyond the last element stay null. Inserting, removing or reordering a property therefore shifts
 * every later value, and a new class named after another segment id is read with no other change.
 */
namespace GARLADOR.Reconcile835
{
    // The segments of an ASC X12 835 remittance advice that the payment reconciliation reads.
    // Each class is named by its segment id and its properties follow the segment's elements in
    // order (element 01 first); Process fills them by position.

    /// <summary>Financial information.</summary>
    public class BPR
    {
        /// <summary>
        /// Set from BPR01, the first element after the segment id.
        /// </summary>
        public string Transaction_Handling_Code { get; set; }
        public string Monetary_Amount { get; set; }
        public string Credit_or_Debit_Flag_Code { get; set; }
        public string Payment_Method_Code { get; set; }
        public string Payment_Format_Code { get; set; }
        public string DFI_ID_Number_Qualifier { get; set; }
        public string DFI_Identification_Number { get; set; }
        public string Account_Number_Qualifier { get; set; }
        public string Account_Number { get; set; }
        public string Originating_Company_Identifier { get; set; }
        public string Originating_Company_Supplemental_Code { get; set; }
        public string Receiver_DFI_ID_Qualifier { get; set; }
        public string Receiver_DFI_Identification_Number { get; set; }
        public string Receiver_Account_Number_Qualifier { get; set; }
        public string Receiver_Account_Number { get; set; }
        /// <summary>
        /// This is the sixteenth property, so any BPR element after 16 is dropped.
        /// </summary>
        public string Check_Issue_or_EFT_Effective_Date { get; set; }
    }

    /// <summary>Reassociation trace number.</summary>
    public class TRN
    {
        public string Trace_Type_Code { get; set; }
        public string EFT_Trace_Number { get; set; }
        public string Payer_Identifier { get; set; }
        /// <summary>
        /// This is the last of four properties, so TRN elements past 04 are discarded.
        /// </summary>
        public string Originating_Company_Supplemental_Code { get; set; }
    }

    /// <summary>Reference identification (receiver, payee tax id ...).</summary>
    public class REF
    {
        public string ID_Qualifier { get; set; }
        public string ID_Number { get; set; }
    }

    /// <summary>Date.</summary>
    public class DTM
    {
        public string Date_Time_Qualifier { get; set; }
        /// <summary>
        /// Takes DTM02 whatever the qualifier above says, so it holds the date of any DTM row, not
        /// only a production date.
        /// </summary>
        public string Production_Date { get; set; }
    }

    /// <summary>Party identification (payer PR, payee PE).</summary>
    public class N1
    {
        public string Entity_Identifier_Code { get; set; }
        /// <summary>
        /// Holds N102 for every N1 row, the payee's name as well as the payer's;
        /// Entity_Identifier_Code tells which.
        /// </summary>
        public string Payer_Name { get; set; }
        public string ID_Qualifier { get; set; }
        public string ID_Number { get; set; }
    }

    /// <summary>Party address.</summary>
    public class N3
    {
        public string Address_Information1 { get; set; }
        public string Address_Information2 { get; set; }
    }

    /// <summary>Party city, state, zip.</summary>
    public class N4
    {
        public string City_Name { get; set; }
        public string State_Code { get; set; }
        public string Postal_Code { get; set; }
    }

    /// <summary>Header number.</summary>
    public class LX
    {
        public string Assigned_Number { get; set; }
    }

    /// <summary>Provider summary.</summary>
    public class TS3
    {
        public string Provider_Identifier { get; set; }
        public string Facility_Type_Code { get; set; }
        public string Fiscal_Period_Date { get; set; }
        public string Total_Claim_Count { get; set; }
        public string Total_Claim_Charge_Amount { get; set; }
    }

    /// <summary>Claim payment.</summary>
    public class CLP
    {
        /// <summary>
        /// Worked case: CLP elements 123, 1, 100, 80 give Patient_Control_Number "123",
        /// Claim_Status_Code "1", Total_Claim_Charge_Amount "100" and Claim_Payment_Amount "80",
        /// and the remaining five properties stay null.
        /// </summary>
        public string Patient_Control_Number { get; set; }
        public string Claim_Status_Code { get; set; }
        public string Total_Claim_Charge_Amount { get; set; }
        public string Claim_Payment_Amount { get; set; }
        public string Patient_Responsibility_Amount { get; set; }
        public string Claim_Filing_Indicator_Code { get; set; }
        public string Payer_Claim_Control_Number { get; set; }
        public string Facility_Type_Code { get; set; }
        public string Claim_Frequency_Type_Code { get; set; }
    }

    /// <summary>Claim adjustment.</summary>
    public class CAS
    {
        /// <summary>
        /// Only three reason, amount and quantity groups have properties, so a CAS row with more
        /// than ten elements loses every group after the third.
        /// </summary>
        public string Claim_Adjustment_Group_Code { get; set; }
        public string Adjustment_Reason_Code1 { get; set; }
        public string Adjustment_Amount1 { get; set; }
        public string Adjustment_Quantity1 { get; set; }
        public string Adjustment_Reason_Code2 { get; set; }
        public string Adjustment_Amount2 { get; set; }
        public string Adjustment_Quantity2 { get; set; }
        public string Adjustment_Reason_Code3 { get; set; }
        public string Adjustment_Amount3 { get; set; }
        public string Adjustment_Quantity3 { get; set; }
    }

    /// <summary>Name (patient QC, insured IL, provider 82 ...).</summary>
    public class NM1
    {
        public string Entity_Identifier_Code { get; set; }
        public string Entity_Type_Qualifier { get; set; }
        public string Last_Name { get; set; }
        public string First_Name { get; set; }
        public string Middle_Name { get; set; }
        public string Name_Prefix { get; set; }
        public string Name_Suffix { get; set; }
        public string ID_Qualifier { get; set; }
        public string Identifier { get; set; }
    }

    /// <summary>Service payment.</summary>
    public class SVC
    {
        /// <summary>
        /// Process splits only on the element separator and the segment terminator, never on the
        /// component separator, so this keeps the whole composite (qualifier and code together) as
        /// one string.
        /// </summary>
        public string Composite_Medical_Procedure_Identifier { get; set; }
        public string Line_Item_Charge_Amount { get; set; }
        public string Line_Item_Provider_Payment_Amount { get; set; }
        public string Revenue_Code { get; set; }
        public string Units_of_Service_Paid_Count { get; set; }
    }

    /// <summary>Provider adjustment.</summary>
    public class PLB
    {
        /// <summary>
        /// Only the first adjustment identifier and amount pair has properties; later pairs in the
        /// same PLB row are dropped, and a composite identifier stays unsplit.
        /// </summary>
        public string Provider_Identifier { get; set; }
        public string Fiscal_Period_Date { get; set; }
        public string Adjustment_Identifier { get; set; }
        public string Provider_Adjustment_Amount { get; set; }
    }
}
