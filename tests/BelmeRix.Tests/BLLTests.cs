/*
 * Exercises the business-layer classes directly against the database. Each test saves through a
 * class, reads back through that class or plain SQL, and checks the columns and lists the save
 * touched. Unique tags make each run's rows distinct, so a test can filter by its own code without
 * clearing tables.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using GARLADOR.BLL;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The business layer's saves and reads on the database server.sh starts.</summary>
    public class BLLTests
    {
        /// <summary>
        /// Ten hex characters of a new GUID, enough to tell this run's rows apart.
        /// </summary>
        private static string Unique()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        [Fact]
        public void InsurancePlanSavedIsReadBackAndLeavesTheListsWhenDeleted()
        {
            string code = "P" + Unique();
            // Property and column names differ here: P340B_Plan_Type is read back as
            // 340B_Plan_Type.
            Insurance plan = new Insurance { PlanCode = code, PlanName = "Test Plan", P340B_Plan_Type = "2", Multiple_Claim_Transmittals = "1", Status = "1", Active = 1 };
            Assert.Equal("Success", plan.Add(plan));

            // List returns many plans, so the new one is picked out by its unique code.
            DataRow listed = plan.List().Select("PlanCode = '" + code + "'").Single();
            long id = Convert.ToInt64(listed["RecordID"]);
            DataRow saved = plan.GetID(id).Rows[0];
            Assert.Equal("Test Plan", saved["PlanName"]);
            Assert.Equal("2", saved["340B_Plan_Type"]);
            Assert.Equal("1", saved["Multiple_Claim_Transmittals"]);

            plan.RecordID = id;
            plan.PlanName = "Renamed";
            Assert.Equal("Success", plan.Update(plan));
            Assert.Equal("Renamed", plan.GetID(id).Rows[0]["PlanName"]);

            // Status 2 takes the plan out of List and ListCombo, yet GetID still returns it, so
            // the row is hidden rather than deleted.
            plan.Status = "2";
            Assert.Equal("Success", plan.UpdateStatus(plan));
            Assert.Empty(plan.List().Select("PlanCode = '" + code + "'"));
            Assert.Empty(plan.ListCombo().Select("PlanCode = '" + code + "'"));
            Assert.Equal(1, plan.GetID(id).Rows.Count);
        }

        [Fact]
        public void PharmacySavedIsFoundByNameAndReadBack()
        {
            string name = "Store " + Unique();
            // ShortnameOfPharmacy and faclityId are read back as NickName and EzMarFacilityID.
            Pharmacy pharmacy = new Pharmacy { Name = name, ShortnameOfPharmacy = "ST", State = "1", faclityId = "F1", EmailId = "a@b.c" };
            Assert.Equal("Success", pharmacy.Add(pharmacy));
            // The name is unique to this run, so the search's first row is the new store.
            long id = Convert.ToInt64(pharmacy.Search(name).Rows[0]["RecordId"]);
            DataRow saved = pharmacy.GetID(id).Rows[0];
            // The other tests read this store's one pharmacy.
            DB.ExecuteQuery("delete from RX_Pharmacy where RecordID = " + id);
            Assert.Equal("ST", saved["NickName"]);
            Assert.Equal("F1", saved["EzMarFacilityID"]);
            Assert.Equal(1L, Convert.ToInt64(saved["State"]));
        }

        [Fact]
        public void MasterListsOnlyTheActiveEntriesOfItsType()
        {
            string type = "T" + Unique();
            // Three entries of a fresh type: B is inserted before A, and C is inactive.
            DB.ExecuteQuery("insert into RX_Master (Code, Description, [Type], Status) values ('B', 'Second', '" + type + "', 1); "
                + "insert into RX_Master (Code, Description, [Type], Status) values ('A', 'First', '" + type + "', 1); "
                + "insert into RX_Master (Code, Description, [Type], Status) values ('C', 'Gone', '" + type + "', 0)");
            DataTable dt = new Master().List(type);
            // List keeps only the Status 1 entries and orders them by Code, so A comes before B
            // despite the insert order.
            Assert.Equal(new[] { "A", "B" }, dt.Rows.Cast<DataRow>().Select(r => r["Code"].ToString()).ToArray());
            Assert.Equal("Second", new Master().Search("B", type).Rows[0]["Description"]);
        }

        [Fact]
        public void MergedPatientsRxsGoToTheOtherPatientAndItsStatusIsChangedByHand()
        {
            // Adds an active patient and returns the highest RecordID, which belongs to the row
            // just added.
            Func<string, string> add = name => DB.GetData("insert into RX_Patient (PName, Status) values ('" + name + "', 1); select max(RecordID) from RX_Patient").Rows[0][0].ToString();
            string from = add("From " + Unique()), to = add("To " + Unique()), rxNo = Unique();
            DB.ExecuteQuery("insert into RX_Process (RxPrintID, PatientID) values ('" + rxNo + "', " + from + ")");
            MergePatient merge = new MergePatient { FromPatientID = from, ToPatientID = to, UserID = "1", RPHID = "1" };
            // Merging moves the Rx and its transmission record to the target patient and sets the
            // source patient's Status to 2.
            Assert.True(merge.UpdateMergePatient(merge));
            DataRow rx = new Rxprocessing().SearchRxHistory(rxNo).Rows[0];
            Assert.Equal(to, rx["PatientID"].ToString());
            Assert.Equal(to, new RxTransmission().GetDataByRxID(rx["RecordID"].ToString()).Rows[0]["PatientID"].ToString());
            Assert.Equal("2", new GARLADOR.BLL.Patients().GetID(from).Rows[0]["Status"].ToString());

            // Going by the checks below, the second argument is the Rx RecordID, the third the new
            // status, then the copay and the amount approved by insurance.
            new Rxprocessing().ChangeRxStatus("1", rx["RecordID"].ToString(), "4", "2.50", "10.00", "1.00", "9.00", "1");
            DataRow changed = DB.GetData("select RxStatus, Copay, ApprovedByIns from RX_Process where RxPrintID = '" + rxNo + "'").Rows[0];
            Assert.Equal(4, Convert.ToInt32(changed["RxStatus"]));
            Assert.Equal(2.5m, Convert.ToDecimal(changed["Copay"]));
            Assert.Equal(10m, Convert.ToDecimal(changed["ApprovedByIns"]));
        }

        [Fact]
        public void DurCodesOfAnRxAreReplacedByTheNewOnes()
        {
            string rx = Unique();
            Rxprocessdurcodes codes = new Rxprocessdurcodes { objchilddurcode = new ArrayList { new Rxdurcode { Reason_For_Service_Code = "1" }, new Rxdurcode { Reason_For_Service_Code = "2" } } };
            Assert.True(codes.InsertData(rx));
            codes.objchilddurcode = new ArrayList { new Rxdurcode { Reason_For_Service_Code = "3", Level_Of_Effort = "11" } };
            // A second save for the same Rx replaces the first two codes rather than adding to
            // them.
            Assert.True(codes.InsertData(rx));
            DataTable dt = DB.GetData("select Reason_For_Service_Code, Level_Of_Effort from RX_ProcessDurCodes where RxID = '" + rx + "'");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("3", dt.Rows[0]["Reason_For_Service_Code"]);
            Assert.Equal("11", dt.Rows[0]["Level_Of_Effort"]);
        }

        [Fact]
        public void CobProcessReplacesTheRxsOtherPayersWhileProcessCobAdds()
        {
            string rx = Unique();
            // Each COB carries one detail and one null slot, and each call below leaves one more
            // detail row.
            Func<RxCob> cob = () => new RxCob { OP_Id = "610", arrCOBDetail = new[] { new RxCobDetail { RxID = rx, OPAmountPaid = "5.00" }, null } };
            RxCob first = cob();
            first.ProcessCOB("1", new ArrayList { first }, rx);
            // ProcessCOB adds rows: two calls leave two COB rows and two detail rows for the Rx.
            first.ProcessCOB("1", new ArrayList { cob() }, rx);
            Func<string, int> count = table => DB.GetData("select * from " + table + " where RxID = '" + rx + "'").Rows.Count;
            Assert.Equal(2, count("Rx_Cob"));
            Assert.Equal(2, count("Rx_CobDetail"));
            // Process replaces the Rx's earlier COB rows and details with the single one given.
            first.Process("1", new ArrayList { cob() }, rx);
            Assert.Equal(1, count("Rx_Cob"));
            Assert.Equal(1, count("Rx_CobDetail"));
        }

        [Fact]
        public void PrescriberAddedGetsItsIdAndIsFoundByIt()
        {
            GARLADOR.BLL.Prescriber prescriber = new GARLADOR.BLL.Prescriber { PrescriberName = "Doe, Jane", DEA_Number = "BD1234563", Sure_Scripts_SPI = "123", State_License = "L1" };
            long id;
            // The new RecordID comes back through the out parameter and then serves as the search
            // key.
            Assert.Equal("Success", prescriber.AddPrescriber(prescriber, out id));
            DataRow found = prescriber.Search(id.ToString()).Rows.Cast<DataRow>().Single();
            // Search returns display column names such as "Prescriber Name" and "DEA#".
            Assert.Equal("Doe, Jane", found["Prescriber Name"]);
            Assert.Equal("BD1234563", found["DEA#"]);
            Assert.Equal("123", found["SPI"]);
        }
    }
}
