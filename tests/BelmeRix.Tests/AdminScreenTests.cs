/*
 * Drives the program's administration and e-prescribing screens the way a user would. Each test
 * seeds its own rows through SQL, with names made distinct by Unique() so that its grid filters
 * find only those rows. It then opens the form, sets its private controls, and calls its private
 * handlers by name. Finally it checks grid cells, the popup texts that Popups returns, and the
 * rows the handlers leave in the database. With extends this to a popup that must be filled in and
 * submitted rather than just closed. Some tests first set GlobalVariables fields such as the label
 * folder or the text-message switch, because the screens read them there.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelmeRix.Administration;
using BelmeRix.SureScript;
using GARLADOR.BLL;
using GlobalData;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The administration queues and their popups, the e-prescribing message screens, as the program opens them.</summary>
    public class AdminScreenTests : ScreenTest
    {
        /// <summary>
        /// Format slots: {0} is the message id, which also builds the From value SPI{0} and the
        /// order number ORD{0}. {1} is the message type and names the body element. {2} is the
        /// patient's last name. The text holds no single quote, so Message can paste it inside a
        /// SQL string literal.
        /// </summary>
        const string NewRx = "<Message xmlns=\"http://www.surescripts.com/messaging\"><Header><To>1234567</To><From>SPI{0}</From><MessageID>{0}</MessageID>"
            + "<PrescriberOrderNumber>ORD{0}</PrescriberOrderNumber></Header><Body><{1}><Prescriber><LastName>WELBY</LastName><Identification><NPI>1111111111</NPI></Identification></Prescriber>"
            + "<Patient><LastName>{2}</LastName><FirstName>ANN</FirstName></Patient><MedicationPrescribed><DrugDescription>LISINOPRIL 10 MG TAB</DrugDescription>"
            + "<ProductCode>00093001001</ProductCode><Quantity><Value>30</Value></Quantity><DaysSupply>30</DaysSupply></MedicationPrescribed></{1}></Body></Message>";

        /// <summary>
        /// Stores one received message and returns its new record id from scope_identity. For
        /// example, Message("42", "CancelRx", "CAN42") writes MsgType CANCELRX, From SPI42,
        /// PatientName "CAN42, ANN" and XML whose body element is &lt;CancelRx&gt;.
        /// </summary>
        static string Message(string id, string type, string patient)
        {
            // Only the MsgType column is upper-cased; the XML keeps the given case. That is why
            // the history grid shows NEWRX while ReceiveMsgDetailXML reports CancelRx. The id and
            // patient go into the SQL unescaped, so they must hold no quote.
            return Scalar("insert into SS_ReceiveResponse (MsgID, MsgType, [From], ResponseMsg, IsXml, PatientName, DOB, DrugName, SentDate, CreatedDate) values ('" + id + "', '"
                + type.ToUpper() + "', 'SPI" + id + "', '" + string.Format(NewRx, id, type, patient) + "', 1, '" + patient + ", ANN', '01/02/1950', 'LISINOPRIL 10 MG TAB', getdate(), getdate()); select scope_identity()");
        }

        /// <summary>Runs act; a popup of type T is handed to fill (once), every other modal popup closed; gives back the closed popups' texts.</summary>
        static System.Collections.Generic.List<string> With<T>(Action act, Action<T> fill) where T : Form
        {
            // Texts of the popups that were closed, in the order the timer found them.
            System.Collections.Generic.List<string> shown = new System.Collections.Generic.List<string>();
            // Forms already open before act are marked as seen, so only popups raised during act
            // are handled.
            System.Collections.Generic.HashSet<Form> seen = new System.Collections.Generic.HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Windows Forms timer ticks on the UI thread, and it keeps ticking inside the
            // message loop of any modal dialog act opens. That is how a blocking ShowDialog can be
            // answered from here.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, because closing a form changes
                    // Application.OpenForms while the loop runs. Non-modal forms are left alone.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !seen.Contains(f)).ToList())
                    {
                        // Marking the form before acting on it means a popup that is still open on
                        // later ticks is never handled twice, so fill runs once per T popup.
                        seen.Add(f);
                        // BeginInvoke queues fill to run after this tick returns, inside the
                        // popup's own loop. Any popup that fill itself raises is caught by later
                        // ticks, since the timer is still running.
                        if (f is T) f.BeginInvoke((Action)(() => fill((T)f)));
                        else { shown.Add(Texts(f).Trim()); f.Close(); }
                    }
                };
                // Started before act, because act does not return until every popup it shows has
                // closed.
                timer.Start();
                act();
            }
            // The using block has disposed the timer by now, so no tick can add to the list after
            // it is returned.
            return shown;
        }

        /// <summary>
        /// Both buttons open a ShippingLabelShippo, and both must write the same shipping columns.
        /// Only the provider name and whether a label file exists differ.
        /// </summary>
        [Theory]
        [InlineData("btnShippingLabel_Click", "UPS")]
        [InlineData("btnCourier_Click", "Courier")]
        public void AShippingLabelIsMadeForTheTickedRxsAndWrittenOnThem(string button, string provider)
        {
            // The unique name is stored as the shipping last name too. The grid is filtered by the
            // new PatientID.
            string name = "SHIP" + Unique();
            string patient = Scalar("insert into RX_Patient (PName, ShippingFName, ShippingLName, ShippingAddress, ShippingCity, ShippingZip) values ('" + name
                + "', 'ANN', '" + name + "', '1 MAIN ST', 'TROY', '12180'); select scope_identity()");
            // The copay of 12.50 is expected back as ShippingCollectAmount.
            string rx = Scalar("insert into RX_Process (RxPrintID, PatientID, Fill_Date, Copay) values ('81', " + patient + ", getdate(), 12.50); select scope_identity()");
            // A fresh folder per run, so the label file found later can only come from this test.
            GlobalVariables.BarcodededRxPath = Path.Combine(Path.GetTempPath(), "rx" + Unique());
            // The ShippingLabel subfolder is created up front, because the label file is looked
            // for there.
            Directory.CreateDirectory(Path.Combine(GlobalVariables.BarcodededRxPath, "ShippingLabel"));
            using (ShippoShippingQ form = new ShippoShippingQ())
            {
                // Opening the queue must raise no popup.
                Assert.Empty(Popups(form.Show));
                // Only this patient's rows are ticked; rows seeded by other tests stay unticked.
                foreach (DataGridViewRow r in Get<DataGridView>(form, "dgvDisplayPrint").Rows.Cast<DataGridViewRow>().Where(r => r.Cells["PatientID"].Value.ToString() == patient))
                    r.Cells["Select"].Value = true;
                Get<TextBox>(form, "txtWeight").Text = "2";
                // Exactly one other popup must appear while the label popup is filled, and it must
                // start with SHIPPING LABEL CREATED.
                Assert.Single(With<ShippingLabelShippo>(() => Call(form, button), label =>
                {
                    // The courier's popup is a ShippingLabelShippo: its controls and handlers are the base class's.
                    const System.Reflection.BindingFlags own = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                    ((TextBox)typeof(ShippingLabelShippo).GetField("txtCost", own).GetValue(label)).Text = "7.50";
                    // The handler is invoked directly with a null sender, as a click would run it.
                    typeof(ShippingLabelShippo).GetMethod("btnCreateLabel_Click", own).Invoke(label, new object[] { null, EventArgs.Empty });
                }), m => m.StartsWith("SHIPPING LABEL CREATED"));
            }
            // Read back by RecordID, so only the Rx seeded above is checked.
            DataTable shipped = DB.GetData("select TrackingNumber, ShippoProvider, ShippingCollectAmount, ShippingTotal, ShippingLabel from RX_Process where RecordID = " + rx);
            // Any tracking number is accepted, as long as one was written.
            Assert.NotEqual("", shipped.Rows[0]["TrackingNumber"].ToString());
            // The total adds the copay and the label cost: 12.50 + 7.50 = 20.00.
            Assert.Equal(new[] { provider, "12.50", "20.00" }, new[] { "ShippoProvider", "ShippingCollectAmount", "ShippingTotal" }.Select(c => shipped.Rows[0][c].ToString()));
            // A carrier's label is kept in the label folder; the pharmacy's own courier has none.
            Assert.Equal(provider == "UPS", File.Exists(Path.Combine(GlobalVariables.BarcodededRxPath, "ShippingLabel", shipped.Rows[0]["ShippingLabel"].ToString())));
        }

        /// <summary>
        /// The form's listing is checked first; then sending is tried with no services key set in
        /// the Rx settings.
        /// </summary>
        [Fact]
        public void MedzoomerListsTheDaysRxsAndRefusesToSendWithoutTheServicesKey()
        {
            string name = "MZ" + Unique();
            string patient = Scalar("insert into RX_Patient (PName, Address, City, Zip) values ('" + name + "', '1 MAIN ST', 'TROY', '12180'); select scope_identity()");
            string rx = Scalar("insert into RX_Process (RxPrintID, PatientID, Fill_Date, Copay) values ('91', " + patient + ", getdate(), 5); select scope_identity()");
            // The temp folder serves as the barcode path here; this test checks no file in it.
            GlobalVariables.BarcodededRxPath = Path.GetTempPath();
            using (Medzoomer form = new Medzoomer())
            {
                Assert.Empty(Popups(form.Show));
                // Generate loads the day's Rxs. Its popups are not asserted.
                Popups(() => Call(form, "btnGenerate_Click"));
                DataGridViewRow[] rows = Get<DataGridView>(form, "dgvDisplayPrint").Rows.Cast<DataGridViewRow>().Where(r => r.Cells["PatientID"].Value.ToString() == patient).ToArray();
                // The last row for this patient shows Rx number 91, the one just filled.
                Assert.Equal("91", rows.Last().Cells["Rx#"].Value);
                foreach (DataGridViewRow r in rows) r.Cells["Select"].Value = true;
                // Sending the ticked rows without a key must stop with this message among the
                // popups.
                Assert.Contains("API KEY IS NOT FOUND IN RX SETTING.", Popups(() => Call(form, "btnShippingLabel_Click")));
            }
            // The refusal leaves MedzoomerOrderID empty or null; isnull maps null to the empty
            // string.
            Assert.Equal("", Scalar("select isnull(MedzoomerOrderID, '') from RX_Process where RecordID = " + rx));
        }

        /// <summary>
        /// Each screen must construct and show without raising any popup. The names are full type
        /// names in the program's assembly.
        /// </summary>
        [Theory]
        [InlineData("BelmeRix.Administration.ShippingOrderQ")]
        [InlineData("BelmeRix.Administration.ShippoShippingQ")]
        [InlineData("BelmeRix.Administration.Medzoomer")]
        [InlineData("BelmeRix.Administration.StatOvernight")]
        [InlineData("BelmeRix.Administration.VirtualPayment")]
        [InlineData("BelmeRix.Administration.OmnicellQ")]
        [InlineData("BelmeRix.Administration.BonsaQ")]
        [InlineData("BelmeRix.Administration.PharmacyCommunication")]
        [InlineData("BelmeRix.TransferIn.frmInterStoreTransfer")]
        [InlineData("GARLADOR.RxProcess.SearchRxHistory")]
        [InlineData("GARLADOR.RxProcess.CheckRxHistory")]
        public void ScreenOpens(string name)
        {
            // Declared outside the lambda so the form can be disposed after Popups returns.
            Form f = null;
            Assert.Empty(Popups(() =>
            {
                // If a name is not in the assembly, GetType returns null and CreateInstance
                // throws, which fails the test.
                f = (Form)Activator.CreateInstance(typeof(Program).Assembly.GetType(name));
                f.Show();
            }));
            // Disposing the shown form also closes it.
            f.Dispose();
        }

        /// <summary>
        /// Two messages are seeded for one patient, a NewRx and a Status. The grid must hold
        /// exactly one row, the NEWRX one.
        /// </summary>
        [Fact]
        public void ERxHistoryListsThePatientsMessagesAndAttachesOneAsTheRxImage()
        {
            string patient = "ERX" + Unique(), id = Unique();
            Message(id, "NewRx", patient);
            Message(Unique(), "Status", patient);
            // Lname and Dob match the patient name and the DOB that Message stores.
            using (eRxHistory form = new eRxHistory { Lname = patient, Dob = "01/02/1950" })
            {
                Assert.Empty(Popups(form.Show));
                DataGridView list = Get<DataGridView>(form, "dgvHistory");
                Assert.Equal("NEWRX", list.Rows.Cast<DataGridViewRow>().Single().Cells["MsgType"].Value);
                // A double-click on cell (1, 0) picks the first and only row.
                Popups(() => Call(form, "dgvHistory_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0)));
                // The message id and ORD plus id are the values NewRx writes into the message XML.
                Assert.Equal(id, form.SS_MessageID);
                Assert.Equal("ORD" + id, form.SS_OrderNo);
                // Choosing the message must write an Rx image file to the path the form exposes.
                Assert.True(File.Exists(form.ss_RxImagePath));
            }
            // Opening the message marks it as read.
            Assert.Equal("1", Scalar("select IsRead from SS_ReceiveResponse where MsgID = '" + id + "'"));
        }

        [Fact]
        public void ACancelRxIsShownWithItsResponseButtonAndADenialNeedsItsReason()
        {
            string id = Unique();
            // MsgRecordID is the record id Message returns from scope_identity.
            using (ReceiveMsgDetailXML form = new ReceiveMsgDetailXML { MsgRecordID = Message(id, "CancelRx", "CAN" + id) })
            {
                Assert.Empty(Popups(form.Show));
                Assert.Equal("CancelRx", form.MsgType);
                // For a CancelRx the response button is enabled.
                Assert.True(Get<Button>(form, "btnCancelRxResponse").Enabled);
            }
            using (CancelRxResponse response = new CancelRxResponse { RelatesToMessageID = id })
            {
                Popups(response.Show);
                // With the response type at index 2 chosen and no reason filled in, printing stops
                // with just this popup.
                Get<ComboBox>(response, "cmbResponseType").SelectedIndex = 2;
                Assert.Equal(new[] { "INVALID REASON CODE" }, Popups(() => Call(response, "btnPrint_Click")));
            }
        }

        [Fact]
        public void ACardPaymentOfAShipmentPostsToTheLedgerAndMarksItsRxsPaid()
        {
            string tracking = "TRK" + Unique();
            // A bare Rx row that carries the tracking number, so the payment can mark it.
            DB.GetData("insert into RX_Process (RxPrintID, TrackingNumber) values (1, '" + tracking + "')");
            using (ShippingCreditCardPayment form = new ShippingCreditCardPayment { TrackingNumber = tracking, PatientID = "7", PaymentAmount = "12.50" })
            {
                Popups(form.Show);
                // An empty approval number is refused before anything is posted.
                Assert.Equal(new[] { "INVALID APPROVAL NO." }, Popups(() => Call(form, "btnPayment_Click")));
                Get<TextBox>(form, "txtApproval").Text = "A100";
                Popups(() => Call(form, "btnPayment_Click"));
                // A valid approval sets IsSuccess.
                Assert.True(form.IsSuccess);
            }
            // The ledger row is found by the tracking number in ItemDesc. The decimal(18,2)
            // conversion makes a credit of 12.5 read as 12.50.
            Assert.Equal("12.50|CreditCard", Scalar("select convert(varchar(20), convert(decimal(18,2), Credit)) + '|' + PaymentModeDesc from pos_cashledger where ItemDesc = '" + tracking + "'"));
            // Every Rx with this tracking number gets the pay mode.
            Assert.Equal("CreditCard", Scalar("select ShippingPayMode from RX_Process where TrackingNumber = '" + tracking + "'"));
        }

        [Fact]
        public void AVirtualCardPaymentIsKeptReceivedAndAPayByTextLinkNeedsAPhone()
        {
            string tracking = Unique();
            // With FromVirtualPayment set and no PatientID given, the payment is recorded in
            // Rx_VirtualPayment.
            using (ShippingCreditCardPayment form = new ShippingCreditCardPayment { TrackingNumber = tracking, PaymentAmount = "20", FromVirtualPayment = true })
            {
                Popups(form.Show);
                Get<TextBox>(form, "txtApproval").Text = "A200";
                Popups(() => Call(form, "btnPayment_Click"));
            }
            // PaymentReceived is 1 and the amount 20 comes back as 20.00.
            Assert.Equal("CreditCard|1|20.00", Scalar("select PayMode + '|' + convert(varchar(5), PaymentReceived) + '|' + convert(varchar(20), PaymentAmount) from Rx_VirtualPayment where TrackingNumber = '" + tracking + "'"));
            // The virtual payments of the day list it as paid.
            using (VirtualPayment list = new VirtualPayment())
            {
                Assert.Empty(Popups(list.Show));
                // Single fails if the day's list shows this tracking number twice or not at all.
                DataGridViewRow row = Get<DataGridView>(list, "dgvData").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["TrackingNumber"].Value.ToString() == tracking);
                Assert.Equal(new[] { "CreditCard", "Yes" }, new[] { row.Cells["PayMode"].Value.ToString(), row.Cells["Paid"].Value.ToString() });
            }
            using (VirtualPaymentPBT form = new VirtualPaymentPBT())
            {
                Popups(form.Show);
                Get<TextBox>(form, "txtLastName").Text = "PAYER";
                // The last name is filled, so the phone value 555-01 is what this send is refused
                // for.
                Get<TextBox>(form, "txtPhone").Text = "555-01";
                Assert.Equal(new[] { "INVALID PHONE NO." }, Popups(() => Call(form, "btnSend_Click")));
            }
        }

        [Fact]
        public void DefaultMessagesAreAddedAndTakenOffTheList()
        {
            // Unique text, so Single finds exactly the row this test adds.
            string text = "Your order is ready " + Unique();
            using (AddDefaultMessages form = new AddDefaultMessages())
            {
                Popups(form.Show);
                Get<TextBox>(form, "txtMessage").Text = text;
                Call(form, "btnAdd_Click");
                DataGridView list = Get<DataGridView>(form, "dgvMessages");
                // The current cell chooses the row that Delete acts on.
                list.CurrentCell = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["TextMessage"].Value.ToString() == text).Cells["TextMessage"];
                Call(form, "btnDelete_Click");
                // The row leaves the grid at once.
                Assert.DoesNotContain(list.Rows.Cast<DataGridViewRow>(), r => r.Cells["TextMessage"].Value.ToString() == text);
            }
            // The master row is kept with Active set to 0 rather than being removed.
            Assert.Equal("0", Scalar("select Active from Rx_TextMessagesMaster where TextMessage = '" + text + "'"));
        }

        [Fact]
        public void TheTextReportListsTheDaysOutboundTextsWithTheirType()
        {
            string name = "TXT" + Unique();
            DB.GetData("insert into Rx_SMSMessageType (MessageType, Active) values ('Refill Reminder " + name + "', 1)");
            // max(ID) takes the type just inserted, so the sent text carries that type. IsSent 1
            // with an external id is listed as Success.
            DB.GetData("insert into Rx_SentSMS (PatientID, LastName, FirstName, MobilePhone, MessageText, MessageType, IsSent, SentExternalID) select 0, '" + name
                + "', 'ANN', '5185550100', 'Your refill is due', max(ID), 1, '99' from Rx_SMSMessageType");
            using (SendTextMessageReport form = new SendTextMessageReport())
            {
                Assert.Empty(Popups(form.Show));
                Popups(() => Call(form, "btnGenerate_Click"));
                // Filtered by the unique last name, so texts seeded by other runs do not match.
                DataGridViewRow row = Get<DataGridView>(form, "dgvSMS").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["LastName"].Value.ToString() == name);
                Assert.Equal("Refill Reminder " + name, row.Cells["MessageType"].Value);
                Assert.Equal("Success", row.Cells["Status"].Value);
            }
        }

        [Fact]
        public void APatientsTextNeedsItsFieldsAndOneTheServiceRefusesIsKeptUnsent()
        {
            // The settings are replaced by one active row pointing at a local port where no send
            // is expected to succeed.
            DB.GetData("delete from Rx_SMSSetting; insert into Rx_SMSSetting (Url, UserName, APIKey, Active) values ('http://127.0.0.1:9/sms/Send', 'u', 'k', 1)");
            // The text facility switch is turned on before the form opens.
            GlobalVariables.SMSFacility = true;
            string name = "COM" + Unique();
            string id = Scalar("insert into RX_Patient (PName, LName, FName, Phone) values ('" + name + ", ANN', '" + name + "', 'ANN', '5185550100'); select scope_identity()");
            // An in-memory patient list with the columns the form is given, holding one accepted
            // patient.
            DataTable patients = new DataTable();
            foreach (string c in new[] { "Patient", "Phone", "PatientID", "RxID", "Accepted" }) patients.Columns.Add(c);
            patients.Rows.Add(name + ", ANN", "5185550100", id, "", "Accept");
            using (PatientCommunication form = new PatientCommunication { dtPatient = patients })
            {
                Assert.Empty(Popups(form.Show));
                // Before a patient is picked, the last name is empty and the send is refused.
                Assert.Equal(new[] { "INVALID LAST NAME." }, Popups(() => Call(form, "btn____NextScan_Click")));
                // Clicking cell (0, 0) loads the first patient into the fields.
                Call(form, "dgvPatient_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(name, Get<TextBox>(form, "txtPLastName").Text);
                Get<MaskedTextBox>(form, "txtPPhone").Text = "5185550100";
                Get<TextBox>(form, "txtTextMessage").Text = "Your order is ready";
                // With every field filled, the send raises one popup.
                Assert.Single(Popups(() => Call(form, "btn____NextScan_Click")));
            }
            // The text is saved with IsSent 0, because the service did not take it.
            Assert.Equal("0", Scalar("select convert(varchar(5), IsSent) from Rx_SentSMS where PatientID = " + id));
        }

        [Fact]
        public void TheIncomingQueueListsNewRefillRequestsAndPhoneRequestsByType()
        {
            string patient = "HL" + Unique();
            // The second message also contains the patient name but is already read. The Single
            // check below passes only if read messages are left off the list.
            DB.GetData("insert into Rx_RefillResponse (SourceType, IncomingMessage, IsRead) values (1, 'MSH|" + patient + "', 0), (1, 'MSH|OLD" + patient + "', 1)");
            // Two phone requests of different types share the last name. After the filter only the
            // one for ANN must remain.
            DB.GetData("insert into rx_NexiptelQ (transactionType, rxNumber, lastName, firstName, phoneNumber) values ('RefillRxNumber', '1001', '" + patient + "', 'ANN', '5185550100'), "
                + "('VerifyRxNumber', '1002', '" + patient + "', 'BOB', '5185550101')");
            using (BelmeRix.HL7.HL7IncomingMsgQueue form = new BelmeRix.HL7.HL7IncomingMsgQueue())
            {
                Assert.Empty(Popups(form.Show));
                DataGridView list = Get<DataGridView>(form, "dgvList");
                Assert.Single(list.Rows.Cast<DataGridViewRow>(), r => r.Cells["Message"].Value.ToString().Contains(patient));
                Assert.Equal("MSH|" + patient, list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Message"].Value.ToString().Contains(patient)).Cells["Message"].Value);
                // Index 2 of the type list, followed by a search, must keep exactly one of the two
                // requests.
                Get<ComboBox>(form, "cmbNexiptelMsgType").SelectedIndex = 2;
                Call(form, "btnSearchNexiptel_Click");
                DataGridView phone = Get<DataGridView>(form, "dgvNexiptel");
                Assert.Equal("ANN", phone.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["lastName"].Value.ToString() == patient).Cells["firstName"].Value);
            }
        }

        [Fact]
        public void TheVirtualPharmacistListsTheDaysRxsAndQueuesOnlyAcceptedClaimsForReversal()
        {
            string name = "VRPH" + Unique();
            string patient = Scalar("insert into RX_Patient (PName) values ('" + name + "'); select scope_identity()");
            // Rx 71 gets an accepted B1 claim below; Rx 72 has no claim.
            string paid = Scalar("insert into RX_Process (RxPrintID, PatientID, Fill_Date) values ('71', " + patient + ", getdate()); select scope_identity()");
            string cash = Scalar("insert into RX_Process (RxPrintID, PatientID, Fill_Date) values ('72', " + patient + ", getdate()); select scope_identity()");
            DB.GetData("insert into Rx_ClaimTransmission (RxID, TransactionType, IsClaimAccepted, IsReversed) values (" + paid + ", 'B1', 1, 0)");
            using (VirtualRPHQ form = new VirtualRPHQ())
            {
                // Under Mono a grid finds its columns by the exact name only: the list's "parentrxid" comes back as the
                // Rx's ParentRxID, so its layout stops with a message after each load; the Rxs are listed all the same.
                Popups(form.Show);
                // Both the load and the report raise layout messages, which are ignored here.
                Popups(() => Call(form, "btnGenReport_Click"));
                DataGridView list = Get<DataGridView>(form, "dgvSearch");
                DataGridViewRow[] rows = list.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["Patient Name"].Value.ToString() == name).ToArray();
                // Both of the patient's Rxs are listed, sorted here so their order does not
                // matter.
                Assert.Equal(new[] { "71", "72" }, rows.Select(r => r.Cells["RxPrintID"].Value.ToString()).OrderBy(x => x));
                foreach (DataGridViewRow r in rows) r.Cells["Select"].Value = true;
                // One popup names Rx 72 as invalid for reversal, while Rx 71 is queued.
                string refused = Popups(() => Call(form, "btnReverseRx_Click")).Single();
                Assert.Contains("( 72 )", refused);
                Assert.Contains("INVALID FOR REVERSAL", refused);
            }
            // Only the Rx with the accepted claim enters the reversal queue.
            Assert.Equal("1", Scalar("select count(*) from rx_ReverseQ where RxID in (" + paid + ", " + cash + ")"));
            using (RxReveverse queue = new RxReveverse())
            {
                Popups(queue.Show);
                // The reversal queue shows the queued Rx under its number, 71.
                Assert.Equal("71", Get<DataGridView>(queue, "dgvQueue").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == paid).Cells["Rx#"].Value);
            }
        }
    }
}
