/*
 * Holds a single program-wide copy of the pharmacy's identity, the signed-in user and pharmacist,
 * this computer's name, and many settings, printer names and hand-off ids. They are all public
 * static fields that any screen can read or overwrite. Every string starts empty except
 * ComputerName and ChargeAccDueDays, so a check such as == "1" reads as off until the settings are
 * loaded. Nothing guards access: a value one screen writes is what every other screen then sees,
 * with no locking between threads.
 */
using System;
using System.Data;

namespace GlobalData
{
    /// <summary>
    /// Values the whole program shares: the pharmacy, the signed-in user and this computer.
    /// The start (BelmeRix.Program) fills them from App.config and the database.
    /// </summary>
    public static class GlobalVariables
    {
        /// <summary>
        /// Starts as an empty string, not null, so string calls on it work before the pharmacy is
        /// loaded. It stays null-free unless something assigns null.
        /// </summary>
        public static string PharmacyName = "";
        public static string PharmacyCode = "";
        /// <summary>
        /// Read once, when the class is first used, from the machine's NetBIOS name. It does not
        /// change if the computer is renamed while the program runs.
        /// </summary>
        public static string ComputerName = Environment.MachineName;
        /// <summary>
        /// False unless something sets it. No code shown in this class reads it.
        /// </summary>
        public static bool IsTesting = false;
        public static string ApplicationVersion = "";
        public static string ApplicationFolderName = "";
        /// <summary>
        /// LoggedInUserID and UserRID are separate fields. UserRID is the one the transfer-out fax
        /// row stores as its UserID, through ToString.
        /// </summary>
        public static string LoggedInUserID = "";
        public static string UserRID = "";
        /// <summary>
        /// RPH_RecordID and RPHName start empty and are independent fields. Setting one does not
        /// fill the other.
        /// </summary>
        public static string RPH_RecordID = "";
        public static string RPHName = "";

        /// <summary>
        /// Settings read from the database at the start (the Rx setting tables: "1" means on), the
        /// printers of this computer, and the record ids one screen hands to the next.
        /// </summary>
        public static string _DrugName = "", _DrugNDC = "", AbsoluteKey = "", AbsoluteUpload = "",
            AbsoluteUrl = "", ActiveTransmission = "", AddAllRxToDeliveryLog = "", AlbenorUpload = "",
            AllEditRxID = "", AllergyFreeTextWarning = "", AllergyWarningHardStop = "",
            Apply_ProductVerification_Queue = "", Apply_Verification_Queue = "", AutoFllDURCodes = "",
            AutoSendDueForRefillToNexiptel = "", AutoTransmit = "", BarcodededRxPath = "",
            BellavanPatientAutoUpload = "", CarePointPDRPrinter = "", CasseteThermalLabel = "",
            CassetPrinter = "", CassetTray = "", ChargeAccDueDays = "30",
            ChargeAccMultiplePaymentReceivingAddress = "", ClaimRequest = "", ClaimRequestID = "",
            ClaimResponse = "", ClickToCallExtensionNo = "", ColumnShowInDrugSearch = "",
            CompoundPrinter = "", CompoundPrinterTray = "", ConcordPassword = "", ConcordUserID = "",
            CRxColumn = "", DefaultOpusLabelForm = "", DefaultPrinter = "", DefaultPrinterTray = "",
            DefaultRetailLabelForm = "", DefaultSelectLongDrugEducationInDrugMaster = "",
            DeviceftpFolder = "", DeviceftpPassword = "", DeviceftpUserName = "",
            DocumentCaptureImageWarning = "", DriverID = "", Drug_Name = "", DrugDosageFormCode = "",
            DrugIDImportFromRx = "", DrugImagePath = "", DrugPotentialUnitCode = "", DrugRID = "",
            DrugRID_2 = "", EligibilityRequest = "", EligibilityRequestID = "", EligibilityResponse = "",
            EmarColumn = "", EsignImagePath = "", FaxMachine = "", FaxRxIds = "", FaxServiceName = "",
            GARLADORWebServicePassword = "", GARLADORWebServiceUsername = "", GenericDrugQuery = "",
            GooleTranslater = "", GooleTranslaterKey = "", GPColumn = "", harddiskid = "",
            HoldRxInVerifyQ = "", InactiveReasonMandatory = "", InsPlanRID = "", InsurancePlanQuery = "",
            InsurancePlanQueryActive = "", InsuranceRID = "", IsAllergyWarning = "", IsAutoFaxRefReq = "",
            IsAutoSureScriptRefReq = "", IsCarePointPrint = "", IsDrugIntraction = "", IsSurescriptLive = "",
            KareDrugAutoUpload = "", KarePatientAutoUpload = "", LabelPaperSize = "", LabelPrinterTray = "",
            LevelOfEffortMandatory = "", LiveChatURL = "", LP = "", LTCRxTypeColumn = "",
            MarPrinterTray = "", Medifriend = "", MedifriendPassword = "", MedifriendURL = "",
            MedifriendUserName = "", MTSFrontLblPrinter = "", MTSFrontLblTray = "", MTSPrinter = "",
            MTSSquareLblPrinter = "", MTSSquareLblTray = "", MTSTray = "", NetCostCalculateOnClaim = "",
            NexiptelFaxApiKey = "", NexiptelFaxURL = "", NHPrinter = "", NHTray = "", OHMPassword = "",
            OHMUrl = "", OHMUser = "", OHMVisiblilityKey = "", OHMVisiblilityUrl = "", PatientName = "",
            PatientRID = "", PatientRID_2 = "", PatientRxID = "", PDMPCheckUrl = "", PhAddress = "",
            PharmacyAddress = "", PharmacyDEA = "", PharmacyNCPDP = "", PharmacyPhone = "", PharmacyRID = "",
            PhCity = "", PhFax = "", PhGroupName = "", PHNPI = "", PhOrderSeatPrinter = "",
            PhOrderSeatTray = "", PhPhone = "", PHPrinter = "", PhState = "", PhStateName = "", PHTray = "",
            PhZip = "", PickupDateColumn = "", PPColumn = "", PreCheckQ = "", Prescriber_Name = "",
            PrescriberQuery = "", PrescriberRID = "", PrescriberRID_2 = "", ProductVerifyMessageWarning = "",
            QueuesUserWise = "", RemoveErxFromQ = "", RetailLabelType = "", RPHStateLic = "",
            RTSLabelPrinter = "", RxID = "", RxLabelPrinter = "", RxMARPrinter = "", RxSTHLabelPrinter = "",
            SateName = "", SaveScanRxPath = "", ScanColumn = "", Scanner = "", ScannerHR = "",
            ScannerType = "", ScanOtherBottleInPVQ = "", SelectAllDosageForm = "", SelectAllRecords = "",
            SendTrackingInfoAuto = "", ShippingCompany = "", ShippingLblPrinter = "",
            ShipQReceiptPrinter = "", ShowInactiveLtcOnReport = "", ShowMaintenanceColumnOnProfile = "",
            ShowMarColumnInProfile = "", ShowPatRemarkOnVerify = "", Sig_2 = "", SRRColumn = "",
            STHLabelPageSize = "", STHLabelPrinterTray = "", SureScriptEnabled = "", TechName = "",
            TelePharmacy = "", TelePharmacyUser = "", ThermalDateLblPrinter = "",
            ThermalFrontLblPrinter = "", ThermalSquareLblPrinter = "", TranslateLabelWarning = "",
            TranslatePatientEducation = "", TranslateTextMessage = "", TransmitInactiveRx = "",
            TransmitNegativeQOHRx = "", UnverifiedRxInDeliveryLog = "", UPSAccessLicenseNumber = "",
            UPSPassword = "", UPSShipperNumber = "", UPSUserID = "", UserId = "",
            UsualandCustomaryChargeforCash = "", UsualandCustomaryChargeforCashGeneric = "",
            UsualandCustomaryChargeforCashType = "", UsualandCustomaryChargeforCashTypeGeneric = "",
            ValidateServiceLevel = "", VerifyRxByAI = "", VerifyRxStepWise = "", VQColumn = "",
            WebCamKey = "", WrittenDateColumn = "";
        /// <summary>
        /// Every one of these starts false, the bool default, until the start code or a screen sets
        /// it. So any feature gated on them stays off until then.
        /// </summary>
        public static bool BilledAmount, ControlRemoved, FaxSetting, IsAddButton, IsAdvancedConnect,
            IsDisStatusChange, IsDrugBarcodeScanInVerifyQ, IsDrugImported, IsDrugImportFromRx,
            IsDrugToRefresh, IsEzMARImplemented, IsInsuranceToRefresh, IsNetCost, IsPrescriberToRefresh,
            IsRefillProfileOnlyRx, IsRph, IsScanner, PickOldPrice, SMSFacility, SureScriptClientEnabledOnly;
        /// <summary>
        /// Both start at 0, the int default. IsMarQtyManadatory is an int, not a bool, so it is
        /// tested by its number.
        /// </summary>
        public static int IsMarQtyManadatory, RxStatusChanged;
        /// <summary>
        /// Starts at 0. This one shared record number is seen and changed by every screen alike.
        /// </summary>
        public static long iRecord;
        /// <summary>Rx master codes (Type, TransmitCode, ...) and SureScript master codes (Type, ...).</summary>
        public static DataTable DTRxMaster = new DataTable(), DTSSMaster = new DataTable();

        /// <summary>The date and time now, as the screens stamp their records with it.</summary>
        public static DateTime CurrentDate { get { return DateTime.Now; } }
        /// <summary>
        /// Like CurrentDate, this reads the local clock on every access. Two reads in one step can
        /// therefore differ, and neither gives the database server's time.
        /// </summary>
        public static DateTime CurrentDateTime { get { return DateTime.Now; } }
    }
}
