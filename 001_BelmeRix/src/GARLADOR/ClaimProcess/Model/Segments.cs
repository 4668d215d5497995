/*
 * Plain string holders, one per segment, that NcpdpCodec fills and reads by reflection, so each
 * field must stay a public string property with a getter and setter. A null or empty property is
 * left out of a written segment. A field sent more than once holds its values joined by
 * NcpdpCodec.ValueSeparator. Classes mapped to segment ids below 20 are request segments and those
 * from 20 up are response segments, which decides which ones Read builds for a request or a
 * response. Patient is partial so another part can add the _DOB view.
 */
namespace GARLADOR.ClaimProcess.Model
{
    // The segments of an NCPDP Telecommunication D.0 claim (request and response). Each property
    // is one field, named as the standard names it; NcpdpCodec holds each field's two-letter id.
    // Readers look fields up by class and property name; properties with "_" are not fields.

    public partial class Patient
    {
        /// <summary>
        /// Written first in segment 01 under id CX; output order comes from the codec's map entry,
        /// not from the order of these properties.
        /// </summary>
        public string PATIENTIDQUALIFIER { get; set; }
        public string PATIENTID { get; set; }
        /// <summary>
        /// Raw text as sent; _DOB converts it, and a value not in yyyyMMdd form reads there as
        /// DateTime.MinValue.
        /// </summary>
        public string DATEOFBIRTH { get; set; }
        public string PATIENTGENDERCODE { get; set; }
        public string PATIENTFIRSTNAME { get; set; }
        public string PATIENTLASTNAME { get; set; }
        public string PATIENTSTREETADDRESS { get; set; }
        public string PATIENTCITYADDRESS { get; set; }
        public string PATIENTSTATEPROVINCEADDRESS { get; set; }
        public string PATIENTZIPPOSTALZONE { get; set; }
        public string PATIENTPHONENUMBER { get; set; }
        public string PLACEOFSERVICE { get; set; }
        public string EMPLOYERID { get; set; }
        public string SMOKERNONSMOKERCODE { get; set; }
        public string PREGNANCYINDICATOR { get; set; }
        /// <summary>
        /// Sent exactly as given: the codec neither pads nor cuts segment values, so any length the
        /// receiver expects must be met before the value is set.
        /// </summary>
        public string PATIENTEMAILADDRESS { get; set; }
        public string PATIENTRESIDENCE { get; set; }
    }

    public partial class Pharmacy
    {
        public string PROVIDERIDQUALIFIER { get; set; }
        /// <summary>
        /// With PROVIDERIDQUALIFIER "01" and this set to "1234567890", the segment is written as
        /// SS, FS, "AM02", FS, "EY01", FS, "E91234567890".
        /// </summary>
        public string PROVIDERID { get; set; }
    }

    public partial class Prescriber
    {
        public string PRESCRIBERIDQUALIFIER { get; set; }
        public string PRESCRIBERID { get; set; }
        public string PRESCRIBERLASTNAME { get; set; }
        public string PRESCRIBERPHONENUMBER { get; set; }
        public string PRIMARYCAREPROVIDERIDQUALIFIER { get; set; }
        public string PRIMARYCAREPROVIDERID { get; set; }
        public string PRIMARYCAREPROVIDERLASTNAME { get; set; }
        public string PRESCRIBERFIRSTNAME { get; set; }
        public string PRESCRIBERSTREETADDRESS { get; set; }
        public string PRESCRIBERCITYADDRESS { get; set; }
        public string PRESCRIBERSTATEPROVINCEADDRESS { get; set; }
        public string PRESCRIBERZIPPOSTALZONE { get; set; }
    }

    public partial class Insurance
    {
        /// <summary>
        /// Id C2 is also mapped to ResponseInsurance.CARDHOLDERID; field lookups are per class, so
        /// the segment id being read decides which class receives it.
        /// </summary>
        public string CARDHOLDERID { get; set; }
        public string CARDHOLDERFIRSTNAME { get; set; }
        public string CARDHOLDERLASTNAME { get; set; }
        public string HOMEPLAN { get; set; }
        public string PLANID { get; set; }
        public string ELIGIBILITYCLARIFICATIONCODE { get; set; }
        public string GROUPID { get; set; }
        public string PERSONCODE { get; set; }
        public string PATIENTRELATIONSHIPCODE { get; set; }
        public string MEDIGAPID { get; set; }
        public string MEDICAIDINDICATOR { get; set; }
        public string PROVIDERACCEPTASSIGNMENTINDICATOR { get; set; }
        public string CMSPARTDDEFINEDQUALIFIEDFACILITY { get; set; }
        public string MEDICAIDIDNUMBER { get; set; }
        public string MEDICAIDAGENCYNUMBER { get; set; }
    }

    public partial class Coordination_Of_Benefits_Other_Payments
    {
        /// <summary>
        /// Count fields are single values that the codec never fills in. The caller sets them to
        /// match the number of values joined in the repeating fields that follow.
        /// </summary>
        public string COORDINATIONOFBENEFITSOTHERPAYMENTSCOUNT { get; set; }
        /// <summary>
        /// If 5C, 6C, 7C and E8 each hold two joined values, WriteSegment writes all four for the
        /// first payer, then all four again for the second.
        /// </summary>
        public string OTHERPAYERCOVERAGETYPE { get; set; }
        public string OTHERPAYERIDQUALIFIER { get; set; }
        public string OTHERPAYERID { get; set; }
        public string OTHERPAYERDATE { get; set; }
        /// <summary>
        /// This field shares id A7 with ResponseStatus.INTERNALCONTROLNUMBER. Holding a single
        /// value, it ends any repeating run before it and is written once.
        /// </summary>
        public string INTERNALCONTROLNUMBER { get; set; }
        public string OTHERPAYERAMOUNTPAIDCOUNT { get; set; }
        public string OTHERPAYERAMOUNTPAIDQUALIFIER { get; set; }
        /// <summary>
        /// HC and DV interleave only while each holds more than one value. If HC has two values and
        /// DV has one, HC is written twice in a row and DV once after.
        /// </summary>
        public string OTHERPAYERAMOUNTPAID { get; set; }
        public string OTHERPAYERREJECTCOUNT { get; set; }
        public string OTHERPAYERREJECTCODE { get; set; }
        public string OTHERPAYERPATIENTRESPONSIBILITYAMOUNTCOUNT { get; set; }
        public string OTHERPAYERPATIENTRESPONSIBILITYAMOUNTQUALIFIER { get; set; }
        public string OTHERPAYERPATIENTRESPONSIBILITYAMOUNT { get; set; }
        /// <summary>
        /// MU, MV and MW use the same ids in ResponsePricing; each class has its own map entry, so
        /// they do not clash.
        /// </summary>
        public string BENEFITSTAGECOUNT { get; set; }
        public string BENEFITSTAGEQUALIFIER { get; set; }
        public string BENEFITSTAGEAMOUNT { get; set; }
    }

    public partial class Claim
    {
        public string PRESCRIPTIONSERVICEREFERENCENUMBERQUALIFIER { get; set; }
        public string PRESCRIPTIONSERVICEREFERENCENUMBER { get; set; }
        public string PRODUCTSERVICEIDQUALIFIER { get; set; }
        public string PRODUCTSERVICEID { get; set; }
        /// <summary>
        /// Quantities and amounts are sent exactly as stored; the codec adds no formatting or sign
        /// handling.
        /// </summary>
        public string QUANTITYDISPENSED { get; set; }
        public string FILLNUMBER { get; set; }
        public string DAYSSUPPLY { get; set; }
        public string COMPOUNDCODE { get; set; }
        public string DISPENSEASWRITTENDAWPRODUCTSELECTIONCODE { get; set; }
        public string DATEPRESCRIPTIONWRITTEN { get; set; }
        public string NUMBEROFREFILLSAUTHORIZED { get; set; }
        public string PRESCRIPTIONORIGINCODE { get; set; }
        /// <summary>
        /// Several clarification codes go in DK, joined by ValueSeparator, while this count stays a
        /// single value set by the caller.
        /// </summary>
        public string SUBMISSIONCLARIFICATIONCODECOUNT { get; set; }
        public string SUBMISSIONCLARIFICATIONCODE { get; set; }
        public string OTHERCOVERAGECODE { get; set; }
        public string SPECIALPACKAGINGINDICATOR { get; set; }
        public string UNITOFMEASURE { get; set; }
        public string LEVELOFSERVICE { get; set; }
        public string PRIORAUTHORIZATIONTYPECODE { get; set; }
        public string PRIORAUTHORIZATIONNUMBERSUBMITTED { get; set; }
        public string DISPENSINGSTATUS { get; set; }
        public string QUANTITYINTENDEDTOBEDISPENSED { get; set; }
        public string DAYSSUPPLYINTENDEDTOBEDISPENSED { get; set; }
        public string DELAYREASONCODE { get; set; }
        public string PHARMACYSERVICETYPE { get; set; }
        public string ROUTEOFADMINISTRATION { get; set; }
        public string COMPOUNDTYPE { get; set; }
        public string PATIENTASSIGNMENTINDICATOR { get; set; }
    }

    public partial class DUR_PPS
    {
        /// <summary>
        /// Take 7E, E4, E5 and E6 each holding two values: they go out as 7E, E4, E5, E6 for the
        /// first entry, then again for the second. The first field's count sets the number of
        /// rounds, so a later field with fewer values is skipped once it runs out, and one with
        /// more has its extras dropped.
        /// </summary>
        public string DURPPSCODECOUNTER { get; set; }
        public string REASONFORSERVICECODE { get; set; }
        public string PROFESSIONALSERVICECODE { get; set; }
        public string RESULTOFSERVICECODE { get; set; }
        public string DURPPSLEVELOFEFFORT { get; set; }
        public string DURCOAGENTIDQUALIFIER { get; set; }
        public string DURCOAGENTID { get; set; }
    }

    public partial class Compound
    {
        public string COMPOUNDDOSAGEFORMDESCRIPTIONCODE { get; set; }
        public string COMPOUNDDISPENSINGUNITFORMINDICATOR { get; set; }
        /// <summary>
        /// The ingredient fields RE through UE repeat per ingredient the same way. The first of
        /// them that holds several values sets how many rounds are written.
        /// </summary>
        public string COMPOUNDINGREDIENTCOMPONENTCOUNT { get; set; }
        public string COMPOUNDPRODUCTIDQUALIFIER { get; set; }
        public string COMPOUNDPRODUCTID { get; set; }
        public string COMPOUNDINGREDIENTQUANTITY { get; set; }
        public string COMPOUNDINGREDIENTDRUGCOST { get; set; }
        public string COMPOUNDINGREDIENTBASISOFCOSTDETERMINATION { get; set; }
        public string COMPOUNDINGREDIENTMODIFIERCODECOUNT { get; set; }
        public string COMPOUNDINGREDIENTMODIFIERCODE { get; set; }
    }

    public partial class Pricing
    {
        public string INGREDIENTCOSTSUBMITTED { get; set; }
        public string DISPENSINGFEESUBMITTED { get; set; }
        public string PATIENTPAIDAMOUNTSUBMITTED { get; set; }
        public string INCENTIVEAMOUNTSUBMITTED { get; set; }
        public string OTHERAMOUNTCLAIMEDSUBMITTEDCOUNT { get; set; }
        public string OTHERAMOUNTCLAIMEDSUBMITTEDQUALIFIER { get; set; }
        public string OTHERAMOUNTCLAIMEDSUBMITTED { get; set; }
        public string FLATSALESTAXAMOUNTSUBMITTED { get; set; }
        public string PERCENTAGESALESTAXAMOUNTSUBMITTED { get; set; }
        public string PERCENTAGESALESTAXRATESUBMITTED { get; set; }
        public string PERCENTAGESALESTAXBASISSUBMITTED { get; set; }
        /// <summary>
        /// Id DQ is also mapped in ResponsePricing.USUALANDCUSTOMARYCHARGE.
        /// </summary>
        public string USUALANDCUSTOMARYCHARGE { get; set; }
        public string GROSSAMOUNTDUE { get; set; }
        public string BASISOFCOSTDETERMINATION { get; set; }
    }

    public partial class Clinical
    {
        /// <summary>
        /// The WE and DO pair repeat like the other groups, while this count stays a single value.
        /// </summary>
        public string DIAGNOSISCODECOUNT { get; set; }
        public string DIAGNOSISCODEQUALIFIER { get; set; }
        public string DIAGNOSISCODE { get; set; }
    }

    public partial class Facility
    {
        public string FACILITYID { get; set; }
        public string FACILITYNAME { get; set; }
        public string FACILITYSTREETADDRESS { get; set; }
        public string FACILITYCITYADDRESS { get; set; }
        public string FACILITYSTATEPROVINCEADDRESS { get; set; }
        public string FACILITYZIPPOSTALZONE { get; set; }
    }

    public partial class ResponseMessage
    {
        /// <summary>
        /// After Read, every F4 field in the segment is joined here with ValueSeparator. Leading
        /// and trailing spaces are kept; only trailing CR and LF characters are removed.
        /// </summary>
        public string MESSAGE { get; set; }
    }

    public partial class ResponseStatus
    {
        /// <summary>
        /// Read builds this and the other response classes only when asked for a response, since
        /// their segment ids are 20 or above.
        /// </summary>
        public string TRANSACTIONRESPONSESTATUS { get; set; }
        public string AUTHORIZATIONNUMBER { get; set; }
        public string REJECTCOUNT { get; set; }
        /// <summary>
        /// Each FB the message carries is appended in turn, so two rejects read back as
        /// "A#_V_S_#B".
        /// </summary>
        public string REJECTCODE { get; set; }
        public string REJECTFIELDOCCURRENCEINDICATOR { get; set; }
        public string ADDITIONALMESSAGEINFORMATIONCOUNT { get; set; }
        public string ADDITIONALMESSAGEINFORMATIONQUALIFIER { get; set; }
        public string ADDITIONALMESSAGEINFORMATION { get; set; }
        public string ADDITIONALMESSAGEINFORMATIONCONTINUITY { get; set; }
        public string HELPDESKPHONENUMBERQUALIFIER { get; set; }
        public string HELPDESKPHONENUMBER { get; set; }
        public string TRANSACTIONREFERENCENUMBER { get; set; }
        /// <summary>
        /// Filled from id A7 in segment 21; the same id in segment 05 fills
        /// Coordination_Of_Benefits_Other_Payments instead.
        /// </summary>
        public string INTERNALCONTROLNUMBER { get; set; }
        public string URL { get; set; }
    }

    public partial class ResponseClaim
    {
        /// <summary>
        /// Uses the same ids, EM and D2, as Claim; segment id 22 makes Read build this class rather
        /// than Claim.
        /// </summary>
        public string PRESCRIPTIONSERVICEREFERENCENUMBERQUALIFIER { get; set; }
        public string PRESCRIPTIONSERVICEREFERENCENUMBER { get; set; }
        public string PREFERREDPRODUCTCOUNT { get; set; }
        public string PREFERREDPRODUCTIDQUALIFIER { get; set; }
        public string PREFERREDPRODUCTID { get; set; }
        public string PREFERREDPRODUCTINCENTIVE { get; set; }
        public string PREFERREDPRODUCTCOSTSHAREINCENTIVE { get; set; }
        public string PREFERREDPRODUCTDESCRIPTION { get; set; }
    }

    public partial class ResponsePricing
    {
        public string PATIENTPAYAMOUNT { get; set; }
        public string INGREDIENTCOSTPAID { get; set; }
        public string DISPENSINGFEEPAID { get; set; }
        public string TAXEXEMPTINDICATOR { get; set; }
        public string FLATSALESTAXAMOUNTPAID { get; set; }
        public string PERCENTAGESALESTAXAMOUNTPAID { get; set; }
        public string PERCENTAGESALESTAXRATEPAID { get; set; }
        public string PERCENTAGESALESTAXBASISPAID { get; set; }
        public string INCENTIVEAMOUNTPAID { get; set; }
        public string OTHERAMOUNTPAIDCOUNT { get; set; }
        public string OTHERAMOUNTPAIDQUALIFIER { get; set; }
        public string OTHERAMOUNTPAID { get; set; }
        public string OTHERPAYERAMOUNTRECOGNIZED { get; set; }
        public string TOTALAMOUNTPAID { get; set; }
        public string BASISOFREIMBURSEMENTDETERMINATION { get; set; }
        public string AMOUNTATTRIBUTEDTOSALESTAX { get; set; }
        public string ACCUMULATEDDEDUCTIBLEAMOUNT { get; set; }
        public string REMAININGDEDUCTIBLEAMOUNT { get; set; }
        public string REMAININGBENEFITAMOUNT { get; set; }
        public string AMOUNTAPPLIEDTOPERIODICDEDUCTIBLE { get; set; }
        public string AMOUNTOFCOPAY { get; set; }
        public string AMOUNTEXCEEDINGPERIODICBENEFITMAXIMUM { get; set; }
        public string AMOUNTATTRIBUTEDTOPROCESSORFEE { get; set; }
        public string AMOUNTOFCOINSURANCE { get; set; }
        /// <summary>
        /// Repeated benefit stages read back as joined values in arrival order, one per MU, MV or
        /// MW field received.
        /// </summary>
        public string BENEFITSTAGECOUNT { get; set; }
        public string BENEFITSTAGEQUALIFIER { get; set; }
        public string BENEFITSTAGEAMOUNT { get; set; }
        public string ESTIMATEDGENERICSAVINGS { get; set; }
        public string HEALTHPLANFUNDEDASSISTANCEAMOUNT { get; set; }
        public string AMOUNTATTRIBUTEDTOPROVIDERNETWORKSELECTION { get; set; }
        public string AMOUNTATTRIBUTEDTOPRODUCTSELECTIONBRANDDRUG { get; set; }
        public string AMOUNTATTRIBUTEDTOPRODUCTSELECTIONNONPREFERREDFORMULARYSELECTION { get; set; }
        public string AMOUNTATTRIBUTEDTOPRODUCTSELECTIONBRANDNONPREFERREDFORMULARYSELECTION { get; set; }
        public string AMOUNTATTRIBUTEDTOCOVERAGEGAP { get; set; }
        public string USUALANDCUSTOMARYCHARGE { get; set; }
    }

    public partial class Response_DUR_PPS
    {
        public string DURPPSRESPONSECODECOUNTER { get; set; }
        public string REASONFORSERVICECODE { get; set; }
        public string CLINICALSIGNIFICANCECODE { get; set; }
        public string OTHERPHARMACYINDICATOR { get; set; }
        public string PREVIOUSDATEOFFILL { get; set; }
        public string QUANTITYOFPREVIOUSFILL { get; set; }
        public string DATABASEINDICATOR { get; set; }
        public string OTHERPRESCRIBERINDICATOR { get; set; }
        /// <summary>
        /// With several DUR entries, each field holds its values in arrival order. Index n across
        /// these properties belongs to the same entry only when every entry sends every field.
        /// </summary>
        public string DURFREETEXTMESSAGE { get; set; }
        public string DURADDITIONALTEXT { get; set; }
    }

    public partial class ResponseInsurance
    {
        public string GROUPID { get; set; }
        public string PLANID { get; set; }
        public string NETWORKREIMBURSEMENTID { get; set; }
        public string PAYERIDQUALIFIER { get; set; }
        public string PAYERID { get; set; }
        public string CARDHOLDERID { get; set; }
    }

    public partial class ResponseInsuranceAdditionalInfo
    {
        public string CMSLOWINCOMECOSTSHARINGLICSLEVEL { get; set; }
        public string MEDICAREPARTDCOVERAGECODE { get; set; }
        public string CONTRACTNUMBER { get; set; }
        public string FORMULARYID { get; set; }
        public string BENEFITID { get; set; }
    }

    public partial class ResponseOtherPayers
    {
        /// <summary>
        /// A count field read back holds a single value unless the message repeats its id.
        /// </summary>
        public string OTHERPAYERIDCOUNT { get; set; }
        public string OTHERPAYERCOVERAGETYPE { get; set; }
        public string OTHERPAYERIDQUALIFIER { get; set; }
        public string OTHERPAYERID { get; set; }
        public string OTHERPAYERPROCESSORCONTROLNUMBER { get; set; }
        public string OTHERPAYERCARDHOLDERID { get; set; }
        public string OTHERPAYERGROUPID { get; set; }
        public string OTHERPAYERPERSONCODE { get; set; }
        public string OTHERPAYERHELPDESKPHONENUMBER { get; set; }
    }

    public partial class ResponsePatient
    {
        public string PATIENTFIRSTNAME { get; set; }
        public string PATIENTLASTNAME { get; set; }
        /// <summary>
        /// Raw text as received; unlike Patient, this class has no _DOB conversion.
        /// </summary>
        public string DATEOFBIRTH { get; set; }
    }
}
