/*
 * Checks a patient's drug coverage against a remote eligibility service when the coverage button
 * is clicked, then shows the per-drug results in a grid. The handler first validates the patient,
 * prescriber, insurance plan and drug grid, then reads the prescriber NPI and the service
 * credentials from the database. It logs in for a token and builds the JSON request body by string
 * concatenation from the drug rows, the plan and the patient record. It posts that body and parses
 * the reply as dynamic JSON into a DataTable bound to the result grid. If the reply cannot be
 * read, the raw reply text is shown in the label instead.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Web;
using RestSharp;

namespace BelmeRix.Administration
{
    public partial class EZScriptEligibiliy : Form
    {
        #region Methods

        private void btnPatientCoverage_Click(object sender, EventArgs e)
        {
            try
            {
                #region Validations

                // A patient counts as chosen only when the box has text and its Tag holds a record
                // id other than empty or "0". The Tag is what the later queries use to look up the
                // patient.
                if (txtPName.TextBox1.Text.Trim() == "" || txtPName.Tag.ToString().Trim() == "" || txtPName.Tag.ToString().Trim() == "0")
                {
                    Validation.v.MsgBox("Invalid Patient.");
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.SelectAll();
                    return;
                }
                if (txtPrescriber.TextBox1.Text.Trim() == "" || txtPrescriber.Tag.ToString().Trim() == "" || txtPrescriber.Tag.ToString().Trim() == "0")
                {
                    Validation.v.MsgBox("Invalid Prescriber.");
                    txtPrescriber.TextBox1.Focus();
                    txtPrescriber.TextBox1.SelectAll();
                    return;
                }
                // Index 0 is treated as "no selection", so a plan must sit at index 1 or later.
                if (cmbInsPlan.SelectedIndex <= 0)
                {
                    Validation.v.MsgBox("No Insurance Selected for check coverage.");
                    cmbInsPlan.Focus();
                    cmbInsPlan.SelectAll();
                    return;
                }
                // Both an unbound grid and a bound grid with no rows stop the check. In either
                // case focus moves to the transfer box rather than to the grid.
                if (dgvDrugToCheck.DataSource == null)
                {
                    Validation.v.MsgBox("No Drug found for check coverage.");
                    txtTransferFrom.TextBox1.Focus();
                    txtTransferFrom.TextBox1.SelectAll();
                    return;
                }
                if (dgvDrugToCheck.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("No Drug found for check coverage.");
                    txtTransferFrom.TextBox1.Focus();
                    txtTransferFrom.TextBox1.SelectAll();
                    return;
                }

                #endregion

                // Each return after this point still runs the finally block, which restores the
                // arrow cursor.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                //fill settings values
                string PRNPI = "";
                // Reads the NPI by the prescriber's record id from the Tag, with single quotes
                // doubled inside the SQL literal. PRNPI stays empty when no row matches.
                if (txtPrescriber.TextBox1.Text.Trim() != "" && txtPrescriber.Tag.ToString().Trim() != "" && txtPrescriber.Tag.ToString().Trim() != "0")
                {
                    DataTable dtTempPresNpi = DB.GetData("select RecordID,PrescriberName,NPI from RX_Prescriber where RecordID='" + txtPrescriber.Tag.ToString().Trim().Replace("'", "''") + "'");
                    if (dtTempPresNpi.Rows.Count > 0)
                    {
                        PRNPI = dtTempPresNpi.Rows[0]["NPI"].ToString().ToUpper().Trim();
                    }
                }
                if (PRNPI == "")
                {
                    Validation.v.MsgBox("Prescriber npi is not found in prescriber master.");
                    txtPrescriber.TextBox1.Focus();
                    txtPrescriber.TextBox1.SelectAll();
                    return;
                }
                // Only the length is checked, so a 9-character NPI is rejected while any
                // 10-character value passes, digits or not.
                if (PRNPI.Length != 10)
                {
                    Validation.v.MsgBox("Prescriber npi should be 10 digit in prescriber master.");
                    txtPrescriber.TextBox1.Focus();
                    txtPrescriber.TextBox1.SelectAll();
                    return;
                }
                // Cleared here because the parsed reply is later appended to this label's current
                // text.
                lblCoverageResponse.Text = "";
                //Eligibility Request
                string coverage_request = "";
                string tokenEZ = "";
                string strUserName = "";
                string strPassword = "";
                string strURL = "https://api.ezscriptrx.com/sandbox/v2/eligibility/get";

                //validate setting
                DataTable dtTemp1 = DB.GetData("select EzScriptUserName,EzScriptPassword,EzScriptURL from RX_Miscellaneous where isnull(EzScriptUserName,'')!=''");
                // The query returns only settings rows with a non-empty user name, and only the
                // first row is used. The checks below stop the click with a label message when a
                // field is blank.
                if (dtTemp1.Rows.Count > 0)
                {
                    if (dtTemp1.Rows[0]["EzScriptUserName"].ToString().Trim() == "")
                    {
                        lblCoverageResponse.Text = "EzScript Rx User Name is not found in rx setting.";
                        return;
                    }
                    if (dtTemp1.Rows[0]["EzScriptPassword"].ToString().Trim() == "")
                    {
                        lblCoverageResponse.Text = "EzScript Rx Password is not found in rx setting.";
                        return;
                    }
                    if (dtTemp1.Rows[0]["EzScriptURL"].ToString().Trim() == "")
                    {
                        lblCoverageResponse.Text = "EzScript Rx URL is not found in rx setting.";
                        return;
                    }
                    strUserName = dtTemp1.Rows[0]["EzScriptUserName"].ToString().Trim();
                    strPassword = dtTemp1.Rows[0]["EzScriptPassword"].ToString().Trim();
                    // Strips any existing coverage suffix before appending it, so the path is
                    // never doubled. For example, "X" and "X/v2/coverage/live" both become
                    // "X/v2/coverage/live".
                    strURL = dtTemp1.Rows[0]["EzScriptURL"].ToString().Trim().Replace("/v2/coverage/live", "") + "/v2/coverage/live";
                }
                else
                {
                    // When no settings row exists, the message is written to lblResponse, not
                    // lblCoverageResponse.
                    lblResponse.Text = "EzScript Rx setting is not found in rx setting.";
                    return;
                }

                #region Fill Token

                // The login address is the stored URL as read, plus "/v2/login", without the
                // suffix stripping done for strURL. The returned token is passed with the coverage
                // post.
                tokenEZ = GARLADOR.WebServiceCall.GetEZScriptingToken(strUserName, strPassword, dtTemp1.Rows[0]["EzScriptURL"].ToString().Trim() + "/v2/login");

                #endregion

                #region fill ndc to check available coverage

                string strNDC = "";
                string strInsurance = "";
                // Each grid row adds one object with its NDC, Qty and Days values, joined by
                // commas; quantity is written unquoted and days_supply quoted. Two rows give
                // "{...}, {...}". A row whose cell value is null throws and is skipped by the
                // empty catch, so the array can hold fewer items than the grid.
                foreach (DataGridViewRow dr in dgvDrugToCheck.Rows)
                {
                    try
                    {
                        if (strNDC == "")
                            strNDC = " { \"code\": \"" + dr.Cells["NDC"].Value.ToString().Trim() + "\",      \"quantity\": " + dr.Cells["Qty"].Value.ToString().Trim() + ",      \"days_supply\": \"" + dr.Cells["Days"].Value.ToString().Trim() + "\" }";
                        else
                            strNDC = strNDC + ", { \"code\": \"" + dr.Cells["NDC"].Value.ToString().Trim() + "\",      \"quantity\": " + dr.Cells["Qty"].Value.ToString().Trim() + ",      \"days_supply\": \"" + dr.Cells["Days"].Value.ToString().Trim() + "\" }";
                    }
                    catch { }
                }

                #endregion

                #region get insurance detail

                DataTable dtTInsP = DB.GetData("select ins.Plan_Bin BIN,ins.Processor_Control PCN,insp.CardID,insp.GroupNo from RX_InsurancePlan insp left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID where insp.RecordID='" + cmbInsPlan.SelectedValue.ToString().Trim().Replace("'", "''") + "'");
                // When the plan id matches no row, strInsurance stays empty and the request
                // carries an empty insurance object.
                if (dtTInsP.Rows.Count > 0)
                {
                    strInsurance = " \"cardholder_id\": \"" + dtTInsP.Rows[0]["CardID"].ToString().Trim() + "\", \"bin\": \"" + dtTInsP.Rows[0]["BIN"].ToString().Trim() + "\", \"pcn\": \"" + dtTInsP.Rows[0]["PCN"].ToString().Trim() + "\", \"group_id\": \"" + dtTInsP.Rows[0]["GroupNo"].ToString().Trim() + "\" ";
                }

                #endregion

                #region get patient detail

                // Alias names match the keys written into the request. The gender code is mapped
                // to 'M' or 'F', with 'O' for any other value, and DOB is formatted with style 23.
                DataTable dtPA = DB.GetData("select RecordID,FName first_name,LName last_name,case Gender when 878 then 'M' when 879 then 'F' else 'O' end gender,convert(varchar,DOB,23) dob,zip,SocialSecNo SSN from RX_Patient where RecordID='" + txtPName.Tag.ToString().Trim().Replace("'", "''") + "'");
                // If the patient record is not found, coverage_request stays empty and an empty
                // body is posted.
                if (dtPA.Rows.Count > 0)
                {
                    string strSSN = dtPA.Rows[0]["SSN"].ToString().Trim();
                    // Only the first four characters are sent; "ABCDEFG" becomes "ABCD", while
                    // values of four or fewer characters go unchanged.
                    if (strSSN.Length > 4)
                        strSSN = strSSN.Substring(0, 4);
                    // Field values are inserted as they are, without JSON escaping, and the
                    // pharmacy NPI comes from GlobalVariables.PHNPI.
                    coverage_request = "{ \"pharmacy_npi\": \"" + GlobalVariables.PHNPI + "\", \"provider_npi\": \"" + PRNPI + "\", \"patient\": { \"first_name\": \"" + dtPA.Rows[0]["first_name"].ToString().Trim() + "\", \"last_name\": \"" + dtPA.Rows[0]["last_name"].ToString().Trim() + "\", \"gender\": \"" + dtPA.Rows[0]["gender"].ToString().Trim() + "\", \"dob\": \"" + dtPA.Rows[0]["dob"].ToString().Trim() + "\", \"zip\": \"" + dtPA.Rows[0]["zip"].ToString().Trim() + "\", \"ssn\": \"" + strSSN + "\",  \"insurance\": { " + strInsurance + "  }}, \"ndcs\": [ " + strNDC + " ]} ";
                }

                #endregion

                #region Post request to EZScript and get response

                // The reply string is parsed below; if parsing or reading any required field
                // fails, the catch at the end shows this raw string.
                string strEzResponse = GARLADOR.WebServiceCall.EZScriptingPostJson(strURL, coverage_request, tokenEZ);

                #endregion

                try
                {
                    #region fill eligibility response

                    // Because the object is dynamic, missing members surface only as runtime
                    // exceptions when the fields are read.
                    var jsonres = JsonConvert.DeserializeObject<dynamic>(strEzResponse);
                    var success = jsonres.success;
                    var message = jsonres.message;
                    var credits_used = jsonres.credits_used;
                    lblCoverageResponse.Text = lblCoverageResponse.Text + "\r\n Success : " + success + "         CreditUsed : " + credits_used + "\r\n Message : " + message;

                    #region Create Datatable from response

                    // Selecting empty literals produces a table whose columns are all strings and
                    // named to match the grid. Clear then removes the one literal row, leaving an
                    // empty table for the response rows.
                    DataTable dtTrecords = DB.GetData("select '' NDC,'' Qty,'' Days,'' amount_of_coinsurance,'' amount_of_copay,'' patient_pay_amount,'' air,'' cog, '' is_aberrant,'' error,'' copay_card,'' rejection,'' Additional_Information,'' StatusDescription");
                    dtTrecords.Clear();
                    dtTrecords.AcceptChanges();
                    string strNDC1 = "";
                    string strQty1 = "";
                    string strDays1 = "";

                    string strPatientPayAmount = "";
                    string strError = "";
                    string strAmountOfCopay = "";
                    string strAmountOfCoinsurance = "";
                    string strAir = "";
                    string strCog = "";
                    string strIsAberrant = "";
                    string strCopayCard = "";
                    string strRejection = "";
                    string strAdditionInformation = "";
                    string strStatusCode = "";
                    string strStatusDescription = "";

                    #region ndc

                    // Reading data[0] first means a reply without a non-empty data array throws
                    // here. That failure goes to the outer catch, so the raw-text fallback is
                    // shown instead of a grid.
                    strNDC1 = jsonres.data[0].ndc.code;
                    // The loop runs over the grid row count, not the reply's array length. An
                    // index the reply does not have throws, and the per-item catch skips that
                    // item.
                    for (int i = 0; i < dgvDrugToCheck.Rows.Count; i++)
                    {
                        try
                        {
                            if (jsonres.data[i] != null)
                            {
                                strNDC1 = jsonres.data[i].ndc.code;
                                strQty1 = jsonres.data[i].ndc.quantity;
                                strDays1 = jsonres.data[i].ndc.days_supply;
                                strError = jsonres.data[i].result.error;
                                strPatientPayAmount = jsonres.data[i].result.patient_pay_amount;
                                strAmountOfCopay = jsonres.data[i].result.amount_of_copay;
                                strAmountOfCoinsurance = jsonres.data[i].result.amount_of_coinsurance;
                                strAir = jsonres.data[i].result.air;
                                strCog = jsonres.data[i].result.cog;
                                strIsAberrant = jsonres.data[i].result.is_aberrant;
                                strCopayCard = jsonres.data[i].result.copay_card;
                                // rejection, status and additional_information are each read in
                                // their own try, so a missing one does not drop the whole row. The
                                // row is still added with whatever values the strings hold.
                                try
                                {
                                    strRejection = jsonres.data[i].result.rejection;
                                }
                                catch { }
                                try
                                {
                                    strStatusCode = jsonres.data[i].result.status.code;
                                    strStatusDescription = jsonres.data[i].result.status.description;
                                }
                                catch { }
                                try
                                {
                                    strAdditionInformation = jsonres.data[i].result.additional_information;
                                }
                                catch { }
                                // Of the fields read above, only the status code is not stored in
                                // the row.
                                DataRow row = dtTrecords.NewRow();
                                row["NDC"] = strNDC1;
                                row["Qty"] = strQty1;
                                row["Days"] = strDays1;
                                row["error"] = strError;
                                row["patient_pay_amount"] = strPatientPayAmount;
                                row["amount_of_copay"] = strAmountOfCopay;
                                row["amount_of_coinsurance"] = strAmountOfCoinsurance;
                                row["air"] = strAir;
                                row["cog"] = strCog;
                                row["is_aberrant"] = strIsAberrant;
                                row["copay_card"] = strCopayCard;
                                row["rejection"] = strRejection;
                                row["Additional_Information"] = strAdditionInformation;
                                row["StatusDescription"] = strStatusDescription;
                                dtTrecords.Rows.Add(row);
                                dtTrecords.AcceptChanges();
                            }
                        }
                        catch { }
                    }

                    #endregion

                    #endregion

                    #region Fill data to grid and format it

                    // Binding happens after every item is added, so the grid shows only the rows
                    // that parsed.
                    dgvCoverageResult.DataSource = dtTrecords;
                    // The first list passes the coinsurance, copay, patient pay, air and cog
                    // columns, and the second passes error and is_aberrant. What the helper does
                    // with them is decided inside it.
                    GARLADOR.ClsGeneral.DgvSetting(dgvCoverageResult, false, "amount_of_coinsurance,amount_of_copay,patient_pay_amount,air,cog", "error,is_aberrant");
                    GARLADOR.ClsGeneral.DisableDGVSorting(dgvCoverageResult);
                    // Keeps the current font family and sets the grid's cell text to 8-point
                    // regular.
                    this.dgvCoverageResult.DefaultCellStyle.Font = new Font(this.dgvCoverageResult.DefaultCellStyle.Font.FontFamily, 8, System.Drawing.FontStyle.Regular);
                    dgvCoverageResult.Columns["NDC"].Width = 100;
                    dgvCoverageResult.Columns["Qty"].Width = 50;
                    dgvCoverageResult.Columns["Days"].Width = 50;
                    dgvCoverageResult.Columns["amount_of_coinsurance"].Width = 80;
                    // The header captions below replace the JSON field names shown by default; the
                    // columns themselves keep their names for any code that reads them.
                    dgvCoverageResult.Columns["amount_of_coinsurance"].HeaderText = "InsPaid";
                    dgvCoverageResult.Columns["amount_of_copay"].Width = 80;
                    dgvCoverageResult.Columns["amount_of_copay"].HeaderText = "PatPaid";
                    dgvCoverageResult.Columns["patient_pay_amount"].Width = 80;
                    dgvCoverageResult.Columns["patient_pay_amount"].HeaderText = "Total";
                    dgvCoverageResult.Columns["air"].Width = 80;
                    dgvCoverageResult.Columns["air"].HeaderText = "AvgInsRemit ";
                    dgvCoverageResult.Columns["cog"].Width = 80;
                    dgvCoverageResult.Columns["cog"].HeaderText = "CostOfGoods";
                    dgvCoverageResult.Columns["is_aberrant"].Width = 80;
                    dgvCoverageResult.Columns["is_aberrant"].HeaderText = "InsAberrant ";
                    dgvCoverageResult.Columns["error"].Width = 80;
                    dgvCoverageResult.Columns["error"].HeaderText = "Error ";
                    dgvCoverageResult.Columns["copay_card"].Width = 200;
                    dgvCoverageResult.Columns["copay_card"].HeaderText = "CopayCard";
                    dgvCoverageResult.Columns["rejection"].Width = 200;
                    dgvCoverageResult.Columns["rejection"].HeaderText = "RejectionReason";
                    dgvCoverageResult.Columns["Additional_Information"].Width = 300;
                    dgvCoverageResult.Columns["Additional_Information"].HeaderText = "Message";
                    dgvCoverageResult.Columns["StatusDescription"].Width = 100;
                    dgvCoverageResult.Columns["StatusDescription"].HeaderText = "Status";

                    #endregion

                    #endregion
                }
                catch { lblCoverageResponse.Text = strEzResponse.Replace("{ ", " ").Replace("}", " ").Replace("\"", " ").Replace("[", " ").Replace("]", " ").Replace(",", " "); }

            }
            catch (Exception ex)
            {
                // Any failure outside the response parsing, such as a database or web call error,
                // is shown to the user and then logged with the pharmacy name, application folder,
                // version and computer name.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EZScriptEligibiliy", "btnPatientCoverage_Click", ex.Message.ToString(), ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs on success, on failure and after every early return that follows the wait
                // cursor being set.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }

        #endregion

    }
}
