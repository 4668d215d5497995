/*
 * Exercises vendor, inventory, delivery, report, UPS and price-import screens with its own
 * helpers. Get and Click reach private fields and handlers by reflection. Answering closes the
 * program's message popups while an action runs and returns their text. Vendor seeds a vendor, and
 * Choose selects a combo row by RecordID. Each test seeds rows with ExecuteQuery, drives the form
 * and then checks the grid or the database. The reconcile test adds a second timer to fill the
 * payment popup, and the UPS test calls the API classes without any form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelmeRix.PopUp;
using GARLADOR.BLL;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The drug, inventory, delivery and vendor screens as the user works them.</summary>
    public class DrugTests
    {
        /// <summary>
        /// Matches public and private instance members alike, so private controls and handlers can
        /// be reached.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static T Get<T>(Form form, string name)
        {
            // GetField returns null for an unknown name, so a wrong name ends in a
            // NullReferenceException; a field of another type fails the cast to T.
            return (T)form.GetType().GetField(name, Any).GetValue(form);
        }

        static void Click(Form form, string handler)
        {
            // Invokes the handler as an event would, with a null sender and EventArgs.Empty.
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Runs the action, closing each message shown meanwhile; gives back the messages.</summary>
        static List<string> Answering(Action action)
        {
            List<string> shown = new List<string>();
            // A Windows Forms timer ticks on the UI thread only while messages are pumped. A modal
            // popup's own loop does that, so a tick can close the popup while the action is still
            // blocked showing it.
            Timer answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                // Copies OpenForms first, because closing a form removes it from the collection
                // being looped over.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only these two popup types are read and closed; any other window stays open
                    // and its text is not returned.
                    if (f is BelmeRixOkPopup ok) { shown.Add(ok.txt______Msg.Text.Trim()); ok.Close(); }
                    else if (f is AdvrxErrorPopup err) { shown.Add(err.txtMsg.Text.Trim()); err.Close(); }
                }
            };
            answer.Start();
            try { action(); }
            finally { answer.Stop(); }
            return shown;
        }

        static string Vendor(string name)
        {
            DB.ExecuteQuery("insert into RX_Vendor (VendorName, Address, City, State, Zip, Phone, Status) values ('" + name + "', '1 Road', 'Albany', 1, '12207', '5185550111', '1')");
            // The highest RecordID is taken as the new vendor's, which holds while no other vendor
            // insert runs in between.
            return DB.GetDataField("select max(RecordID) RecordID from RX_Vendor", "RecordID", 0);
        }

        static void Choose(ComboBox combo, string value)
        {
            // Combo items must be DataRowView rows with a RecordID column. A value with no match
            // makes FindIndex return -1, which clears the selection.
            combo.SelectedIndex = combo.Items.Cast<DataRowView>().ToList().FindIndex(r => r["RecordID"].ToString() == value);
        }

        [Fact]
        public void MergeVendorMovesTheItemsAndDeletesTheMergedVendor()
        {
            string from = Vendor("OLD SUPPLY CO"), to = Vendor("NEW SUPPLY CO");
            DB.ExecuteQuery("insert into RX_VendorItem (VendorID, DrugID) values ('" + from + "', 7)");
            DB.ExecuteQuery("insert into RX_PurchaseOrder (VendorID) values ('" + from + "')");
            using (VendorFile.MergeVendor form = new VendorFile.MergeVendor())
            {
                Answering(form.Show);
                Choose(Get<ComboBox>(form, "cmbVendorFrom"), from);
                // Picking the same vendor on both sides must be refused with exactly one message.
                Choose(Get<ComboBox>(form, "cmbVendorTo"), from);
                Assert.Contains("MERGE VENDOR FROM AND TO MUST BE DIFFERENT", Answering(() => Click(form, "btnMerge_Click")).Single().ToUpper());
                Choose(Get<ComboBox>(form, "cmbVendorTo"), to);
                Assert.Contains("VENDOR MERGED SUCCESSFULLY", Answering(() => Click(form, "btnMerge_Click")).Single().ToUpper());
            }
            // After the merge, the item belongs to the target vendor, the source has no purchase
            // orders left and its vendor row is gone.
            Assert.Equal(to, DB.GetDataField("select VendorID from RX_VendorItem where DrugID = 7", "VendorID", 0));
            Assert.Equal("0", DB.GetDataField("select count(*) n from RX_PurchaseOrder where VendorID = '" + from + "'", "n", 0));
            Assert.Equal("0", DB.GetDataField("select count(*) n from RX_Vendor where RecordID = " + from, "n", 0));
        }

        [Fact]
        public void QtyOnHandUpdateWritesTheAuditAndRefusesANonNumber()
        {
            // The audit row written later stores this DrugID in its DrudName column, which the
            // final check reads.
            using (Drug.ViewAndUpdateQOH form = new Drug.ViewAndUpdateQOH { DrugID = "4242" })
            {
                Answering(form.Show);
                TextBox qoh = Get<TextBox>(form, "txtQOH");
                qoh.Text = "abc";
                // A non-number is refused with exactly one message.
                Assert.Equal("INVALID QOH.", Answering(() => Click(form, "btnUpdateQtyOnHand_Click")).Single());
                qoh.Text = "12";
                Answering(() => Click(form, "btnUpdateQtyOnHand_Click"));
            }
            // 12 comes back with four decimals.
            Assert.Equal("12.0000", DB.GetDataField("select NewQtyInHand from Rx_InventoryAudit where DrudName = '4242'", "NewQtyInHand", 0));
        }

        [Fact]
        public void OutForDeliveryQueueListsTheRxSentToTheDevice()
        {
            DB.ExecuteQuery("insert into RX_DeliveryDriver (DriverName, Status) values ('SAM DRIVER', 1)");
            // Ties the Rx to the driver just inserted through max(RecordID). SendToMobile 1 with a
            // device name is expected to show as Y in the queue.
            DB.ExecuteQuery("insert into RX_Process (RxPrintID, Dispense_Status, Fill_Date, InsurancePlanID, Total, DeliveryDriverID, SendToMobile, SendToMobileDate, DeliveryDeviceName) "
                + "select '81001', 9, getdate(), 0, 12.5, max(RecordID), 1, getdate(), 'TABLET 1' from RX_DeliveryDriver");
            using (DispenceDelivery.OFDDeliveryQ form = new DispenceDelivery.OFDDeliveryQ())
            {
                Answering(form.Show);
                Assert.Empty(Answering(() => Click(form, "btnShow_Click")));
                // Single fails if the seeded Rx is missing or listed twice among whatever else the
                // queue holds.
                DataGridViewRow row = Get<DataGridView>(form, "dgvList").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Rx#"].Value.ToString() == "81001");
                Assert.Equal("SAM DRIVER", row.Cells["Driver"].Value);
                Assert.Equal("Y", row.Cells["InDeliveyDevice"].Value);
                Assert.Equal(12.5m, Convert.ToDecimal(row.Cells["RxTotal"].Value));
            }
        }

        [Fact]
        public void DeliveryReconcileAddsAPaymentThroughItsPopupAndListsIt()
        {
            // Sets the current user to 1, so the UserRights row inserted below, full access to app
            // 500, belongs to the user the form runs as.
            GlobalData.GlobalVariables.UserRID = "1";
            DB.ExecuteQuery("insert into RX_Patient (PName, Status) values ('ROE, RITA', '1')");
            DB.ExecuteQuery("insert into RX_DeliveryDriver (DriverName, Status) values ('DAN DRIVER', 1)");
            string patient = DB.GetDataField("select max(RecordID) RecordID from RX_Patient", "RecordID", 0);
            string driver = DB.GetDataField("select max(RecordID) RecordID from RX_DeliveryDriver", "RecordID", 0);
            DB.ExecuteQuery("insert into UserRights (UserId, AppId, FullAccess, [ReadOnly]) values ('" + GlobalData.GlobalVariables.UserRID + "', 500, 1, 0)");
            using (DispenceDelivery.DeliveryReconcile form = new DispenceDelivery.DeliveryReconcile())
            {
                Answering(form.Show);
                // A second timer waits for the payment popup that the reconcile click opens, then
                // fills it. It stops itself the first time it finds the popup, so the fill runs
                // only once.
                Timer fill = new Timer { Interval = 200 };
                fill.Tick += (s, e) =>
                {
                    DispenceDelivery.DeliveryReconcilePopup popup = Application.OpenForms.OfType<DispenceDelivery.DeliveryReconcilePopup>().FirstOrDefault();
                    if (popup == null) return;
                    fill.Stop();
                    // The patient goes in as an id in Tag, not as typed text.
                    popup.txtPatient.Tag = patient;
                    popup.cmbDeliveryDeriver.SelectedValue = Convert.ToInt64(driver);
                    popup.cmbPayMode.SelectedValue = 2;
                    // A non-numeric amount is tried first, so one save is refused with the amount
                    // message that Answering collects; the second save then goes through.
                    popup.txtPayAmount.Text = "abc";
                    Click(popup, "btnSave_Click");
                    popup.txtPayAmount.Text = "25.50";
                    popup.txtRemarks.Text = "paid at door";
                    Click(popup, "btnSave_Click");
                };
                fill.Start();
                List<string> shown = Answering(() => Click(form, "btnReconcile_Click"));
                // Stopped again in case the popup never appeared.
                fill.Stop();
                Assert.Contains("ENTER THE AMOUNT", shown.Single());
                // The remark is listed in upper case, so it is looked up as PAID AT DOOR.
                DataGridViewRow row = Get<DataGridView>(form, "dgvList").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Remark"].Value.ToString() == "PAID AT DOOR");
                Assert.Equal("ROE, RITA", row.Cells["Patient"].Value);
                Assert.Equal("DAN DRIVER", row.Cells["Driver"].Value);
                // Pay mode value 2 is listed as CHECK.
                Assert.Equal("CHECK", row.Cells["Mode"].Value);
                Assert.Equal(25.50m, Convert.ToDecimal(row.Cells["PayAmount"].Value));
            }
        }

        [Fact]
        public void PickupDateEditSetsTheChosenDateOnTheTickedRx()
        {
            DB.ExecuteQuery("insert into RX_Process (RxPrintID, Dispense_Status, Fill_Date) values ('82001', 3, getdate())");
            using (Reports.PickupDateEdit form = new Reports.PickupDateEdit())
            {
                Answering(form.Show);
                Get<TextBox>(form, "txtRx").Text = "82001";
                Assert.Empty(Answering(() => Click(form, "btnGenReport_Click")));
                DataGridView grid = Get<DataGridView>(form, "dgvSummary");
                // With no row ticked, the change is refused with one message.
                Assert.Contains("NO RECORD SELECTED", Answering(() => Click(form, "btnChangePickupDate_Click")).Single());
                grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxPrintID"].Value.ToString() == "82001").Cells["Select"].Value = true;
                // Ticking the other-date box makes the handler apply the picker's date.
                Get<CheckBox>(form, "chkOtherDate").Checked = true;
                Get<DateTimePicker>(form, "dtpLabelFillDate").Value = new DateTime(2026, 1, 2);
                Assert.Contains("PICKEDUP DATE EDITED SUCCESSFULLY", Answering(() => Click(form, "btnChangePickupDate_Click")).Single());
            }
            // Only the date part is compared, since the stored value may carry a time.
            Assert.Equal(new DateTime(2026, 1, 2), Convert.ToDateTime(DB.GetDataField("select PickupDate from RX_Process where RxPrintID = '82001'", "PickupDate", 0)).Date);
        }

        [Fact]
        public void UpsCallsStopOnAMissingSettingAndReadTheValidatedAddress()
        {
            GlobalData.GlobalVariables.UPSAccessLicenseNumber = "LIC";
            // With the license set but the user id empty, the request must return null and name
            // the missing setting in error.
            GlobalData.GlobalVariables.UPSUserID = "";
            string error;
            Assert.Null(new UPS.UPSApiCall().AddressValidationRequest(new ShippingAPI.Address(), out error));
            Assert.Equal("UPS User ID Not Found in RxSetting's.", error);
            // Parses a canned response: PoliticalDivision2 becomes City, PoliticalDivision1 the
            // state code and PostcodePrimaryLow the postal code.
            ShippingAPI.Address address = UPS.UPSManager.AddressValidationResponseXML("<AddressValidationResponse><Response><ResponseStatusCode>1</ResponseStatusCode></Response>"
                + "<AddressKeyFormat><AddressLine>1 MAIN ST</AddressLine><PoliticalDivision2>ALBANY</PoliticalDivision2><PoliticalDivision1>NY</PoliticalDivision1>"
                + "<PostcodePrimaryLow>12207</PostcodePrimaryLow><CountryCode>US</CountryCode></AddressKeyFormat></AddressValidationResponse>");
            Assert.Equal("1", address.ResponseStatusCode);
            Assert.Equal(new[] { "1 MAIN ST", "ALBANY", "NY", "12207", "US" }, new[] { address.AddressLine1, address.City, address.StateProvinceCode, address.PostalCode, address.CountryCode });
        }

        [Fact]
        public void CopyPillInfoOpensWithItsDrugSearch()
        {
            using (Drug.CopyPillInfoFromOtherDrug form = new Drug.CopyPillInfoFromOtherDrug())
            {
                Assert.Empty(Answering(form.Show));
                // Right after Show, the search box's query must begin with this select.
                Assert.StartsWith("select RecordId, Drug_Name as Drug", form.txtSearch.Query);
            }
        }

        [Fact]
        public void DrugPriceImportListsThePricesNotYetApplied()
        {
            GlobalData.GlobalVariables.UserRID = "1";
            // IsUpdate 0 marks a price not yet applied, which must be listed; the IsUpdate 1 row
            // must not be.
            DB.ExecuteQuery("insert into DrugPriceUpdate (Drug, NDC, AWP, AcqCost, IsUpdate) values ('501', '00093315005', 12.5, 9.75, 0)");
            DB.ExecuteQuery("insert into DrugPriceUpdate (Drug, NDC, AWP, AcqCost, IsUpdate) values ('502', '00093315006', 20, 15, 1)");
            using (Inventory.ImportDrugPriceUpdate form = new Inventory.ImportDrugPriceUpdate())
            {
                Assert.Empty(Answering(form.Show));
                List<DataGridViewRow> rows = Get<DataGridView>(form, "dgvInvoice").Rows.Cast<DataGridViewRow>().ToList();
                DataGridViewRow row = rows.Single(r => r.Cells["Drug"].Value.ToString() == "501");
                // The 11-digit NDC is shown in 5-4-2 form, so 00093315005 becomes 00093-3150-05.
                Assert.Equal("00093-3150-05", row.Cells["NDC"].Value);
                Assert.Equal(9.75m, Convert.ToDecimal(row.Cells["AcqCost"].Value));
                Assert.DoesNotContain(rows, r => r.Cells["Drug"].Value.ToString() == "502");
            }
        }
    }
}
