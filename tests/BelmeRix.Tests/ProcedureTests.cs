/*
 * Tests database stored procedures by calling the business classes that run them (Drug,
 * InventoryUpdate, AccReceivable, Reports, RxTransfer, IVR.TransactionFunction, Alerts) and by
 * calling some procedures directly through DB.GetData. Each test first inserts its own rows with
 * raw SQL through Scalar, which hands back the first cell of the result. For the "returning
 * RecordID" inserts that cell is the new row's id, which later steps pass on. The test then makes
 * one business call and checks the tables, statuses or on-hand quantities that result. All tests
 * share one database, so rows are told apart by GUID-based names, fresh ids or filters on the
 * seeded ids.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GARLADOR.BLL;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The stored procedures (procedures.sql) through the business classes and calls that use them.</summary>
    public class ProcedureTests
    {
        /// <summary>Runs SQL text with "@name", value pairs and returns the first cell.</summary>
        private static string Scalar(string sql, params object[] nameValues)
        {
            // Arguments come in "@name", value pairs. The loop stops while a full pair is left, so
            // a trailing name with no value is dropped: 3 arguments add only the first pair.
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue(nameValues[i].ToString(), nameValues[i + 1]);
            // The query runs through DB.GetData, and only the first cell of the first row is used.
            DataTable dt = DB.GetData(cmd);
            // With no rows the result is "", so a caller that passes it to Convert.ToInt64 fails
            // with a FormatException instead of getting a zero id.
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        /// <summary>
        /// Reads the drug's current Qty_In_Hand by id. The stock tests compare this value after
        /// each return, edit and delete.
        /// </summary>
        private static decimal OnHand(string drug)
        {
            return Convert.ToDecimal(Scalar("select Qty_In_Hand from rx_drug where RecordID = @ID", "@ID", Convert.ToInt64(drug)));
        }

        /// <summary>
        /// Builds the parallel per-ingredient arrays that the compound calls take, one entry per
        /// ingredient id, all holding the same value.
        /// </summary>
        private static string[] Column(int count, string value)
        {
            string[] values = new string[count];
            for (int i = 0; i < count; i++)
                values[i] = value;
            return values;
        }

        [Fact]
        public void CompoundFormulaIsSavedWithItsIngredientsAndListed()
        {
            // The GUID suffix makes the formula name unique, so the later filter on Drug_Name
            // matches exactly this compound.
            string name = "Formula " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A single base drug is used twice as the ingredient. The two entries differ only in
            // the per-line values ("1.5"/"2" and "10"/"5").
            string ingredient = Scalar("insert into rx_drug (Drug_Name, NDC_ProductID) values ('Base', '00000000001') returning RecordID");
            GARLADOR.BLL.Drug drug = new GARLADOR.BLL.Drug { FormulaName = name, NDCProductID = "99999000001", CompoundDrug = "1", ActiveDrug = "1", CreatedBy = "1" };
            // This second Drug object carries only the compound-level fields. CompoundType "4" and
            // RoutOfAdmin "3" come back below as CompoundType and Route_admin.
            GARLADOR.BLL.Drug fields = new GARLADOR.BLL.Drug { CompoundType = "4", DosageDesriptionCode = "1", DispenseUnit = "2", RoutOfAdmin = "3" };
            string[] ids = { ingredient, ingredient };
            string id;
            // On success the out parameter holds the new compound's record id, which every later
            // lookup uses.
            Assert.Equal("Success", drug.AddDrugCompoundDetail(drug, fields, ids, Column(2, ""), new[] { "1.5", "2" }, Column(2, "1"), Column(2, "L1"),
                Column(2, ""), Column(2, "1"), new[] { "10", "5" }, Column(2, "1"), Column(2, ""), out id));

            DataRow detail = drug.SearchDrugCompDetail(Convert.ToInt64(id)).Rows[0];
            Assert.Equal("4", detail["CompoundType"]);
            Assert.Equal("3", detail["Route_admin"]);
            // Two cost rows come back, one per ingredient entry, even though both entries point at
            // the same drug.
            Assert.Equal(2, drug.SearchDrugCompDetailCost(Convert.ToInt64(id)).Rows.Count);
            // The filter is raw SQL added to the procedure's query. That is why it starts with "
            // and" and carries its own order by.
            Assert.Single(drug.ListAddedCompoundFilter(" and D.Drug_Name = '" + name + "' order by D.Drug_Name").Rows);

            // The update works on drug.RecordId, so it must point at the saved compound before the
            // call.
            drug.RecordId = Convert.ToInt64(id);
            // The update gets one ingredient entry with "7" in the slot that held "10"/"5".
            // Afterwards only that single line is left.
            Assert.Equal("Success", drug.UpdateDrugCompoundDescription(drug, fields, new[] { ingredient }, Column(1, ""), Column(1, "3"), Column(1, "1"),
                Column(1, ""), Column(1, ""), Column(1, "1"), Column(1, "7"), Column(1, "1"), Column(1, "")));
            DataTable cost = drug.SearchDrugCompDetailCost(Convert.ToInt64(id));
            Assert.Equal("7", Assert.Single(cost.Select())["Qty"]);
        }

        [Fact]
        public void StockReturnedToTheVendorIsEditedAndDeletedWithTheQuantityOnHand()
        {
            // The drug starts with 100 on hand. The purchase row below is inserted directly, so it
            // does not change Qty_In_Hand.
            string drug = Scalar("insert into rx_drug (Drug_Name, Qty_In_Hand) values ('Returnable', 100) returning RecordID");
            string purchase = Scalar("insert into rx_inventoryupdate ([Type], DrugID, VendorID, InvoiceNo, QtyCredited, AcqCost) values ('Purchased', @DrugID, '1', 'INV1', 50, 2) returning RecordID",
                "@DrugID", Convert.ToInt64(drug));
            GARLADOR.BLL.Drug drugs = new GARLADOR.BLL.Drug();
            // SearchInventory lists the drug's inventory rows; at this point that is only the
            // purchase.
            Assert.Single(drugs.SearchInventory(drug).Rows);

            InventoryUpdate item = new InventoryUpdate();
            DataRow row = item.GetIDInventory(Convert.ToInt64(purchase)).Rows[0];
            Assert.Equal(50m, row["QTYCredited"]);
            // IsEditMode "0" with IsDelete "0" records a new return of 10 against the purchase
            // named by RecordID.
            InventoryUpdate ret = new InventoryUpdate { VendorID = "1", DrugNDC = drug, Perticular = "Damaged", InvoiceNO = "INV1", QtyDebited = "10",
                RecordID = Convert.ToInt64(purchase), AcqCost = "2", CreatedBy = "1", IsEditMode = "0", IsDelete = "0", InventoryType = "0" };
            item.ReturnInventory(ret);
            // Returning 10 takes stock from 100 to 90, and the purchase row tracks 10 returned.
            Assert.Equal(90m, OnHand(drug));
            Assert.Equal(10m, item.GetIDInventory(Convert.ToInt64(purchase)).Rows[0]["ReturnedQty"]);

            // For an edit, RecordID must name the Returned row itself, found through
            // SearchInventory with the "Returned" type, not the purchase.
            ret.RecordID = Convert.ToInt64(drugs.SearchInventory(drug, "Returned").Rows[0]["RecordID"]);
            ret.IsEditMode = "1";
            ret.QtyDebited = "4";
            // Editing the return from 10 to 4 puts the difference back: 90 + 6 = 96.
            item.ReturnInventory(ret);
            Assert.Equal(96m, OnHand(drug));
            ret.IsDelete = "1";
            // Deleting the return restores its remaining 4, giving 100, and removes the Returned
            // row.
            item.ReturnInventory(ret);
            Assert.Equal(100m, OnHand(drug));
            Assert.Empty(drugs.SearchInventory(drug, "Returned").Rows);
        }

        [Fact]
        public void RefillQuantitiesComeFromTheRxsLatestFill()
        {
            // The parent Rx (RxRefillID 0) has 90 remaining. The refill inserted next, linked by
            // ParentRxID, has 20 remaining.
            string parent = Scalar("insert into rx_process (RxRefillID, QtyFilled, QtyRem, Refills) values (0, 30, 90, 3) returning RecordID");
            Scalar("insert into rx_process (ParentRxID, RxRefillID, QtyFilled, QtyRem, Refills) values (@P, 1, 30, 20, 1) returning RecordID", "@P", Convert.ToInt64(parent));

            // TotalQTYRem is 20, not the parent's 90, so the allowed quantity follows the latest
            // fill.
            DataRow allowed = DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", parent).Rows[0];
            Assert.Equal(20m, allowed["TotalQTYRem"]);
            Assert.Equal(30m, Convert.ToDecimal(allowed["QTYFilled"]));
            // RXP_RefillCalculate is checked on the same pair of rows for the remaining quantity,
            // remaining refills and last-refill status.
            DataRow next = DB.GetData("RXP_RefillCalculate", "@ParentRxID", parent).Rows[0];
            Assert.Equal(20m, next["qtyReM"]);
            Assert.Equal(0m, next["RefillReM"]);
            Assert.Equal(1, next["LastRefillStaus"]);
        }

        [Fact]
        public void ChargeAccountDuesAndPayments()
        {
            // The patient, billing row and an 80 debit dated January 2030 are seeded; the payment
            // below is dated in February.
            string patient = Scalar("insert into rx_patient (PName) values ('Charge, Pat') returning RecordID");
            string billing = Scalar("insert into rx_billing (PatientID) values (@P) returning RecordID", "@P", Convert.ToInt64(patient));
            Scalar("insert into rx_chargeacctransaction (PatientID, BillingID, AmtDebited, TransactionDate, Status) values (@P, @B, 80, '2030-01-10', '1') returning RecordID",
                "@P", Convert.ToInt64(patient), "@B", Convert.ToInt64(billing));
            // A 30 cash payment posted through Patientpayment against the same patient and billing
            // row.
            AccReceivable acc = new AccReceivable { PatientId = patient, BillingID = billing, AmountCredited = "30", PayDate = "02/05/2030", Paymode = "CASH", CreatedBy = "1" };
            acc.Patientpayment(acc, "", "1");

            // Other tests' Rxs may post today to the newest patient's account: the dues are compared month to month.
            DataSet ds = acc.ChargeAccOverdueBalance(2, 2030, "0");
            // The patient id is numeric, so the DataTable.Select filter needs no quotes.
            DataRow due = ds.Tables[0].Select("Patientid = " + patient)[0];
            decimal january = (decimal)acc.ChargeAccOverdueBalance(1, 2030, "0").Tables[0].Select("Patientid = " + patient)[0]["Due"];
            // February's Due minus January's Due must equal the 80 debit posted in January.
            Assert.Equal(80m, (decimal)due["Due"] - january);
            // TotalOverdue is that month's Due less the 30 paid.
            Assert.Equal((decimal)due["Due"] - 30m, due["TotalOverdue"]);
            // The second table holds the payments made in the requested month.
            Assert.Equal(30m, ds.Tables[1].Select("Patientid = " + patient)[0]["AmountPaidThisMonth"]);
            // RXP_GetPayments, looked up by billing id, returns the same 30.
            Assert.Equal(30m, DB.GetData("RXP_GetPayments", "@BillingID", billing).Rows[0]["Amount"]);
        }

        [Fact]
        public void ClaimPaymentsToReconcileAreFilteredByTheScreensQueryAndMarkedOverPaid()
        {
            // The Rx is filled today with group id 4242, which the screen's where clause below
            // matches on.
            string rx = Scalar("insert into rx_process (RxPrintID, RxGroupID, Fill_Date, IngredientCost) values ('R1', 4242, getdate(), 3) returning RecordID");
            string claim = Scalar("insert into Rx_ClaimTransmission (RxID, IsCOB) values (@Rx, 0) returning RecordID", "@Rx", Convert.ToInt64(rx));
            // The accepted claim approves 8 with a copay of 2, for a claim total of 10.
            string accepted = Scalar("insert into Rx_AcceptedClaimTransmission (RxID, ClaimTransmitID, AmtApprovedByIns, CopayAmt, TotalClaimAmt) values (@Rx, @C, 8, 2, 10) returning RecordID",
                "@Rx", Convert.ToInt64(rx), "@C", Convert.ToInt64(claim));
            // FromDate and ToDate are both today, matching the Rx's Fill_Date and the date in the
            // where clause.
            GARLADOR.BLL.Reports report = new GARLADOR.BLL.Reports { FromDate = DateTime.Today, ToDate = DateTime.Today };
            // The screen's T-SQL where clause.
            report.DynamicQuery = " Where convert(datetime,convert(varchar(15),CreatedDate,101)) >=convert(datetime,convert(varchar(15),'" + DateTime.Today.ToString("MM/dd/yyyy") +
                "',101)) and  (RxGroupID = '4242' or  RxSearchID='4242' )   and isnull(isreversed,0) !=1";
            // The first table lists matching claims, and the second holds the total of
            // TotalClaimAmt (10).
            DataSet ds = report.PaymentRecon();
            Assert.Equal("R1", Assert.Single(ds.Tables[0].Select())["Rx#"]);
            Assert.Equal(10m, ds.Tables[1].Rows[0]["Total"]);

            // ChangeStatus works on RecordId, here the accepted claim row, and sets Status "2".
            report.RecordId = Convert.ToInt64(accepted);
            report.Status = "2";
            report.ChangeStatus(report);
            // After the status change the claim has left the first table and is the single row in
            // the third.
            ds = report.PaymentRecon();
            Assert.Empty(ds.Tables[0].Rows);
            Assert.Single(ds.Tables[2].Rows);
        }

        [Fact]
        public void TransferOutTakesTheQuantityOffTheRx()
        {
            // The Rx has 60 remaining, so transferring out 20 should leave 40.
            string rx = Scalar("insert into rx_process (RxRefillID, QtyFilled, QtyRem, Refills) values (0, 30, 60, 2) returning RecordID");
            string transfer;
            // TransferOutRx returns "1" on success and hands back the new transfer record's id
            // through the out parameter.
            Assert.Equal("1", new RxTransfer().TransferOutRx(rx, "20", "0", "1", "3", "moved", "RPH", "0", "1", out transfer));
            Assert.Equal(40m, DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", rx).Rows[0]["TotalQTYRem"]);
            // Outgoing transfers are kept in Rx_TransferIn, told apart by Type "out".
            Assert.Equal("out", Scalar("select [Type] from Rx_TransferIn where RecordID = @ID", "@ID", Convert.ToInt64(transfer)));
        }

        [Fact]
        public void IvrLookupAnswersTheRxsRefillsAndDrug()
        {
            // The drug name is 7 characters, so in the reply it is padded to the 10-character
            // DrugName field.
            string drug = Scalar("insert into rx_drug (Drug_Name) values ('IVRDRUG') returning RecordID");
            Scalar("insert into rx_process (RxGroupID, DrugID, QtyFilled, QtyRem, Refills, Fill_Date) values (770077, @D, 30, 60, 2, getdate()) returning RecordID",
                "@D", Convert.ToInt64(drug));
            // Each entry is a class code, a class name and a list of Name:Size fields. The
            // procedure builds the fixed-width layout from these rows.
            string[][] classes = { new[] { "LT", "LookupTrans", "RxNumber:12,RecordStoreNo:4,PickUpStoreNo:4,PIN:4,Reserved:5" },
                new[] { "LR", "LookUpReply", "Status:1,RxNumber:12,RefillRemaining:2,DrugName:10,RefillInQueue:1" } };
            foreach (string[] c in classes)
            {
                // TotalSize is seeded as 0; each field's own FieldSize is given with the field
                // rows.
                string id = Scalar("insert into IVRTransactionClass (Code, ClassName, TotalSize) values (@Code, @Name, 0) returning RecordID", "@Code", c[0], "@Name", c[1]);
                foreach (string field in c[2].Split(','))
                    Scalar("insert into IVRTransClassField (TransClassID, FieldName, FieldSize) values (@ID, @F, @S) returning RecordID",
                        "@ID", Convert.ToInt64(id), "@F", field.Split(':')[0], "@S", Convert.ToInt32(field.Split(':')[1]));
            }
            // The request is a 19-character header followed by LT fields at their sizes: RxNumber
            // zero-padded to 12, three 4-character fields and 5 reserved spaces.
            string reply = new global::IVR.TransactionFunction().GetRequest("R0400LT000000000101" + "000000770077" + "0001" + "0001" + "1234" + "     ");
            // The reply repeats the header with LR in place of LT. It then gives Status "A", the
            // RxNumber left-aligned in 12, refills "2 " in 2, the name in 10 and "0" in queue.
            Assert.Equal("R0400LR000000000101" + "A" + "770077      " + "2 " + "IVRDRUG   " + "0", reply);
        }

        [Fact]
        public void RxLogReportsListTheFillsOfTheirFiltersWithTotals()
        {
            DateTime day = new DateTime(2031, 3, 4);
            // Total 5 against IngredientCost 8 makes this a loss-making fill.
            Scalar("insert into rx_process (RxPrintID, Fill_Date, QtyFilled, Total, Copay, IngredientCost, RxStatus) values ('L1', @D, 10, 5, 5, 8, 1) returning RecordID", "@D", day);
            GARLADOR.BLL.Reports report = new GARLADOR.BLL.Reports { FromDate = day, ToDate = day, CashRx = "0", ChargeAcc = "2", DrugClass = "" };
            // Profit is Total minus IngredientCost: 5 - 8 = -3.
            DataSet loss = report.LossMakingItems("", "");
            Assert.Equal(-3m, Assert.Single(loss.Tables[0].Select())["Profit"]);
            // TotalRx comes back as a long, so the expected value is 1L.
            Assert.Equal(1L, loss.Tables[1].Rows[0]["TotalRx"]);
            Assert.True(report.DailyLogReport().Tables[0].Columns.Contains("RPH/Tech"));
            // The last argument lists statuses, and this Rx's RxStatus 1 is among them.
            DataSet paid = report.PaidPrescriptionLogDetail(0, day, day, "1,3,5");
            Assert.Equal("L1", Assert.Single(paid.Tables[0].Select())["Rx#"]);
            Assert.Equal(5m, paid.Tables[1].Rows[0]["Total"]);
            // The Rx has no insurance plan, so its plan shows as CASH.
            Assert.Equal("CASH", paid.Tables[2].Rows[0]["Plan"]);
        }

        [Fact]
        public void EzMarAlertIsSentReadAndDeleted()
        {
            // A fresh facility id as receiver means ReadNewAlert sees only this test's alert.
            string facility = "F" + Guid.NewGuid().ToString("N").Substring(0, 8);
            GARLADOR.Alerts alerts = new GARLADOR.Alerts();
            GARLADOR.Alerts alert = new GARLADOR.Alerts { ReceiverID = facility, SenderID = "P1", Subject = "Refill", Alertcontent = "Sent", Status = "1", CreatedDate = DateTime.Now };
            Assert.Equal("Success", alerts.SendAlert(alert));
            DataRow read = Assert.Single(alerts.ReadNewAlert(facility, "1").Select());
            Assert.Equal("Sent", read["AlertContent"]);
            // The alert is deleted by its RecordID as read back; after that the facility has no
            // new alerts.
            Assert.Equal("Success", alerts.DeleteAlert(read["RecordID"].ToString(), "2"));
            Assert.Empty(alerts.ReadNewAlert(facility, "1").Rows);
        }
    }
}
