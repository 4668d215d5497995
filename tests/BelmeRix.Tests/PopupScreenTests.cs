/*
 * Each test inserts the rows a popup reads with direct SQL and sets the popup's public fields as
 * its calling screen would. It then shows the popup and drives its button handlers through Call.
 * Popups gives back the message texts a step raises, compared as string arrays. Assertions check
 * those messages, grid and label contents, result fields on the form, and the rows the handler
 * wrote. Id and NewRx return new record ids so each test works on its own Rx, patient and drug,
 * and Internal builds non-public screens by name.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The popups the Rx, drug, claim and charge account screens open, filled as their callers fill them.</summary>
    public class PopupScreenTests : ScreenTest
    {
        /// <summary>
        /// Runs the insert and selects scope_identity() in the same batch, so the text returned is
        /// the identity of the row just inserted, ready to be spliced into later SQL.
        /// </summary>
        static string Id(string insert)
        {
            return Scalar(insert + "; select scope_identity()");
        }

        /// <summary>An internal screen of the program with its fields set as its caller sets them.</summary>
        static Form Internal(string type, params object[] namesAndValues)
        {
            // CreateInstance with nonPublic true reaches a non-public parameterless constructor.
            // The type is looked up by full name in the program's assembly, so an unknown name
            // gives null and CreateInstance throws.
            Form f = (Form)Activator.CreateInstance(typeof(Program).Assembly.GetType(type), true);
            // namesAndValues alternates field name and value, so ("dt", dt, "TotalPayAmount",
            // "150") sets two fields. The array must hold whole pairs, and GetField with no
            // binding flags finds only public fields.
            for (int i = 0; i < namesAndValues.Length; i += 2)
                f.GetType().GetField((string)namesAndValues[i]).SetValue(f, namesAndValues[i + 1]);
            return f;
        }

        /// <summary>
        /// Makes a new patient and drug, then an Rx row tied to both with today's fill date, and
        /// returns the Rx RecordID. printId becomes the Rx number and is put into the SQL text as
        /// given.
        /// </summary>
        static string NewRx(string printId)
        {
            string patient = Id("insert into RX_Patient (PName) values ('POPUP, PAT')");
            string drug = Id("insert into RX_Drug (Drug_Name, NDC_ProductID) values ('POPUP DRUG 5MG', '00093711101')");
            return Id("insert into RX_Process (RxPrintID, PatientID, DrugID, Fill_Date) values ('" + printId + "', " + patient + ", " + drug + ", getdate())");
        }

        [Fact]
        public void AddPharmacySavesTheTransferPharmacy()
        {
            // The name is typed in lower case but expected back upper-cased, and the phone is
            // typed with dashes. The checks therefore cover the screen's normalising on save.
            string name = "PHARM " + Unique().ToUpper();
            using (Administration.AddPharmacy f = new Administration.AddPharmacy())
            {
                // Showing the form runs its Load, and any messages raised then are not checked.
                Popups(f.Show);
                // With no name, saving must raise exactly this one warning.
                Assert.Equal(new[] { "PLEASE ENTER THE PHARMACY NAME..!!" }, Popups(() => Call(f, "btnSave_Click")));
                Get<TextBox>(f, "txtName").Text = name.ToLower();
                Get<TextBox>(f, "txtPhone").Text = "518-555-0100";
                Assert.Empty(Popups(() => Call(f, "btnSave_Click")));
                Assert.True(f.result);
                Assert.Equal(name, f.PharmacyName);
            }
            // The lookup uses the upper-case name and expects the digits only: 518-555-0100 is
            // stored as 5185550100.
            Assert.Equal("5185550100", Scalar("select Phone from TransferPharmacy where Name = '" + name + "'"));
        }

        [Fact]
        public void PaperSignatureIsKeptAndAddedToEachRx()
        {
            // Both Rx ids go into RxID as one comma-separated string, so a single scan is attached
            // to both.
            string rx1 = NewRx("PS-1"), rx2 = NewRx("PS-2");
            // A fresh temp folder for signature images lets the saved file be found without
            // clashing with other runs.
            GlobalVariables.EsignImagePath = Path.Combine(Path.GetTempPath(), "esign" + Unique());
            using (E_Fax.AttachPaperSignature f = new E_Fax.AttachPaperSignature { RxID = rx1 + "," + rx2 })
            {
                Popups(f.Show);
                Assert.Equal(new[] { "PLEASE SELECT THE PAPER SIGNATURE..!!" }, Popups(() => Call(f, "btnAttach_Click")));
                // imagePath is private and is set by reflection together with the picture box
                // image. This lets the second click pass the check that the first click failed.
                typeof(E_Fax.AttachPaperSignature).GetField("imagePath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, "scan.png");
                Get<PictureBox>(f, "pictureBox1").Image = new Bitmap(20, 10);
                Assert.Equal(new[] { "PAPER SIGNATURE ATTACHED..!!" }, Popups(() => Call(f, "btnAttach_Click")));
            }
            // Both Rx rows must carry the same generated name, and the file must exist under
            // EsignImagePath with a .jpg extension even though the chosen path ends in .png.
            string name = Scalar("select PaperSignature from RX_Process where RecordID = " + rx1);
            Assert.Equal(name, Scalar("select PaperSignature from RX_Process where RecordID = " + rx2));
            Assert.True(File.Exists(Path.Combine(GlobalVariables.EsignImagePath, name + ".jpg")));
        }

        [Fact]
        public void ChangeOfDrugRequestGoesToTheApprovalQueue()
        {
            string rx = NewRx("CD-1");
            // The replacement drug, inserted without an NDC.
            string drug = Id("insert into RX_Drug (Drug_Name) values ('NEW DRUG 10MG')");
            using (PopUp.ChangeOfDrugRequestPopup f = new PopUp.ChangeOfDrugRequestPopup { RxID = rx })
            {
                Popups(f.Show);
                Assert.Equal(new[] { "PLEASE SELECT THE DRUG..!!" }, Popups(() => Call(f, "btnSave_Click")));
                // The drug search box's Tag holds the chosen drug id, so setting Tag selects the
                // drug without typing a search.
                Get<GARLADOR.Controls.SearchCombo>(f, "txtDrug").Tag = drug;
                Get<TextBox>(f, "txtQty").Text = "60";
                Get<TextBox>(f, "txtSigInfo").Text = "take one daily";
                Assert.Equal(new[] { "RX SENT TO CHANGE OF DRUG APPROVAL Q..!!" }, Popups(() => Call(f, "btnSave_Click")));
            }
            // The expected text traces the saved row: the new DrugID, Qty 60 cast from its numeric
            // column as 60.000, and the sig upper-cased.
            Assert.Equal(drug + " 60.000 TAKE ONE DAILY", Scalar("select cast(DrugID as varchar) + ' ' + cast(Qty as varchar) + ' ' + SigInfo from Rx_ChangeOfDrugApproval where RxID = " + rx));
        }

        [Fact]
        public void DrugVersionsAreComparedFieldByField()
        {
            string drug = Id("insert into RX_Drug (Drug_Name, NDC_ProductID) values ('COMPARE NEW', '00001000102')");
            string old = Id("insert into Rx_Drug_History (Drug_Name, NDC_ProductID, drugeditrecordid) values ('COMPARE OLD', '00001000101', 0)");
            // The history row is made to point at itself, because its RecordID is only known after
            // the insert.
            DB.ExecuteQuery("update Rx_Drug_History set drugeditrecordid = RecordID where RecordID = " + old);
            // selectedrecord, recid and ModifiedBy are parallel comma-separated lists read entry
            // by entry.
            using (GARLADOR.DrugChangedHisPopUp f = new GARLADOR.DrugChangedHisPopUp { selectedrecord = old + ",99999999", recid = drug + "," + drug, ModifiedBy = "amy,bob" })
            {
                // Show must fill the comparison grid without raising any message.
                Assert.Empty(Popups(f.Show));
                DataTable dt = (DataTable)Get<DataGridView>(f, "dgvCompare").DataSource;
                // Each grid row is one field: its name, the history value, then the current value.
                // Row 0 is Drug_Name and row 1 holds the old NDC.
                Assert.Equal(new object[] { "Drug_Name", "COMPARE OLD", "COMPARE NEW" }, dt.Rows[0].ItemArray);
                Assert.Equal("00001000101", dt.Rows[1][1]);
                // The current-value column's header names bob from ModifiedBy.
                Assert.StartsWith("Current bob", dt.Columns[2].ColumnName);
            }
        }

        [Fact]
        public void InsurancePaidShowsTheClaimsNotReversed()
        {
            string rx = NewRx("IP-1");
            // Two claims on the Rx: 12.5 not reversed and 40 reversed. Single() fails if the
            // reversed claim is listed or if nothing is.
            DB.ExecuteQuery("insert into Rx_AcceptedClaimTransmission (RxID, AmtApprovedByIns, CopayAmt, IsReversed) values (" + rx + ", 12.5, 3, 0), (" + rx + ", 40, 0, 1)");
            using (PopUp.InsurancePadDetail f = new PopUp.InsurancePadDetail { RxRecordID = rx })
            {
                Assert.Empty(Popups(f.Show));
                DataTable dt = (DataTable)Get<DataGridView>(f, "dgvDetail").DataSource;
                Assert.Equal(12.5m, Convert.ToDecimal(dt.Rows.Cast<DataRow>().Single()["InsPaid"]));
            }
        }

        [Fact]
        public void PdmpHistoryListsTheReportsSent()
        {
            string rx = NewRx("PM-1");
            // Two PDMP rows with different Type codes. The grid must label them Void and New, in
            // that order.
            DB.ExecuteQuery("insert into RX_PMPProcess (RxID, RxPrintId, TransControlNo, [Type]) values (" + rx + ", 'PM-1', 'T1', '00'), (" + rx + ", 'PM-1', 'T2', '04')");
            using (PopUp.PdmpSentHistory f = new PopUp.PdmpSentHistory { RxID = rx })
            {
                Assert.Empty(Popups(f.Show));
                DataTable dt = (DataTable)Get<DataGridView>(f, "dgvHistory").DataSource;
                Assert.Equal(new[] { "Void", "New" }, dt.Rows.Cast<DataRow>().Select(r => r["TransType"].ToString()));
            }
        }

        [Fact]
        public void ToDoIsAddedWithItsAction()
        {
            // A unique Rx number, with the action name holding the Rx id, keeps this action apart
            // from the other rows in the shared table.
            string rx = NewRx("TD-" + Unique());
            string action = Id("insert into Rx_ToDoAction (ActionName, Active) values ('CALL DOCTOR " + rx + "', 1)");
            using (PopUp.ToDoListPopup f = new PopUp.ToDoListPopup { RxID = rx })
            {
                Assert.Empty(Popups(f.Show));
                // SelectedValue is set as an Int64 so it equals the combo's bound value for the
                // new action.
                Get<ComboBox>(f, "cmbAction").SelectedValue = Convert.ToInt64(action);
                Get<TextBox>(f, "txtNote").Text = "ask for refills";
                // Saving with an action and a note must raise no message.
                Assert.Empty(Popups(() => Call(f, "btnSave_Click")));
            }
            // The note is stored upper-cased under the chosen action id.
            Assert.Equal("ASK FOR REFILLS", Scalar("select Note from Rx_ToDoList where RxID = " + rx + " and ActionID = " + action));
        }

        [Fact]
        public void ChargePaymentIsSpreadOverTheBalances()
        {
            DataTable dt = new DataTable();
            // Every column is text, and the balances are 100, -5, 80 and 30.
            foreach (string c in "BillingID,GroupID,PatientID,PatientName,ContactPerson,Balance,AmountAdjusted".Split(',')) dt.Columns.Add(c);
            foreach (string b in new[] { "100", "-5", "80", "30" }) dt.Rows.Add("1", "1", "1", "PAT", "", b, "");
            // This screen type is not public, so it is built by name with its dt and
            // TotalPayAmount fields set.
            using (Form f = Internal("BelmeRix.PopUp.ChargeAccAmountAdjusted", "dt", dt, "TotalPayAmount", "150"))
            {
                Assert.Empty(Popups(f.Show));
                // The 150 payment is spread in row order. 100 takes 100.00, leaving 50. The -5
                // balance is skipped and left blank. 80 takes the remaining 50.00, and 30 gets
                // 0.00. The form writes into the same DataTable the test passed in.
                Assert.Equal(new[] { "100.00", "", "50.00", "0.00" }, dt.Rows.Cast<DataRow>().Select(r => r["AmountAdjusted"].ToString()));
                Call(f, "btnOk_Click");
                // After the payment has been spread, OK must leave ValidateSuccessful true.
                Assert.True(Get<bool>(f, "ValidateSuccessful"));
            }
        }

        [Fact]
        public void ChargeTransactionsAreTotalled()
        {
            DataTable dt = new DataTable();
            foreach (string c in "SNo,PName,NhName,Perticular,AmtDebited,AmtCredited,Date".Split(',')) dt.Columns.Add(c);
            // One debit of 250 and one credit of 300.
            dt.Rows.Add("1", "PAT", "", "RX", "250", "", "");
            dt.Rows.Add("2", "PAT", "", "PAID", "", "300", "");
            using (PopUp.ChargeAccTransactionDetail f = new PopUp.ChargeAccTransactionDetail { dtHis = dt })
            {
                Assert.Empty(Popups(f.Show));
                // Balance is debits minus credits: 250 - 300 = -50.00, shown with two decimals.
                Assert.Equal("Balance : -50.00", Get<Control>(f, "txtTotalBalance").Text);
            }
        }

        [Fact]
        public void Hl7MessageIsShownFieldByField()
        {
            // Two HL7 segments separated by \r, with fields split on | and components on ^.
            using (HL7.Hl7Response f = new HL7.Hl7Response { HL7RequestString = "MSH|^~\\&|EHR|CLINIC|||20240101||OMP^O09|MSG42|P|2.5\rPID|1||77||DOE^JANE" })
            {
                Assert.Empty(Popups(f.Show));
                // Counting from MSH-1 as the field separator, MSH-9 is OMP^O09 and MSH-10 is
                // MSG42, and the label joins the two.
                Assert.Equal("Message : OMP^O09   Control ID : MSG42", Get<Label>(f, "lblType").Text);
                DataTable dt = (DataTable)Get<DataGridView>(f, "dgvFields").DataSource;
                // PID-5 is DOE^JANE, and the grid shows its components joined by a space.
                Assert.Contains(dt.Rows.Cast<DataRow>(), r => r["Field"].ToString() == "PID-5" && r["Value"].ToString() == "DOE JANE");
            }
        }

        [Fact]
        public void ClaimResponseIsShownFieldByField()
        {
            const string paid = "D0B11A011234567890     20240305" + "\x1E\x1C" + "AM20\x1C" + "F4THANK YOU" + "\x1D\x1E\x1C" + "AM21\x1C" + "ANP\x1C" + "F3AUTH1";
            // The response goes in as a parameter because it holds control characters that would
            // not survive as SQL text.
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("insert into Rx_ClaimTransmission (Request, Response) values ('', @r); select scope_identity()");
            cmd.Parameters.AddWithValue("@r", paid);
            // GetData runs the insert and the select together, so cell [0][0] is the new claim id.
            string claim = DB.GetData(cmd).Rows[0][0].ToString();
            using (GARLADOR.RequestResponseView f = new GARLADOR.RequestResponseView { ClaimID = claim, RxId = "RR-1" })
            {
                Assert.Empty(Popups(f.Show));
                DataTable dt = (DataTable)Get<DataGridView>(f, "dgvResponse").DataSource;
                // The parsed response must list AUTH1 among its values.
                Assert.Contains(dt.Rows.Cast<DataRow>(), r => r["Value"].ToString() == "AUTH1");
            }
        }

        [Fact]
        public void FaxIsForwardedThroughTheFaxQueue()
        {
            // An empty temp file is the page to forward.
            string page = Path.GetTempFileName();
            // A fresh folder for forwarded pages, so the copied file can be found.
            GlobalVariables.BarcodededRxPath = Path.Combine(Path.GetTempPath(), "fwd" + Unique());
            using (E_Fax.ForwardEmailFax f = new E_Fax.ForwardEmailFax { strImagePath = page })
            {
                Popups(f.Show);
                // Sending with neither an e-mail address nor a fax number is refused.
                Assert.Equal(new[] { "PLEASE ENTER THE E-MAIL ADDRESS OR THE FAX NUMBER..!!" }, Popups(() => Call(f, "btnSend_Click")));
                Get<TextBox>(f, "txtFaxNo").Text = "518-555-0199";
                Get<TextBox>(f, "txtName").Text = "DR FWD";
                Assert.Equal(new[] { "FAX FORWARDED SUCCESSFULLY..!!" }, Popups(() => Call(f, "btnSend_Click")));
            }
            // The queued row holds the fax number as digits only and a BatchID equal to its own
            // RecordID. Its FileName must exist under the FAX subfolder.
            string file = Scalar("select FileName from Rx_FaxSentDetails where PrFax = '5185550199' and PrName = 'DR FWD' and BatchID = cast(RecordID as varchar)");
            Assert.True(File.Exists(Path.Combine(GlobalVariables.BarcodededRxPath, "FAX", file)));
        }

        [Fact]
        public void RefillRequestRemarkAndResponseAreSaved()
        {
            string rx = NewRx("RQ-1");
            // Two log rows for the same Rx, both with ResponseStatus 0.
            DB.ExecuteQuery("insert into Rx_RefillRequestLog (RxID, RefReqType, ResponseStatus) values (" + rx + ", 2, 0), (" + rx + ", 1, 0)");
            DataTable his = new DataTable();
            // These columns are the ones the history grid binds, including Respose as the grid
            // names it.
            foreach (string c in "SNo,RxID,Rx#,Patient,NDC,Drug,Qty,Prescriber,Date,ReqType,ReqStatus,RefReq,Respose,Remarks".Split(',')) his.Columns.Add(c);
            his.Rows.Add("1", rx, "RQ-1", "POPUP, PAT", "", "POPUP DRUG 5MG", "30", "", "", "FAX", "SENT", "", "N", "");
            using (PopUp.RefReqHistory f = new PopUp.RefReqHistory { dtHis = his })
            {
                Popups(f.Show);
                Get<TextBox>(f, "txtRemark").Text = "called office";
                // The notes handler runs through QueueTests.Yes, and the messages it returns must
                // include the success text.
                Assert.Contains("NOTES ADDED SUCCESSFULLY.", QueueTests.Yes(() => Call(f, "btnNotes_Click")));
                QueueTests.Yes(() => Call(f, "btnResponseStatus_Click"));
                // Setting the response turns the first grid row's Respose cell from N to Y.
                Assert.Equal("Y", Get<DataGridView>(f, "dgvRefills").Rows[0].Cells["Respose"].Value);
            }
            // Both log rows take the remark and the response: a count of 2, the remark
            // upper-cased, and a minimum ResponseStatus of 1, which shows neither row stayed 0.
            Assert.Equal("2 CALLED OFFICE 1", Scalar("select cast(count(*) as varchar) + ' ' + max(Remarks) + ' ' + cast(min(ResponseStatus) as varchar) from Rx_RefillRequestLog where RxID = " + rx));
        }

        [Fact]
        public void SureScriptsMessageIsShownWithItsRx()
        {
            string pat = Id("insert into RX_Patient (PName, DOB, Gender) values ('MSG, PAT', '1970-02-03', 880)");
            string drug = Id("insert into RX_Drug (Drug_Name, NDC_ProductID) values ('MSG DRUG', '00093711101')");
            string rx = Id("insert into RX_Process (RxPrintID, PatientID, DrugID, OrderedQty, Refills, Written_Date, Fill_Date) values ('MS-1', " + pat + ", " + drug + ", 30, 2, '2024-01-02', '2024-01-05')");
            string type = Id("insert into SS_MsgType (Description) values ('RefillRequest')");
            // Adds a settings row only when the table is empty, so an existing row is left
            // untouched.
            DB.ExecuteQuery("insert into RX_PhrmRxProsessing (SureScriptUserName) select 'STORE ACCT' where not exists (select 1 from RX_PhrmRxProsessing)");
            // msgtype holds the message type's id as text, linking this request to RefillRequest.
            DB.ExecuteQuery("insert into SS_Request (rxid, Req_MsgID, Res_MsgID, [to], msgtype) values (" + rx + ", 'REQ9', 'RES9', '1234567', '" + type + "')");
            // The finally block removes the added settings row even when an assertion fails.
            try
            {
                // MessageDetail is not public, so it is built by name with RxRecorid set.
                using (Form f = Internal("BelmeRix.MessageDetail", "RxRecorid", rx))
                {
                    Assert.Empty(Popups(f.Show));
                    // The labels show dates as MM/dd/yyyy: DOB 1970-02-03 becomes 02/03/1970 and
                    // fill date 2024-01-05 becomes 01/05/2024.
                    Assert.Equal(new[] { "REQ9", "MS-1", "RefillRequest", "MSG, PAT", "02/03/1970", "01/05/2024" },
                        new[] { "lblMsgID__", "lblRx1__", "lblMsgType__", "lblPatientName____", "lblPatientDOB____", "lblFillDate1____" }.Select(l => Get<Label>(f, l).Text));
                }
            }
            finally
            {
                DB.ExecuteQuery("delete from RX_PhrmRxProsessing where SureScriptUserName = 'STORE ACCT'"); // the other screens' settings row stays as it was
            }
        }

        [Fact]
        public void PriorAuthorizationActionShowsItsStatus()
        {
            using (PopUp.CMMActionPopup f = new PopUp.CMMActionPopup { message = "Sent to plan", status = "sent_to_plan", PrimaryAcction_Desc = "Open request", PrimaryAcction_Url = "file:///etc/passwd" })
            {
                Assert.Empty(Popups(f.Show));
                // The status is shown upper-cased, and the primary button takes the action
                // description as its text.
                Assert.Equal(new[] { "SENT_TO_PLAN", "Open request" }, new[] { Get<Label>(f, "lblStatus______").Text, Get<Button>(f, "btnPrimaryAction").Text });
                // Clicking the primary action must raise no message.
                Assert.Empty(Popups(() => Call(f, "btnPrimaryAction_Click")));
            }
        }

        [Fact]
        public void ChoicePopupsGiveBackTheChoice()
        {
            // Each choice popup stores its answer in a public field when its button is clicked,
            // without being shown first.
            using (MedSync.MedSyncOption f = new MedSync.MedSyncOption())
            {
                Call(f, "btnProfile_Click");
                // Profile gives Result 2.
                Assert.Equal(2, f.Result);
            }
            using (GARLADOR.RxCOBOtion f = new GARLADOR.RxCOBOtion())
            {
                Call(f, "btnQueue_Click");
                // Queue gives ReasonCode "2" as text.
                Assert.Equal("2", f.ReasonCode);
            }
            using (GARLADOR.Rx_Reason f = new GARLADOR.Rx_Reason())
            {
                Get<TextBox>(f, "txtReason").Text = " patient moved ";
                Call(f, "btnOK_Click");
                // The typed reason is trimmed of outer spaces, and its case is kept.
                Assert.Equal("patient moved", f.ReasonCode);
            }
            using (GARLADOR.Rx_ProfileOption f = new GARLADOR.Rx_ProfileOption())
            {
                // The radio button is found by its Tag, and that Tag text becomes Action.
                Get<GroupBox>(f, "__grpFax").Controls.OfType<RadioButton>().Single(r => r.Tag.ToString() == "fax").Checked = true;
                Call(f, "btnOK_Click");
                Assert.Equal("fax", f.Action);
            }
        }

        [Fact]
        public void ShippingPaymentIsSavedAndDeleted()
        {
            // A unique tracking number set on the Rx lets the ledger rows be found by it.
            string track = "1Z" + Unique().ToUpper();
            string rx = NewRx("SP-1");
            DB.ExecuteQuery("update RX_Process set TrackingNumber = '" + track + "' where RecordID = " + rx);
            string pat = Scalar("select PatientID from RX_Process where RecordID = " + rx);
            using (Administration.ShippingPayment f = new Administration.ShippingPayment { TrackingNumber = track, PatientID = pat, PaymentAmount = "12.50", ShippingCost = "12.50", Provider = "UPS" })
            {
                Popups(f.Show);
                // The payment mode at index 1 is the one later read back as CASH.
                Get<ComboBox>(f, "cmbPMode").SelectedIndex = 1;
                Assert.Contains("PAYMENT SAVED SUCCESSFULLY.", Popups(() => Call(f, "btnPayment_Click")));
            }
            // Saving writes a ledger credit whose ItemDesc is the tracking number.
            Assert.Equal("12.50 CASH", Scalar("select cast(Credit as varchar) + ' ' + PaymentModeDesc from POS_CashLedger where ItemDesc = '" + track + "'"));
            // It also marks the Rx's PBTPayment as 1.
            Assert.Equal("1", Scalar("select PBTPayment from RX_Process where RecordID = " + rx));
            // A second popup with no amounts loads the saved payment, which must enable Delete.
            using (Administration.ShippingPayment f = new Administration.ShippingPayment { TrackingNumber = track, PatientID = pat })
            {
                Popups(f.Show);
                Assert.True(Get<Button>(f, "btnDelete").Enabled);
                Assert.Contains("PAYMENT DELETED SUCCESSFULLY.", Popups(() => Call(f, "btnDelete_Click")));
            }
            // Deleting removes the ledger row and resets PBTPayment to 0.
            Assert.Equal("0 0", Scalar("select cast(count(*) as varchar) + ' ' + (select cast(PBTPayment as varchar) from RX_Process where RecordID = " + rx + ") from POS_CashLedger where ItemDesc = '" + track + "'"));
        }

        [Fact]
        public void RtsLabelLayoutIsSaved()
        {
            // Grants the right before the settings screen opens.
            ReportScreenTests.Grant("546");
            // The design table is emptied so the grid holds only this lblDrug row, which Single
            // expects.
            DB.ExecuteQuery("delete from Rx_RTSLabelDesign; insert into Rx_RTSLabelDesign (itemid, itemname, CrTop, CrLeft, font, IsVisible, IsBold, IsVertical) values ('lblDrug', 'Drug', 10, 5, 8, 1, 0, 0)");
            using (Administration.RTSLabelSetting f = new Administration.RTSLabelSetting())
            {
                Popups(f.Show);
                DataGridViewRow row = Get<DataGridView>(f, "dgvLabel").Rows.Cast<DataGridViewRow>().Single();
                // The TopMargin column is saved as CrTop.
                row.Cells["TopMargin"].Value = 25;
                row.Cells["IsBold"].Value = true;
                Assert.Equal(new[] { "SAVED SUCCESSFULLY." }, Popups(() => Call(f, "BtnSave_Click")));
            }
            // The edited margin and the bold flag are stored as 25 and 1.
            Assert.Equal("25 1", Scalar("select cast(CrTop as varchar) + ' ' + cast(IsBold as varchar) from Rx_RTSLabelDesign where itemid = 'lblDrug'"));
        }

        [Fact]
        public void AllergyIsOverriddenOnlyWithNotesAndThePharmacistsPassword()
        {
            // Any earlier alrph user is deleted first, so the insert does not add a duplicate. The
            // password goes in through EncodePassword.
            System.Data.SqlClient.SqlCommand add = new System.Data.SqlClient.SqlCommand("delete from RX_User where UserID = 'alrph'; insert into RX_User (UserID, UserName, FirstName, LastName, UserType, Status, AdminUser, PharmacyManager, Password) "
                + "values ('alrph', 'alrph', 'Al', 'Allergy', 2, 1, 0, 0, @p)");
            add.Parameters.AddWithValue("@p", GARLADOR.ClsGeneral.EncodePassword("rph1"));
            DB.GetData(add);
            using (GARLADOR.DrugAllergyWarning f = new GARLADOR.DrugAllergyWarning())
            {
                // txtDrug1 is public and is filled before Show.
                f.txtDrug1.Text = "ALLERGIC TO : PENICILLIN";
                Popups(f.Show);
                // Without consultation notes the override is refused.
                Assert.Equal(new[] { "INVALID CONSULTATION NOTES." }, Popups(() => Call(f, "button1_Click")));
                Get<TextBox>(f, "txtComment").Text = "patient tolerated before";
                // button1_Click waits on the credential popup. A 50 ms WinForms timer ticks on the
                // UI message loop while it waits and answers every visible VerifyCredential form.
                using (Timer answer = new Timer { Interval = 50 })
                {
                    answer.Tick += (s, e) =>
                    {
                        // ToList takes a copy, since pressing OK can close the form and change
                        // OpenForms during the loop.
                        foreach (GARLADOR.Inventory.VerifyCredential v in Application.OpenForms.OfType<GARLADOR.Inventory.VerifyCredential>().Where(v => v.Visible).ToList())
                        {
                            // The user is picked by its Last,First text, and a pharmacist is
                            // accepted here because the popup comes from the allergy path.
                            v.cmbManager.SelectedIndex = v.cmbManager.FindStringExact("Allergy,Al");
                            v.txtPassword1.Text = "rph1";
                            v.AcceptButton.PerformClick();
                        }
                    };
                    answer.Start();
                    Call(f, "button1_Click");
                }
                // IsYes is 1 only after notes and the password both passed, and the notes come
                // back upper-cased.
                Assert.Equal(1, f.IsYes);
                Assert.Equal("PATIENT TOLERATED BEFORE", f.ConsultationNotes);
            }
        }

        [Fact]
        public void ShippingOrderPrintsTheTickedRxLabels()
        {
            string rx = NewRx("SO-1");
            DataTable order = new DataTable();
            foreach (string c in "SNo,RxID,RxNo,Patient,Address,RxS,DisS,NDC,Drug,Fill_Date".Split(',')) order.Columns.Add(c);
            order.Rows.Add("1", rx, "SO-1", "POPUP, PAT", "1 Main", "P", "D", "00093711101", "POPUP DRUG 5MG", "01/05/2024");
            // An empty printer name makes printing stop with a message.
            GlobalVariables.RxLabelPrinter = "";
            using (Administration.ShippingOrderDetail f = new Administration.ShippingOrderDetail { OrderID = "ord7", dtOrder = order })
            {
                Popups(f.Show);
                // Printing with no row ticked is refused.
                Assert.Equal(new[] { "NO RECORD SELECTED..!!" }, Popups(() => Call(f, "btnPrintLabel_Click")));
                // Ticks the one order row.
                Get<DataGridView>(f, "dgvDetail").Rows[0].Cells["Select"].Value = true;
                // The label goes to the Rx label printer; with none set, printing says so.
                Assert.Equal(new[] { "INVALID PRINTER SPECIFIED.." }, Popups(() => Call(f, "btnPrintLabel_Click")));
            }
        }
    }
}
