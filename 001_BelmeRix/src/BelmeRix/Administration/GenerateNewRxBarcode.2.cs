/*
 * Builds a fixed-width text extract of one week's prescriptions and writes it to a local folder
 * when button2 is clicked. A SQL query works out the week's date window, and a second query
 * fetches the prescriptions filled in it. Each prescription with InsurancePlanId "0" becomes one
 * record built from its own columns. Any other prescription becomes one record per stored claim,
 * built from that claim's parsed request and response text. The fields are concatenated with no
 * separators into a single string, each record ending in CRLF. The target folder is then emptied
 * and the string is written as a new timestamped file.
 */
using GlobalData;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
    public partial class GenerateNewRxBarcode : Form
    {
        /// <summary>
        /// Runs the whole extract synchronously on the UI thread, so the form does not respond
        /// until every query and record is done. The per-record field helpers (FormatCashRxQty,
        /// FormatNonCashRxQty, FormatDecimalNumber, Formatamount, FormatamountToDecimal,
        /// GetFieldResponse) belong to this class, and their string results are placed straight
        /// into fixed positions.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            // The outer try covers the setup queries, the folder clean-up and the file write. A
            // failure there is shown to the user as its message text only. Failures inside a
            // single prescription or claim are caught further in and do not reach this level.
            try
            {
                // Wait cursor for the long-running loop. It is set back to the arrow in the
                // finally block, whether the extract succeeds or throws.
                Cursor.Current = Cursors.WaitCursor;
                // Accumulates every finished record, each ending in "\r\n". An empty or
                // whitespace-only value at the end means no file is written.
                string SyraNiaInfo = "";
                string strErrorDetail = "";


                SyraNiaInfo = "";

                #region "IQVIA"
                // Pharmacy rows, with the service type resolved through rx_master; isnull turns a
                // null ServiceType into 0 for the join. Only the ncpdp of the first row is used
                // later, as a fallback for prescriptions that carry no NCPDP of their own.
                DataTable dtRA = DB.GetData("Select NCPDP,npi,m.TransmitCode as 'ServiceType' from rx_pharmacy left join rx_master m on m.recordid=isnull(rx_pharmacy.ServiceType,0)");
                // Used only to parse stored claim text: ExtactRequest and ExtactResponse turn the
                // saved request and response strings into ArrayLists. The connection string named
                // "DSN" is read from the config file and passed through DecodePassword before the
                // processor gets it.
                GARLADOR.ClaimProcess.ClaimBillingProcess objX21212B1B2 = new ClaimBillingProcess(BillingType.REJECTAPPROVECLAIMFROMTRANSMISSION, GARLADOR.ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                // Parsed request and response for the claim being handled. Both are cleared before
                // each claim, so a null test always refers to the current claim.
                ArrayList objRequestHeaderElement = null;
                ArrayList objResponseHeaderElement = null;
                // Holds the padded fields of one record in output order. It is replaced with a new
                // list for every record, so no field carries over from the previous one.
                List<string> dr = new List<string>();
                // Collects the NetRxRecordid of each claim skipped for missing or unparseable
                // text, each followed by a comma, for example "12,0,". B2 rows contribute "0".
                string strRxTobeSent = "";
                DataTable dtRxClaim = new DataTable();
                string PatSex = "";
                string ACRxNPI = "";
                string ACRxLic = "";
                string ACRxDEA = "";
                string ACPHNcpdp = "";
                string ACPHPCN = "";
                // These four hold per-prescription values and are reassigned for every
                // prescription before use. fieldidentification is also overwritten for each claim
                // in the insured branch.
                string fieldidentification = "";
                string qualifierforescriber = "";
                string bincode = "";
                string latestfill1 = "";
                // DataTable.Copy duplicates both schema and rows, so changes made through
                // DtRxMaster leave the global table unchanged.
                DtRxMaster = GlobalVariables.DTRxMaster.Copy();
                // Both bounds default to now. If the week query returns no row, the window shrinks
                // to today's date alone.
                DateTime dtEndDate = System.DateTime.Now;
                DateTime dtStartDate = System.DateTime.Now;
                // With SQL Server's default DATEFIRST 7 (Sunday = 1, Saturday = 7), (7 - dw) % 7
                // is the number of days until Saturday. If that is not zero, seven days are
                // subtracted, so @Saturday becomes the most recent Saturday, or today when today
                // is Saturday. LastFriday is @Saturday - 7 and LastSaturday is @Saturday - 1. Run
                // on a Wednesday: dw = 4 and the offset is 3, so @Saturday is four days ago. The
                // window then runs from the Saturday eleven days ago to the Friday five days ago.
                DataTable dtLastSaturday = DB.GetData("DECLARE @Saturday datetime set @Saturday= DATEADD(DAY, (7-DATEPART(dw, getdate()))%7, getdate()) if (7-DATEPART(dw, getdate()))%7 !=0 set @Saturday = DATEADD(DAY, -7, @Saturday) select dateadd(day,-7,@Saturday) LastFriday,dateadd(day,-1,@Saturday) LastSaturday");
                if (dtLastSaturday.Rows.Count > 0)
                {
                    // The values round-trip through a string in the current culture. Only the date
                    // part is used later, because the main query formats both bounds as
                    // MM/dd/yyyy.
                    dtStartDate = Convert.ToDateTime(dtLastSaturday.Rows[0]["LastFriday"].ToString().Trim());
                    dtEndDate = Convert.ToDateTime(dtLastSaturday.Rows[0]["LastSaturday"].ToString().Trim());

                }
                // BETWEEN includes both ends, and the two bounds are dates with no time part. The
                // status list is fixed in the query text. Rows come newest recordid first, which
                // sets the order of records in the file.
                DataTable dt = DB.GetData("select * from RXv_Process where RxStatus in (1,3,5,8,9,10,13)  and (convert(datetime,Fill_Date) between CONVERT(datetime,'" + dtStartDate.ToString("MM/dd/yyyy") + "') and CONVERT(datetime,'" + dtEndDate.ToString("MM/dd/yyyy") + "')) order by recordid desc");
                if (dt.Rows.Count > 0)
                {
                    // Each prescription has its own try. An exception anywhere in it, such as a
                    // blank date that Convert.ToDateTime cannot parse or an empty pharmacy table,
                    // drops that prescription silently and the loop moves on.
                    foreach (DataRow drx in dt.Rows)
                    {
                        try
                        {
                            // Prescriber identifiers are read once per prescription. Both record
                            // layouts reuse them, whatever the claim data holds.
                            ACRxLic = drx["State_License"].ToString().Trim();
                            ACRxNPI = drx["NPI"].ToString().Trim();
                            ACRxDEA = drx["DEA_Number"].ToString().Trim();
                            ACPHNcpdp = drx["ncpdp"].ToString().Trim();
                            // Falls back to the first pharmacy row's NCPDP. If the pharmacy query
                            // returned no rows, Rows[0] throws and this prescription is skipped by
                            // the catch below.
                            if (ACPHNcpdp == "")
                                ACPHNcpdp = dtRA.Rows[0]["ncpdp"].ToString().Trim();
                            // The patient ID with dashes removed, followed by the pharmacy NCPDP,
                            // for example "12-345" and "1234567" giving "123451234567". It is
                            // handed to AddStringToRightIquia at width 11, and the result fills
                            // two record positions.
                            latestfill1 = GARLADOR.ClsGeneral.AddStringToRightIquia(drx["PatientID"].ToString().Replace("-", "").Trim() + ACPHNcpdp, 11, " ");
                            // Drug name with dashes removed, sized at 28 characters. It fills both
                            // product-name positions in both layouts.
                            ACPHPCN = GARLADOR.ClsGeneral.AddStringToRightIquia(drx["Drug_Name"].ToString().Replace("-", "").Trim(), 28, " ");
                            // Reset to "D" for every prescription. Only claims of type B2 change
                            // it to "R".
                            fieldidentification = "D";
                            // Refill ID and Refills, both with dashes removed and sized at 2
                            // characters. They fill the refill-quantity and fill-number positions
                            // in both layouts.
                            qualifierforescriber = GARLADOR.ClsGeneral.AddStringToRightIquia(drx["RxRefillID"].ToString().Replace("-", "").Trim(), 2, " ");
                            bincode = GARLADOR.ClsGeneral.AddStringToRightIquia(drx["Refills"].ToString().Replace("-", "").Trim(), 2, " ");
                            // Gender codes map to "2" or "1". Any other value, including blank,
                            // becomes "0", which fills the one-character sex position.
                            PatSex = drx["Gender"].ToString().Trim();
                            if (PatSex == "879") //M
                                PatSex = "2";
                            else if (PatSex == "878") //F
                                PatSex = "1";
                            else
                                PatSex = "0";

                            // A value of "0" takes the record from the prescription row itself,
                            // one record per prescription. Any other value, including DBNull,
                            // whose ToString() is "", goes to the claim branch instead. That
                            // branch writes one record per stored claim, or none if no claim
                            // qualifies.
                            if (drx["InsurancePlanId"].ToString().Trim() == "0")
                            {
                                dr = new List<string>();
                                // The order of these Add calls is the record layout. Inserting,
                                // removing or reordering one shifts every later column. Widths go
                                // in the second argument and the filler in the third: spaces for
                                // text, "0" on the left-filled amount fields.
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(ACPHNcpdp, 7, " ")); //Submitting Pharmacy NCPDP
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 7, " ")); //2 Alternate Identifier 
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 4, " ")); //3 Branch Identifier
                                // The pharmacy ZIP comes from global state set elsewhere, so every
                                // record in the file carries the same value here.
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GlobalVariables.PhZip, 9, " ")); //4 Location ZIP Code 
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(drx["RxPrintID"].ToString().Replace("-", "").Trim(), 15, " ")); //5 Prescription Service Reference Number
                                // Dates are parsed from their string form and written as yyyyMMdd.
                                // A blank or unparseable Written_Date or Fill_Date throws, and the
                                // whole prescription is left out.
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(Convert.ToDateTime(drx["Written_Date"].ToString().Trim()).ToString("yyyyMMdd"), 8, " ")); //6 Date Prescription Was Written        
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(Convert.ToDateTime(drx["Fill_Date"].ToString().Trim()).ToString("yyyyMMdd"), 8, " ")); //7  Date of Service
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); //8 Original Date Last Filled
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(qualifierforescriber, 2, " ")); //9 Refill Quantity
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(drx["ndc_productid"].ToString().Replace("-", "").Trim(), 11, " "));//10 Product/Service ID Dispensed 
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(ACPHPCN, 28, " "));//11 Product/Service Name Dispensed 
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(drx["ndc_productid"].ToString().Replace("-", "").Trim(), 11, " "));//12 Product/Service ID 
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(ACPHPCN, 28, " "));//13 Product/Service Name
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //14 Substitution Code
                                // Cash quantity formatting is done by FormatCashRxQty. The insured
                                // branch uses FormatNonCashRxQty on the claim's quantity instead.
                                dr.Add(GARLADOR.ClsGeneral.AddStringToLeftIquia(FormatCashRxQty(drx["QtyFilled"].ToString().Trim()), 10, "0"));//15 quantity
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(drx["Days"].ToString().Trim(), 3, " ")); //16 Days' Supply
                                // Cost, Fee and Total go through FormatDecimalNumber and are
                                // left-filled with zeros to 8 characters. Fee fills two
                                // consecutive positions and Total two further ones.
                                dr.Add(GARLADOR.ClsGeneral.AddStringToLeftIquia(FormatDecimalNumber(drx["Cost"].ToString().Trim()), 8, "0"));//17 ingredient cost submitted
                                // Positions with no source in the prescription row are written as
                                // a constant zero amount.
                                dr.Add(GARLADOR.ClsGeneral.AddStringToLeftIquia("0", 8, "0"));//18 Dispensing Fee Paid 
                                dr.Add(GARLADOR.ClsGeneral.AddStringToLeftIquia(FormatDecimalNumber(drx["Fee"].ToString().Trim()), 8, "0"));//19 Dispensing Fee Submitted
                                dr.Add(GARLADOR.ClsGeneral.AddStringToLeftIquia(FormatDecimalNumber(drx["Fee"].ToString().Trim()), 8, "0"));//20 Basis of Reimbursement Determination 
                                dr.Add(GARLADOR.ClsGeneral.AddStringToLeftIquia("0", 8, "0"));//21 patient pay amount
                                dr.Add(GARLADOR.ClsGeneral.AddStringToLeftIquia(FormatDecimalNumber(drx["Total"].ToString().Trim()), 8, "0"));//22 Amount Paid
                                dr.Add(GARLADOR.ClsGeneral.AddStringToLeftIquia("0", 8, "0"));//23 amt of excess charge
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //24 ind rebillable
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //25 basisofcost det
                                dr.Add(GARLADOR.ClsGeneral.AddStringToLeftIquia(FormatDecimalNumber(drx["Total"].ToString().Trim()), 8, "0"));//26 copay
                                // This branch writes "1" in this position. The insured branch
                                // writes "3" in the same slot.
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia("1", 1, " ")); //27 submission clarification
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia("99", 2, " ")); //28 other payer coverage type
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); //29 other payer date
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 15, " ")); //30 other payer id
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //31 other payer person code
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 9, " ")); //32 gtp
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //33 sec gtp
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 15, " ")); //34 clearinghouse trace number
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 6, " ")); //35 carrier id to
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(bincode, 2, " ")); //36 fill number
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //37 intermediary auth type id
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia("0", 1, " ")); //38 dispense as written
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(drx["PrLName"].ToString().Trim(), 15, " ")); //39 prescriber last name
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(drx["PrFName"].ToString().Trim(), 10, " ")); //40 prescriber first name
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //41 prescriber middle
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(ACRxDEA, 9, " ")); //42 prescriber id
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(ACRxLic, 15, " ")); //43 prescriber alt id
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //44 prescriber alt id
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(ACRxNPI, 10, " ")); //45 prescriber city address
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(drx["prcity"].ToString().Trim(), 15, " ")); //46 prescriber state province address 
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //47 prescriber zip postal zone
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 5, " ")); //48 prescriber zip + 4
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 10, " ")); //49 prescriber phone neumter
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GlobalVariables.PHNPI, 10, " ")); //50 other payer date
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 4, " ")); //51 other payer id
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //52 other payer person code
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(PatSex, 1, " ")); //53 sex hs
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 5, " ")); //54 other payer date
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //55 other payer id
                                // latestfill1 appears here at width 11 and again later at width
                                // 16.
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(latestfill1, 11, " ")); //56 cardholderid
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia("1", 1, " ")); //57 patient relationship code
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //58 siteid qualifier                                
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //59 diag code qual
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //60 primary care prov id qualifier
                                // In this branch the value is always "D", because the reassignment
                                // to "R" exists only in the claim loop.
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(fieldidentification, 1, " ")); //61 employer name                                                               
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 10, " ")); //62 employer id
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia("1", 1, " ")); //63 path code
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //64 acctnnumber
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 10, " ")); //65 drug name option
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); //66 lot number
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //67 in mcare limitation
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //68 assigned indicator
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //69 days early written
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //70 dur
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //71 ded amt qualifier
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 3, " ")); //72 pharmacy service type
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //73 otherpayer recognized
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //74 basisof reimburseflag
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 3, " ")); //75 intermediary autho flag
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //76 facility type code
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); //77 basis of reim det
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); //78 field identifier
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //79 admin tworksite id
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //80 pahrmseertype
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 3, " ")); //81 patient residence code
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 3, " ")); //82 patient status code
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 3, " ")); //84 mailorservicereponse
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //85 mailorservicereponse
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 11, " ")); //86 mailorservicereponse
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //87 tkplan
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); //88 procactencydate
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); //89 payerid
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); //90 authorizedrefillquantity
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); //91 payerid
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); //92 authorizedrefillquantity
                                // Two unlabeled 8-character blank fields. They keep the column
                                // count and widths equal to the insured layout, which has the same
                                // blanks at this point.
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " "));
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " "));
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 10, " ")); //93 conditionof dispensary date
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 15, " ")); //94 combind rx number
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(latestfill1, 16, " ")); //95 pharmacy uniquenumber
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); //96 concurrent proofservice date
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 20, " ")); //97 organization name
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 20, " ")); //98 organization id
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(drx["lname"].ToString().Trim(), 15, " ")); // last name
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(drx["fname"].ToString().Trim(), 12, " ")); // first  name
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 30, " ")); //patient street address
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(drx["Zip"].ToString().Trim(), 5, " ")); //patient zip postal code
                                // The last field gets "\r\n" appended, so the record ends with a
                                // line break. The date of birth must parse or the prescription is
                                // skipped.
                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(Convert.ToDateTime(drx["dob"].ToString().Trim()).ToString("yyyyMMdd"), 10, " ") + "\r\n");//DOB
                                // The fields are concatenated with no separator; only their widths
                                // mark where each column begins.
                                System.Text.StringBuilder objCashExtractText = new System.Text.StringBuilder();
                                foreach (string res3 in dr)
                                {
                                    objCashExtractText.Append(res3);
                                }
                                // The record is added only after every field was built. A failure
                                // partway leaves SyraNiaInfo untouched for this prescription.
                                SyraNiaInfo += objCashExtractText.ToString();

                            }
                            else
                            {
                                // Single quotes are doubled so the ID stays inside the quoted SQL
                                // literal it is placed in below.
                                string strRecordId = drx["RecordID"].ToString().Trim().Replace("'", "''");
                                // The first half returns B1 claims joined to Rx_NetRx on
                                // AcceptedClaimID, with the NetRx record's ID, Rxid and stored
                                // ParticularRequest. A claim with several NetRx rows appears once
                                // per row. The second half returns B2 claims straight from
                                // Rx_ClaimTransmission, with NetRxRecordid 0 and the claim's own
                                // request text. Ordering by ClaimID keeps the records for one
                                // prescription in claim order.
                                dtRxClaim = DB.GetData("select * from ( select isnull(nt.Recordid,0) as 'NetRxRecordid',ac.Recordid ClaimID,ac.TransactionType,ac.IsCOB,isnull(nt.IsSent,0) as 'Issent',isnull(nt.Rxid,0) as 'Rxid',isnull(ac.ReversedClaimTransmitID,'') IsReversed, convert(varchar(20),nt.TransmissionDate,101) as 'TransactionDate',replace(convert(varchar(20),nt.TransmissionDate,108),':','') as 'TransactionTime', isnull(ac.ParticularRequest,'') as 'ParticularRequest',isnull(ac.Response,'') as 'Response'  from Rx_ClaimTransmission ac inner join Rx_NetRx nt on ac.recordid =nt.AcceptedClaimID where ac.TransactionType='B1' and ac.RxID='" + strRecordId + "'  union all select 0 'NetRxRecordid',ac.Recordid ClaimID,ac.TransactionType,ac.IsCOB,0 'Issent',isnull(ac.RxID,0) as 'Rxid', isnull(ac.ReversedClaimTransmitID,'') IsReversed, convert(varchar(20),ac.CreatedDate,101) as 'TransactionDate',replace(convert(varchar(20),ac.CreatedDate,108),':','') as 'TransactionTime', isnull(ac.request,'') as 'ParticularRequest',isnull(ac.Response,'') as 'Response' from Rx_ClaimTransmission ac where ac.TransactionType='B2' and ac.RxID='" + strRecordId + "') abc order by ClaimID asc");
                                // When no claim matches, this prescription produces no record at
                                // all.
                                if (dtRxClaim.Rows.Count > 0)
                                {
                                    foreach (DataRow drClaim in dtRxClaim.Rows)
                                    {
                                        // Each claim has its own try, so one bad claim is skipped
                                        // while earlier and later claims of the same prescription
                                        // are still written.
                                        try
                                        {
                                            objRequestHeaderElement = null;
                                            objResponseHeaderElement = null;
                                            string strRxId = drClaim["Rxid"].ToString().Trim();
                                            // A blank or zero Rxid skips the claim without adding
                                            // it to strRxTobeSent. This can happen for B1 rows
                                            // whose NetRx Rxid is null.
                                            if (strRxId == "" || strRxId == "0")
                                                continue;
                                            // For B2 rows this is always "0", because the query
                                            // selects a constant for them.
                                            string strTransmitSentId = drClaim["NetRxRecordid"].ToString().Trim();
                                            string strParticularRequest = drClaim["ParticularRequest"].ToString();
                                            string strResponse = drClaim["Response"].ToString();
                                            // Stored text that is empty, or only the word
                                            // "request" in any case, counts as not yet captured.
                                            // Such claims are listed for resending and produce no
                                            // record. The response check below follows the same
                                            // rule.
                                            if (strParticularRequest == "" || strParticularRequest.ToLower().Trim() == "Request".ToLower().Trim())
                                            {
                                                strRxTobeSent = strRxTobeSent + strTransmitSentId + ",";
                                                continue;
                                            }
                                            if (strResponse == "" || strResponse.ToLower().Trim() == "Response".ToLower().Trim())
                                            {
                                                strRxTobeSent = strRxTobeSent + strTransmitSentId + ",";
                                                continue;
                                            }
                                            if (strParticularRequest != "")
                                            {
                                                // Parses the stored request into sections.
                                                // GetFieldResponse later reads fields from the
                                                // result by section name and field name.
                                                objRequestHeaderElement = objX21212B1B2.ExtactRequest(strParticularRequest);
                                            }
                                            if (strResponse != "")
                                            {
                                                objResponseHeaderElement = objX21212B1B2.ExtactResponse(strResponse);
                                            }

                                            // A parser returning null for either side means the
                                            // claim is listed in strRxTobeSent and skipped, like
                                            // empty text.
                                            if (objRequestHeaderElement == null)
                                            {
                                                strRxTobeSent = strRxTobeSent + strTransmitSentId + ",";
                                                continue;
                                            }
                                            if (objResponseHeaderElement == null)
                                            {
                                                strRxTobeSent = strRxTobeSent + strTransmitSentId + ",";
                                                continue;
                                            }
                                            // Compared case-insensitively after trimming, so "B2"
                                            // and "b2" both give "R".
                                            if (drClaim["TransactionType"].ToString().ToLower().Trim() == "b2")
                                                fieldidentification = "R"; // Claim I.D of the claim being reversed 
                                            else
                                                fieldidentification = "D"; // Normal claim I.D of the claim being processes 
                                            // Same column widths as the cash layout, position by
                                            // position, so both kinds of record line up in one
                                            // file. Most values here come from the parsed claim
                                            // instead of the prescription row. Prescriber IDs,
                                            // drug name, refill values and latestfill1 still come
                                            // from the row.
                                            dr = new List<string>();
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(ACPHNcpdp, 7, " ")); //Submitting Pharmacy NCPDP
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 7, " ")); //2 Alternate Identifier 
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 4, " ")); //3 Branch Identifier
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GlobalVariables.PhZip, 9, " ")); //4 Location ZIP Code 
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Claim", "PRESCRIPTIONSERVICEREFERENCENUMBER").Trim(), 15, " ")); //5 Prescription Service Reference Number
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Claim", "DATEPRESCRIPTIONWRITTEN").Trim(), 8, " ")); //6 Date Prescription Was Written        
                                            // Date of service comes from the request's
                                            // RequestTransactionHeader section. Unlike most
                                            // lookups here, it is not trimmed before being sized.
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "RequestTransactionHeader", "DATEOFSERVICE"), 8, " ")); //7  Date of Service
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); //8 Original Date Last Filled
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(qualifierforescriber, 2, " ")); //9 Refill Quantity
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Claim", "PRODUCTSERVICEID").Trim(), 11, " "));//10 Product/Service ID Dispensed 
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(ACPHPCN, 28, " "));//11 Product/Service Name Dispensed 
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Claim", "PRODUCTSERVICEID").Trim(), 11, " "));//12 Product/Service ID 
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(ACPHPCN, 28, " "));//13 Product/Service Name
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //14 Substitution Code
                                            // The quantity is passed through FormatNonCashRxQty
                                            // and zero-filled on the left to 10 characters.
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToLeftIquia(FormatNonCashRxQty(GetFieldResponse(objRequestHeaderElement, "Claim", "QUANTITYDISPENSED").Trim()), 10, "0"));//15 quantity
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Claim", "DAYSSUPPLY").Trim(), 3, " ")); //16 Days' Supply
                                            // Amounts from the request's Pricing section and the
                                            // response's ResponsePricing section all pass through
                                            // Formatamount and are zero-filled to 8 characters.
                                            // PATIENTPAYAMOUNT fills two consecutive positions.
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToLeftIquia(Formatamount(GetFieldResponse(objRequestHeaderElement, "Pricing", "INGREDIENTCOSTSUBMITTED").Trim()), 8, "0"));//17 ingredient cost submitted
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToLeftIquia(Formatamount(GetFieldResponse(objResponseHeaderElement, "ResponsePricing", "INGREDIENTCOSTPAID").Trim()), 8, "0"));//18 Dispensing Fee Paid 
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToLeftIquia(Formatamount(GetFieldResponse(objRequestHeaderElement, "Pricing", "DISPENSINGFEESUBMITTED").Trim()), 8, "0"));//19 Dispensing Fee Submitted
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToLeftIquia(Formatamount(GetFieldResponse(objResponseHeaderElement, "ResponsePricing", "DISPENSINGFEEPAID").Trim()), 8, "0"));//20 Basis of Reimbursement Determination 
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToLeftIquia(Formatamount(GetFieldResponse(objResponseHeaderElement, "ResponsePricing", "PATIENTPAYAMOUNT").Trim()), 8, "0"));//21 patient pay amount
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToLeftIquia(Formatamount(GetFieldResponse(objResponseHeaderElement, "ResponsePricing", "PATIENTPAYAMOUNT").Trim()), 8, "0"));//22 Amount Paid
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToLeftIquia(Formatamount(GetFieldResponse(objResponseHeaderElement, "ResponsePricing", "TOTALAMOUNTPAID").Trim()), 8, "0"));//23 amt of excess charge
                                            // Three intermediate values for the amount written a
                                            // few fields later, in the position the cash layout
                                            // fills with Total.
                                            string AC202_7311 = "";
                                            string AC202_7314 = "";
                                            string AC202_7303 = "";
                                            AC202_7311 = FormatamountToDecimal(GetFieldResponse(objResponseHeaderElement, "ResponsePricing", "TOTALAMOUNTPAID").Trim());
                                            AC202_7314 = FormatamountToDecimal(GetFieldResponse(objResponseHeaderElement, "ResponsePricing", "PATIENTPAYAMOUNT").Trim());
                                            // This is the fallback value: TOTALAMOUNTPAID
                                            // formatted by Formatamount. It stays in place if the
                                            // sum below cannot be computed.
                                            AC202_7303 = Formatamount(GetFieldResponse(objResponseHeaderElement, "ResponsePricing", "TOTALAMOUNTPAID").Trim());
                                            try
                                            {
                                                AC202_7303 = FormatDecimalNumber(string.Format("{0:0.00}", Convert.ToDouble(AC202_7311) + Convert.ToDouble(AC202_7314)));
                                            }
                                            catch { }
                                            // Basis-of-cost is a 2-character field from the
                                            // request's Pricing section. The next lookup asks the
                                            // request list for a ResponsePricing section.
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Pricing", "BASISOFCOSTDETERMINATION").Trim(), 2, " "));
                                            //25 basisofcost det
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "ResponsePricing", "BASISOFREIMBURSEMENTDETERMINATION").Trim(), 2, " "));//26 copay
                                            // The summed or fallback amount, zero-filled to 8
                                            // characters.
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToLeftIquia(AC202_7303, 8, "0"));
                                            // This branch writes "3", where the cash branch writes
                                            // "1".
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia("3", 1, " ")); //27 submission clarification
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia("99", 2, " ")); //28 other payer coverage type
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); //29 other payer date
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 15, " ")); //30 other payer id
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //31 other payer person code
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 9, " ")); //32 gtp
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //33 sec gtp
                                            // Group ID and BIN number come from the request's
                                            // Insurance and TransactionHeader sections, in
                                            // positions that are blank in the cash layout.
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Insurance", "GROUPID").Trim(), 15, " ")); //34 clearinghouse trace number
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "TransactionHeader", "BINNUMBER").Trim(), 6, " ")); //35 carrier id to
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(bincode, 2, " ")); //36 fill number
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //37 intermediary auth type id
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Claim", "DISPENSEASWRITTENDAWPRODUCTSELECTIONCODE").Trim(), 1, " ")); //38 dispense as written
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Prescriber", "PRESCRIBERLASTNAME").Trim(), 15, " ")); //39 prescriber last name
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Prescriber", "PRESCRIBERFIRSTNAME").Trim(), 10, " ")); //40 prescriber first name
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //41 prescriber middle
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(ACRxDEA, 9, " ")); //42 prescriber id
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(ACRxLic, 15, " ")); //43 prescriber alt id
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //44 prescriber alt id
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(ACRxNPI, 10, " ")); //45 prescriber city address
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Prescriber", "PRESCRIBERCITYADDRESS").Trim(), 15, " ")); //46 prescriber state province address 
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Prescriber", "PRESCRIBERSTATEPROVINCEADDRESS").Trim(), 2, " ")); //47 prescriber zip postal zone
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Prescriber", "PRESCRIBERZIPPOSTALZONE").Trim(), 5, " ")); //48 prescriber zip + 4
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 10, " ")); //49 prescriber phone neumter
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GlobalVariables.PHNPI, 10, " ")); //50 other payer date
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 4, " ")); //51 other payer id
                                            // Claims flagged IsCOB = "1" get "01" here. Every
                                            // other claim gets two spaces.
                                            if (drClaim["IsCOB"].ToString().Trim() == "1")
                                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia("01", 2, " ")); //52 other payer person code
                                            else
                                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //52 other payer person code
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(PatSex, 1, " ")); //53 sex hs
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 5, " ")); //54 other payer date
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //55 other payer id
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(latestfill1, 11, " ")); //56 cardholderid
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Claim", "PRESCRIPTIONORIGINCODE").Trim(), 1, " ")); //57 patient relationship code
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //58 siteid qualifier                                
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Claim", "LEVELOFSERVICE").Trim(), 1, " ")); //59 diag code qual
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //60 primary care prov id qualifier
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(fieldidentification, 1, " ")); //61 employer name                                                               
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "TransactionHeader", "PROCESSORCONTROLNUMBER").Trim(), 10, " ")); //62 employer id
                                            // A compound code of exactly "2" writes "2". Anything
                                            // else, including a missing value, writes "1", the
                                            // constant the cash branch always uses.
                                            if (GetFieldResponse(objRequestHeaderElement, "Claim", "COMPOUNDCODE").Trim() == "2")
                                            {
                                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia("2", 1, " ")); //63 path code
                                            }
                                            else
                                            {
                                                dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia("1", 1, " ")); //63 path code
                                            }

                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //64 acctnnumber
                                            // The request's diagnosis code fills a 10-character
                                            // position that is blank in the cash layout.
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Clinical", "DIAGNOSISCODE").Trim(), 10, " ")); //65 drug name option
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); //66 lot number
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //67 in mcare limitation
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //68 assigned indicator
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //69 days early written
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //70 dur
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 1, " ")); //71 ded amt qualifier
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 3, " ")); //72 pharmacy service type
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //73 otherpayer recognized
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //74 basisof reimburseflag
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 3, " ")); //75 intermediary autho flag
                                            // Patient relationship code and date of service from
                                            // the request fill positions that are blank in the
                                            // cash record.
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Insurance", "PATIENTRELATIONSHIPCODE").Trim(), 1, " ")); //76 facility type code
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "RequestTransactionHeader", "DATEOFSERVICE").Trim(), 8, " ")); //77 basis of reim det
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia("", 8, " ")); //78 field identifier
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 2, " ")); //79 admin tworksite id
                                            // First status character from the response. This
                                            // lookup is not trimmed before being sized to 1.
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objResponseHeaderElement, "ResponseStatus", "TRANSACTIONRESPONSESTATUS"), 1, " ")); //80 pahrmseertype
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 3, " ")); //81 patient residence code
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 3, " ")); //82 patient status code
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 3, " ")); //83 mailorservicereponse
                                            // From here to the next blanks, values come from the
                                            // request's Clinical and Claim sections and the
                                            // response's ResponseStatus, ResponsePricing and COB
                                            // sections. They fill positions that the cash record
                                            // leaves blank.
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Clinical", "DIAGNOSISCODEQUALIFIER").Trim(), 2, " ")); //85 mailorservicereponse
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objResponseHeaderElement, "ResponseStatus", "AUTHORIZATIONNUMBER").Trim(), 11, " ")); //87 tkplan
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Claim", "PRIORAUTHORIZATIONTYPECODE").Trim(), 2, " ")); //88 procactencydate
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objResponseHeaderElement, "ResponsePricing", "USUALANDCUSTOMARYCHARGE").Trim(), 8, " ")); //89 payerid
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objResponseHeaderElement, "Coordination_Of_Benefits_Other_Payments", "OTHERPAYERAMOUNTPAID").Trim(), 8, " ")); //90 authorizedrefillquantity
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); //91 payerid
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); //92 authorizedrefillquantity
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); //93 conditionof dispensary date
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); // 94severity conditon code
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " "));
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 10, " ")); //95 social security number
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 15, " ")); //96 combind rx number
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(latestfill1, 16, " ")); //97 pharmacy uniquenumber
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 8, " ")); //98 concurrent proofservice date
                                            // Cardholder ID from the request's Insurance section
                                            // fills a 20-character position that is blank in the
                                            // cash layout.
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Insurance", "CARDHOLDERID").Trim(), 20, " ")); //100 organization id
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(" ", 20, " ")); //101 employee id
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Patient", "PATIENTLASTNAME").Trim(), 15, " ")); // last name
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Patient", "PATIENTFIRSTNAME").Trim(), 12, " ")); // first  name
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Patient", "PATIENTSTREETADDRESS").Trim(), 30, " ")); //patient street address
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Patient", "PATIENTZIPPOSTALZONE").Trim(), 5, " ")); //patient zip postal code
                                            // The date of birth is written exactly as stored in
                                            // the request, without the yyyyMMdd conversion the
                                            // cash branch applies. "\r\n" ends the record.
                                            dr.Add(GARLADOR.ClsGeneral.AddStringToRightIquia(GetFieldResponse(objRequestHeaderElement, "Patient", "DATEOFBIRTH").Trim(), 10, " ") + "\r\n");//DOB
                                            System.Text.StringBuilder objCashExtractText = new System.Text.StringBuilder();
                                            foreach (string res2 in dr)
                                            {
                                                objCashExtractText.Append(res2);
                                            }
                                            // Reached only when every field of this claim was
                                            // built, so a claim that fails partway adds nothing.
                                            SyraNiaInfo += objCashExtractText.ToString();
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                // A fixed local path. It is created if missing, so the first run on a machine
                // still succeeds.
                string folderPath = @"c:\Iqvia";
                if (!Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                }


                DirectoryInfo directory = new DirectoryInfo(folderPath);
                // Every file already in the folder is deleted before the new one is written. This
                // happens even when the extract is empty, which then leaves the folder with no
                // files.
                foreach (FileInfo file in directory.GetFiles()) file.Delete();

                // Nothing is written when no record was built.
                if (SyraNiaInfo.Trim() != "")
                {
                    // The name is built from the current date (MMddyyyy) and time. "hh" is the
                    // 12-hour clock with no AM/PM marker, so 2:05 and 14:05 both give "0205".
                    string strFileNameSyrania = "IQVIA_" + System.DateTime.Now.ToString("MMddyyyy") + "_" + System.DateTime.Now.ToString("hhmm") + ".txt";
                    // File.WriteAllText overwrites an existing file of the same name and writes
                    // UTF-8 without a byte-order mark.
                    System.IO.File.WriteAllText(folderPath + @"\" + strFileNameSyrania, SyraNiaInfo);
                   
                }
                #endregion

              
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. No stack trace or partial result is kept.
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs after success or failure, putting back the normal cursor and returning
                // focus to button2.
                Cursor.Current = Cursors.Arrow;
                button2.Focus();
                button2.Select();
            }
        }

    }
}
