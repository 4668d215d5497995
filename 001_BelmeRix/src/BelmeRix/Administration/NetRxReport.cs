/*
 * A Windows form that lists claim transmissions not yet sent, then builds a comma-delimited claim
 * file and uploads it over SFTP. Generate Report fills the grid from Rx_ClaimTransmission joined
 * to Rx_NetRx where IsSent is unset, and the select buttons and cell clicks only toggle a Select
 * column and its colours. Send To Net-Rx runs NetRxAutomaticClaimUpload, which reads its rows
 * straight from the database rather than from the grid. It parses each stored request and response
 * through ClaimBillingProcess, pulls values out of the parsed objects with GetFieldResponse, and
 * writes one record per claim into a file under c:\NetRx. UploadIMedicareFileToSftpServer then
 * pushes every file in that folder with winscp.com, and the processed Rx_NetRx rows are flagged as
 * sent.
 */
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
    public class NetRxReport : System.Windows.Forms.Form
    {
        #region Designer

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnNetRx;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeader;
        /// <summary>
        /// Shows the unsent claims loaded by btnGenReport_Click. The select handlers recolour each
        /// row's Select and SNo cells, and the Select value flips on any data-cell click.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvList;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #endregion Designer

        /// <summary>
        /// Only the FullAccess branch calls InitializeComponent. A ReadOnly user therefore gets a
        /// disabled form with no controls built, and any other rights value shows the message and
        /// calls Close while the form is still being constructed. The rights text is compared
        /// exactly, so a value with other casing or spacing falls into the unauthorized branch.
        /// </summary>
        public NetRxReport()
        {
            string isAuthorized = GARLADOR.ClsGeneral.GetUserRights("297");
            if (isAuthorized != "FullAccess" && isAuthorized != "ReadOnly")
            {
                Validation.v.MsgBox("You are not Authorized. \r\n Please contact your Administrator");
                this.Close();
            }
            else if (isAuthorized == "ReadOnly") { this.Enabled = false; }
            else
            {
                this.Tag = true; //tag = true to avoid flashing effect on update.
                InitializeComponent();
            }
        }

        /// <summary>
        /// Wired to Load in InitializeComponent but does nothing, so no data is loaded until one of
        /// the buttons is pressed.
        /// </summary>
        private void NetRxReport_Load(object sender, System.EventArgs e)
        {
        }

        #region Functions

        /// <summary>
        /// Returns the trimmed text of one cell, or an empty string when the table is null, has no
        /// rows, or the cell holds DBNull. Both arms of the ternary yield the same trimmed text, so
        /// a cell of only spaces comes back empty. An out-of-range rowindex or unknown Field still
        /// throws, and the catch rethrows it unchanged. Example: a cell holding " 42 " at row 0
        /// returns "42".
        /// </summary>
        public string GetDataField(DataTable Dt, string Field, int rowindex)
        {
            try
            {
                if (Dt != null && Dt.Rows.Count > 0)
                {
                    if (Dt.Rows[rowindex][Field] == DBNull.Value) return string.Empty;
                    else
                        return Dt.Rows[rowindex][Field].ToString().Trim() == string.Empty ? string.Empty : Dt.Rows[rowindex][Field].ToString().Trim();
                }
                else
                    return string.Empty;
            }
            catch { throw; }
        }

        /// <summary>
        /// This is to search the Particular Field from the Table
        /// </summary>
        /// <param name="Dt"> Table Name</param>
        /// <param name="FieldFor"> Filter By Field Name</param>
        /// <param name="FValue"> Filter By Field Value</param>
        /// <param name="FSearch"> Search Field Name</param>
        /// <param name="DefaultValue"> If No value found, return</param>
        public string SearchDataField(DataTable Dt, string FieldFor, string FValue, string FSearch, string DefaultValue)
        {
            // The caller's DefaultValue is replaced here, so every not-found path below returns an
            // empty string whatever was passed in.
            DefaultValue = "";
            // A null FValue throws here on Trim, while a blank one returns empty before the table
            // is touched.
            if (FValue.Trim() == string.Empty) return DefaultValue;
            else if (Dt != null && Dt.Rows.Count > 0)
            {
                DataRow[] DR;
                // FieldFor is a string, so this asks whether the filter column is a string column;
                // an unknown column name gives a null column and throws. String columns get a
                // quoted filter with apostrophes doubled, e.g. Name and O'Neil give
                // Name='O''Neil'. Any other type gets the bare value, e.g. Recordid=12, and a
                // non-numeric value there makes Select throw.
                if (Dt.Columns[FieldFor].DataType.Equals(FieldFor.GetType()))
                {
                    DR = Dt.Select(FieldFor + "='" + FValue.Replace("'", "''") + "'");
                }
                else
                {
                    DR = Dt.Select(FieldFor + "=" + FValue);
                }

                if (DR != null && DR.Length > 0)
                {
                    // Only the first matching row is read. A database null comes back as DBNull
                    // rather than null, and DBNull converts to an empty string, so a null cell
                    // also yields empty.
                    return DR[0][FSearch] == null ? DefaultValue : DR[0][FSearch].ToString().Trim();
                }
                else
                {
                    return DefaultValue;
                }
            }
            else
                return DefaultValue;
        }

        #endregion Functions

        /// <summary>
        /// NetRxAutomaticClaimUpload handles its own errors and does not rethrow, so this catch
        /// only sees what escapes that method's handler. The finally restores the arrow cursor
        /// either way.
        /// </summary>
        private void btnNetRx_Click(object sender, EventArgs e)
        {
            try
            {
                // Cursor.Current only shows while the UI thread stays busy inside this handler,
                // which it does for the whole synchronous run.
                Cursor.Current = Cursors.WaitCursor;

                NetRxAutomaticClaimUpload();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError(
                        "NetRxReport"
                        , "btnNetRx_Click"
                        , ex.Message
                        , ex
                        , GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName
                        , GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName
                        );
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Works in four stages: validate settings, build one text record per unsent claim while
        /// collecting Rx_NetRx ids, reset c:\NetRx and write the file, then upload every file in
        /// the folder and flag the ids. The id list Str and the text Record are the state carried
        /// from the loop to the later stages.
        /// </summary>
        public void NetRxAutomaticClaimUpload()
        {
            try
            {
                // Only the first NetRx_setting row is used. A missing row, IsLive equal to "0", or
                // any blank SFTP value stops the run with the same message, and nothing is changed
                // on disk or in the database.
                DataTable dtsetting = DB.GetData("select * from NetRx_setting");
                if (dtsetting.Rows.Count <= 0) { Validation.v.MsgBox("Invalid Setting."); return; }
                if (dtsetting.Rows[0]["IsLive"].ToString().Trim() == "0") { Validation.v.MsgBox("Invalid Setting."); return; }
                if (dtsetting.Rows[0]["SFTPUrl"].ToString().Trim() == "") { Validation.v.MsgBox("Invalid Setting."); return; }
                if (dtsetting.Rows[0]["SFTPLogin"].ToString().Trim() == "") { Validation.v.MsgBox("Invalid Setting."); return; }
                if (dtsetting.Rows[0]["SFTPPassword"].ToString().Trim() == "") { Validation.v.MsgBox("Invalid Setting."); return; }
                if (dtsetting.Rows[0]["SFTPSendingDir"].ToString().Trim() == "") { Validation.v.MsgBox("Invalid Setting."); return; }

                // Each field is followed by this delimiter except the last one of a record, which
                // ends with a carriage return instead.
                string TextFileDelemeter = ",";
                string Record = "";

                Record = "";
                // Only the first pharmacy row feeds the record and the file name. ServiceType is
                // matched against rx_master with null treated as 0; if no master row matches,
                // TransmitCode is null and its text is empty. With no pharmacy row at all, every
                // record build throws inside the per-row try and is skipped.
                DataTable dtPharmacy = DB.GetData("Select NCPDP,npi,m.TransmitCode as 'ServiceType' from rx_pharmacy left join rx_master m on m.recordid=isnull(rx_pharmacy.ServiceType,0)");

                // One parser instance serves every row. It is built with BillingType.NetRx and the
                // DSN connection string after ClsGeneral.DecodePassword.
                ClaimBillingProcess claim_handler = new ClaimBillingProcess(GARLADOR.ClaimProcess.BillingType.NetRx, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));

                // Parsed request objects for the current row, searched by type name through
                // GetFieldResponse.
                ArrayList myAr = null;

                // Parsed response objects for the current row, searched the same way.
                ArrayList myArr = null;

                List<string> MyList = new List<string>();

                // Picks unsent rows (IsSent null or 0) in ascending Rx_NetRx record order. isnull
                // turns missing ids into 0, which the loop then skips. TransactionTime is the
                // hh:mm:ss time with the colons removed, e.g. 14:30:05 becomes 143005.
                string SQL = "select isnull(nt.Recordid,0) as 'NetRxRecordid',isnull(nt.IsSent,0) as 'Issent',isnull(nt.Rxid,0) as 'Rxid', convert(varchar(20),nt.TransmissionDate,101) as 'TransactionDate',replace(convert(varchar(20),nt.TransmissionDate,108),':','') as 'TransactionTime', isnull(ac.ParticularRequest,'') as 'ParticularRequest',isnull(ac.Response,'') as 'Response'  from Rx_ClaimTransmission ac inner join Rx_NetRx nt on ac.recordid =nt.AcceptedClaimID where isnull(nt.issent,0)=0 order by nt.recordid asc";

                DataTable dtProcess = DB.GetData(SQL);

                // Comma-separated Rx_NetRx record ids to mark as sent after upload, e.g. "12,15,".
                // The trailing comma leaves an empty piece that the update loop skips.
                string Str = "";
                // With no unsent rows the method returns before c:\NetRx is cleared, so files left
                // there from an earlier run stay in place.
                if (dtProcess.Rows.Count <= 0) return;
                foreach (DataRow dr in dtProcess.Rows)
                {
                    try
                    {
                        // Cleared at the start of each row so parsed objects from the previous row
                        // are never read for this one.
                        myAr = null;
                        myArr = null;
                        string Rxid = dr["Rxid"].ToString().Trim();
                        // Rows with no usable Rxid or NetRx record id are skipped without being
                        // added to Str. They therefore stay unsent and come back on every later
                        // run.
                        if (Rxid == "" || Rxid == "0") { continue; }
                        long RxidValue;
                        if (!long.TryParse(Rxid, out RxidValue)) { continue; }
                        string Recordid = dr["NetRxRecordid"].ToString().Trim();
                        if (Recordid == "" || Recordid == "0") { continue; }
                        // Finds the nursing home of the patient behind this Rx. Any row found
                        // switches the facility block further down to values taken from the
                        // request. The query text is built from the parsed long.
                        DataTable dtnursing = DB.GetData("select * from rx_nursingHome where recordid in (select Nursingid from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxidValue + " )) ");

                        string Request = dr["ParticularRequest"].ToString();

                        string Response = dr["Response"].ToString();
                        // An empty request, or the literal text "Request" in any case, means there
                        // is nothing to parse. The id is still added to Str, so once a file
                        // uploads this row is flagged sent even though no record line was written
                        // for it. The response check below works the same way.
                        if (Request == "" || Request.ToLower().Trim() == "Request".ToLower().Trim())
                        {
                            Str = Str + Recordid + ",";
                            continue;
                        }
                        if (Response == "" || Response.ToLower().Trim() == "Response".ToLower().Trim())
                        {
                            Str = Str + Recordid + ",";
                            continue;
                        }

                        // Both texts are known to be non-empty at this point, so each parser
                        // always runs.
                        if (Request != "")
                        {
                            myAr = claim_handler.ExtactRequest(Request);
                        }

                        if (Response != "")
                        {
                            myArr = claim_handler.ExtactResponse(Response);
                        }

                        // A null parser result leaves nothing to read fields from. The id goes to
                        // Str and no line is written, just as for placeholder texts.
                        if (myAr == null) { Str = Str + Recordid + ","; continue; }
                        if (myArr == null) { Str = Str + Recordid + ","; continue; }


                        // A fresh list is built for each claim. Fields are positional, so the file
                        // layout depends on the exact sequence of Add calls that follows.
                        MyList = new List<string>();
                        // Every field is wrapped in double quotes, passed through
                        // ClsGeneral.AddStringToRight with the width as the second argument and a
                        // space filler, then followed by the delimiter. Pharmacy values come from
                        // dtPharmacy row 0 and are the same for every claim.
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(dtPharmacy.Rows[0]["ncpdp"].ToString().Trim(), 7, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(dtPharmacy.Rows[0]["npi"].ToString().Trim(), 10, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(dtPharmacy.Rows[0]["ServiceType"].ToString().Trim(), 2, " ") + "\"" + TextFileDelemeter + "");
                        // A run of spaces holds the position of a field that carries no value.
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 30, " ") + "\"" + TextFileDelemeter + "");
                        // Request fields are read from myAr and response fields from myArr.
                        // GetFieldResponse takes the first object whose type name contains the
                        // class text, so a class text such as "Pricing" can also match any type
                        // whose name includes it.
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Insurance", "PLANID").Trim(), 15, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "TransactionHeader", "BINNUMBER").Trim(), 6, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "TransactionHeader", "PROCESSORCONTROLNUMBER").Trim(), 10, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Claim", "PRESCRIPTIONSERVICEREFERENCENUMBER").Trim(), 12, " ") + "\"" + TextFileDelemeter + ""); //currently not set
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Claim", "NUMBEROFREFILLSAUTHORIZED").Trim(), 2, " ") + "\"" + TextFileDelemeter + ""); //not sure
                        // This and several later fields put a space before the closing quote,
                        // which adds one character after the value inside the quotes. Removing or
                        // adding such spaces shifts the layout the file has today.
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myArr, "ResponseStatus", "TRANSACTIONRESPONSESTATUS"), 1, " ") + " \"" + TextFileDelemeter + ""); //optional not mination
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "RequestTransactionHeader", "DATEOFSERVICE"), 8, " ") + " \"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Claim", "QUANTITYDISPENSED").Trim(), 9, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Claim", "DAYSSUPPLY").Trim(), 5, " ") + "\"" + TextFileDelemeter + ""); //mandatory 
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Pricing", "INGREDIENTCOSTSUBMITTED").Trim(), 8, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Pricing", "INGREDIENTCOSTSUBMITTED").Trim(), 8, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myArr, "ResponsePricing", "TOTALAMOUNTPAID").Trim(), 8, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myArr, "ResponsePricing", "AMOUNTOFCOPAY").Trim(), 8, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myArr, "ResponsePricing", "FLATSALESTAXAMOUNTPAID").Trim(), 8, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myArr, "ResponsePricing", "DISPENSINGFEEPAID").Trim(), 8, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myArr, "ResponsePricing", "USUALANDCUSTOMARYCHARGE").Trim(), 8, " ") + " \"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myArr, "ResponsePricing", "INGREDIENTCOSTPAID").Trim(), 8, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Pricing", "INGREDIENTCOSTSUBMITTED").Trim(), 8, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Pricing", "DISPENSINGFEESUBMITTED").Trim(), 8, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Pricing", "INCENTIVEAMOUNTSUBMITTED").Trim(), 8, " ") + " \"" + TextFileDelemeter + ""); //Not mentoned but mandatory
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myArr, "ResponsePricing", "INCENTIVEAMOUNTPAID").Trim(), 8, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Pricing", "PATIENTPAIDAMOUNTSUBMITTED").Trim(), 8, " ") + " \"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myArr, "Coordination_Of_Benefits_Other_Payments", "OTHERPAYERAMOUNTPAID").Trim(), 8, " ") + "\"" + TextFileDelemeter + ""); //Not mentoned but mandatory
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Pricing", "OTHERAMOUNTCLAIMEDSUBMITTED").Trim(), 8, " ") + " \"" + TextFileDelemeter + ""); //Not mentoned but mandatory
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Pricing", "OTHERAMOUNTCLAIMEDSUBMITTEDQUALIFIER").Trim(), 2, " ") + "\"" + TextFileDelemeter + ""); //Not mentoned but mandatory
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myArr, "ResponsePricing", "OTHERAMOUNTPAID").Trim(), 8, " ") + " \"" + TextFileDelemeter + ""); //Not mentoned but mandatory
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myArr, "ResponsePricing", "OTHERAMOUNTPAIDQUALIFIER").Trim(), 2, " ") + " \"" + TextFileDelemeter + ""); //Not mentoned but mandatory
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Claim", "PRODUCTSERVICEID").Trim(), 11, " ") + "\"" + TextFileDelemeter + ""); //mandatory
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Claim", "PRODUCTSERVICEIDQUALIFIER").Trim(), 2, " ") + "\"" + TextFileDelemeter + ""); //mandatory
                        // Blank fillers of widths 28 and 1 hold the positions between the product
                        // fields and the patient block.
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 28, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 1, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Patient", "PATIENTFIRSTNAME").Trim(), 12, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Patient", "PATIENTLASTNAME").Trim(), 32, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Patient", "DATEOFBIRTH").Trim(), 8, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Patient", "PATIENTGENDERCODE").Trim(), 1, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Patient", "PATIENTZIPPOSTALZONE").Trim(), 9, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Insurance", "CARDHOLDERID").Trim(), 18, " ") + "\"" + TextFileDelemeter + ""); //Patient Medicare
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 9, " ") + "\"" + TextFileDelemeter + "");  //CardholderFirstname
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Insurance", "GROUPID").Trim(), 18, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Insurance", "PATIENTRELATIONSHIPCODE").Trim(), 1, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "PRESCRIBERID", "LEVELOFSERVICE").Trim(), 10, " ") + "\"" + TextFileDelemeter + "");// Prescriber ID
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "PRESCRIBERIDQUALIFIER", "LEVELOFSERVICE"), 2, " ") + " \"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "PRIMARYCAREPROVIDERID", "LEVELOFSERVICE").Trim(), 10, " ") + "\"" + TextFileDelemeter + ""); //mandatory
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "PRESCRIBERFIRSTNAME", "LEVELOFSERVICE").Trim(), 9, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "PRESCRIBERLASTNAME", "LEVELOFSERVICE").Trim(), 15, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 1, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 9, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 15, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Prescriber", "PRESCRIBERCITYADDRESS").Trim(), 15, " ") + "\"" + TextFileDelemeter + ""); //Prootor Caller City address
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Prescriber", "PRESCRIBERSTATEPROVINCEADDRESS").Trim(), 2, " ") + "\"" + TextFileDelemeter + ""); //Prootor Caller State address
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Prescriber", "PRESCRIBERZIPPOSTALZONE").Trim(), 9, " ") + "\"" + TextFileDelemeter + ""); //Prootor Caller city PostalZone
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Claim", "DATEPRESCRIPTIONWRITTEN").Trim(), 8, " ") + "\"" + TextFileDelemeter + ""); //mandatory
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Claim", "DISPENSEASWRITTENDAWPRODUCTSELECTIONCODE").Trim(), 1, " ") + "\"" + TextFileDelemeter + ""); //mandatory
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Clinical", "DIAGNOSISCODE").Trim(), 15, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Clinical", "DIAGNOSISCODEQUALIFIER").Trim(), 2, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Claim", "NUMBEROFREFILLSAUTHORIZED").Trim(), 2, " ") + "\"" + TextFileDelemeter + ""); //Not sure
                        MyList.Add("\" " + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Claim", "LEVELOFSERVICE").Trim(), 2, " ") + " \"" + TextFileDelemeter + "");
                        // Compound claims (COMPOUNDCODE "2") write code 2 and the compound
                        // ingredient fields, and anything else writes code 1 followed by blanks.
                        // Both branches add nine fields, so the column count after this point is
                        // the same either way.
                        if (GetFieldResponse(myAr, "Claim", "COMPOUNDCODE").Trim() == "2")
                        {
                            MyList.Add("\"" + ClsGeneral.AddStringToRight("2", 1, " ") + "\"" + TextFileDelemeter + ""); //compound Code
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Compound", "COMPOUNDINGREDIENTCOMPONENTCOUNT"), 2, " ") + "\"" + TextFileDelemeter + ""); //optional
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Compound", "COMPOUNDPRODUCTID").Trim(), 11, " ") + "\"" + TextFileDelemeter + ""); //Compound ingredient productid with productidqualifier
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Compound", "COMPOUNDINGREDIENTQUANTITY").Trim(), 9, " ") + "\"" + TextFileDelemeter + ""); //Compound ingreidient quantity with (Two implied decimals)
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Compound", "COMPOUNDINGREDIENTDRUGCOST").Trim(), 8, " ") + "\"" + TextFileDelemeter + ""); //Compound ingreidient drugcost with(Two Implied decimals)
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Compound", "COMPOUNDINGREDIENTBASISOFCOSTDETERMINATION").Trim(), 2, " ") + "\"" + TextFileDelemeter + ""); //Compound ingreidient basis of cost of determination
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Compound", "COMPOUNDINGREDIENTMODIFIERCODECOUNT"), 2, " ") + "\"" + TextFileDelemeter + ""); //Compound ingredient modifier code count
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Compound", "COMPOUNDINGREDIENTMODIFIERCODE").Trim(), 2, " ") + "\"" + TextFileDelemeter + ""); //Compound ingreidient modifier code
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + TextFileDelemeter + ""); //Compound dosage form code
                        }
                        else
                        {
                            MyList.Add("\"" + ClsGeneral.AddStringToRight("1", 1, " ") + "\"" + TextFileDelemeter + ""); //compound Code NonCompound
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + TextFileDelemeter + "");
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 11, " ") + "\"" + TextFileDelemeter + "");
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 9, " ") + "\"" + TextFileDelemeter + "");
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 8, " ") + "\"" + TextFileDelemeter + "");
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + TextFileDelemeter + "");
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + TextFileDelemeter + "");
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + TextFileDelemeter + "");
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + TextFileDelemeter + "");
                        }
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 1, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 1, " ") + "\"" + TextFileDelemeter + ""); //RefillCode
                        // Authorization and reference values come from the parsed response.
                        // AUTHORIZATIONNUMBER gets a width of 20.
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myArr, "ResponseStatus", "AUTHORIZATIONNUMBER").Trim(), 20, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myArr, "ResponseStatus", "TRANSACTIONREFERENCENUMBER").Trim(), 1, " ") + "\"" + TextFileDelemeter + ""); //mandatory
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "RequestTransactionHeader", "DATEOFSERVICE").Trim(), 8, " ") + "\"" + TextFileDelemeter + ""); //mandatory
                        // Uses the six-digit time from the query, e.g. 143005, inside a width of
                        // 8.
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(dr["TransactionTime"].ToString().Trim(), 8, " ") + "\"" + TextFileDelemeter + ""); //mandatory
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Claim", "PRIORAUTHORIZATIONTYPECODE").Trim(), 2, " ") + "\"" + TextFileDelemeter + ""); //mandatory
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Pricing", "BASISOFCOSTDETERMINATION").Trim(), 2, " ") + "\"" + TextFileDelemeter + ""); //Ingredient Basis of Cost Determination
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Pricing", "BASISOFCOSTDETERMINATION").Trim(), 2, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myArr, "ResponseInsuranceAdditionalInfo", "CMSLOWINCOMECOSTSHARINGLICSLEVEL").Trim(), 1, " ") + "\"" + TextFileDelemeter + ""); //mandatory
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Patient", "PLACEOFSERVICE").Trim(), 2, " ") + "\"" + TextFileDelemeter + ""); //mandatory
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Patient", "PATIENTRESIDENCE").Trim(), 2, " ") + "\"" + TextFileDelemeter + ""); //mandatory
                        // Both branches add nine fields. When the patient is linked to a nursing
                        // home, the facility values come from the request, with FACILITYID written
                        // twice. Otherwise blanks of the same widths are written.
                        if (dtnursing.Rows.Count > 0)
                        {
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Facility", "FACILITYID").Trim(), 10, " ") + "\"" + TextFileDelemeter + "");
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Facility", "FACILITYNAME").Trim(), 35, " ") + "\"" + TextFileDelemeter + "");
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Facility", "FACILITYSTREETADDRESS").Trim(), 30, " ") + "\"" + TextFileDelemeter + "");//Prootor Caller City address
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Facility", "FACILITYCITYADDRESS").Trim(), 30, " ") + "\"" + TextFileDelemeter + "");//Prootor Caller City address
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Facility", "FACILITYSTATEPROVINCEADDRESS").Trim(), 2, " ") + "\"" + TextFileDelemeter + ""); //Prootor Caller State address
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Facility", "FACILITYZIPPOSTALZONE").Trim(), 9, " ") + "\"" + TextFileDelemeter + "");  //Prootor Caller city PostalZone
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 10, " ") + "\"" + TextFileDelemeter + "");//Long Term Care
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Facility", "FACILITYID").Trim(), 10, " ") + "\"" + TextFileDelemeter + "");//Long Term Care
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 10, " ") + "\"" + TextFileDelemeter + ""); //Long Term Care
                        }
                        else
                        {
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 10, " ") + "\"" + TextFileDelemeter + "");
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 35, " ") + "\"" + TextFileDelemeter + "");
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 30, " ") + "\"" + TextFileDelemeter + "");//Prootor Caller City address
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 30, " ") + "\"" + TextFileDelemeter + "");//Prootor Caller City address
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + TextFileDelemeter + ""); //Prootor Caller State address
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 9, " ") + "\"" + TextFileDelemeter + "");  //Prootor Caller city PostalZone
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 10, " ") + "\"" + TextFileDelemeter + "");//Long Term Care
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 10, " ") + "\"" + TextFileDelemeter + "");//Long Term Care
                            MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 10, " ") + "\"" + TextFileDelemeter + ""); //Long Term Care
                        }
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "TransactionHeader", "VERSIONRELEASENUMBER").Trim(), 2, " ") + "\"" + TextFileDelemeter + ""); //version
                        // A 200-wide blank field sits between the version field and the additional
                        // message block.
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 200, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myArr, "ResponseStatus", "ADDITIONALMESSAGEINFORMATIONCOUNT").Trim(), 2, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myArr, "ResponseStatus", "ADDITIONALMESSAGEINFORMATIONCONTINUITY").Trim(), 1, " ") + "\"" + TextFileDelemeter + ""); //Additional Message information
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myArr, "ResponseStatus", "ADDITIONALMESSAGEINFORMATIONQUALIFIER").Trim(), 2, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myArr, "ResponseStatus", "ADDITIONALMESSAGEINFORMATION").Trim(), 40, " ") + "\"" + TextFileDelemeter + ""); //mandatory
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Claim", "SUBMISSIONCLARIFICATIONCODE").Trim(), 2, " ") + "\"" + TextFileDelemeter + ""); //Submission Clarification Code
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + TextFileDelemeter + "");
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + TextFileDelemeter + "");
                        // The last field closes the record with a carriage return only, so records
                        // in the file are separated by "\r" with no line feed.
                        MyList.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(myAr, "Claim", "QUANTITYDISPENSED").Trim(), 9, " ") + "\"" + "\r");


                        // Joins the fields into one line and appends it to Record. The id is added
                        // to Str only after the line is complete, so a failure while building
                        // leaves the row unsent.
                        StringBuilder MyStrBuilder = new StringBuilder();
                        foreach (string s in MyList)
                        {
                            MyStrBuilder.Append(s);
                        }
                        Record += MyStrBuilder.ToString();

                        Str = Str + Recordid + ",";



                    }
                    catch (Exception ex)
                    {
                        // A failure on one row is logged with its RxID and the loop moves on. That
                        // row's id never reaches Str, so it stays unsent and is tried again on the
                        // next run.
                        GARLADOR.BLL.Errorlog.WriteError(
                            "NetRxReport"
                            , "NetRxAutomaticClaimUpload RxID - " + dr["RxID"].ToString().Trim()
                            , ex.Message
                            , ex
                            , GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName
                            , GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName
                            );
                    }
                }



                #region Fix Directory

                // Fixed local working folder, created here if it does not exist.
                string MapPath = @"c:\NetRx";
                if (!System.IO.Directory.Exists(MapPath))
                {
                    System.IO.Directory.CreateDirectory(MapPath);
                }

                //Deleting existing file 
                System.IO.DirectoryInfo di = new DirectoryInfo(MapPath);
                // Every file already in the folder is deleted before the new one is written. The
                // upload stage therefore normally sees only this run's file, and anything else
                // placed in the folder is lost.
                foreach (FileInfo file in di.GetFiles())
                {
                    file.Delete();
                }


                #endregion Fix Directory

                #region Create File

                // When every row was skipped or failed, no file is written. The folder is then
                // empty, the upload loop does nothing, and no id in Str is flagged, including the
                // placeholder ones.
                if (Record.Trim() != "")
                {
                    // The name is PRESCRIPTIONS_<ncpdp>_MMddyyyy_hhmm.csv. The hh pattern uses the
                    // 12-hour clock, so a run at 14:05 and one at 02:05 both end in _0205.
                    string FileName = "PRESCRIPTIONS" + "_" + dtPharmacy.Rows[0]["ncpdp"].ToString().Trim() + "_" + DateTime.Now.ToString("MMddyyyy") + "_" + DateTime.Now.ToString("hhmm") + ".csv";

                    // File.WriteAllText writes UTF-8 without a byte order mark and replaces any
                    // file of the same name.
                    System.IO.File.WriteAllText(MapPath + "\\" + FileName, Record);
                }

                #endregion Create File

                #region Upload File

                // The folder is scanned again rather than reusing the name just built, so every
                // file present at this point is uploaded.
                DirectoryInfo diupload = new DirectoryInfo(MapPath);
                FileInfo[] filesForUpload = diupload.GetFiles("*");
                if (filesForUpload != null && filesForUpload.Length > 0)
                {
                    string FileName = "";
                    foreach (FileInfo file in filesForUpload)
                    {
                        FileName = "";
                        FileName = file.Name.ToString().Trim();
                        if (FileName == "") { continue; }
                        // Passes the file's full path for the put command and its bare name, which
                        // becomes the name of the transfer log.
                        UploadIMedicareFileToSftpServer(file.FullName.ToString(), FileName, dtsetting);

                        //update recently uploaded flag
                        int iuploadedcount = 0;
                        // Flags every id collected in Str, including rows skipped for placeholder
                        // or unparsed texts. The loop runs once per uploaded file, so with two
                        // files the same ids would be updated and counted twice. Example: Str
                        // "12,15,18," gives three updates and the message "3 - Claim uploaded
                        // successfully."
                        foreach (string s in Str.Split(','))
                        {
                            if (s.Trim() == "") { continue; }
                            long RecordidValue;
                            if (!long.TryParse(s.Trim(), out RecordidValue)) { continue; }
                            iuploadedcount++;
                            // Sets IsSent to 1 and SentDate to the server time through DB.GetData.
                            // The id is the parsed long, so only a number enters the statement.
                            DB.GetData("update Rx_NetRx set issent=1, SentDate=getdate() where recordid=" + RecordidValue);
                        }


                        // Shown once per uploaded file, with the count of ids updated for that
                        // file.
                        Validation.v.MsgBox(iuploadedcount.ToString().Trim() + " - Claim uploaded successfully.");
                    }
                }

                #endregion Upload File

            }
            catch (Exception ex)
            {
                // Covers settings, folder, file and upload failures: the message is shown first,
                // then logged, and nothing is rethrown. Ids already flagged before the failure
                // stay flagged.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(
                    "NetRxReport"
                    , "NetRxAutomaticClaimUpload"
                    , ex.Message
                    , ex
                    , GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName
                    , GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName
                    );
            }
        }

        /// <summary>
        /// Searches the parsed objects for the first one whose runtime type name contains classname
        /// and that has a public property named fieldname, both compared trimmed and
        /// case-insensitively. The first matching property ends the search, so an empty value
        /// returns empty even if a later object holds the field. If the type lacks the property,
        /// the next object is tried. Any exception, including a null MyArr, is logged and turns
        /// into an empty string.
        /// </summary>
        public string GetFieldResponse(ArrayList MyArr, string classname, string fieldname)
        {
            try
            {
                object eachobject;
                PropertyInfo[] properties;
                string ResValue = "";
                foreach (var eachobj in MyArr)
                {
                    // ToString on a type gives its full name including the namespace, so the
                    // classname text can also match part of a namespace.
                    if (eachobj.GetType().ToString().Trim().ToLower().Contains(classname.Trim().ToLower()))
                    {
                        eachobject = Activator.CreateInstance(eachobj.GetType());
                        properties = eachobj.GetType().GetProperties();
                        foreach (PropertyInfo property in properties)
                        {
                            ResValue = "";
                            // Properties with an underscore in the name are never matched,
                            // whatever fieldname is.
                            if (!property.Name.Contains("_") && property.Name.Trim().ToLower() == fieldname.Trim().ToLower())
                            {
                                // The getter runs twice here, and a null value gives an empty
                                // string.
                                ResValue = property.GetValue(eachobj, null) == null ? string.Empty : property.GetValue(eachobj, null).ToString().Trim();
                                if (!string.IsNullOrEmpty(ResValue))
                                {
                                    // Line breaks and the literal text <1D> are removed so a value
                                    // cannot break the record line. Example: "AB<1D>" becomes
                                    // "AB".
                                    return ResValue.Replace(Environment.NewLine, "").Replace("<1D>", ""); ;
                                }
                                else
                                {
                                    return "";
                                }
                            }
                        }
                    }
                }

                return "";

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError(
                    "NetRxReport"
                    , "GetFieldResponse"
                    , ex.Message
                    , ex
                    , GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName
                    , GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName
                    );

                return "";
            }
        }

        /// <summary>
        /// Runs winscp.com with a script fed through standard input and reports success by its exit
        /// code. It returns false without uploading when the WinSCP folder is absent or any SFTP
        /// setting is blank. Exceptions are logged and also give false.
        /// </summary>
        private bool UploadIMedicareFileToSftpServer(string FilePath, string iMedicareFileName, DataTable dtsetting)
        {
            try
            {

                // The configured folder is read first. If the PDMPWinSCPPath key is absent,
                // ToString on the null value throws and the catch returns false.
                string WinSCPPath = System.Configuration.ConfigurationSettings.AppSettings["PDMPWinSCPPath"].ToString();
                if (!System.IO.Directory.Exists(WinSCPPath))
                {
                    // Fallback folder, used when the configured one does not exist.
                    WinSCPPath = @"C:\BelmeRix\winscp554";
                }
                if (!System.IO.Directory.Exists(WinSCPPath))
                {
                    // Opens the download page in the default browser and gives up without
                    // uploading.
                    System.Diagnostics.Process.Start(@"http://winscp.net/eng/download.php");
                    return false;
                }

                // Same checks the caller makes; a blank value here returns false before any
                // process starts.
                if (dtsetting.Rows[0]["SFTPUrl"].ToString().Trim() == "") return false;
                if (dtsetting.Rows[0]["SFTPLogin"].ToString().Trim() == "") return false;
                if (dtsetting.Rows[0]["SFTPPassword"].ToString().Trim() == "") return false;
                if (dtsetting.Rows[0]["SFTPSendingDir"].ToString().Trim() == "") return false;

                System.Diagnostics.Process MapWinSCPProcess = new System.Diagnostics.Process();
                MapWinSCPProcess.StartInfo.FileName = WinSCPPath + @"\winscp.com"; ;
                // The log file is named after the upload file with double quotes stripped, given
                // as a bare name without a folder.
                MapWinSCPProcess.StartInfo.Arguments = "/log=\"" + iMedicareFileName.Replace("\"", "") + "\"";
                // Shell execution is turned off because redirecting the standard streams requires
                // it.
                MapWinSCPProcess.StartInfo.UseShellExecute = false;
                MapWinSCPProcess.StartInfo.RedirectStandardInput = true;
                MapWinSCPProcess.StartInfo.RedirectStandardOutput = true;
                MapWinSCPProcess.StartInfo.CreateNoWindow = true;
                MapWinSCPProcess.StartInfo.RedirectStandardError = true;
                MapWinSCPProcess.StartInfo.ErrorDialog = false;

                MapWinSCPProcess.Start();


                // Batch mode and confirm off keep WinSCP from waiting on prompts, since nothing
                // answers them through the redirected input.
                MapWinSCPProcess.StandardInput.WriteLine("option batch on");
                MapWinSCPProcess.StandardInput.WriteLine("option confirm off");
                // Login and password are percent-encoded so characters such as @ or : cannot break
                // the sftp URL, e.g. a login a@b becomes a%40b. The host is used as stored, and
                // port 22 is fixed.
                MapWinSCPProcess.StandardInput.WriteLine("open sftp://" + Uri.EscapeDataString(dtsetting.Rows[0]["SFTPLogin"].ToString().Trim()) + ":" + Uri.EscapeDataString(dtsetting.Rows[0]["SFTPPassword"].ToString().Trim()) + "@" + dtsetting.Rows[0]["SFTPUrl"].ToString().Trim() + ":22");
                // Double quotes inside the folder name and the file path are doubled to keep them
                // inside the quoted argument.
                MapWinSCPProcess.StandardInput.WriteLine("cd \"" + dtsetting.Rows[0]["SFTPSendingDir"].ToString().Trim().Replace("\"", "\"\"") + "\"");
                MapWinSCPProcess.StandardInput.WriteLine("put \"" + FilePath.Trim().Replace("\"", "\"\"") + "\"");
                // Closing input ends the script so WinSCP can finish. The output is then read to
                // the end, which blocks until the child closes it, and the text is kept only in
                // this local.
                MapWinSCPProcess.StandardInput.Close();

                String fullOutput = MapWinSCPProcess.StandardOutput.ReadToEnd();


                // Exit code 0 means the script ran without error; any other code returns false.
                if (MapWinSCPProcess.ExitCode.ToString().Trim() == "0")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError(
                    "RxAutoRefill.ProcessRxRefill"
                    , "UploadIMedicareFileToSftpServer"
                    , ex.Message
                    , ex
                    , GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName
                    , GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName
                    );

                return false;
            }
        }

        /// <summary>
        /// Turns an eight-character yyyyMMdd string into MM/dd/yyyy by slicing, without checking
        /// that the characters are digits: "ABCDEFGH" becomes "EF/GH/ABCD". Any other length gives
        /// empty, and a null input throws.
        /// </summary>
        private string FormatDate(string str)
        {
            if (str.Length == 8)
            {
                string yyyy = str.Substring(0, 4);
                string mm = str.Substring(4, 2);
                string dd = str.Substring(6, 2);
                str = mm + "/" + dd + "/" + yyyy;
                return str;
            }
            else return string.Empty;
        }

        /// <summary>
        /// Looks up a master row by Recordid in the given table and returns its TransmitCode,
        /// reading only the first match. Empty or "0" ids return empty without a lookup. The id
        /// goes into the filter unquoted, so a non-numeric id throws and the catch logs it and
        /// returns empty.
        /// </summary>
        private string GetMasterDescription(DataTable dt, string MasterRecordid)
        {
            try
            {
                MasterRecordid = MasterRecordid.Trim();
                if (MasterRecordid.Trim() == "" || MasterRecordid == "0") return "";
                DataRow[] rows = dt.Select("Recordid=" + MasterRecordid);
                if (rows.Length > 0)
                {
                    return rows[0]["TransmitCode"].ToString().Trim();
                }
                else
                    return "";
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError(
                        "NetRxReport"
                        , "GetMasterDescription"
                        , ex.Message
                        , ex
                        , GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName
                        , GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName
                        );
                return "";
            }
        }

        /// <summary>
        /// Fills the grid with the same unsent set the send path uses (IsSent null or 0), joined to
        /// rxv_process for display and numbered by SNo in descending Fill_Date order. An empty
        /// result clears the grid and shows a message. The grid is only a view: sending reads the
        /// database itself.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Left joins keep a claim row even when its process or status row is absent; those
                // display columns are then empty.
                string SQLstr = "select  row_number() over (order by Fill_Date desc) as 'SNo', "
                + "rxv_process.Recordid as 'RxID',RxPrintID as 'Rx#', Fill_Date as 'FillDate',"
                + "Written_Date as 'Written',QtyFilled as 'Qty',Days,  "
                + "mrxstatus.Shortdesc as 'RxS',"
                + "NDC_ProductID as 'NDC', Drug_Name as 'Drug',rxv_process.PatientName as 'Patient',"
                + "DOB,PrescriberName as 'Prescriber',[Plan],rxv_process.RxTotal,Copay, "
                + "ApprovedByIns as 'InsPaid',DispenseFees as 'Fees',IngredientCost 'Cost',"
                + "refills_display as 'Ref' "
                + "from Rx_ClaimTransmission ac "
                + " inner join Rx_NetRx nt on ac.recordid =nt.AcceptedClaimID "
                + " left join rxv_process on rxv_process.recordid=ac.rxid "
                + "left join mrxstatus on mrxstatus.id=rxv_process.rxstatus "
                + "where isnull(nt.issent,0)=0 order by Fill_Date desc";

                DataTable dttemp = DB.GetData(SQLstr);
                if (dttemp.Rows.Count > 0)
                {
                    // The column settings need the columns that binding creates, so
                    // DgvWidthSetting runs only after DataSource is set.
                    dgvList.DataSource = dttemp;
                    DgvWidthSetting();
                }
                else
                {
                    Validation.v.MsgBox("No Record found.");
                    dgvList.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError(
                        "NetRxReport"
                        , "btnIMedicare_Click"
                        , ex.Message
                        , ex
                        , GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName
                        , GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName
                        );
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void DgvWidthSetting()
        {
            try
            {
                // ClsGeneral.DgvSetting receives two column lists, the second of which names
                // Select. Every column named below must exist after this call, or its line throws
                // and the catch logs and shows the error, leaving the remaining widths unset.
                GARLADOR.ClsGeneral.DgvSetting(dgvList, true, "Ref,Qty,Days,RxTotal,Copay,InsPaid,Fees,Cost", "SNo,Select,RxS");//set every dgv of each form
                GARLADOR.ClsGeneral.DisableDGVSorting(dgvList);
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Regular);
                dgvList.ScrollBars = ScrollBars.Both;
                // RxID, NDC and Ref stay in the bound data but are hidden from view.
                dgvList.Columns["RxID"].Visible = false;
                dgvList.Columns["SNo"].Width = 33;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Select"].Width = 20;
                dgvList.Columns["Select"].HeaderText = "";
                dgvList.Columns["Rx#"].Width = 50;
                dgvList.Columns["FillDate"].Width = 70;
                dgvList.Columns["Written"].Width = 70;
                dgvList.Columns["Qty"].Width = 50;
                dgvList.Columns["Days"].Width = 40;
                dgvList.Columns["RxS"].Width = 40;
                dgvList.Columns["NDC"].Visible = false;
                dgvList.Columns["Drug"].Width = 100;
                dgvList.Columns["Patient"].Width = 100;
                dgvList.Columns["DOB"].Width = 60;
                dgvList.Columns["Prescriber"].Width = 100;
                dgvList.Columns["Plan"].Width = 70;
                dgvList.Columns["RxTotal"].Width = 50;
                dgvList.Columns["Copay"].Width = 50;
                dgvList.Columns["InsPaid"].Width = 50;
                dgvList.Columns["Fees"].Width = 50;
                dgvList.Columns["Cost"].Width = 50;
                dgvList.Columns["Ref"].Visible = false;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError(
                        "NetRxReport"
                        , "DgvWidthSetting"
                        , ex.Message
                        , ex
                        , GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName
                        , GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName
                        );

                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sets Select on every grid row and colours its Select and SNo cells. Only the grid
        /// changes; nothing is written to the database.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            //Select All Click
            try
            {
                foreach (DataGridViewRow r in dgvList.Rows)
                {
                    r.Cells["Select"].Value = true;
                    r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(
                        "NetRxReport"
                        , "btnSelectAll_Click"
                        , ex.Message
                        , ex
                        , GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName
                        , GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName
                        );
            }
        }

        /// <summary>
        /// Clears Select on every grid row and restores the empty colour on its Select and SNo
        /// cells. Only the grid changes.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            //Unselect All Click
            try
            {
                foreach (DataGridViewRow r in dgvList.Rows)
                {
                    r.Cells["Select"].Value = false;
                    r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(
                        "NetRxReport"
                        , "btnUnselect_Click"
                        , ex.Message
                        , ex
                        , GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName
                        , GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName
                        );
            }
        }

        /// <summary>
        /// A click on any data cell, not just the Select column, flips that row's Select value.
        /// Convert.ToBoolean turns a null value into false, so the first click on a fresh row sets
        /// it to true. Both the normal and the selection back colours are set so the mark stays
        /// visible while the row is highlighted.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // row,column
            try
            {
                // Header clicks carry an index of -1 and are ignored here; column header clicks go
                // to dgvList_ColumnHeaderMouseClick.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].FormattedValue))
                    {
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError(
                        "NetRxReport"
                        , "dgvList_CellClick"
                        , ex.Message
                        , ex
                        , GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName
                        , GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName
                        );
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// This button is also the form's CancelButton, so pressing Esc takes the same path.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sorting is left to ClsGeneral.DgvSortingSetting, and any exception it throws is
        /// discarded.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose; the base Form then
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnNetRx = new System.Windows.Forms.Button();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Controls.Add(this.btnNetRx);
            this.panel1.Controls.Add(this.dgvList);
            this.panel1.Controls.Add(this.btnUnselect);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.btnGenReport);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Location = new System.Drawing.Point(6, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1418, 761);
            this.panel1.TabIndex = 564270;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(13, 7);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(117, 19);
            this.lblHeader.TabIndex = 564270;
            this.lblHeader.Text = "Net-Rx Report";
            // 
            // btnNetRx
            // 
            this.btnNetRx.Location = new System.Drawing.Point(1172, 8);
            this.btnNetRx.Name = "btnNetRx";
            this.btnNetRx.Size = new System.Drawing.Size(140, 26);
            this.btnNetRx.TabIndex = 6;
            this.btnNetRx.Text = "Send To &Net-Rx";
            this.btnNetRx.UseVisualStyleBackColor = true;
            this.btnNetRx.Click += new System.EventHandler(this.btnNetRx_Click);
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(3, 40);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1412, 719);
            this.dgvList.TabIndex = 564269;
            this.dgvList.TabStop = false;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(1065, 8);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(103, 26);
            this.btnUnselect.TabIndex = 1;
            this.btnUnselect.Text = "&Unselect All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(959, 8);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(102, 26);
            this.btnSelectAll.TabIndex = 0;
            this.btnSelectAll.Text = "&Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(839, 8);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(116, 26);
            this.btnGenReport.TabIndex = 2;
            this.btnGenReport.Text = "&Generate Report";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1316, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // NetRxReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Name = "NetRxReport";
            this.Text = "iMedicareReport";
            this.Load += new System.EventHandler(this.NetRxReport_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code
    }
}
