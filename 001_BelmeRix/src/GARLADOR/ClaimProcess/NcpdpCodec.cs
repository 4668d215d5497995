/*
 * Converts between the segment objects and message text, driven in both directions by the static
 * Map. Writing goes from WriteRequest to WriteHeader, which pads each header value to its width,
 * then to WriteSegment for each object, which reads properties by reflection through Values.
 * Reading goes from Read's header slicing, to splitting on GS into transactions and on SS into
 * segments, to ReadSegment, which picks a class by segment id and sets its properties; ReadAll
 * flattens that result. Repeats are joined with ValueSeparator when read and split on it when
 * written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GARLADOR.ClaimProcess.Model;

namespace GARLADOR.ClaimProcess
{
    /// <summary>
    /// Writes and reads NCPDP Telecommunication D.0 messages: a fixed-width header, then segments
    /// (segment separator 0x1E), each "AM" + segment id and fields (field separator 0x1C) of a
    /// two-letter field id and its value; each transaction starts with the group separator 0x1D.
    /// A field sent more than once is read back as its values joined by "#_V_S_#".
    /// </summary>
    public static class NcpdpCodec
    {
        public const char FS = '\x1C', GS = '\x1D', SS = '\x1E';
        /// <summary>
        /// Values are split on this text when written, so a value that itself contains it goes out
        /// as several fields.
        /// </summary>
        public const string ValueSeparator = "#_V_S_#";

        // Segment class -> "segment id" then "field id:property" in the order the standard sends them.
        static readonly Dictionary<Type, string> Map = new Dictionary<Type, string>
        {
            { typeof(Model.Patient), "01 CX:PATIENTIDQUALIFIER CY:PATIENTID C4:DATEOFBIRTH C5:PATIENTGENDERCODE CA:PATIENTFIRSTNAME CB:PATIENTLASTNAME CM:PATIENTSTREETADDRESS CN:PATIENTCITYADDRESS CO:PATIENTSTATEPROVINCEADDRESS CP:PATIENTZIPPOSTALZONE CQ:PATIENTPHONENUMBER C7:PLACEOFSERVICE CZ:EMPLOYERID 1C:SMOKERNONSMOKERCODE 2C:PREGNANCYINDICATOR HN:PATIENTEMAILADDRESS 4X:PATIENTRESIDENCE" },
            { typeof(Pharmacy), "02 EY:PROVIDERIDQUALIFIER E9:PROVIDERID" },
            { typeof(Prescriber), "03 EZ:PRESCRIBERIDQUALIFIER DB:PRESCRIBERID DR:PRESCRIBERLASTNAME PM:PRESCRIBERPHONENUMBER 2E:PRIMARYCAREPROVIDERIDQUALIFIER DL:PRIMARYCAREPROVIDERID 4E:PRIMARYCAREPROVIDERLASTNAME 2J:PRESCRIBERFIRSTNAME 2K:PRESCRIBERSTREETADDRESS 2M:PRESCRIBERCITYADDRESS 2N:PRESCRIBERSTATEPROVINCEADDRESS 2P:PRESCRIBERZIPPOSTALZONE" },
            { typeof(Insurance), "04 C2:CARDHOLDERID CC:CARDHOLDERFIRSTNAME CD:CARDHOLDERLASTNAME CE:HOMEPLAN FO:PLANID C9:ELIGIBILITYCLARIFICATIONCODE C1:GROUPID C3:PERSONCODE C6:PATIENTRELATIONSHIPCODE 2A:MEDIGAPID 2B:MEDICAIDINDICATOR 2D:PROVIDERACCEPTASSIGNMENTINDICATOR G2:CMSPARTDDEFINEDQUALIFIEDFACILITY N5:MEDICAIDIDNUMBER N6:MEDICAIDAGENCYNUMBER" },
            { typeof(Coordination_Of_Benefits_Other_Payments), "05 4C:COORDINATIONOFBENEFITSOTHERPAYMENTSCOUNT 5C:OTHERPAYERCOVERAGETYPE 6C:OTHERPAYERIDQUALIFIER 7C:OTHERPAYERID E8:OTHERPAYERDATE A7:INTERNALCONTROLNUMBER HB:OTHERPAYERAMOUNTPAIDCOUNT HC:OTHERPAYERAMOUNTPAIDQUALIFIER DV:OTHERPAYERAMOUNTPAID 5E:OTHERPAYERREJECTCOUNT 6E:OTHERPAYERREJECTCODE NR:OTHERPAYERPATIENTRESPONSIBILITYAMOUNTCOUNT NP:OTHERPAYERPATIENTRESPONSIBILITYAMOUNTQUALIFIER NQ:OTHERPAYERPATIENTRESPONSIBILITYAMOUNT MU:BENEFITSTAGECOUNT MV:BENEFITSTAGEQUALIFIER MW:BENEFITSTAGEAMOUNT" },
            { typeof(Claim), "07 EM:PRESCRIPTIONSERVICEREFERENCENUMBERQUALIFIER D2:PRESCRIPTIONSERVICEREFERENCENUMBER E1:PRODUCTSERVICEIDQUALIFIER D7:PRODUCTSERVICEID E7:QUANTITYDISPENSED D3:FILLNUMBER D5:DAYSSUPPLY D6:COMPOUNDCODE D8:DISPENSEASWRITTENDAWPRODUCTSELECTIONCODE DE:DATEPRESCRIPTIONWRITTEN DF:NUMBEROFREFILLSAUTHORIZED DJ:PRESCRIPTIONORIGINCODE NX:SUBMISSIONCLARIFICATIONCODECOUNT DK:SUBMISSIONCLARIFICATIONCODE C8:OTHERCOVERAGECODE DT:SPECIALPACKAGINGINDICATOR 28:UNITOFMEASURE DI:LEVELOFSERVICE EU:PRIORAUTHORIZATIONTYPECODE EV:PRIORAUTHORIZATIONNUMBERSUBMITTED HD:DISPENSINGSTATUS HF:QUANTITYINTENDEDTOBEDISPENSED HG:DAYSSUPPLYINTENDEDTOBEDISPENSED NV:DELAYREASONCODE U7:PHARMACYSERVICETYPE E2:ROUTEOFADMINISTRATION G1:COMPOUNDTYPE MT:PATIENTASSIGNMENTINDICATOR" },
            { typeof(DUR_PPS), "08 7E:DURPPSCODECOUNTER E4:REASONFORSERVICECODE E5:PROFESSIONALSERVICECODE E6:RESULTOFSERVICECODE 8E:DURPPSLEVELOFEFFORT J9:DURCOAGENTIDQUALIFIER H6:DURCOAGENTID" },
            { typeof(Compound), "10 EF:COMPOUNDDOSAGEFORMDESCRIPTIONCODE EG:COMPOUNDDISPENSINGUNITFORMINDICATOR EC:COMPOUNDINGREDIENTCOMPONENTCOUNT RE:COMPOUNDPRODUCTIDQUALIFIER TE:COMPOUNDPRODUCTID ED:COMPOUNDINGREDIENTQUANTITY EE:COMPOUNDINGREDIENTDRUGCOST UE:COMPOUNDINGREDIENTBASISOFCOSTDETERMINATION 2G:COMPOUNDINGREDIENTMODIFIERCODECOUNT 2H:COMPOUNDINGREDIENTMODIFIERCODE" },
            { typeof(Pricing), "11 D9:INGREDIENTCOSTSUBMITTED DC:DISPENSINGFEESUBMITTED DX:PATIENTPAIDAMOUNTSUBMITTED E3:INCENTIVEAMOUNTSUBMITTED H7:OTHERAMOUNTCLAIMEDSUBMITTEDCOUNT H8:OTHERAMOUNTCLAIMEDSUBMITTEDQUALIFIER H9:OTHERAMOUNTCLAIMEDSUBMITTED HA:FLATSALESTAXAMOUNTSUBMITTED GE:PERCENTAGESALESTAXAMOUNTSUBMITTED HE:PERCENTAGESALESTAXRATESUBMITTED JE:PERCENTAGESALESTAXBASISSUBMITTED DQ:USUALANDCUSTOMARYCHARGE DU:GROSSAMOUNTDUE DN:BASISOFCOSTDETERMINATION" },
            { typeof(Clinical), "13 VE:DIAGNOSISCODECOUNT WE:DIAGNOSISCODEQUALIFIER DO:DIAGNOSISCODE" },
            { typeof(Facility), "15 8C:FACILITYID 3Q:FACILITYNAME 3U:FACILITYSTREETADDRESS 5J:FACILITYCITYADDRESS 3V:FACILITYSTATEPROVINCEADDRESS 6D:FACILITYZIPPOSTALZONE" },
            { typeof(ResponseMessage), "20 F4:MESSAGE" },
            { typeof(ResponseStatus), "21 AN:TRANSACTIONRESPONSESTATUS F3:AUTHORIZATIONNUMBER FA:REJECTCOUNT FB:REJECTCODE 4F:REJECTFIELDOCCURRENCEINDICATOR UF:ADDITIONALMESSAGEINFORMATIONCOUNT UH:ADDITIONALMESSAGEINFORMATIONQUALIFIER FQ:ADDITIONALMESSAGEINFORMATION UG:ADDITIONALMESSAGEINFORMATIONCONTINUITY 7F:HELPDESKPHONENUMBERQUALIFIER 8F:HELPDESKPHONENUMBER K5:TRANSACTIONREFERENCENUMBER A7:INTERNALCONTROLNUMBER MA:URL" },
            { typeof(ResponseClaim), "22 EM:PRESCRIPTIONSERVICEREFERENCENUMBERQUALIFIER D2:PRESCRIPTIONSERVICEREFERENCENUMBER 9F:PREFERREDPRODUCTCOUNT AP:PREFERREDPRODUCTIDQUALIFIER AR:PREFERREDPRODUCTID AS:PREFERREDPRODUCTINCENTIVE AT:PREFERREDPRODUCTCOSTSHAREINCENTIVE AU:PREFERREDPRODUCTDESCRIPTION" },
            { typeof(ResponsePricing), "23 F5:PATIENTPAYAMOUNT F6:INGREDIENTCOSTPAID F7:DISPENSINGFEEPAID AV:TAXEXEMPTINDICATOR AW:FLATSALESTAXAMOUNTPAID AX:PERCENTAGESALESTAXAMOUNTPAID AY:PERCENTAGESALESTAXRATEPAID AZ:PERCENTAGESALESTAXBASISPAID FL:INCENTIVEAMOUNTPAID J2:OTHERAMOUNTPAIDCOUNT J3:OTHERAMOUNTPAIDQUALIFIER J4:OTHERAMOUNTPAID J5:OTHERPAYERAMOUNTRECOGNIZED F9:TOTALAMOUNTPAID FM:BASISOFREIMBURSEMENTDETERMINATION FN:AMOUNTATTRIBUTEDTOSALESTAX FC:ACCUMULATEDDEDUCTIBLEAMOUNT FD:REMAININGDEDUCTIBLEAMOUNT FE:REMAININGBENEFITAMOUNT FH:AMOUNTAPPLIEDTOPERIODICDEDUCTIBLE FI:AMOUNTOFCOPAY FK:AMOUNTEXCEEDINGPERIODICBENEFITMAXIMUM NZ:AMOUNTATTRIBUTEDTOPROCESSORFEE 4U:AMOUNTOFCOINSURANCE MU:BENEFITSTAGECOUNT MV:BENEFITSTAGEQUALIFIER MW:BENEFITSTAGEAMOUNT G3:ESTIMATEDGENERICSAVINGS UD:HEALTHPLANFUNDEDASSISTANCEAMOUNT UJ:AMOUNTATTRIBUTEDTOPROVIDERNETWORKSELECTION UK:AMOUNTATTRIBUTEDTOPRODUCTSELECTIONBRANDDRUG UM:AMOUNTATTRIBUTEDTOPRODUCTSELECTIONNONPREFERREDFORMULARYSELECTION UN:AMOUNTATTRIBUTEDTOPRODUCTSELECTIONBRANDNONPREFERREDFORMULARYSELECTION UP:AMOUNTATTRIBUTEDTOCOVERAGEGAP DQ:USUALANDCUSTOMARYCHARGE" },
            { typeof(Response_DUR_PPS), "24 J6:DURPPSRESPONSECODECOUNTER E4:REASONFORSERVICECODE FS:CLINICALSIGNIFICANCECODE FT:OTHERPHARMACYINDICATOR FU:PREVIOUSDATEOFFILL FV:QUANTITYOFPREVIOUSFILL FW:DATABASEINDICATOR FX:OTHERPRESCRIBERINDICATOR FY:DURFREETEXTMESSAGE NS:DURADDITIONALTEXT" },
            { typeof(ResponseInsurance), "25 C1:GROUPID FO:PLANID 2F:NETWORKREIMBURSEMENTID J7:PAYERIDQUALIFIER J8:PAYERID C2:CARDHOLDERID" },
            { typeof(ResponseInsuranceAdditionalInfo), "27 UQ:CMSLOWINCOMECOSTSHARINGLICSLEVEL UR:MEDICAREPARTDCOVERAGECODE U1:CONTRACTNUMBER FF:FORMULARYID U6:BENEFITID" },
            { typeof(ResponseOtherPayers), "28 NT:OTHERPAYERIDCOUNT 5C:OTHERPAYERCOVERAGETYPE 6C:OTHERPAYERIDQUALIFIER 7C:OTHERPAYERID MH:OTHERPAYERPROCESSORCONTROLNUMBER NU:OTHERPAYERCARDHOLDERID MJ:OTHERPAYERGROUPID UV:OTHERPAYERPERSONCODE UB:OTHERPAYERHELPDESKPHONENUMBER" },
            { typeof(ResponsePatient), "29 CA:PATIENTFIRSTNAME CB:PATIENTLASTNAME C4:DATEOFBIRTH" },
        };

        /// <summary>
        /// Splits the map entry on single spaces: item 0 is the segment id and each later item is
        /// "id:property". A type without a map entry throws KeyNotFoundException, so only the
        /// mapped segment classes can be written or read.
        /// </summary>
        static string[] Fields(Type t) { return Map[t].Split(' '); }

        /// <summary>
        /// For example, typeof(Pharmacy) gives "02".
        /// </summary>
        public static string SegmentId(Type t) { return Fields(t)[0]; }

        /// <summary>One segment: separator, "AMxx", then each field that has a value.</summary>
        public static string WriteSegment(object segment)
        {
            // Opening with SS lets Read split segments on SS. The FS before "AM" leaves an empty
            // first part, which ReadSegment drops.
            var sb = new StringBuilder().Append(SS).Append(FS).Append("AM").Append(SegmentId(segment.GetType()));
            // Each entry becomes [id, property], and the map's order is the order in which fields
            // are written.
            var fields = Fields(segment.GetType()).Skip(1).Select(f => f.Split(':')).ToList();
            for (int i = 0; i < fields.Count; i++)
            {
                string[] values = Values(segment, fields[i][1]);
                // No value (null or "") leaves the field out. One value is written as the id
                // followed by its text, unpadded.
                if (values.Length <= 1)
                {
                    if (values.Length == 1) sb.Append(FS).Append(fields[i][0]).Append(values[0]);
                    continue;
                }
                // A repeating group: the fields that repeat next to each other go out value by value.
                int j = i;
                while (j + 1 < fields.Count && Values(segment, fields[j + 1][1]).Length > 1) j++;
                // j is the last neighbouring field that also holds several values. Each round n
                // writes fields i through j with their n-th value, for as many rounds as field i
                // has values.
                for (int n = 0; n < values.Length; n++)
                    for (int k = i; k <= j; k++)
                    {
                        string[] v = Values(segment, fields[k][1]);
                        if (n < v.Length) sb.Append(FS).Append(fields[k][0]).Append(v[n]);
                    }
                // Resume after the run; the loop's i++ then moves past j.
                i = j;
            }
            return sb.ToString();
        }

        static string[] Values(object segment, string property)
        {
            // A property named in the map but missing from the class makes GetProperty return
            // null, and this line then throws. A non-string property reads as null and is left
            // out.
            string v = segment.GetType().GetProperty(property).GetValue(segment, null) as string;
            if (string.IsNullOrEmpty(v)) return new string[0];
            // StringSplitOptions.None keeps empty pieces, so "A#_V_S_#" gives two values, and the
            // second is written as an id with no text.
            return v.Split(new[] { ValueSeparator }, StringSplitOptions.None);
        }

        /// <summary>A request: the header, the header-level segments, then each transaction's segments.</summary>
        public static string WriteRequest(RequestTransactionHeader header, IEnumerable<object> headerSegments, IEnumerable<IEnumerable<object>> transactions)
        {
            // The header carries no separator of its own; the first SS or GS marks where it ends,
            // which Read relies on.
            var sb = new StringBuilder(WriteHeader(header));
            foreach (object s in headerSegments) sb.Append(WriteSegment(s));
            foreach (var t in transactions)
            {
                // Each transaction, including the first, starts with GS. Read therefore sees the
                // header-level segments before the first GS and transaction n after the n-th.
                sb.Append(GS);
                foreach (object s in t) sb.Append(WriteSegment(s));
            }
            return sb.ToString();
        }

        public static string WriteHeader(RequestTransactionHeader header)
        {
            string[] v = header.Values_;
            var sb = new StringBuilder();
            // Each value is padded with spaces or cut to its width: BINNUMBER "12345" becomes
            // "12345 " and null becomes six spaces, so the nine fields always fill 56 characters.
            for (int i = 0; i < v.Length; i++) sb.Append((v[i] ?? "").PadRight(RequestTransactionHeader.Widths_[i]).Substring(0, RequestTransactionHeader.Widths_[i]));
            return sb.ToString();
        }

        /// <summary>
        /// Reads a message into its header and segment objects, transaction by transaction:
        /// item 0 holds the header and header-level segments, item n the segments of transaction n.
        /// The text forms "&lt;1C&gt;", "&lt;1D&gt;", "&lt;1E&gt;" stand for the separators.
        /// </summary>
        public static List<ArrayList> Read(string message, bool isResponse)
        {
            var result = new List<ArrayList>();
            if (string.IsNullOrEmpty(message)) return result;
            // Turns the text markers into real separators before any splitting, so marked-up text
            // parses like the raw form.
            message = message.Replace("<1C>", FS.ToString()).Replace("<1D>", GS.ToString()).Replace("<1E>", SS.ToString());
            int[] widths = isResponse ? ResponseHeader.Widths_ : RequestTransactionHeader.Widths_;
            int headerLength = widths.Sum();
            // The header ends at the first SS or GS. With neither, the whole message is treated as
            // header and no segments are read.
            int end = message.IndexOfAny(new[] { SS, GS });
            if (end < 0) end = message.Length;
            // Padding keeps the Substring calls in range when the header is short. Text past the
            // sum of the widths, before the first separator, is ignored.
            string head = message.Substring(0, end).PadRight(headerLength);
            string[] values = new string[widths.Length];
            // p is the running offset. For a response the pieces start at 0, 2, 4, 5, 6, 8 and 23,
            // and each is trimmed of its padding.
            for (int i = 0, p = 0; i < widths.Length; p += widths[i], i++) values[i] = head.Substring(p, widths[i]).Trim();
            object header;
            if (isResponse) header = new ResponseHeader { Values_ = values };
            else header = new RequestTransactionHeader { Values_ = values };

            // The remainder starts at the separator found above. The first piece of the GS split
            // holds the header-level segments (empty if the message goes straight to a GS), and
            // each later piece holds one transaction.
            foreach (string group in message.Substring(end).Split(GS))
            {
                var items = new ArrayList();
                // Only item 0 gets the header object.
                if (result.Count == 0) items.Add(header);
                foreach (string segment in group.Split(SS))
                {
                    object o = ReadSegment(segment, isResponse);
                    if (o != null) items.Add(o);
                }
                // Item 0 is always kept. A later group with no readable segment is dropped, so
                // item n is the n-th transaction that produced at least one segment.
                if (result.Count == 0 || items.Count > 0) result.Add(items);
            }
            return result;
        }

        static object ReadSegment(string text, bool isResponse)
        {
            // Dropping parts shorter than two characters removes the empty text before the leading
            // FS, so parts[0] is "AMxx". A field with an id but no value still passes.
            string[] parts = text.Split(FS).Where(p => p.Length >= 2).ToArray();
            if (parts.Length == 0 || !parts[0].StartsWith("AM")) return null;
            string id = parts[0].Substring(2).Trim();
            int no;
            // A non-numeric id leaves no at 0, which counts as a request segment.
            int.TryParse(id, out no);
            Type type = Map.Keys.FirstOrDefault(t => SegmentId(t) == id);
            // Request reads keep only ids below 20, and response reads only ids from 20 up.
            // Anything else, or an unmapped id, yields null, which Read skips.
            if (type == null || (no >= 20) != isResponse) return null;
            object segment = Activator.CreateInstance(type);
            // Field ids must be unique within one map entry, or ToDictionary throws.
            var fields = Fields(type).Skip(1).Select(f => f.Split(':')).ToDictionary(f => f[0], f => f[1]);
            foreach (string part in parts.Skip(1))
            {
                string property;
                // Field ids not in this segment's map are dropped.
                if (!fields.TryGetValue(part.Substring(0, 2), out property)) continue;
                var pi = type.GetProperty(property);
                string old = pi.GetValue(segment, null) as string;
                // Only trailing CR and LF characters are removed; spaces stay.
                string value = part.Substring(2).TrimEnd('\r', '\n');
                // A repeated id appends: FB "A" then FB "B" leave REJECTCODE as "A#_V_S_#B", which
                // WriteSegment splits again.
                pi.SetValue(segment, old == null ? value : old + ValueSeparator + value, null);
            }
            return segment;
        }

        /// <summary>All the header and segment objects of a message, in order.</summary>
        public static ArrayList ReadAll(string message, bool isResponse)
        {
            var all = new ArrayList();
            // Keeps Read's order, so the header is item 0 of the flat list. An empty message gives
            // an empty list.
            foreach (ArrayList part in Read(message, isResponse)) all.AddRange(part);
            return all;
        }
    }
}
