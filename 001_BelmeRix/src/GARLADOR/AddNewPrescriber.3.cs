/*
 * Handles several actions of the prescriber edit form. It refreshes a stored prescriber from a
 * remote prescriber directory web service, maintains that prescriber's row in
 * AdvancedConnect_UserMaster, starts a document scan and opens an external web page. All database
 * reads and writes go through DB.GetData as built SQL text, including the UPDATE and INSERT
 * statements. The directory, AdvancedConnect and scan actions first require txtRec to hold a
 * numeric record ID, which the messages call edit mode. Each action sets a wait cursor and puts
 * the arrow back in a finally block, so early returns and exceptions still restore it.
 */
using BelmeRix;
using BelmeRix.SureScriptWebRef;
using Dynamsoft.DotNet.TWAIN;
using GlobalData;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;
using GARLADOR;
using GARLADOR.SurescriptXML;
using CysaRen;
using Scanner;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class AddNewPrescriber : Form
    {
        /// <summary>
        /// Chooses one of two paths. If the stored prescriber has no SPI or the SPI box is blank,
        /// it searches the directory by NPI and shows the matches in a popup. Otherwise it asks the
        /// directory for the provider location by SPI and writes the reply into rx_prescriber.
        /// </summary>
        private void btnAddToSurescript_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The edit-mode test reads the textbox, but the queries below key on the
                // PrescriberRecordID field, so both must refer to the same record.
                if (!ClsGeneral.IsNumeric(txtRec.Text.Trim()))
                {
                    Validation.v.MsgBox("Update Prescriber from surescript is allowed only in edit mode.");
                    btnCancel.Focus();
                    btnCancel.Select();
                    return;
                }
                DataTable dtPresc = DB.GetData("select * from rx_prescriber where recordid=" + PrescriberRecordID.Trim());
                // A record ID that matches no row ends the action without a message; finally still
                // resets the cursor.
                if (dtPresc.Rows.Count == 0) { return; }
                // Either a blank stored SPI or a blank SPI textbox sends control to the NPI
                // search, even when the other one is filled in.
                if (dtPresc.Rows[0]["Sure_Scripts_SPI"].ToString().Trim() == "" || txtSureScriptsSPI.Text.Trim() == "")
                {
                    if (txtNPI.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid NPI.");
                        return;
                    }
                    // The service proxy is created lazily and kept in the form field, so later
                    // clicks reuse it.
                    if (SureScriptWebRef == null) SureScriptWebRef = new SurescriptsWebService();

                    DataTable dtSSSetting = DB.GetData("select top 1 * from ss_setting");
                    // Without a settings row there are no credentials, so the action stops
                    // silently.
                    if (dtSSSetting.Rows.Count == 0) { return; }
                    string UserName = "", Password = "";
                    // Only SS_Live equal to "1" selects the production credentials; any other
                    // value, including blank, selects the staging pair.
                    if (dtSSSetting.Rows[0]["SS_Live"].ToString().Trim() == "1")
                    {
                        UserName = dtSSSetting.Rows[0]["Production_Directory_UserName"].ToString().Trim();
                        Password = dtSSSetting.Rows[0]["Production_Directory_Password"].ToString().Trim();
                    }
                    else
                    {
                        UserName = dtSSSetting.Rows[0]["Stagging_Directory_UserName"].ToString().Trim();
                        Password = dtSSSetting.Rows[0]["Stagging_Directory_Password"].ToString().Trim();
                    }
                    //Search  and get SPI
                    SureScriptWebRef.Timeout = -1;
                    // The service runs this query text against its own directory table. The NPI
                    // from the textbox has its quotes doubled and is wrapped in % wildcards, so a
                    // partial NPI such as 12345 also matches 1234567890. Rows are numbered
                    // newest-modified first and returned newest-created first.
                    DataTable dtSPIInfo = SureScriptWebRef.GetSSPrescriberData("select row_number() over(order by lastmodifieddate desc ) as 'SNo',ServiceLevel,lastmodifieddate LastModify,ltrim(rtrim(Prefix+' ' +  LastName)) +','+ ltrim(rtrim(FirstName +' '+ MiddleName)) as 'PrescriberName',ltrim(rtrim(AddressLine1+' '+ AddressLine2)) as 'Address',City,StateProvince State,PostalCode Zip,SPI,DEANumber DEA,NPI,StateLicenseNumber as 'StateLic',PrimaryTelephone as 'Phone', Fax,ElectronicMail Email from SS_PrescriberMaster where  isnull(NPI,'') like '%" + txtNPI.Text.Replace("'", "''").Trim() + "%' order by CreatedDate desc", UserName, Password);

                    // A null result and an empty table get the same message.
                    if (dtSPIInfo == null) { Validation.v.MsgBox("No Match Found in Prescriber Directory."); return; }
                    if (dtSPIInfo.Rows.Count == 0) { Validation.v.MsgBox("No Match Found in Prescriber Directory."); return; }
                    // The cursor is reset here because the popup below is modal and the user must
                    // be able to pick a row.
                    this.Cursor = Cursors.Arrow;
                    BelmeRix.Prescriber.SearchPrescriberDirectory FrmSearchPresc = new BelmeRix.Prescriber.SearchPrescriberDirectory();

                    ClsGeneral.MDIFormSetting(FrmSearchPresc);
                    // The popup receives the full match table and the record ID that a chosen row
                    // should update.
                    FrmSearchPresc.dtPrescriber = dtSPIInfo;
                    FrmSearchPresc.PrescriberRecordid = PrescriberRecordID;
                    ClsGeneral.BackGroundPopup(FrmSearchPresc);
                }
                else
                {
                    // The same message ID goes into the request XML and the service call, so the
                    // reply can be matched to this request.
                    string messageID = ClsGeneral.GenerateUniqueIntegerID().ToString();
                    string strMsg = "", strXMLRequest = "";
                    DataTable dtSSSetting = DB.GetData("select top 1 * from ss_setting");
                    if (dtSSSetting.Rows.Count == 0) { return; }

                    // The request builder is given the decoded "DSN" connection string from the
                    // application configuration.
                    SendDirecotoryMessage objSendDirecotoryMessage = new SendDirecotoryMessage(ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                    strXMLRequest = objSendDirecotoryMessage.GetProviderLocation(dtPresc.Rows[0]["Sure_Scripts_SPI"].ToString().Trim(), messageID);
                    // An empty request string means no request could be built from the stored SPI.
                    if (strXMLRequest == "")
                    {
                        Validation.v.MsgBox("SPI Required for Get Prescriber Update.");
                        return;
                    }

                    if (SureScriptWebRef == null) SureScriptWebRef = new SurescriptsWebService();

                    strMsg = SureScriptWebRef.SSDirectoryRequest(strXMLRequest, messageID, true);

                    // An empty reply returns silently, skipping getID below.
                    if (strMsg == "")
                    {
                        return;
                    }

                    // A reply containing "Message" is parsed as the location XML response. Any
                    // other reply falls through to a second lookup that queries the directory
                    // table by SPI.
                    if (strMsg.Contains("Message"))
                    {
                        try
                        {
                            string strStatus = "";
                            DataTable dtHeadergtHeader = new DataTable();
                            DataTable dtBody = new DataTable();
                            ReadDirecotoryMessage objReadDirecotoryMessage = new ReadDirecotoryMessage();
                            // The reader fills the status, a header table and a body table by ref;
                            // only the first body row is used below.
                            objReadDirecotoryMessage.ReadGetProviderLocationXMLResponse(strMsg, ref strStatus, ref dtHeadergtHeader, ref dtBody);

                            if (dtBody.Rows.Count > 0)
                            {
                                string strSQLPatientUpdate = "";
                                // Yes overwrites the address, contacts, identifiers and status
                                // fields. No refreshes only the service level, the active times
                                // and the IsSureScript flag.
                                if ((Validation.v.MsgBoxWarningYesNo("Are you sure you want to Update Prescriber Address Details From Surescript Directory..", false) == DialogResult.Yes))
                                {
                                    string Strown_StateLicense = "";
                                    string Strown_NPI = "";
                                    string Strown_DEA = "";
                                    string HomeTelephone = "";
                                    string FAX = "";
                                    string Phone = "";
                                    string Email = "";
                                    // Quotes are doubled here, before the state lookup, so the
                                    // lookup query and the UPDATE get the escaped text.
                                    string Strown_State = dtBody.Rows[0]["State"].ToString().Replace("'", "''").Trim();

                                    if (Strown_State != "")
                                    {
                                        // The state code is matched against rx_master.code and
                                        // replaced by that row's Recordid. If no row matches, the
                                        // raw code itself is written to State; only an empty code
                                        // becomes "0".
                                        DataTable dtState = DB.GetData("select * from rx_master where code='" + Strown_State + "'");
                                        if (dtState.Rows.Count > 0)
                                        {
                                            Strown_State = dtState.Rows[0]["Recordid"].ToString().Trim();
                                        }
                                    }
                                    else
                                    {
                                        Strown_State = "0";
                                    }

                                    string[] separator = new string[] { "|" };
                                    string[] dataArray;
                                    string[] partArray;

                                    // IdentNumber and IdentQualifier are pipe-separated lists
                                    // paired by position. For example, NPI|DEANUMBER with
                                    // 1234567890|AB1234567 yields NPI 1234567890 and DEA
                                    // AB1234567. Both lists are upper-cased before splitting, and
                                    // unknown qualifiers are ignored.
                                    dataArray = dtBody.Rows[0]["IdentNumber"].ToString().ToUpper().Trim().Split(separator, StringSplitOptions.None);
                                    string[] QualifierArray = dtBody.Rows[0]["IdentQualifier"].ToString().ToUpper().Trim().Split(separator, StringSplitOptions.None);

                                    if (dataArray.Length >= 1)
                                    {
                                        for (int DataLoop = 0; DataLoop < dataArray.Length; DataLoop++)
                                        {
                                            // A repeated qualifier overwrites the earlier value,
                                            // so the last DEA, NPI or license in the list wins.
                                            if (QualifierArray[DataLoop].Trim().ToUpper() == "DEANumber".ToUpper())
                                            {
                                                Strown_DEA = dataArray[DataLoop].Trim();
                                            }
                                            else if (QualifierArray[DataLoop].Trim().ToUpper() == "NPI")
                                            {
                                                Strown_NPI = dataArray[DataLoop].Trim();
                                            }
                                            else if (QualifierArray[DataLoop].Trim().ToUpper() == "StateLicenseNumber".ToUpper())
                                            {
                                                Strown_StateLicense = dataArray[DataLoop].Trim();
                                            }
                                        }
                                    }

                                    // ComNumber and ComQualifier are paired by position in the
                                    // same way; partArray is indexed with the ComNumber index.
                                    dataArray = dtBody.Rows[0]["ComNumber"].ToString().ToUpper().Trim().Split(separator, StringSplitOptions.None);
                                    partArray = dtBody.Rows[0]["ComQualifier"].ToString().ToUpper().Trim().Split(separator, StringSplitOptions.None);

                                    if (dataArray.Length >= 1)
                                    {
                                        // Fax and phone are reset before the loop; a later entry
                                        // of the same kind replaces an earlier one.
                                        FAX = "";
                                        Phone = "";
                                        for (int DataLoop = 0; DataLoop < dataArray.Length; DataLoop++)
                                        {
                                            if (partArray[DataLoop].Trim().ToUpper() == "FAX")
                                            {
                                                FAX = ClsGeneral.formatSSPhoneNo(dataArray[DataLoop].Trim());
                                            }
                                            else if (partArray[DataLoop].Trim().ToUpper() == "ElectronicMail".ToUpper())
                                            {
                                                // The email comes from the upper-cased list, so it
                                                // is stored in upper case.
                                                Email = dataArray[DataLoop].Trim();
                                            }
                                            else if (partArray[DataLoop].Trim().ToUpper() == "PrimaryTelephone".ToUpper())
                                            {
                                                Phone = ClsGeneral.formatSSPhoneNo(dataArray[DataLoop].Trim());
                                            }
                                            else if (partArray[DataLoop].Trim().ToUpper() == "HomeTelephone".ToUpper())
                                            {
                                                // Home, work and other telephones share one slot,
                                                // and only the first of them found in list order is
                                                // kept. For example, WORKTELEPHONE|HOMETELEPHONE
                                                // stores the work number.
                                                if (HomeTelephone.Trim() == "") HomeTelephone = ClsGeneral.formatSSPhoneNo(dataArray[DataLoop].Trim());
                                            }
                                            else if (partArray[DataLoop].Trim().ToUpper() == "WorkTelephone".ToUpper())
                                            {
                                                if (HomeTelephone.Trim() == "") HomeTelephone = ClsGeneral.formatSSPhoneNo(dataArray[DataLoop].Trim());
                                            }
                                            else if (partArray[DataLoop].Trim().ToUpper() == "OtherTelephone".ToUpper())
                                            {
                                                if (HomeTelephone.Trim() == "") HomeTelephone = ClsGeneral.formatSSPhoneNo(dataArray[DataLoop].Trim());
                                            }
                                        }
                                    }

                                    // Besides the directory values, this statement sets fixed
                                    // values: Active_Presciber and Status to 1, the Ref, Cng and
                                    // Rxf service levels to N/A, and both Created_Date and
                                    // Modified_Date to now. The active times are written as
                                    // received, without FormatUTCToDateTime.
                                    strSQLPatientUpdate = "update rx_prescriber set Address = '" + dtBody.Rows[0]["Address1"].ToString().Replace("'", "''").Trim() + "', "
                                        + "AddressLine2 = '" + dtBody.Rows[0]["Address2"].ToString().Replace("'", "''").Trim() + "', "
                                        + "City = '" + dtBody.Rows[0]["City"].ToString().Replace("'", "''").Trim() + "', "
                                        + "State = '" + Strown_State + "', "
                                        + "Zip = '" + dtBody.Rows[0]["ZipCode"].ToString().Replace("'", "''").Trim() + "', "
                                        + "Office_Phone = '" + Phone.Replace("'", "''").Trim() + "', "
                                        + "Fax_Phone = '" + FAX.Replace("'", "''").Trim() + "', "
                                        + "Alt_Phone = '" + HomeTelephone.Replace("'", "''").Trim() + "', "
                                        + "State_License='" + Strown_StateLicense.Replace("'", "''") + "', "
                                        + "DEA_Number='" + Strown_DEA.Replace("'", "''") + "', "
                                        + "NPI = '" + Strown_NPI.Replace("'", "''") + "', "
                                        + "EmailID = '" + Email.Replace("'", "''") + "', "
                                        + "Active_Presciber = '1',"
                                        + "Service_Level_New = '" + dtBody.Rows[0]["ServiceLevel"].ToString().Replace("'", "''").Trim() + "', "
                                        + "Service_Level_Ref = 'N/A',"
                                        + "Service_Level_Cng = 'N/A', Service_Level_Rxf = 'N/A',"
                                        + "Status = '1' , Created_Date = getdate(), Modified_Date = getdate() , SS_ServiceLevel = '" + dtBody.Rows[0]["ServiceLevel"].ToString().Replace("'", "''").Trim() + "', SS_ActiveStartTime = '" + dtBody.Rows[0]["ActiveStartTime"].ToString().Replace("'", "''").Trim() + "', SS_ActiveEndTime = '" + dtBody.Rows[0]["ActiveEndTime"].ToString().Replace("'", "''").Trim() + "', IsSureScript = '1' "
                                        + "where recordid='" + PrescriberRecordID + "'";
                                    // DB.GetData is used to run the UPDATE; its returned table is
                                    // discarded.
                                    DB.GetData(strSQLPatientUpdate);

                                    Validation.v.MsgBox("Prescriber Updated From Surescript.");
                                }
                                else
                                {
                                    // Only the service level, the active start and end times and
                                    // IsSureScript are written when the user declines the full
                                    // update.
                                    strSQLPatientUpdate = "update rx_prescriber set SS_ServiceLevel = '" + dtBody.Rows[0]["ServiceLevel"].ToString().Replace("'", "''").Trim()
                                        + "', SS_ActiveStartTime = '" + dtBody.Rows[0]["ActiveStartTime"].ToString().Trim().Replace("'", "''")
                                        + "', SS_ActiveEndTime = '" + dtBody.Rows[0]["ActiveEndTime"].ToString().Replace("'", "''").Trim()
                                        + "', IsSureScript = '1' where recordid='" + PrescriberRecordID + "'";
                                    DB.GetData(strSQLPatientUpdate);
                                    Validation.v.MsgBox("Prescriber Updated From Surescript.");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            this.Cursor = Cursors.Arrow;
                            Validation.v.MsgBox(ex.Message);
                            return;
                        }
                    }
                    else
                    {
                        string UserName = "", Password = "";
                        // The credentials are chosen exactly as on the NPI search path.
                        if (dtSSSetting.Rows[0]["SS_Live"].ToString().Trim() == "1")
                        {
                            UserName = dtSSSetting.Rows[0]["Production_Directory_UserName"].ToString().Trim();
                            Password = dtSSSetting.Rows[0]["Production_Directory_Password"].ToString().Trim();
                        }
                        else
                        {
                            UserName = dtSSSetting.Rows[0]["Stagging_Directory_UserName"].ToString().Trim();
                            Password = dtSSSetting.Rows[0]["Stagging_Directory_Password"].ToString().Trim();
                        }
                        // Update  Patinet SPI Data
                        SureScriptWebRef.Timeout = -1;
                        // The stored SPI is read from the old dtPresc while the argument is built;
                        // only then is the variable replaced by the directory result.
                        dtPresc = SureScriptWebRef.GetSSPrescriberData("select * from SS_PrescriberMaster where  isnull(SPI,'') ='" + dtPresc.Rows[0]["Sure_Scripts_SPI"].ToString().Replace("'", "''").Trim() + "'", UserName, Password);
                        if (dtPresc != null)
                        {
                            if (dtPresc.Rows.Count > 0)
                            {
                                // The directory's active times go through FormatUTCToDateTime, and
                                // its SPI value is written back over Sure_Scripts_SPI.
                                string strSQLPatientUpdate = "update rx_prescriber set SS_ServiceLevel = '" + dtPresc.Rows[0]["ServiceLevel"].ToString().Replace("'", "''").Trim() + "', SS_ActiveStartTime = '" + ClsGeneral.FormatUTCToDateTime(dtPresc.Rows[0]["ActiveStartTime"].ToString().Trim()) + "', SS_ActiveEndTime = '" + ClsGeneral.FormatUTCToDateTime(dtPresc.Rows[0]["ActiveEndTime"].ToString().Trim()) + "', Sure_Scripts_SPI = '" + dtPresc.Rows[0]["SPI"].ToString().Replace("'", "''").Trim() + "'";
                                strSQLPatientUpdate = strSQLPatientUpdate + ", IsSureScript = '1' where Recordid='" + PrescriberRecordID + "'";
                                DB.GetData(strSQLPatientUpdate);
                                Validation.v.MsgBox("Prescriber Updated From Surescript Directory successfully.");
                            }
                            else
                            {
                                Validation.v.MsgBox("Prescriber is not found in Surescript Directory.");
                            }
                        }
                        else
                        {
                            // When the directory query returns null, the earlier reply text from
                            // the location request is shown instead.
                            this.Cursor = Cursors.Arrow;
                            Validation.v.MsgBox(strMsg);
                        }
                        // This path always returns here, so getID below is not reached after the
                        // SPI lookup.
                        return;
                    }
                    // Reached only after the XML reply path, including when the body table was
                    // empty or the user answered No.
                    txtLastName.Focus();
                    txtLastName.SelectAll();
                }
                this.Cursor = Cursors.Arrow;
                // getID receives the record ID after the NPI popup or the XML reply path; the
                // earlier returns skip it.
                getID(PrescriberRecordID);
            }
            catch (Exception objException)
            {
                Validation.v.MsgBox(objException.Message);
                // Errors are shown first and then logged under this form and handler name, along
                // with the testing flag, pharmacy name, application folder, version and computer
                // name.
                Errorlog.WriteError("AddNewPrescriber", "btnAddToSurescript_Click", objException.Message, objException, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Writes directory rows 0 through RowNo inclusive, one after another, into the single
        /// record PrescriberRecordid. The values of row RowNo end up stored; for example, RowNo 1
        /// runs two updates, keeps row 1 and returns "2 Prescriber Updated From Surescript."
        /// followed by a line break. Any exception is logged, shown and gives an empty string.
        /// </summary>
        public string UpdateDirectoryPrescriberToLocalDB(DataTable dtPrescriber, string PrescriberRecordid, int RowNo)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int RecordFound = 0;
                string messege = "";

                string sql = "";
                for (int i = 0; i < RowNo + 1; i++)
                {
                    // Address and city are upper-cased, and the state name goes through
                    // GetStateMaster. The active times pass through FormatUTCToDateTime, and the
                    // SPI and Version columns are overwritten from the row.
                    sql = "update rx_prescriber set Address = '" + dtPrescriber.Rows[i]["AddressLine1"].ToString().Replace("'", "''").Trim().ToUpper() + "', AddressLine2 = '" + dtPrescriber.Rows[i]["AddressLine2"].ToString().Replace("'", "''").Trim().ToUpper() + "', City = '" + dtPrescriber.Rows[i]["City"].ToString().Replace("'", "''").ToUpper().Trim() + "', State = '" + GetStateMaster(dtPrescriber.Rows[i]["StateProvince"].ToString().Replace("'", "''").Trim()) + "', Zip = '" + dtPrescriber.Rows[i]["PostalCode"].ToString().Replace("'", "''").Trim() + "', Office_Phone = '" + dtPrescriber.Rows[i]["PrimaryTelephone"].ToString().Replace("'", "''").Trim() + "', Fax_Phone = '" + dtPrescriber.Rows[i]["Fax"].ToString().Replace("'", "''").Trim() + "', EmailID = '" + dtPrescriber.Rows[i]["ElectronicMail"].ToString().Replace("'", "''").Trim() + "', Version = '" + dtPrescriber.Rows[i]["Version"].ToString().Replace("'", "''").Trim() + "', Modified_Date = getdate()  , SS_ServiceLevel = '" + dtPrescriber.Rows[i]["ServiceLevel"].ToString().Replace("'", "''").Trim() + "', SS_ActiveStartTime = '" + ClsGeneral.FormatUTCToDateTime(dtPrescriber.Rows[i]["ActiveStartTime"].ToString().Trim()) + "', SS_ActiveEndTime = '" + ClsGeneral.FormatUTCToDateTime(dtPrescriber.Rows[i]["ActiveEndTime"].ToString().Trim()) + "', Sure_Scripts_SPI = '" + dtPrescriber.Rows[i]["SPI"].ToString().Replace("'", "''").Trim() + "', IsSureScript = '1' where Recordid='" + PrescriberRecordid + "'";
                    DB.GetData(sql);
                    // RecordFound counts the UPDATE statements sent, not the rows the database
                    // changed.
                    RecordFound = RecordFound + 1;
                }
                // With no statements sent, for example RowNo -1, the message stays empty.
                if ((RecordFound != 0))
                {
                    messege = messege + RecordFound + " Prescriber Updated From Surescript.\r\n";
                }

                return messege;
            }
            catch (Exception ex)
            {
                // This failure is logged under the SearchPrescriberDirectory and
                // btnUpdatePrescriber_Click labels rather than this form's name.
                Errorlog.WriteError("SearchPrescriberDirectory", "btnUpdatePrescriber_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                return "";
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Maps a state transmit code to the Recordid of the matching rx_master row of type
        /// 'state'. An empty code or no match both give "0"; for example, a code with no state row
        /// returns "0". Unlike the lookup in btnAddToSurescript_Click, which matches the code
        /// column, this one matches TransmitCode and never returns the raw code.
        /// </summary>
        public string GetStateMaster(string str)
        {
            if (str == "")
            { return "0"; }
            else
            {
                // The caller has already doubled quotes in str, so the value is embedded as given.
                DataTable dt = DB.GetData("select * from rx_master where type = 'state' and TransmitCode='" + str + "'");
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["Recordid"].ToString().Trim();
                }
                else { return "0"; }
            }
        }

        /// <summary>
        /// Opens a fixed web address through Process.Start; any failure to start it is ignored
        /// without a message.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                ProcessStartInfo i = new ProcessStartInfo("https://apps.deadiversion.usdoj.gov/webforms2/spring/validationLogin?execution=e2s1");
                p.StartInfo = i;
                p.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true, meaning the name may be used, when RecordID is non-blank and not "0",
        /// without querying. Otherwise it looks for an AdvancedConnect_UserMaster row whose
        /// trimmed, upper-cased UserName equals the textbox name. On any exception it shows the
        /// message and returns false, which callers read as taken.
        /// </summary>
        private bool CheckUserNameAvailibility(string RecordID)
        {
            try
            {
                if ((RecordID.Trim() != "") && (RecordID.Trim() != "0"))
                {
                    return true;
                }

                DataTable dtUserNameCheck = DB.GetData("select RecordID from AdvancedConnect_UserMaster where ltrim(rtrim(upper(UserName)))='" + txtAdvConUserName.Text.Replace("'", "''").Trim().ToUpper() + "'");
                // The name is free only when no row matches; one or more matches mean it is taken.
                if (dtUserNameCheck.Rows.Count <= 0)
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
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Shows the AdvancedConnect group only when the global flag is set. For a saved record it
        /// loads the first AdvancedConnect_UserMaster row whose DoctorID equals txtRec. Errors are
        /// swallowed, so a failed load leaves the controls as they were.
        /// </summary>
        private void GetAdvConnectData()
        {
            try
            {
                grpAdvancedConnect________.Visible = GlobalData.GlobalVariables.IsAdvancedConnect;
                if ((txtRec.Text.Trim() != "") && (txtRec.Text.Trim() != "0"))
                {
                    DataTable dtAdvanceConnect = DB.GetData("select * from AdvancedConnect_UserMaster where DoctorID='" + txtRec.Text.Replace("'", "''").Trim() + "'");
                    if (dtAdvanceConnect.Rows.Count > 0)
                    {
                        // Active "1" selects index 1 and any other value selects index 0. This
                        // matches btnAdvConnectActivate_Click, which stores the selected index as
                        // the Active text.
                        if (dtAdvanceConnect.Rows[0]["Active"].ToString().Trim() == "1")
                            cmbAdvConnectActive.SelectedIndex = 1;
                        else
                            cmbAdvConnectActive.SelectedIndex = 0;

                        txtAdvConUserName.Text = dtAdvanceConnect.Rows[0]["UserName"].ToString().Trim();
                        txtAdvConPassword.Text = dtAdvanceConnect.Rows[0]["Password"].ToString().Trim();

                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Inserts or updates this prescriber's AdvancedConnect_UserMaster row from the form fields
        /// and copies the Active value into rx_prescriber.IsAdvancedConnect. The row is found by
        /// DoctorID equal to the record ID.
        /// </summary>
        private void btnAdvConnectActivate_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(txtRec.Text.Trim()))
                {
                    Validation.v.MsgBox("Activation Of Prescriber to AdvancedConnect is allowed only in edit mode.");
                    btnCancel.Focus();
                    btnCancel.Select();
                    return;
                }

                // The user name and password checks run only when the record ID is blank or "0";
                // for a saved record they are skipped.
                if ((txtRec.Text.Trim() == "") || (txtRec.Text.Trim() == "0"))
                {
                    if (txtAdvConUserName.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid User Name.");
                        txtAdvConUserName.Focus();
                        return;
                    }

                    if (txtAdvConPassword.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Password.");
                        txtAdvConPassword.Focus();
                        return;
                    }

                    // This passes the record ID, and CheckUserNameAvailibility returns true at
                    // once for any ID other than blank or "0".
                    if (!CheckUserNameAvailibility(txtRec.Text))
                    {
                        Validation.v.MsgBox("User Name Already Exists. Choose Another User Name.");
                        txtAdvConUserName.Focus();
                        return;
                    }
                }

                // Quotes are doubled and most text is upper-cased before being embedded. The user
                // name keeps its case, while the password is upper-cased; NPI, license and DEA are
                // not upper-cased.
                string LName = txtLastName.Text.Replace("'", "''").Trim().ToUpper();
                string FName = txtFName.Text.Replace("'", "''").Trim().ToUpper();
                string MName = txtMName.Text.Replace("'", "''").Trim().ToUpper();
                string Address1 = txtAddress.Text.Replace("'", "''").Trim().ToUpper();
                string Address2 = txtAddressLine2.Text.Replace("'", "''").Trim().ToUpper();
                string City = txtCity.Text.Replace("'", "''").Trim().ToUpper();
                // cmbState.SelectedValue must be set, or ToString throws and the outer catch logs
                // it.
                string State = cmbState.SelectedValue.ToString().Trim();
                string Zip = txtZip.Text.Replace("'", "''").Trim().ToUpper();
                string Phone = txtOfficePhone.Text.Replace("'", "''").Trim().ToUpper();
                string AltPhone = txtAlternatePhone1.Text.Replace("'", "''").Trim().ToUpper();
                string Fax = txtFaxPhone.Text.Replace("'", "''").Trim().ToUpper();
                string EmailID = txtEmailId.Text.Replace("'", "''").Trim().ToUpper();
                // Active is the combo's index as text, so index 1 stores "1" and index 0 stores
                // "0".
                string Active = cmbAdvConnectActive.SelectedIndex.ToString();
                string Clinic_Name = txtClinicName.Text.Replace("'", "''").Trim().ToUpper();
                string UserType = "doctor";
                string NPI = txtNPI.Text.Replace("'", "''").Trim();
                string StateLic = txtStateLicense.Text.Replace("'", "''").Trim();
                string DEA = txtDeaNumber.Text.Replace("'", "''").Trim();
                string RecordID = txtRec.Text.Trim();
                string UserName = txtAdvConUserName.Text.Replace("'", "''").Trim();
                string Password = txtAdvConPassword.Text.Replace("'", "''").Trim().ToUpper();

                this.Cursor = Cursors.WaitCursor;
                DataTable dtAdvanceConnect = DB.GetData("select RecordID from AdvancedConnect_UserMaster where DoctorID='" + RecordID.Trim() + "'");
                // An existing row is updated without touching UserName or Password, so those are
                // written only when the row is first inserted.
                if (dtAdvanceConnect.Rows.Count > 0)
                {
                    // The rx_prescriber flag is written before the user row here, but after it on
                    // the insert path below.
                    DB.GetData("update rx_prescriber set IsAdvancedConnect='" + Active + "' where recordid='" + RecordID.Trim() + "'");
                    DB.GetData("update AdvancedConnect_UserMaster set LName='" + LName + "',FName='" + FName + "',MName='" + MName + "',Address1='" + Address1 + "',Address2='" + Address2 + "',City='" + City + "',State='" + State + "',Zip='" + Zip + "',Phone='" + Phone + "',AltPhone='" + AltPhone + "',Fax='" + Fax + "',EmailID='" + EmailID + "',Active='" + Active + "',Clinic_Name='" + Clinic_Name + "',UserType='" + UserType + "',NPI='" + NPI + "',StateLic='" + StateLic + "',DEA='" + DEA + "',ModifiedBy='" + GlobalData.GlobalVariables.LoggedInUserID + "',ModifiedDate=getdate() where RecordID='" + dtAdvanceConnect.Rows[0]["RecordID"].ToString().Trim() + "'");
                    Validation.v.MsgBox("Prescriber Updated Successfully to AdvancedConnect.");
                }
                else
                {
                    // CreatedBy and ModifiedBy both take the logged-in user ID, and both dates are
                    // set to now.
                    DB.GetData("insert into AdvancedConnect_UserMaster(DoctorID,UserName,Password,UserType,Active,LName,FName,MName,Address1,Address2,City,State,Zip,Phone,AltPhone,Fax,EmailID,Clinic_Name,NPI,StateLic,DEA, CreatedBy,ModifiedBy,CreatedDate,ModifiedDate)  values('" + RecordID + "','" + UserName + "','" + Password + "','" + UserType + "','" + Active + "','" + LName + "','" + FName + "','" + MName + "','" + Address1 + "','" + Address2 + "','" + City + "','" + State + "','" + Zip + "','" + Phone + "','" + AltPhone + "','" + Fax + "','" + EmailID + "','" + Clinic_Name + "','" + NPI + "','" + StateLic + "','" + DEA + "','" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.LoggedInUserID + "',getdate(),getdate())");
                    DB.GetData("update rx_prescriber set IsAdvancedConnect='" + Active + "' where recordid='" + RecordID.Trim() + "'");
                    Validation.v.MsgBox("Prescriber Added Successfully to AdvancedConnect.");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "btnAdvConnectActivate_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Requires a numeric record ID and the global scanner flag. It then marks the mode as
        /// "AddNew" and starts the scan with this handler's name as the source label.
        /// </summary>
        private void btnScanNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(txtRec.Text.Trim()))
                {
                    Validation.v.MsgBox("Adding Document is allowed only in edit mode.");
                    btnCancel.Focus();
                    btnCancel.Select();
                    return;
                }

                if (!GlobalData.GlobalVariables.IsScanner)
                {
                    Validation.v.MsgBox("Invalid scanner");
                    btnScanNew.Focus();
                    btnScanNew.Select();
                    return;
                }

                // This handler sets the wait cursor through Cursor.Current, unlike the other
                // handlers, which set this.Cursor.
                Cursor.Current = Cursors.WaitCursor;
                // AddNewDocumnet is a form field, set before StartDocScanRx is called so the mode
                // is already in place when the scan starts.
                AddNewDocumnet = "AddNew";
                StartDocScanRx("btnScanNew_Click");

            }
            catch (Exception EX)
            {
                Errorlog.WriteError("Prescriber", "btnScanNew_Click", EX.Message, EX, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(EX.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Splits file on commas and returns the trimmed-list entry at index without trimming that
        /// entry. For example, "a.jpg,b.jpg" with index 1 gives "b.jpg". An index outside the list
        /// throws, and the catch returns the whole input unchanged.
        /// </summary>
        private string getfirstimage(string file, int index)
        {
            try
            {
                string[] st = file.Trim().Split(',');
                if (st.Length != 0) { return st[index]; } else { return file; }
            }
            catch
            {
                return file;  
            }
        }
    }
}
