/*
 * Turns a received e-prescription XML message into one-row patient, prescriber and drug tables,
 * plus formatted display strings, for this form. ExtractMessage first has ReadXMLMessage split the
 * XML into section tables: header, facility, prescriber, patient, coverage, observation, drug,
 * response, allergy and pharmacy. It records the message ID against the file in eRxFile. It then
 * maps the first row of the header, patient, prescriber, drug and response sections into
 * dtPatient, dtPrescriber, dtDrug and private fields. Any exception is logged and ends extraction
 * before the three new rows are added.
 */
using GARLADOR.BLL;
using GARLADOR.SurescriptXML;
using System;
using System.Data;
using System.Windows.Forms;
using GlobalData;

namespace BelmeRix.Administration
{
    public partial class GenerateNewRxBarcode : System.Windows.Forms.Form
    {

        /// <summary>
        /// Parallel arrays split from the pipe-separated prescriber identifier field: entry j of
        /// the qualifier array labels entry j of the number array.
        /// </summary>
        private string[] arrPresRefNo;
        private string[] arrPresRefQual;
        /// <summary>
        /// Parallel arrays for the patient's pipe-separated communication numbers and their
        /// qualifiers, matched by index.
        /// </summary>
        private string[] arrPatCommunicationNo;
        private string[] arrPatCommunicationQual;
        /// <summary>
        /// Parallel arrays for the prescriber's communication numbers and qualifiers, matched by
        /// index the same way as the patient arrays.
        /// </summary>
        private string[] arrPresCommunicationNo;
        private string[] arrPresCommunicationQual;
        /// <summary>
        /// Public result table whose columns come from the rx_patient select in ExtractMessage, so
        /// callers read the column names and aliases used there.
        /// </summary>
        public DataTable dtPatient;
        private DataTable dtPrescriber;
        public DataTable dtDrug;
        /// <summary>
        /// Section tables that ExtractMessage recreates and passes by ref to the XML reader on
        /// every call.
        /// </summary>
        private DataTable dtHeader;
        private DataTable dtFacilityXml;
        private DataTable dtPrescriberXml;
        private DataTable dtPatientXml;
        private DataTable dtCOBXml;
        private DataTable dtObservationXml;
        private DataTable dtDrugXml;
        private DataTable dtResponseXml;
        private DataTable dtAllergy;
        private DataTable dtPharmacy;
        /// <summary>
        /// MsgID and PresOrder come from the first header row; MsgType is written by the XML reader
        /// through a ref argument.
        /// </summary>
        public string MsgID;
        public string MsgType;
        public string PresOrder;
        /// <summary>
        /// Display strings composed by ExtractMessage, for example PatientName as "LAST,FIRST
        /// MIDDLE" and Dob as the date followed by " - Age n".
        /// </summary>
        private string PatientName;
        private string Address;
        private string Dob;
        private string PatPhone;
        private string PatFax;
        private string PatEmail;
        private string PrescriberName;
        private string PresAddress;
        private string PresPhone;
        private string PresFax;
        private string NPI;
        private string DEA;
        private string NDC;
        private string ProductIDQualifier;
        private string DosageCode;
        /// <summary>
        /// Set only when the message has a response section; ExtractMessage clears these four
        /// fields at the start of each call.
        /// </summary>
        private bool IsResponse;
        private string Response;
        private string ResponseCode;
        private string ResMessage;
        /// <summary>
        /// True only when the header's DigitalSignatureIndicator reads "true", ignoring case and
        /// surrounding spaces.
        /// </summary>
        private bool EPCS;

        /// <summary>
        /// Signature parts copied, trimmed, from the first header row.
        /// </summary>
        private string DigestValue;
        private string SignatureValue;
        private string X509Data;
        private string valueSep;
        /// <summary>
        /// Parses xmlString and builds one patient, one prescriber and one drug row from the first
        /// row of each section. FileName picks the eRxFile row that receives the message ID, and
        /// ConStr is passed only to that update. A section with no rows leaves its new row's
        /// columns unset and its name and address parts empty.
        /// </summary>
        public void ExtractMessage(string xmlString, string FileName, string ConStr)
        {
            // Locals start empty so the name and address composition near the end still works when
            // the patient or prescriber section is missing.
            string MiddleName = "";
            string LastName = "";
            string FirstName = "";
            string PatAddress = "";
            string Address2 = "";
            string City = "";
            string State = "";
            string Zip = "";
            string PresAddress1 = "";
            string PresAddress2 = "";
            string PresCity = "";
            string PresState = "";
            string PresZip = "";
            string PresFirstName = "";
            string PresMiddleName = "";
            string PresLastName = "";
            try
            {
                // These selects supply the column layout and aliases that NewRow uses below. The
                // drug query adds empty-string columns such as DAW, Quantity and Sig so those
                // values can be stored in the same row.
                dtPatient = DB.GetData("select Fname,Lname,Mname,Address,AddressLine2,City,State,Zip,DOB,Gender,Phone,EmailID from rx_patient where recordid=0");
                dtPrescriber = DB.GetData("select Fname,Lname,Address,City,State,Zip,Clinic_Name as 'ClinicName',DEA_Number 'DEA',NPI,Sure_Scripts_SPI as 'SPI',State_License as 'StateLicense',Office_Phone as 'Phone',Fax_Phone as 'Fax',Alt_Phone as 'AltPhone' from rx_prescriber where recordid=0");
                dtDrug = DB.GetData("select Drug_name as 'Drug',NDC_ProductID as 'NDC',DrugDosageForm,DrugStrength,Unit_Of_Measure as 'UnitCode','' as 'DAW','' as 'Quantity','' as 'Refills','' as 'Sig','' as 'FillDate','' as 'WrittenDate','' as 'Days','' as 'Note' from rx_drug where recordid=0");


                DataRow newPatient = dtPatient.NewRow();
                DataRow newPrescriber = dtPrescriber.NewRow();
                DataRow newDrug = dtDrug.NewRow();
                // Separator array for the String.Split calls below; it is set to "|" before any
                // split runs.
                string[] values = new string[1];
                values[0] = valueSep;
                // Cleared on every call so a second message handled by the same form does not keep
                // the previous date of birth or response.
                Dob = "";
                IsResponse = false;
                Response = "";
                ResponseCode = "";
                ResMessage = "";
                dtHeader = new DataTable();
                dtFacilityXml = new DataTable();
                dtPrescriberXml = new DataTable();
                dtPatientXml = new DataTable();
                dtCOBXml = new DataTable();
                dtObservationXml = new DataTable();
                dtDrugXml = new DataTable();
                dtResponseXml = new DataTable();
                dtAllergy = new DataTable();
                dtPharmacy = new DataTable();
                values[0] = "|";
                GARLADOR.SurescriptXML.ReadXMLMessage readXml = new GARLADOR.SurescriptXML.ReadXMLMessage();
              
                // Fills MsgType and all ten section tables in one call; every later step reads
                // only these tables.
                readXml.ReadXMLDataMessage(xmlString, ref MsgType, ref dtHeader, ref dtFacilityXml, ref dtPrescriberXml, ref dtPatientXml, ref dtCOBXml, ref dtObservationXml, ref dtDrugXml, ref dtResponseXml, ref dtAllergy, ref dtPharmacy);
                // Header fields are read only when the reader produced a header row. The
                // prescriber block later also reads the header's "From" column, so a prescriber
                // section without a header row throws into the outer catch.
                if (dtHeader.Rows.Count > 0)
                {
                    EPCS = false;
                    MsgID = dtHeader.Rows[0]["MessageID"].ToString().Trim();
                    try
                    {
                        // Quotes in both values are doubled so an apostrophe stays inside the SQL
                        // literal. The empty catch lets extraction continue when this update
                        // fails.
                        GARLADOR.BLL.DB.GetData("update eRxFile set MsgID='" + (MsgID ?? "").Replace("'", "''") + "' where FileName='" + (FileName ?? "").Replace("'", "''") + "'",ConStr);
                    }
                    catch
                    {
                    }
                    PresOrder = dtHeader.Rows[0]["PrescriberOrderNumber"].ToString().Trim();
                    DigestValue = dtHeader.Rows[0]["DigestValue"].ToString().Trim();
                    SignatureValue = dtHeader.Rows[0]["SignatureValue"].ToString().Trim();
                    X509Data = dtHeader.Rows[0]["X509Data"].ToString().Trim();
                    // EPCS is reset to false above, then turned on only for an explicit "true"
                    // indicator.
                    if (dtHeader.Rows[0]["DigitalSignatureIndicator"].ToString().ToLower().Trim() == "true")
                    {

                        EPCS = true;
                    }
                }
                // Every patient value is upper-cased and trimmed before storing. Phone is first
                // set to the raw communication string and replaced further down by the chosen
                // number.
                if (dtPatientXml.Rows.Count > 0)
                {
                    newPatient["Fname"] = dtPatientXml.Rows[0]["FirstName"].ToString().ToUpper().Trim();
                    newPatient["Lname"] = dtPatientXml.Rows[0]["LastName"].ToString().ToUpper().Trim();
                    newPatient["Mname"] = dtPatientXml.Rows[0]["MiddleName"].ToString().ToUpper().Trim();
                    newPatient["Address"] = dtPatientXml.Rows[0]["Address1"].ToString().ToUpper().Trim();
                    newPatient["AddressLine2"] = dtPatientXml.Rows[0]["Address2"].ToString().ToUpper().Trim();
                    newPatient["City"] = dtPatientXml.Rows[0]["City"].ToString().ToUpper().Trim();
                    newPatient["State"] = dtPatientXml.Rows[0]["State"].ToString().ToUpper().Trim();
                    newPatient["Zip"] = dtPatientXml.Rows[0]["ZipCode"].ToString().ToUpper().Trim();
                    newPatient["Gender"] = dtPatientXml.Rows[0]["Gender"].ToString().ToUpper().Trim();
                    newPatient["Phone"] = dtPatientXml.Rows[0]["ComNumber"].ToString().ToUpper().Trim();


                    // A blank DOB is skipped. A non-empty value that Convert.ToDateTime cannot
                    // parse throws, and the outer catch then stops the whole extraction.
                    if (dtPatientXml.Rows[0]["DOB"].ToString().Trim() != "")
                    {
                        DateTime DOBDate = Convert.ToDateTime(dtPatientXml.Rows[0]["DOB"].ToString().Trim());
                        newPatient["DOB"] = DOBDate.ToString("MM/dd/yyy");
                        // Age is the difference of calendar years only, current year minus birth
                        // year, without checking whether the birthday has passed.
                        int Age = DateTime.Now.Year - DOBDate.Year;
                        Dob = DOBDate.ToString("MM/dd/yyy") + " - Age " + Age;
                    }
                    // Number and qualifier strings are split on "|" into parallel arrays. The
                    // qualifier array must have at least as many entries as the number array, or
                    // indexing by j throws into the outer catch.
                    arrPatCommunicationNo = dtPatientXml.Rows[0]["ComNumber"].ToString().ToUpper().Split(values, StringSplitOptions.None);
                    arrPatCommunicationQual = dtPatientXml.Rows[0]["ComQualifier"].ToString().ToUpper().Trim().Split(values, StringSplitOptions.None);
                    if (arrPatCommunicationQual.Length >= 1)
                    {
                        PatFax = "";
                        PatPhone = "";
                        PatEmail = "";
                        // Choice of patient phone: PrimaryTelephone always overwrites. Home, Work
                        // and Other are used only while no phone has been chosen yet, so a primary
                        // number wins wherever it appears. Otherwise the first of the others in
                        // list order is kept. For example, qualifiers
                        // "HOMETELEPHONE|PRIMARYTELEPHONE" end with the primary number.
                        for (int j = 0; j < arrPatCommunicationNo.Length; j++)
                        {
                            if (arrPatCommunicationQual[j].Trim().ToUpper() == "FAX")
                            {
                                // Dashes are removed before formatting. When several FAX entries
                                // appear, the last one wins.
                                PatFax = GARLADOR.ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[j].Replace("-", "").Trim());
                            }
                            else if (arrPatCommunicationQual[j].Trim().ToUpper() == "PrimaryTelephone".ToUpper())
                            {
                                PatPhone = GARLADOR.ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[j].Replace("-", "").Trim());
                            }
                            else if (arrPatCommunicationQual[j].Trim().ToUpper() == "HomeTelephone".ToUpper())
                            {
                                // Fallback phones fill PatPhone only while it is still empty.
                                if (PatPhone.Trim() == "")
                                    PatPhone = GARLADOR.ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[j].Replace("-", "").Trim());
                            }
                            else if (arrPatCommunicationQual[j].Trim().ToUpper() == "WorkTelephone".ToUpper())
                            {
                                if (PatPhone.Trim() == "")
                                    PatPhone = GARLADOR.ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[j].Replace("-", "").Trim());
                            }
                            else if (arrPatCommunicationQual[j].Trim().ToUpper() == "OtherTelephone".ToUpper())
                            {
                                if (PatPhone.Trim() == "")
                                    PatPhone = GARLADOR.ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[j].Replace("-", "").Trim());
                            }


                            // Checked in its own if, not as part of the chain above, so an e-mail
                            // entry is caught whatever the earlier branches did. Both qualifier
                            // spellings are accepted, and the last e-mail entry wins.
                            if (arrPatCommunicationQual[j].Trim().ToUpper() == "ElectronicMail".ToUpper() || arrPatCommunicationQual[j].Trim().ToUpper() == "Email".ToUpper())
                            {
                                PatEmail = GARLADOR.ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[j].Replace("-", "").Trim());
                            }
                        }

                    }
                    // A phone that contains an extension marker and is longer than 10 characters
                    // keeps only its first 10 characters after dashes are removed, then is
                    // reformatted. For example, 5551234567x89 is cut to 5551234567. A phone of 10
                    // characters or fewer is stored unchanged.
                    if (PatPhone.Contains("x") || PatPhone.Contains("X"))
                    {
                        if (PatPhone.Length > 10)
                            newPatient["Phone"] = GARLADOR.ClsGeneral.formatSSPhoneNo(PatPhone.Replace("-", "").Substring(0, 10));
                        else
                            newPatient["Phone"] = PatPhone;
                    }
                    else
                        newPatient["Phone"] = PatPhone;

                    newPatient["EmailID"] = PatEmail;
                    // Kept in locals for the PatientName and Address strings built after all
                    // sections are read.
                    MiddleName = dtPatientXml.Rows[0]["MiddleName"].ToString().ToUpper().Trim();
                    LastName = dtPatientXml.Rows[0]["LastName"].ToString().ToUpper().Trim();
                    FirstName = dtPatientXml.Rows[0]["FirstName"].ToString().ToUpper().Trim();
                    PatAddress = dtPatientXml.Rows[0]["Address1"].ToString().ToUpper().Trim();
                    Address2 = dtPatientXml.Rows[0]["Address2"].ToString().ToUpper().Trim();
                    City = dtPatientXml.Rows[0]["City"].ToString().ToUpper().Trim();
                    State = dtPatientXml.Rows[0]["State"].ToString().ToUpper().Trim();
                    Zip = dtPatientXml.Rows[0]["ZipCode"].ToString().ToUpper().Trim();

                    if (Address2 != "")
                        PatAddress = PatAddress + " " + Address2;


                }
                if (dtPrescriberXml.Rows.Count > 0)
                {
                    // Identifier numbers and qualifiers are split on "|" and matched by index,
                    // like the communication fields.
                    arrPresRefNo = dtPrescriberXml.Rows[0]["IdentNumber"].ToString().ToUpper().Trim().Split(values, StringSplitOptions.None);
                    arrPresRefQual = dtPrescriberXml.Rows[0]["IdentQualifier"].ToString().ToUpper().Trim().Split(values, StringSplitOptions.None);
                    // DEA, NPI and state license each take the last matching entry. An identifier
                    // with any other qualifier is ignored, and a column with no match stays unset
                    // in the new row.
                    if (arrPresRefNo.Length >= 1)
                    {
                        string StateLicense = "";
                        NPI = "";
                        DEA = "";
                        for (int j = 0; j < arrPresRefNo.Length; j++)
                        {
                            if (arrPresRefQual[j].Trim().ToUpper() == "DEANumber".ToUpper())
                            {
                                DEA = arrPresRefNo[j].Trim();
                                newPrescriber["DEA"] = DEA;
                            }
                            else if (arrPresRefQual[j].Trim().ToUpper() == "NPI")
                            {
                                NPI = arrPresRefNo[j].Trim();
                                newPrescriber["NPI"] = NPI;
                            }
                            else if (arrPresRefQual[j].Trim().ToUpper() == "StateLicenseNumber".ToUpper())
                            {
                                StateLicense = arrPresRefNo[j].Trim();
                                newPrescriber["StateLicense"] = StateLicense;
                            }

                        }

                    }
                    // The SPI column is taken from the header's sender field rather than from the
                    // prescriber section.
                    newPrescriber["SPI"] = dtHeader.Rows[0]["From"].ToString().Trim();
                    PresLastName = dtPrescriberXml.Rows[0]["LastName"].ToString().ToUpper().Trim();
                    PresFirstName = dtPrescriberXml.Rows[0]["FirstName"].ToString().ToUpper().Trim();
                    PresMiddleName = dtPrescriberXml.Rows[0]["MiddleName"].ToString().ToUpper().Trim();
                    // The middle name is folded into the Fname column, because the prescriber
                    // table selects no middle-name column.
                    if (PresMiddleName != "")
                        newPrescriber["Fname"] = PresFirstName + " " + PresMiddleName;
                    else
                        newPrescriber["Fname"] = PresFirstName;
                    newPrescriber["Lname"] = PresLastName;


                    PresAddress1 = dtPrescriberXml.Rows[0]["Address1"].ToString().ToUpper().Trim();
                    PresAddress2 = dtPrescriberXml.Rows[0]["Address2"].ToString().ToUpper().Trim();
                    PresCity = dtPrescriberXml.Rows[0]["City"].ToString().ToUpper().Trim();
                    PresState = dtPrescriberXml.Rows[0]["State"].ToString().ToUpper().Trim();
                    PresZip = dtPrescriberXml.Rows[0]["ZipCode"].ToString().ToUpper().Trim();

                    if (PresAddress2 != "")
                    {
                        PresAddress1 = PresAddress1 + " " + PresAddress2;
                        newPrescriber["Address"] = PresAddress1;

                    }
                    else
                    {
                        newPrescriber["Address"] = PresAddress1;
                    }
                    newPrescriber["City"] = PresCity;
                    newPrescriber["State"] = PresState;
                    newPrescriber["Zip"] = PresZip;
                    newPrescriber["ClinicName"] = dtPrescriberXml.Rows[0]["ClinicName"].ToString().ToUpper().Trim();

                    // Prescriber communication values are matched by index the same way as the
                    // patient's, with the same length requirement on the qualifier array.
                    arrPresCommunicationNo = dtPrescriberXml.Rows[0]["ComNumber"].ToString().ToUpper().Trim().Split(values, StringSplitOptions.None);
                    arrPresCommunicationQual = dtPrescriberXml.Rows[0]["ComQualifier"].ToString().ToUpper().Trim().Split(values, StringSplitOptions.None);
                    // Unlike the patient phone, the last Home, Work or Other number wins here and
                    // goes to AltPhone, while PrimaryTelephone fills Phone separately.
                    string AltPhone = "";
                    if (arrPresCommunicationNo.Length >= 1)
                    {
                        PresFax = "";
                        PresPhone = "";
                        for (int j = 0; j < arrPresCommunicationNo.Length; j++)
                        {
                            // Prescriber numbers are formatted without first stripping dashes,
                            // unlike the patient numbers.
                            if (arrPresCommunicationQual[j].Trim().ToUpper() == "FAX")
                            {
                                PresFax = GARLADOR.ClsGeneral.formatSSPhoneNo(arrPresCommunicationNo[j].Trim());
                            }
                            else if (arrPresCommunicationQual[j].Trim().ToUpper() == "PrimaryTelephone".ToUpper())
                            {
                                PresPhone = GARLADOR.ClsGeneral.formatSSPhoneNo(arrPresCommunicationNo[j].Trim());
                            }
                            else if (arrPresCommunicationQual[j].Trim().ToUpper() == "HomeTelephone".ToUpper())
                            { AltPhone = GARLADOR.ClsGeneral.formatSSPhoneNo(arrPresCommunicationNo[j].Trim()); }
                            else if (arrPresCommunicationQual[j].Trim().ToUpper() == "WorkTelephone".ToUpper())
                            { AltPhone = GARLADOR.ClsGeneral.formatSSPhoneNo(arrPresCommunicationNo[j].Trim()); }
                            else if (arrPresCommunicationQual[j].Trim().ToUpper() == "OtherTelephone".ToUpper())
                            { AltPhone = GARLADOR.ClsGeneral.formatSSPhoneNo(arrPresCommunicationNo[j].Trim()); }

                        }

                    }
                    // These are written even when no communication entries matched, so the columns
                    // hold empty strings.
                    newPrescriber["Phone"] = PresPhone;
                    newPrescriber["Fax"] = PresFax;
                    newPrescriber["AltPhone"] = AltPhone;
                
                }
                // Drug values come from the first drug row, upper-cased and trimmed.
                if (dtDrugXml.Rows.Count > 0)
                {
                    newDrug["Drug"] = dtDrugXml.Rows[0]["DrugDescription"].ToString().ToUpper().Trim();
                    // Product codes and qualifiers are split on "|" and matched by index.
                    string[] productCode = dtDrugXml.Rows[0]["ProductCode"].ToString().ToUpper().Trim().Split(values, StringSplitOptions.None);
                    string[] productQualifier = dtDrugXml.Rows[0]["ProductQualifier"].ToString().ToUpper().Trim().Split(values, StringSplitOptions.None);
                    if (productCode.Length >= 1)
                    {

                        string oldProductQualifier = "";
                        // Every matching entry overwrites NDC, ProductIDQualifier and the NDC
                        // column, so the last matching entry decides. ND codes are passed through
                        // FromatDrugNDC, UP codes are stored as given with the label "UPC : ", and
                        // any other non-empty code is stored as given. For these other codes, the
                        // label comes from GetMasterDescription on the qualifier.
                        for (int j = 0; j < productCode.Length; j++)
                        {
                            if (productQualifier[j].Trim().ToUpper() == "ND".ToUpper())
                            {
                                oldProductQualifier = productCode[j].Trim();
                                ProductIDQualifier = productQualifier[j].Trim();
                                NDC = GARLADOR.ClsGeneral.FromatDrugNDC(oldProductQualifier);
                                newDrug["NDC"] = NDC;
                                // The qualifier already matched "ND", so it is not empty here and
                                // the label is always "NDC : ".
                                if (productQualifier[j].Trim() != "")
                                    ProductIDQualifier = "NDC : ";

                                oldProductQualifier = productQualifier[j].Trim();
                            }
                            else if (productQualifier[j].Trim().ToUpper() == "UP")
                            {
                                oldProductQualifier = productCode[j].Trim();
                                ProductIDQualifier = productQualifier[j].Trim();
                                NDC = oldProductQualifier;
                                newDrug["NDC"] = productCode[j].Trim();
                                if (productQualifier[j].Trim() != "")
                                    ProductIDQualifier = "UPC : ";


                                oldProductQualifier = productQualifier[j].Trim();
                            }
                            else if (productCode[j].Trim() != "")
                            {
                                // Entries with an empty code and an unrecognised qualifier change
                                // nothing.
                                oldProductQualifier = productCode[j].Trim();
                                ProductIDQualifier = productQualifier[j].Trim();
                                NDC = oldProductQualifier;
                                newDrug["NDC"] = oldProductQualifier;
                                if (productQualifier[j].Trim() != "")
                                    ProductIDQualifier = GetMasterDescription(productQualifier[j].Trim().ToUpper()) + " : ";
                                oldProductQualifier = productQualifier[j].Trim();
                            }


                        }

                    }
                    // The dosage form code comes from StrengthForm. When GetFormCode returns
                    // blank, QuantityUnitOfMeasure is tried instead. The same code fills both
                    // DrugDosageForm and UnitCode.
                    DosageCode = GetFormCode(dtDrugXml.Rows[0]["StrengthForm"].ToString().ToUpper().Trim());
                    if (DosageCode.Trim() == "")
                        DosageCode = GetFormCode(dtDrugXml.Rows[0]["QuantityUnitOfMeasure"].ToString().ToUpper().Trim());
                    newDrug["DrugDosageForm"] = DosageCode;
                    newDrug["DrugStrength"] = dtDrugXml.Rows[0]["StrengthValue"].ToString().ToUpper().Trim();
                    newDrug["Quantity"] = dtDrugXml.Rows[0]["Quantity"].ToString().ToUpper().Trim();
                    newDrug["Sig"] = dtDrugXml.Rows[0]["SigText"].ToString().ToUpper().Trim();
                    newDrug["FillDate"] = dtDrugXml.Rows[0]["LastFillDate"].ToString().ToUpper().Trim();
                    newDrug["WrittenDate"] = dtDrugXml.Rows[0]["WrittenDate"].ToString().ToUpper().Trim();
                    newDrug["Days"] = dtDrugXml.Rows[0]["DaysSupply"].ToString().ToUpper().Trim();

                    // A blank refill count is written back into the XML table as "0" before being
                    // copied to the Refills column.
                    if (dtDrugXml.Rows[0]["NumberOfRefills"].ToString().Trim() == "") dtDrugXml.Rows[0]["NumberOfRefills"] = "0";
                    newDrug["Note"] = dtDrugXml.Rows[0]["Note"].ToString().ToUpper().Trim();
                    newDrug["UnitCode"] = DosageCode;
                    newDrug["DAW"] = dtDrugXml.Rows[0]["Substitutions"].ToString().ToUpper().Trim();
                    newDrug["Refills"] = dtDrugXml.Rows[0]["NumberOfRefills"].ToString().ToUpper().Trim();;

                }

              // IsResponse marks that the message carried a response section.
              if (dtResponseXml.Rows.Count > 0)
                {
                    IsResponse = true;
                    ResponseCode = "";
                    Response = dtResponseXml.Rows[0]["ResponseType"].ToString().ToUpper().Trim();

                    if (dtResponseXml.Rows[0]["ReasonCode"].ToString().ToUpper().Trim() != "")
                    {
                        // Reason codes are split on "|". Each non-empty code becomes "CODE -
                        // description", and lines are joined with CRLF. For example, "A|B" gives
                        // "A - descA\r\nB - descB".
                        string[] ResCode = dtResponseXml.Rows[0]["ReasonCode"].ToString().ToUpper().Trim().Split(new Char[] { '|' });
                        foreach (Object obj in ResCode)
                        {
                            // A lookup failure for one code is swallowed, so that code is skipped
                            // and the remaining codes are still added.
                            try
                            {
                                if (obj.ToString().Trim() != "")
                                {
                                    if (ResponseCode == "")
                                        ResponseCode = obj.ToString().ToUpper().Trim() + " - " + GetDescription(obj.ToString().ToUpper().Trim(), "CodeListQualifier");
                                    else
                                        ResponseCode = ResponseCode + "\r\n" + obj.ToString().ToUpper().Trim() + " - " + GetDescription(obj.ToString().ToUpper().Trim(), "CodeListQualifier");
                                }
                            }
                            catch { }

                        }
                    }
                    // The response note is kept as ResMessage, upper-cased and trimmed.
                    ResMessage = dtResponseXml.Rows[0]["Note"].ToString().ToUpper().Trim();
                }
                // Names are built as "LAST,FIRST MIDDLE" with no space after the comma. Trim
                // removes trailing blanks but not the comma, so a missing patient section leaves
                // PatientName as ",".
                if (MiddleName != "")
                {
                    PatientName = LastName + "," + FirstName + " " + MiddleName;

                }
                else
                {
                    PatientName = LastName + "," + FirstName;
                }
                PatientName = PatientName.Trim();
                // With no patient section, the parts are empty and Address holds only the
                // separators: CRLF, ", " and " - ".
                Address = PatAddress + "\r\n" + City + ", " + State + " - " + Zip;
                if (PresMiddleName != "")
                {
                    PrescriberName = PresLastName + "," + PresFirstName + " " + PresMiddleName;

                }
                else
                {
                    PrescriberName = PresLastName + "," + PresFirstName;
                }
                PrescriberName = PrescriberName.Trim();

                PresAddress = PresAddress1 + "\r\n" + PresCity + ", " + PresState + " - " + PresZip;
               
                // Rows are added only here, after every section has been read. An exception
                // anywhere above leaves all three tables without the new row.
                dtPatient.Rows.Add(newPatient);
                dtPrescriber.Rows.Add(newPrescriber);
                dtDrug.Rows.Add(newDrug);
            }
            catch (Exception eE)
            {

                // Errors are logged under the names "ReceiveMsgDetail" and "ExtractMessage",
                // together with pharmacy, application and machine details from GlobalVariables.
                // The method itself does not rethrow.
                Errorlog.WriteError("ReceiveMsgDetail", "ExtractMessage", eE.Message, eE, GlobalVariables.IsTesting,
                                    GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
    }
}
