/*
 * Holds one insurance plan's settings as string and int properties, and reads or writes
 * rx_insurance. Reads go through Sp.Query with named parameters and return DataTables shaped for
 * the plan grid, combos and search. Writes pass a whole Insurance object to a stored procedure
 * through Sp.Save and hand back its string result. Most queries treat a null Status as '1', so a
 * row counts as deleted only when Status is '2'. ListForEVP instead keeps only Status '1' or null,
 * so any other value is dropped there but still listed elsewhere.
 */
using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>An insurance plan (rx_insurance) as the plan screen fills it, and the plan lists.</summary>
    public class Insurance
    {
        public string PlanCode { get; set; }
        public long RecordID { get; set; }
        public string PlanName { get; set; }
        public string Alt_Phone_1 { get; set; }
        public string P340B_Plan_Type { get; set; }
        public string Plan_Bin { get; set; }
        /// <summary>
        /// Compared as text in the queries below: '2' hides a plan from the lists, while a null
        /// Status is read as '1'.
        /// </summary>
        public string Status { get; set; }
        public string UsualandCustomaryChargeforBrand { get; set; }
        public string UsualandCustomaryChargeforGeneric { get; set; }
        public string DirFeeForBrand { get; set; }
        public string DirFeeForGeneric { get; set; }
        public string ApplyWithLTC { get; set; }
        public string TotalType { get; set; }
        public string PriceType { get; set; }
        public string MaxAllowedAmountWithInHousePlan { get; set; }
        public string OverrideAWP { get; set; }
        public string OverrideAWPAmount { get; set; }
        public string AutoGenerateClaimResponse { get; set; }
        public string ProcessPlanAsCash { get; set; }
        public string OverrideCopayToRetailPrice { get; set; }
        public string WeeklyBillingWaring { get; set; }
        public string DirFeeType { get; set; }
        public int Active { get; set; }
        public string ApplyRPHStateLic { get; set; }
        public string SendPatientIDinClaim { get; set; }
        public int Apply10digitFormat { get; set; }
        public int ResidanceCode { get; set; }
        public string EmailID { get; set; }
        public string Fax { get; set; }
        public string Phone { get; set; }
        public string Processor_Control { get; set; }
        public string CardID { get; set; }
        public string GroupNo { get; set; }
        public string Remarks { get; set; }
        public string Software_Vendor_Id { get; set; }
        public string Cash_Plan { get; set; }
        public string Multiple_Claim_Transmittals { get; set; }
        public string NCPDP_Version { get; set; }
        public string Provider_ID_Qualifier { get; set; }
        public string PlanGroupID { get; set; }
        public string PrescriberStatement { get; set; }
        public string MedicaidAgencyNo { get; set; }
        public string MedicaidSubrogationInternalControlNo { get; set; }
        public string GenericFee { get; set; }
        public string BrandFee { get; set; }

        /// <summary>The plan's row of rx_insurance.</summary>
        public DataTable GetID(long insuranceID)
        {
            // Unlike Search, the id arrives as a long and goes to the query as it is; select *
            // returns every column of the matching row.
            return Sp.Query("select * from rx_insurance where RecordID = @RecordID", "@RecordID", insuranceID);
        }

        /// <summary>Plans whose code or name contains the text.</summary>
        public DataTable ListofAllPlanacplanname(string plan)
        {
            // The same @Plan value is tested against both PlanCode and PlanName, wrapped in % on
            // each side, so "AB" matches a code or name containing AB anywhere, such as "XABC";
            // plans with Status '2' are left out.
            return Sp.Query("select RecordID, PlanCode, PlanName, Plan_Bin, Processor_Control from rx_insurance where isnull(Status, '1') <> '2' and (PlanCode like @Plan or PlanName like @Plan) order by PlanCode",
                "@Plan", "%" + plan + "%");
        }

        /// <summary>Plans for a combo: RecordID, PlanCode.</summary>
        public DataTable ListCombo()
        {
            // Deleted plans are excluded the same way as in List, and only the id and code come
            // back, ordered by code.
            return Sp.Query("select RecordID, PlanCode from rx_insurance where isnull(Status, '1') <> '2' order by PlanCode");
        }

        /// <summary>The plan the search box picked, as the list's columns.</summary>
        public DataTable Search(string recordID)
        {
            // The constant SNo of 1 gives this one-plan result the same columns as List; the
            // string id is converted by Sp.Id before it reaches the query.
            return Sp.Query("select RecordID as [RecordID], PlanCode as [PlanCode], PlanName as [PlanName], Plan_Bin as [Plan_Bin], Processor_Control as [Processor_Control], Phone as [Phone], 1 as [SNo] from rx_insurance where RecordID = @RecordID", "@RecordID", Sp.Id(recordID));
        }

        /// <summary>Saves a new plan; "Success" or the error.</summary>
        public string Add(Insurance insurance)
        {
            // The plan saved is the argument, not this instance, and the procedure's string result
            // is returned unchanged.
            return Sp.Save("Insurance_Add", insurance);
        }

        /// <summary>
        /// Saves the argument's changes through Insurance_Update and returns the procedure's string
        /// result, as Add does.
        /// </summary>
        public string Update(Insurance insurance)
        {
            return Sp.Save("Insurance_Update", insurance);
        }

        /// <summary>Plans not deleted: RecordID, PlanCode, PlanName ..., and their serial number (SNo) last.</summary>
        public DataTable List()
        {
            // row_number over PlanCode numbers the remaining plans 1, 2, 3 ... in the same order
            // the rows come back, so SNo matches each row's position.
            return Sp.Query("select RecordID as [RecordID], PlanCode as [PlanCode], PlanName as [PlanName], Plan_Bin as [Plan_Bin], Processor_Control as [Processor_Control], Phone as [Phone], row_number() over (order by PlanCode) as [SNo] from rx_insurance where isnull(Status, '1') <> '2' order by PlanCode");
        }

        /// <summary>Plans to send eligibility requests to (RecordID, PlanCode).</summary>
        public DataTable ListForEVP()
        {
            // A plan qualifies only with Status '1' or null and a Plan_Bin that is neither null
            // nor empty; isnull turns a null BIN into '', so both cases fail the <> '' test.
            return Sp.Query("select RecordID, PlanCode from rx_insurance where isnull(Status, '1') = '1' and isnull(Plan_Bin, '') <> '' order by PlanCode");
        }

        /// <summary>Sets the plan's Status (Status.Delete marks it deleted).</summary>
        public string UpdateStatus(Insurance insurance)
        {
            // Passes the whole argument to Insurance_UpdateStatus and returns its string result
            // unchanged.
            return Sp.Save("Insurance_UpdateStatus", insurance);
        }
    }
}
