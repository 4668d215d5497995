-- The program's tables in SQL Server's T-SQL; server.sh loads them through the SQL Server stand-in
-- when the database is empty. Seed rows: the pharmacy's setup and the user the program runs as.
CREATE TABLE RX_Master (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Code varchar(50) NULL, Description varchar(200) NULL,
  [Type] varchar(50) NULL, TransmitCode varchar(50) NULL, Status int NULL DEFAULT 1);
CREATE TABLE RX_Pharmacy (RecordID bigint IDENTITY(1,1) PRIMARY KEY, [Name] varchar(100) NULL, Address varchar(200) NULL,
  City varchar(50) NULL, State bigint NULL, Zip varchar(10) NULL, Phone varchar(20) NULL, Fax varchar(20) NULL, NCPDP varchar(20) NULL,
  NPI varchar(20) NULL, DEA varchar(20) NULL, EzMarFacilityID varchar(50) NULL, ServiceType bigint NULL, CreatedDate datetime NULL DEFAULT getdate(),
  MOT int NULL,
  OHMUser varchar(200) NULL, OHMPassword varchar(200) NULL, OHMUrl varchar(500) NULL, SendInsuranceInfoInKareTransfer int NULL,
  KareDiscountCardBIN varchar(50) NULL, KareDiscountCardPCN varchar(50) NULL, KareDiscountCardCardID varchar(50) NULL,
  KareDiscountCardGroupNo varchar(50) NULL, SS_ActiveStartTime datetime NULL, SS_ActiveEndTime datetime NULL,
  SoftwareVendorID varchar(50) NULL, StoreNumber varchar(50) NULL, SS_ServiceLevel varchar(200) NULL, IsSurescript int NULL);
CREATE TABLE RX_User (RecordID bigint IDENTITY(1,1) PRIMARY KEY, UserID varchar(50) NOT NULL, UserName varchar(50) NULL,
  FirstName nvarchar(50) NULL, LastName nvarchar(50) NULL, Rph_Initials varchar(10) NULL, UserType int NULL, Status int NULL,
  AdminUser bit NULL, PharmacyManager bit NULL, Password varchar(200) NULL, VirtualRPH int NULL);
CREATE TABLE RX_ApplicationModule (RecordId bigint IDENTITY(1,1) PRIMARY KEY, ApplicationId varchar(50) NULL, ModuleName varchar(100) NULL,
  GroupModule varchar(100) NULL);
CREATE TABLE UserRights (RecordId bigint IDENTITY(1,1) PRIMARY KEY, UserId varchar(50) NULL, AppId bigint NULL, FullAccess int NULL, [ReadOnly] int NULL);
CREATE TABLE PrintingLog (RecordId bigint IDENTITY(1,1) PRIMARY KEY, [No] varchar(50) NULL, CreatedBy varchar(50) NULL, RPHID varchar(50) NULL,
  CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_UserActivityLog (RecordID bigint IDENTITY(1,1) PRIMARY KEY, UserID varchar(50) NULL, ModuleName varchar(200) NULL,
  Remarks varchar(max) NULL, ComputerName varchar(100) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_RefillRequestLog (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, RefReqType int NULL, SentVia varchar(50) NULL,
  Note varchar(max) NULL, ResponseStatus int NULL, UserID varchar(50) NULL, TechID varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate(),
  Remarks varchar(500) NULL);
CREATE TABLE Rx_ClaimTransmission (RecordID bigint IDENTITY(1,1) PRIMARY KEY, ActiveTransmission varchar(50) NULL, IsCOB int NULL,
  TransactionType varchar(10) NULL, PatientID bigint NULL, InsurancePlanID bigint NULL, RxID bigint NULL, NoOfRx int NULL, RxIDs varchar(max) NULL,
  Request varchar(max) NULL, FullRequest varchar(max) NULL, Response varchar(max) NULL, PatientName varchar(100) NULL, IsClaimAccepted int NULL,
  IsReversed int NULL, ReversedClaimTransmitID bigint NULL, IsPartialFill int NULL, CreatedBy varchar(50) NULL, RPHID varchar(50) NULL,
  CreatedDate datetime NULL DEFAULT getdate(), AuthorizationNo varchar(50) NULL,
  ParticularRequest varchar(max) NULL, AlbenorUpload int NULL);
CREATE TABLE Rx_EligibilityTransmission (RecordID bigint IDENTITY(1,1) PRIMARY KEY, IsCOB int NULL, TransactionType varchar(10) NULL,
  PatientID bigint NULL, InsurancePlanID bigint NULL, RxID bigint NULL, NoOfRx int NULL, RxIDs varchar(max) NULL, SingleRequest varchar(max) NULL,
  Request varchar(max) NULL, Response varchar(max) NULL, PatientName varchar(100) NULL, CreatedBy varchar(50) NULL, RPHID varchar(50) NULL,
  CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_Deliverytransaction (ID bigint IDENTITY(1,1) PRIMARY KEY, RxNo bigint NULL, PatientID bigint NULL, DeliveredBy varchar(50) NULL,
  DeliveryDate datetime NULL, Status varchar(10) NULL, IsPayMade varchar(1) NULL, PaymentAmt money NULL, Paymode varchar(50) NULL,
  PaymentMode varchar(50) NULL, CreatedBy varchar(50) NULL, RPHID varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE RX_Insurance (RecordID bigint IDENTITY(1,1) PRIMARY KEY, PlanCode varchar(200) NULL,
  PlanName varchar(200) NULL, Alt_Phone_1 varchar(200) NULL, [340B_Plan_Type] varchar(200) NULL,
  Plan_Bin varchar(200) NULL, [Status] int NULL, UsualandCustomaryChargeforBrand varchar(200) NULL,
  UsualandCustomaryChargeforGeneric varchar(200) NULL, DirFeeForBrand varchar(200) NULL,
  DirFeeForGeneric varchar(200) NULL, ApplyWithLTC varchar(200) NULL, TotalType varchar(200) NULL,
  PriceType varchar(200) NULL, MaxAllowedAmountWithInHousePlan varchar(200) NULL, OverrideAWP varchar(200) NULL,
  OverrideAWPAmount varchar(200) NULL, AutoGenerateClaimResponse varchar(200) NULL,
  ProcessPlanAsCash varchar(200) NULL, OverrideCopayToRetailPrice varchar(200) NULL,
  WeeklyBillingWaring varchar(200) NULL, DirFeeType varchar(200) NULL, Active int NULL,
  ApplyRPHStateLic varchar(200) NULL, SendPatientIDinClaim varchar(200) NULL, Apply10digitFormat int NULL,
  ResidanceCode int NULL, EmailID varchar(200) NULL, Fax varchar(200) NULL, Phone varchar(200) NULL,
  Processor_Control varchar(200) NULL, CardID varchar(200) NULL, GroupNo varchar(200) NULL, Remark varchar(200) NULL,
  Software_Vendor_Id varchar(200) NULL, Cash_Plan varchar(200) NULL, Multiple_Claim_Transmittals varchar(200) NULL,
  NCPDP_Version varchar(200) NULL, Provider_ID_Qualifier varchar(200) NULL, PlanGroupID varchar(200) NULL,
  PrescriberStatement varchar(200) NULL, MedicaidAgencyNo varchar(200) NULL,
  MedicaidSubrogationInternalControlNo varchar(200) NULL, GenericFee varchar(200) NULL, BrandFee varchar(200) NULL,
  Provider_Id varchar(50) NULL, IsEVP int NULL,
  Created_Date datetime NULL, Modified_Date datetime NULL, Address varchar(500) NULL, Pharmacy_No varchar(200) NULL,
  Precriber_ID_To_Transmit varchar(200) NULL, AlbenorUpload int NULL);
CREATE TABLE RX_InsurancePlan (RecordID bigint IDENTITY(1,1) PRIMARY KEY, PatientID bigint NULL, Plan_ID bigint NULL,
  PrimaryPlan int NULL, BIN varchar(100) NULL, Cardholder_Name varchar(100) NULL, CardID varchar(50) NULL, Copay_Per_Brand varchar(20) NULL,
  Copay_Per_Gen varchar(20) NULL, Dept_Eig varchar(20) NULL, FacilityID varchar(50) NULL, GroupNo varchar(50) NULL, Home_Plan varchar(50) NULL,
  ProcessWithPrimaryNCPDP varchar(10) NULL, Status varchar(10) NULL, OP_ID varchar(50) NULL, OP_ID_quali varchar(20) NULL, PCH varchar(50) NULL,
  PersonCode varchar(20) NULL, Relation varchar(20) NULL, MediGapId varchar(50) NULL, CouponType varchar(20) NULL, CouponNumber varchar(50) NULL,
  CouponvalueAmount varchar(20) NULL, CreatedDate datetime NULL);
CREATE TABLE RX_ChargeAccountGroup (RecordID bigint IDENTITY(1,1) PRIMARY KEY, GroupName varchar(200) NULL,
  Address varchar(200) NULL, City varchar(200) NULL, [State] varchar(200) NULL, Zip varchar(200) NULL,
  Phone varchar(200) NULL, DispenseFee varchar(200) NULL, CvvNo varchar(200) NULL, CreditCard varchar(200) NULL,
  Email varchar(200) NULL, Exp_Date varchar(200) NULL, [Status] int NULL, Remark varchar(200) NULL,
  BillingMode varchar(200) NULL);
CREATE TABLE Rx_FormType (RecordID bigint IDENTITY(1,1) PRIMARY KEY, FormName varchar(200) NULL,
  FormCode varchar(200) NULL, LeftMargin int NULL, RightMargin int NULL, TopMargin int NULL, [Status] int NULL,
  CreatedDate datetime NULL, ModifiedDate datetime NULL);
CREATE TABLE RX_Printing (RecordID bigint IDENTITY(1,1) PRIMARY KEY, DefaultPrinter varchar(200) NULL,
  PhOrderSeatPrinter varchar(200) NULL, CompoundPrinter varchar(200) NULL, PhOrderSeatTray varchar(200) NULL,
  CompoundPrinterTray varchar(200) NULL, RxLabelPrinter varchar(200) NULL, RxSTHLabelPrinter varchar(200) NULL,
  RxMARPrinter varchar(200) NULL, FaxMachine varchar(200) NULL, DefaultPrinterTray varchar(200) NULL,
  LabelPrinterTray varchar(200) NULL, STHLabelPrinterTray varchar(200) NULL, MARPrinterTray varchar(200) NULL,
  LogLabelPrinter varchar(200) NULL, NHPrinter varchar(200) NULL, LogLabelTray varchar(200) NULL,
  NHTray varchar(200) NULL, MTSPrinter varchar(200) NULL, MTSTray varchar(200) NULL, Scanner varchar(200) NULL,
  ScannerType varchar(200) NULL, ScannerVR varchar(200) NULL, ScannerHR varchar(200) NULL,
  ScannerVE varchar(200) NULL, ScannerHE varchar(200) NULL, CassetPrinter varchar(200) NULL,
  CasseteThermalLabel varchar(200) NULL, CarePointPDRPrinter varchar(200) NULL,
  CarePointPDRPrinterTray varchar(200) NULL, MTSSquareLblPrinter varchar(200) NULL,
  MTSSquareLblTray varchar(200) NULL, MTSFrontLblPrinter varchar(200) NULL, MTSFrontLblTray varchar(200) NULL,
  ThermalSquareLblPrinter varchar(200) NULL, ThermalFrontLblPrinter varchar(200) NULL,
  ThermalDateLblPrinter varchar(200) NULL, ShippingLblPrinter varchar(200) NULL,
  ShipQReceiptPrinter varchar(200) NULL, RTSLabelPrinter varchar(200) NULL, RetailLabelType varchar(200) NULL,
  ActiveTransmission varchar(200) NULL, ClickToCallExtensionNo varchar(200) NULL, CassetTray varchar(200) NULL,
  LabelPageSize varchar(200) NULL, STHLabelPageSize varchar(200) NULL, PrintingID varchar(200) NULL,
  IsMsgPrint varchar(200) NULL);
CREATE TABLE RX_Prescriber (RecordID bigint IDENTITY(1,1) PRIMARY KEY, FName varchar(200) NULL,
  LName varchar(200) NULL, MName varchar(200) NULL, PrescriberName varchar(200) NULL, Address varchar(200) NULL,
  AddressLine2 varchar(200) NULL, AssPresciber varchar(200) NULL, AssPresciberID varchar(200) NULL,
  City varchar(200) NULL, [State] varchar(200) NULL, Zip varchar(200) NULL, Office_Phone varchar(200) NULL,
  Fax_Phone varchar(200) NULL, Alt_Phone varchar(200) NULL, DEA_Number varchar(200) NULL,
  DEA_Number_X varchar(200) NULL, NPI varchar(200) NULL, State_License varchar(200) NULL,
  Profession_Code varchar(200) NULL, IPI varchar(200) NULL, EmailID varchar(200) NULL, Remark varchar(200) NULL,
  Medifriend varchar(200) NULL, AutoRefillRequestInEmail varchar(200) NULL, ErxQWarning varchar(200) NULL,
  Active_Presciber varchar(200) NULL, Sure_Scripts_SPI varchar(200) NULL, Clinic_Name varchar(200) NULL,
  VerbalAuthBy varchar(200) NULL, AMA_Speciality_Code varchar(200) NULL, [Status] int NULL,
  Service_Level_New varchar(200) NULL, Service_Level_Ref varchar(200) NULL, Service_Level_Cng varchar(200) NULL,
  Service_Level_Rxf varchar(200) NULL,
  AlbenorUpload int NULL, MOT int NULL);
CREATE TABLE RX_DeliveryDriver (RecordID bigint IDENTITY(1,1) PRIMARY KEY, DriverName varchar(100) NULL,
  [Status] int NULL);
CREATE TABLE Rx_DeliveryReconcile (RecordID bigint IDENTITY(1,1) PRIMARY KEY, PatientID bigint NULL, DriverID bigint NULL, PayMode bigint NULL,
  PayAmount money NULL, Remark varchar(500) NULL, CreatedBy bigint NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_NHSigMaster (RecordID bigint IDENTITY(1,1) PRIMARY KEY, NHID bigint NULL, SigCode varchar(50) NULL,
  SigInfo varchar(500) NULL,
  Days varchar(50) NULL, IsPrn int NULL, Timings varchar(200) NULL);
CREATE TABLE RX_ProcessDurCodes (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID varchar(200) NULL,
  [Status] varchar(200) NULL, CreatedDate varchar(200) NULL, Reason_For_Service_Code varchar(200) NULL,
  Reason_For_Profession_Code varchar(200) NULL, Result_For_Service_Code varchar(200) NULL,
  Level_Of_Effort varchar(200) NULL, CoAgent_Id_Qualifier varchar(200) NULL, CoAgebt_Id varchar(200) NULL,
  Originally_Prescribed_Qty varchar(200) NULL);
CREATE TABLE Rx_Cob (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID varchar(200) NULL,
  InsurancePlanId varchar(200) NULL, ClaimTransmitID varchar(200) NULL, InternalControlNo varchar(200) NULL,
  IsReversed varchar(200) NULL, IsRejected varchar(200) NULL, OP_Coverage_Type varchar(200) NULL,
  OP_Id_Qualifier varchar(200) NULL, OP_Id varchar(200) NULL, [Status] varchar(200) NULL,
  IsClaimAcceptedUpdated varchar(200) NULL, IsCob varchar(200) NULL, CreatedBy varchar(200) NULL,
  AuthorizationNo varchar(200) NULL, Fees varchar(200) NULL, Cost varchar(200) NULL, Copay varchar(200) NULL,
  ApprovedByInsAmt varchar(200) NULL, ReimbBasis varchar(200) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_CobDetail (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID varchar(200) NULL,
  AmtPaidQualifier varchar(200) NULL, OPAmountPaid varchar(200) NULL, OPResponsibilityAmtQuali varchar(200) NULL,
  OPResponsibilityAmt varchar(200) NULL, BenifitStageQualifier varchar(200) NULL, BenifitStageAmt varchar(200) NULL,
  OPRejectCode varchar(200) NULL, [Status] varchar(200) NULL);
CREATE TABLE Rx_InventoryAudit (RecordID bigint IDENTITY(1,1) PRIMARY KEY, auditMode varchar(200) NULL,
  UserName varchar(200) NULL, UserId varchar(200) NULL, DrudName varchar(200) NULL, QtyinHand decimal(18,4) NULL,
  NewQtyInHand decimal(18,4) NULL, Remarks varchar(200) NULL, editRecordID varchar(200) NULL,
  InventoryType varchar(200) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_ChangeOfDrugApproval (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, DrugID bigint NULL, PrescriberID bigint NULL,
  Qty decimal(18,3) NULL, SigInfo varchar(500) NULL, RxTested int NULL, CreatedBy varchar(50) NULL, CreatedDate datetime NULL,
  ModifiedBy varchar(50) NULL, ModifiedDate datetime NULL, PatientID bigint NULL, Remark varchar(500) NULL);
CREATE TABLE RX_Patient (RecordID bigint IDENTITY(1,1) PRIMARY KEY, PName varchar(200) NULL, FName varchar(100) NULL,
  LName varchar(100) NULL, [Address] varchar(200) NULL, City varchar(100) NULL, [State] bigint NULL, Zip varchar(20) NULL,
  Phone varchar(50) NULL, Work_Phone varchar(50) NULL, Cell_Phone varchar(50) NULL, EmailID varchar(200) NULL, DOB datetime NULL,
  Gender bigint NULL, PatientType bigint NULL, PatientIDQaulifier bigint NULL, SocialSecurityNo varchar(50) NULL,
  SocialSecNo varchar(50) NULL, NursingID bigint NULL, ChargeAccount varchar(50) NULL, Suspended int NULL, Delivery varchar(50) NULL,
  RefiilRemind varchar(50) NULL, [Status] int NULL DEFAULT 1, ApplyPriceStructure int NULL, AutoRefill int NULL, MedSync int NULL,
  MedSyncEnrollDate datetime NULL, MedSyncDate datetime NULL, CreatedDate datetime NULL DEFAULT getdate(), ModifiedDate varchar(30) NULL, SuspendedReason varchar(200) NULL,
  LabelLanguage varchar(10) NULL, Remarks varchar(500) NULL, MName varchar(100) NULL, AddressLine2 varchar(200) NULL, LocationCode varchar(200) NULL, Delivery_Driver varchar(200) NULL,
  MaritalStatus varchar(200) NULL, IsSmoker int NULL, IsPregnant int NULL, FloorNo varchar(200) NULL, RoomNo varchar(200) NULL,
  BedNo varchar(200) NULL, Weight varchar(200) NULL, HeightFt varchar(200) NULL, HeightInch varchar(200) NULL,
  AttendingPhysician varchar(200) NULL, AlternatePhysician varchar(200) NULL, Diet varchar(200) NULL, BillingType varchar(200) NULL,
  IsPrintOnMar int NULL, PaymentType varchar(200) NULL, eMarID bigint NULL, AlbenorUpload int NULL, MOT int NULL, KarePatient int NULL, Reference varchar(200) NULL, NexIpTel int NULL, NimbleRx int NULL, SMS int NULL,
  ShippingFName varchar(100) NULL, ShippingLName varchar(100) NULL, ShippingAddress varchar(200) NULL,
  ShippingAddress2 varchar(200) NULL, ShippingCity varchar(100) NULL, ShippingState bigint NULL, ShippingZip varchar(20) NULL,
  ShippingPhone varchar(30) NULL, ShippingEmail varchar(200) NULL);
CREATE TABLE RX_Patient_History (EditPatientID bigint IDENTITY(1,1) PRIMARY KEY, RecordID bigint NULL, PName varchar(200) NULL,
  [Address] varchar(200) NULL, City varchar(100) NULL, [State] bigint NULL, Zip varchar(20) NULL, Phone varchar(50) NULL,
  Work_Phone varchar(50) NULL, Cell_Phone varchar(50) NULL, EmailID varchar(200) NULL, DOB datetime NULL, PatientType bigint NULL,
  PatientIDQaulifier bigint NULL, SocialSecurityNo varchar(50) NULL, SocialSecNo varchar(50) NULL, NursingID bigint NULL,
  ChargeAccount varchar(50) NULL, Suspended int NULL, Delivery varchar(50) NULL, RefiilRemind varchar(50) NULL, [Status] int NULL,
  CreatedDate datetime NULL, ModifiedDate varchar(30) NULL);
CREATE TABLE RX_NursingHome (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Nursing_HomeName varchar(200) NULL, [Status] varchar(10) NULL,
  FacilityCode varchar(50) NULL, Address2 varchar(200) NULL, City varchar(200) NULL, [State] int NULL, Zip varchar(200) NULL,
  Phone varchar(200) NULL, Fax varchar(200) NULL, Remark varchar(200) NULL, eMarID int NULL, CycleInfo varchar(200) NULL, BillingCycle int NULL, LtcBilling int NULL, IsDispillTimeSlot int NULL, MorningFrom varchar(200) NULL,
  MorningTo varchar(200) NULL, NoonFrom varchar(200) NULL, NoonTo varchar(200) NULL, EveningFrom varchar(200) NULL,
  EveningTo varchar(200) NULL, BedFrom varchar(200) NULL, BedTo varchar(200) NULL, AlbenorUpload int NULL, MOT int NULL,
  LoadMarFromSig int NULL, Address1 varchar(200) NULL,
  Alt_Phone1 varchar(200) NULL, Alt_Phone2 varchar(200) NULL, AdminFName varchar(200) NULL,
  AdminLName varchar(200) NULL, Default_Attending_Phy varchar(200) NULL,
  Default_Alternate_Phy varchar(200) NULL, Label_Number varchar(200) NULL,
  EmailID varchar(200) NULL, Indicate_Refills_Number varchar(200) NULL,
  Indicate_Control_Refills_Number varchar(200) NULL, Techid int NULL, RefeMarID varchar(200) NULL,
  Cycleid int NULL, MARTimeFormat varchar(200) NULL, DispenseUsing int NULL, ChargeAccMaxCopayLimit varchar(200) NULL,
  CashRxMaxLimit varchar(200) NULL, HighCopaylimit varchar(200) NULL, DrugEducation int NULL,
  AutoGenerateStatement int NULL, MedzoomerFacilityOrder int NULL, AutoGenerateVerbalRx int NULL,
  SendRxImageToLTC int NULL, DefaultLabel int NULL, PrintOnMar int NULL, [Delivery] int NULL,
  DefSplPkg int NULL, RefillReminder int NULL, DeliveryType int NULL, LocCode int NULL, IsPassMedicines varchar(200) NULL, DefaultForm int NULL, PrintMarType int NULL,
  HighCopayTrackLimit varchar(200) NULL, HighCopayTrackLimitLock int NULL, TimeFormat varchar(200) NULL,
  OneDay varchar(200) NULL, Morning varchar(200) NULL, Bedtime varchar(200) NULL, TwoDay varchar(200) NULL,
  ThreeDay varchar(200) NULL, FourDay varchar(200) NULL, FiveDay varchar(200) NULL, SixDay varchar(200) NULL,
  BeforeMeals varchar(200) NULL, AfterMeals varchar(200) NULL, NONE varchar(200) NULL,
  PRN varchar(200) NULL, CsmsStatus int NULL, IsAutoRefill int NULL, PackageType int NULL, ChargeAccount int NULL,
  ParataPassware int NULL, CashRegRx int NULL, CashNarcoticRx int NULL, CashControlledRx int NULL, NonCashRegRx int NULL,
  NonCashNarcoticRx int NULL, NonCashControlledRx int NULL, CycleBilling int NULL, StandingOrder int NULL,
  CycleDayOfMonth int NULL, LtcGroupID int NULL, DispillDay varchar(200) NULL, DispillDaysToPrint int NULL,
  NexIpTel int NULL, Medzoomer int NULL, SMS int NULL, NimbleRx int NULL, NCPDP varchar(200) NULL,
  PharmacyServiceType int NULL, CSMSLogin varchar(200) NULL, CSMSPassword varchar(200) NULL, IsCsms int NULL);
CREATE TABLE Rx_PatientProfile (RecordID bigint IDENTITY(1,1) PRIMARY KEY, PatientID bigint NULL, RxID bigint NULL,
  ParentRxProfileID bigint NULL);
CREATE TABLE Rx_PatientAlergyMaster (RecordID bigint IDENTITY(1,1) PRIMARY KEY, PatientID bigint NULL, AlergyID bigint NULL,
  AlergyType int NULL, AlergyText varchar(500) NULL, IsMar int NULL);
CREATE TABLE RX_Drug (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Drug_Name varchar(200) NULL, NDC_ProductID varchar(20) NULL,
  Manufacturer varchar(200) NULL, Drug_AWP decimal(18,4) NULL, Acquisition_Cost decimal(18,4) NULL, AWPUpdatedDate datetime NULL,
  GCN_SEQNO varchar(50) NULL, Drug_Type int NULL, Generic_Drug int NULL, Active_Drug int NULL, [Status] int NULL, UPC varchar(50) NULL,
  Barcode varchar(50) NULL, Pkg_Size varchar(20) NULL, Unit_Of_Measure varchar(50) NULL, Control_Class int NULL, Qty_In_Hand decimal(18,4) NULL,
  Min_Qty_On_Hand decimal(18,2) NULL, Max_Qty_On_Hand decimal(18,2) NULL, Compound_Drug int NULL, ParentDrugID bigint NULL,
  ProductIDQualifier bigint NULL, Lexi_Drug_ID varchar(50) NULL, Lexi_Genproduct_ID varchar(50) NULL, DrugImage varchar(500) NULL,
  DrugShortName varchar(100) NULL, Lot varchar(50) NULL, Lot_Exp_Date varchar(20) NULL, Drug_Description varchar(500) NULL,
  Created_Date datetime NULL DEFAULT getdate(), Modified_Date datetime NULL, CreatedBy varchar(50) NULL, OverrideRetailPrice int NULL,
  RetailCashPrice decimal(18,4) NULL, RetailCashPrice30 decimal(18,4) NULL, RetailCashPrice60 decimal(18,4) NULL,
  RetailCashPrice90 decimal(18,4) NULL, RetailCashPrice120 decimal(18,4) NULL,
  ModifiedBy varchar(50) NULL, ScanRx varchar(max) NULL,
  DrugDosageForm varchar(100) NULL, DrugStrength varchar(100) NULL,
  DrugRoute varchar(200) NULL, DrugShape varchar(200) NULL, DrugColour varchar(200) NULL, DrugBColor varchar(200) NULL,
  DrugImprint varchar(200) NULL, BackID varchar(200) NULL, IsManualDrugWarning int NULL, Warning1 varchar(200) NULL,
  Warning2 varchar(200) NULL, Warning3 varchar(200) NULL, Warning4 varchar(200) NULL, Warning5 varchar(200) NULL,
  MonographImage varchar(max) NULL, MonographSpanish varchar(max) NULL, Vaccine int NULL, AlbenorUpload int NULL, MOT int NULL,
  MedicareNo varchar(20) NULL, MedicaidNo varchar(20) NULL, SigInfo varchar(500) NULL, Direct_Price decimal(18,4) NULL, Fed_Mec_Price decimal(18,4) NULL, Price_Code varchar(20) NULL, MaxQtyOnHand decimal(18,4) NULL, NY_DVS_Code varchar(50) NULL, Remark varchar(500) NULL, SideEffect varchar(500) NULL, TherapeuticClass varchar(100) NULL, PotUnitCode varchar(50) NULL, PrintEduMsg int NULL, Product_ID_Qualifier bigint NULL, [340B_Drug] int NULL, FSAType int NULL, SupplyItem int NULL, IsFormula int NULL DEFAULT 0, AcqCostUpdatedDate datetime NULL, WAC decimal(18,4) NULL, AllowedFroAutomation int NULL,
  AutoRefill int NULL, AutoTransmit int NULL, CompoundingFee varchar(50) NULL);
CREATE TABLE FDB_RDAMAPM0_ALRGN_PICKLIST_MSTR (DAM_CONCEPT_ID bigint NULL, DAM_CONCEPT_ID_DESC varchar(200) NULL);
CREATE TABLE Rx_PatientDiagnosis (RecordID bigint IDENTITY(1,1) PRIMARY KEY, PatientID bigint NULL, DiagnosisTypeID bigint NULL,
  DiagnosisCode varchar(50) NULL);
CREATE TABLE Rx_BackendReason (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Reason varchar(200) NULL, Active int NULL, DeletedReason int NULL);
CREATE TABLE RetailPriceStructure (PriceRange varchar(10) NULL, Price decimal(18,2) NULL, PriceType varchar(50) NULL,
  DrugType varchar(20) NULL, ItemType varchar(20) NULL);
CREATE TABLE NaursingPriceStructure (NaursingID bigint NULL, PriceRange varchar(10) NULL, Price decimal(18,2) NULL,
  PriceType varchar(50) NULL, DrugType varchar(20) NULL, ApplyToAll varchar(10) NULL, CopayLimit decimal(18,2) NULL, ItemType varchar(20) NULL, priceslab varchar(10) NULL, AmountFor varchar(20) NULL, apply varchar(10) NULL);
CREATE TABLE Rx_PatientInitialAssessment (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID varchar(50) NULL,
  PrimaryDiagnosis varchar(200) NULL, CounsellingStatus varchar(200) NULL,
  UnspecifiedViralHepatitis varchar(200) NULL, PersonSpokenTo varchar(200) NULL,
  RelationshipToPatient varchar(200) NULL, ReceivedEduFromPhysician varchar(200) NULL,
  DURPerformDate datetime NULL, AcceptsCouncelling varchar(200) NULL, ConcamitantDisease varchar(200) NULL,
  CarePlanNeeded varchar(200) NULL, Karnosky varchar(200) NULL, PreviousTherapies varchar(200) NULL,
  HowLong varchar(200) NULL, AllergiesPreventing varchar(200) NULL, ReviewedWelcomePacket varchar(200) NULL,
  CoInfectedHIV varchar(200) NULL, HepC varchar(200) NULL, HCV_RNA_Level varchar(200) NULL,
  LiverScore varchar(200) NULL, LiverTransplant varchar(200) NULL, LiverTransplantDate datetime NULL,
  Genotype varchar(200) NULL, ViralLoad varchar(200) NULL, ViralLoadDate datetime NULL,
  LiverTransplantList varchar(200) NULL, DrugToDrugInteractions varchar(200) NULL,
  DrugToDrugInteractionsStr varchar(200) NULL, DrugConditions varchar(200) NULL,
  DrugConditionsStr varchar(200) NULL, DrugDiseaseInteractions varchar(200) NULL,
  DrugDiseaseInteractionsStr varchar(200) NULL, TakeMedication varchar(200) NULL,
  TakeMedicationStr varchar(200) NULL, StoreMedication varchar(200) NULL, StoreMedicationStr varchar(200) NULL,
  DispenseMedication varchar(200) NULL, DispenseMedicationStr varchar(200) NULL,
  CommonSideEffect varchar(200) NULL, CommonSideEffectStr varchar(200) NULL,
  MissedDosingInstruction varchar(200) NULL, MissedDosingInstructionStr varchar(200) NULL,
  DrugInteraction varchar(200) NULL, DrugInteractionStr varchar(200) NULL,
  AbleToSelfAdminister varchar(200) NULL, AbleToSelfAdministerStr varchar(200) NULL,
  ContactPharmacyStaff varchar(200) NULL, ContactPharmacyStaffStr varchar(200) NULL,
  PharmacistComments varchar(200) NULL, TimeSpentWithPatient varchar(200) NULL, RPHApproved varchar(200) NULL,
  ApprovedByRPH varchar(50) NULL, ElectronicallySigned varchar(200) NULL, AnnualAssessmentDate datetime NULL,
  CreatedDate datetime NULL DEFAULT getdate(), CreatedBy varchar(50) NULL, CreatedByRPH varchar(200) NULL);
CREATE TABLE Rx_PatientRefillAssessment (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID varchar(50) NULL,
  PersonSpokenTo varchar(200) NULL, RelationshipToPatient varchar(200) NULL,
  InventoryExistingMedication varchar(200) NULL, MissedDose varchar(200) NULL, MissedDoseStr varchar(200) NULL,
  ReasonForMissed varchar(200) NULL, StartedNewMed varchar(200) NULL, NewMedication varchar(200) NULL,
  SideEffect varchar(200) NULL, SideEffectStr varchar(200) NULL, SideEffectDiscuss varchar(200) NULL,
  CopayDiscuss varchar(200) NULL, CopayComment varchar(200) NULL, QuestionForPharmacist varchar(200) NULL,
  QuestionComment varchar(200) NULL, Comment varchar(200) NULL, RPHApproved int NULL,
  ApprovedByRPH varchar(50) NULL, ElectronicallySigned varchar(200) NULL,
  CreatedDate datetime NULL DEFAULT getdate(), CreatedBy bigint NULL);
CREATE TABLE Rx_PatientAnnualReassessment (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID varchar(50) NULL,
  PrimaryDiagnosis varchar(200) NULL, InitialAssessmentDone varchar(200) NULL,
  DocumentReviewed varchar(200) NULL, MedicationReconcile varchar(200) NULL, SideEffect varchar(200) NULL,
  AdverseEvents varchar(200) NULL, Therapy varchar(200) NULL, MissedDose varchar(200) NULL,
  Appropriateness varchar(200) NULL, HighRsk varchar(200) NULL, TheraputicBenifits varchar(200) NULL,
  FutureMonitoring varchar(200) NULL, CarePlan varchar(200) NULL, ContactPhysician varchar(200) NULL,
  QualityOfLife varchar(200) NULL, PersonSpokenTo varchar(200) NULL, TimeSpentWithPatient varchar(200) NULL,
  RPHApproved varchar(200) NULL, ApprovedByRPH varchar(50) NULL, ElectronicallySigned varchar(200) NULL,
  CreatedDate datetime NULL DEFAULT getdate(), CreatedBy varchar(50) NULL);
CREATE TABLE DefaultPriceStructure (ApplyToAllNewLTC varchar(200) NULL, RecordID bigint NULL,
  ItemType varchar(200) NULL, [50GenericPrice] varchar(200) NULL, [50GenericType] varchar(200) NULL,
  [100GenericPrice] varchar(200) NULL, [100GenericType] varchar(200) NULL, [150GenericPrice] varchar(200) NULL,
  [150GenericType] varchar(200) NULL, [200GenericPrice] varchar(200) NULL, [200GenericType] varchar(200) NULL,
  AboveGenericPrice varchar(200) NULL, AboveGenericType varchar(200) NULL, [50BrandPrice] varchar(200) NULL,
  [50BrandType] varchar(200) NULL, [100BrandPrice] varchar(200) NULL, [100BrandType] varchar(200) NULL,
  [150BrandPrice] varchar(200) NULL, [150BrandType] varchar(200) NULL, [200BrandPrice] varchar(200) NULL,
  [200BrandType] varchar(200) NULL, AboveBrandPrice varchar(200) NULL, AboveBrandType varchar(200) NULL,
  CopayLimit varchar(200) NULL, ApplyToAllNursingHome varchar(200) NULL, [50OTCPrice] varchar(200) NULL,
  [50OTCType] varchar(200) NULL, [100OTCPrice] varchar(200) NULL, [100OTCType] varchar(200) NULL,
  [150OTCPrice] varchar(200) NULL, [150OTCType] varchar(200) NULL, [200OTCPrice] varchar(200) NULL,
  [200OTCType] varchar(200) NULL, AboveOTCPrice varchar(200) NULL, AboveOTCType varchar(200) NULL,
  [1GenericPrice] varchar(200) NULL, [1GenericType] varchar(200) NULL, [2GenericPrice] varchar(200) NULL,
  [2GenericType] varchar(200) NULL, [3GenericPrice] varchar(200) NULL, [3GenericType] varchar(200) NULL,
  [4GenericPrice] varchar(200) NULL, [4GenericType] varchar(200) NULL, [5GenericPrice] varchar(200) NULL,
  [5GenericType] varchar(200) NULL, [25GenericPrice] varchar(200) NULL, [25GenericType] varchar(200) NULL,
  [1BrandPrice] varchar(200) NULL, [1BrandType] varchar(200) NULL, [2BrandPrice] varchar(200) NULL,
  [2BrandType] varchar(200) NULL, [3BrandPrice] varchar(200) NULL, [3BrandType] varchar(200) NULL,
  [4BrandPrice] varchar(200) NULL, [4BrandType] varchar(200) NULL, [5BrandPrice] varchar(200) NULL,
  [5BrandType] varchar(200) NULL, [25BrandPrice] varchar(200) NULL, [25BrandType] varchar(200) NULL,
  [1OTCPrice] varchar(200) NULL, [1OTCType] varchar(200) NULL, [2OTCPrice] varchar(200) NULL,
  [2OTCType] varchar(200) NULL, [3OTCPrice] varchar(200) NULL, [3OTCType] varchar(200) NULL,
  [4OTCPrice] varchar(200) NULL, [4OTCType] varchar(200) NULL, [5OTCPrice] varchar(200) NULL,
  [5OTCType] varchar(200) NULL, [25OTCPrice] varchar(200) NULL, [25OTCType] varchar(200) NULL);
CREATE TABLE RetailDefaultPriceStructure (RecordID bigint NULL, ItemType varchar(200) NULL,
  [50GenericPrice] varchar(200) NULL, [50GenericType] varchar(200) NULL, [100GenericPrice] varchar(200) NULL,
  [100GenericType] varchar(200) NULL, [150GenericPrice] varchar(200) NULL, [150GenericType] varchar(200) NULL,
  [200GenericPrice] varchar(200) NULL, [200GenericType] varchar(200) NULL, AboveGenericPrice varchar(200) NULL,
  AboveGenericType varchar(200) NULL, [50BrandPrice] varchar(200) NULL, [50BrandType] varchar(200) NULL,
  [100BrandPrice] varchar(200) NULL, [100BrandType] varchar(200) NULL, [150BrandPrice] varchar(200) NULL,
  [150BrandType] varchar(200) NULL, [200BrandPrice] varchar(200) NULL, [200BrandType] varchar(200) NULL,
  AboveBrandPrice varchar(200) NULL, AboveBrandType varchar(200) NULL, CopayLimit varchar(200) NULL,
  ApplyToAllNursingHome varchar(200) NULL, [50OTCPrice] varchar(200) NULL, [50OTCType] varchar(200) NULL,
  [100OTCPrice] varchar(200) NULL, [100OTCType] varchar(200) NULL, [150OTCPrice] varchar(200) NULL,
  [150OTCType] varchar(200) NULL, [200OTCPrice] varchar(200) NULL, [200OTCType] varchar(200) NULL,
  AboveOTCPrice varchar(200) NULL, AboveOTCType varchar(200) NULL, [1GenericPrice] varchar(200) NULL,
  [1GenericType] varchar(200) NULL, [2GenericPrice] varchar(200) NULL, [2GenericType] varchar(200) NULL,
  [3GenericPrice] varchar(200) NULL, [3GenericType] varchar(200) NULL, [4GenericPrice] varchar(200) NULL,
  [4GenericType] varchar(200) NULL, [5GenericPrice] varchar(200) NULL, [5GenericType] varchar(200) NULL,
  [25GenericPrice] varchar(200) NULL, [25GenericType] varchar(200) NULL, [1BrandPrice] varchar(200) NULL,
  [1BrandType] varchar(200) NULL, [2BrandPrice] varchar(200) NULL, [2BrandType] varchar(200) NULL,
  [3BrandPrice] varchar(200) NULL, [3BrandType] varchar(200) NULL, [4BrandPrice] varchar(200) NULL,
  [4BrandType] varchar(200) NULL, [5BrandPrice] varchar(200) NULL, [5BrandType] varchar(200) NULL,
  [25BrandPrice] varchar(200) NULL, [25BrandType] varchar(200) NULL, [1OTCPrice] varchar(200) NULL,
  [1OTCType] varchar(200) NULL, [2OTCPrice] varchar(200) NULL, [2OTCType] varchar(200) NULL,
  [3OTCPrice] varchar(200) NULL, [3OTCType] varchar(200) NULL, [4OTCPrice] varchar(200) NULL,
  [4OTCType] varchar(200) NULL, [5OTCPrice] varchar(200) NULL, [5OTCType] varchar(200) NULL,
  [25OTCPrice] varchar(200) NULL, [25OTCType] varchar(200) NULL);
CREATE TABLE Rx_LTCGroupMaster (RecordId bigint IDENTITY(1,1) PRIMARY KEY, GroupName varchar(200) NULL,
  CSMSLogin varchar(200) NULL, CSMSPassword varchar(200) NULL, Active int NULL,
  CreatedDate datetime NULL DEFAULT getdate(), CreatedBy varchar(50) NULL);
CREATE TABLE Rx_BackendQueue (RecordID bigint IDENTITY(1,1) PRIMARY KEY, ReasonID bigint NULL,
  RxID bigint NULL, Reason varchar(200) NULL, CreatedBy bigint NULL,
  CreatedDate datetime NULL DEFAULT getdate(), IsDeleted int NULL, DeletedReasonID bigint NULL);
CREATE TABLE RX_Process (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxPrintID varchar(50) NULL, RxGroupID bigint NULL,
  ParentRxID bigint NULL, RxRefillID int NULL, PatientID bigint NULL, DrugID bigint NULL, PrescriberID bigint NULL,
  InsurancePlanID bigint NULL, Fill_Date datetime NULL, Due_Date datetime NULL, Days int NULL, QtyFilled decimal(18,4) NULL,
  QtyRem decimal(18,4) NULL, Refills decimal(18,2) NULL, RxStatus int NULL, Dispense_Status int NULL, [Status] int NULL,
  IsTreatment int NULL, IsPRN int NULL, PrintOnMAR int NULL, AutoRefill int NULL, IsRefill int NULL,
  ApprovedByIns decimal(18,2) NULL, Copay decimal(18,2) NULL, Total decimal(18,2) NULL, RxTotal decimal(18,2) NULL,
  Barcode varchar(50) NULL, UniqueKey varchar(50) NULL, Tech varchar(50) NULL, CreatedBy varchar(50) NULL, RPHID varchar(50) NULL,
  CreatedDate datetime NULL DEFAULT getdate(), ModifiedDate datetime NULL,
  RxSearchID varchar(50) NULL, DispenseFees decimal(18,2) NULL, IngredientCost decimal(18,2) NULL, Written_Date datetime NULL, Rx_Origin bigint NULL,
  DAW bigint NULL, Remarks varchar(500) NULL, IsVerified int NULL, VerifiedDate datetime NULL, VerifiedBy bigint NULL,
  VerifiedByRPH bigint NULL, Consultation int NULL, ConsultationNotes varchar(500) NULL, PreCheckQ int NULL,
  PreCheckVerifiedDate datetime NULL, PreCheckVerifiedBy bigint NULL, PreCheckVerifiedByRPH bigint NULL,
  ProductVerifiedDate datetime NULL, ProductVerifiedBy bigint NULL, ProductVerifiedByRPH bigint NULL, ScanRx varchar(max) NULL,
  DetructionRx int NULL, DetructionDate datetime NULL, DetructionQty varchar(50) NULL, DetructionDisposition varchar(200) NULL,
  AutoBilledID varchar(50) NULL, Timings varchar(200) NULL, DispillQty varchar(200) NULL, EMarID varchar(50) NULL, IsMaintainMar varchar(10) NULL, MarTextTiming varchar(10) NULL,
  IsOtherTime varchar(10) NULL, OtherTimings varchar(200) NULL, PRNDays varchar(50) NULL, PRNType varchar(50) NULL, Reason varchar(500) NULL,
  ProfileOnly int NULL, PaymentStatus varchar(10) NULL, IsTransferOut int NULL,
  ParataPassware int NULL, UrgentRx int NULL, UrgentRxCompleted int NULL,
  IsAutomation int NULL, IsVivid int NULL, IsScriptPro int NULL, isSentParataPassware int NULL, ParataPasswareSentDate datetime NULL, SigInfo varchar(500) NULL,
  ModifiedBy varchar(50) NULL, Sig varchar(500) NULL, Lbls int NULL, IsWorkmen int NULL, IsEsigned int NULL,
  Basic_of_cost int NULL, IntermediateAuthTypeID varchar(50) NULL, Prior_Auth_Type int NULL, Prior_Auth varchar(200) NULL,
  SplPackingIndicator varchar(200) NULL, Rx_Override varchar(200) NULL, Rx_Override2 varchar(200) NULL, Rx_Override3 varchar(200) NULL,
  Other_cov_Code int NULL, PendingStatus int NULL, PartialFillReasonCode varchar(200) NULL, isSentToPrescribeWellness int NULL, PBTPayment int NULL,
  ShippingPayMode varchar(50) NULL, AcqCost decimal(18,4) NULL, Cost decimal(18,4) NULL,
  Fee decimal(18,4) NULL, OrderedQty decimal(18,4) NULL, Refill_Exp_Date datetime NULL, DiscontinueDate datetime NULL,
  CarePointSentDate datetime NULL, SentToCarePoint int NULL, RPH varchar(50) NULL,
  TrackingNumber varchar(50) NULL, AlbenorUpload int NULL, SureScriptMsgID varchar(100) NULL, Medifriend_id varchar(50) NULL, PaperSignature varchar(200) NULL, MOT int NULL, nimblerx int NULL, Atrium int NULL,
  IsProductVerify int NULL, InsAuditVerify int NULL, AIAction varchar(10) NULL, AIActionDate datetime NULL, ShippoProvider varchar(50) NULL, ShippoTransactionID varchar(100) NULL,
  ShippingLabel varchar(200) NULL, ShippingCost varchar(20) NULL, ShippingCollectAmount varchar(20) NULL,
  ShippingTotal varchar(20) NULL, ShippingDate datetime NULL, ShippedBy bigint NULL, ShippingLabelPrinted int NULL, PBTText int NULL,
  DriverID bigint NULL, ReceipentName varchar(100) NULL, EsignImage varchar(200) NULL, PatientAccepted int NULL,
  VirtualRPHAck int NULL, MedzoomerOrderID varchar(100) NULL, MedzoomerOrderUUID varchar(100) NULL,
  MedzoomerSentDate datetime NULL, MedzoomerSentBy bigint NULL, MedzoomerSignUpdated int NULL, StatOvernightOrderID varchar(100) NULL,
  StatOvernightOrderUUID varchar(100) NULL, StatOvernightSentDate datetime NULL, StatOvernightSentBy bigint NULL,
  StatOvernightSignUpdated int NULL, ConnectRecordID bigint NULL, PharmacyAccepted int NULL,
  ProductRemarks varchar(500) NULL, IsEyeconQ int NULL, IsProductionAck int NULL, InsuranceAudit int NULL, InsuranceAuditDate datetime NULL,
  CustomTime int NULL, CustomTiming varchar(200) NULL, Refills_Display int NULL, PaymentDesc varchar(200) NULL);
CREATE TABLE Rx_RxOther (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, RxControlClass int NULL, SuspendRx int NULL,
  IsAutoRefillRequest int NULL, RemoveFromRefReq int NULL);
CREATE TABLE MRxStatus (ID int NULL, ShortDesc varchar(20) NULL, [Description] varchar(100) NULL, [Status] varchar(50) NULL);
CREATE TABLE MRxDeliveryStatus (ID int NULL, ShortDesc varchar(20) NULL, [Description] varchar(100) NULL, [Status] varchar(100) NULL);
CREATE TABLE RX_DailyTemperatureLog (RecordID bigint IDENTITY(1,1) PRIMARY KEY, LogDate datetime NULL,
  RefrigeratorTemperatureOpening varchar(20) NULL, RefrigeratorTemperatureClosing varchar(20) NULL,
  AmbientRoomTemperatureOpening varchar(20) NULL, AmbientRoomTemperatureClosing varchar(20) NULL,
  CreatedBy varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_RxNotes (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, Remark varchar(1000) NULL,
  Credential varchar(100) NULL, CreatedBy varchar(50) NULL, ModifiedBy varchar(50) NULL, CreatedDate datetime NULL,
  ModifiedDate datetime NULL);
CREATE TABLE Rx_ShipCallLog (RecordID bigint IDENTITY(1,1) PRIMARY KEY, OrderID varchar(50) NULL, CallDesc varchar(max) NULL,
  CallBy bigint NULL, CallDate datetime NULL);
CREATE TABLE Rx_TextMessagesMaster (RecordID bigint IDENTITY(1,1) PRIMARY KEY, TextMessage varchar(1000) NULL, Active int NULL);
CREATE TABLE CityLookUp (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Zip varchar(10) NULL, City varchar(100) NULL, State varchar(20) NULL);
CREATE TABLE Rx_VaccEasy (RecordID bigint IDENTITY(1,1) PRIMARY KEY, ServerRecordID varchar(50) NULL, LName varchar(100) NULL,
  FName varchar(100) NULL, MName varchar(100) NULL, Address varchar(200) NULL, City varchar(100) NULL, State varchar(50) NULL,
  Zip varchar(20) NULL, DOB varchar(20) NULL, Gender varchar(20) NULL, Phone varchar(30) NULL, Mobile varchar(30) NULL,
  Email varchar(100) NULL, RaceEthnicity varchar(100) NULL, InsurancePlanNumber varchar(50) NULL, InsuranceProviderName varchar(200) NULL,
  CardID varchar(50) NULL, BIN varchar(20) NULL, PCN varchar(20) NULL, ScheduleDate varchar(20) NULL, ScheduleTime varchar(20) NULL,
  Remark varchar(1000) NULL, CreatedDate datetime NULL DEFAULT getdate(), Quest1 int NULL, Quest2 int NULL, Quest3 int NULL,
  Quest4 int NULL, Quest5 int NULL, Quest6 int NULL, Quest7 int NULL, Quest8 int NULL, Quest9 int NULL, Quest10 int NULL,
  Quest11 int NULL, Quest12 int NULL, Quest13 int NULL, Quest14 int NULL, Quest15 int NULL, Quest16 int NULL, Quest17 int NULL,
  Quest18 int NULL, Quest19 int NULL, Quest20 int NULL, Quest21 int NULL, Quest22 int NULL, Quest23 int NULL,
  FirstDose varchar(50) NULL, Signature varchar(200) NULL, SigDate varchar(20) NULL, SeasonalInfluenza varchar(20) NULL,
  MedicareCard varchar(50) NULL, SSN varchar(20) NULL, Product varchar(100) NULL, VaccineStatus int NULL);
CREATE TABLE Rx_EzScriptPatientCoverage (RecordID bigint IDENTITY(1,1) PRIMARY KEY, NDC varchar(20) NULL, Qty varchar(20) NULL,
  Days varchar(20) NULL, amount_of_coinsurance varchar(20) NULL, amount_of_copay varchar(20) NULL, patient_pay_amount varchar(20) NULL,
  air varchar(20) NULL, cog varchar(20) NULL, is_aberrant varchar(20) NULL, error varchar(200) NULL, copay_card varchar(200) NULL,
  rejection varchar(500) NULL, Additional_Information varchar(1000) NULL, StatusDescription varchar(200) NULL, PatientID bigint NULL,
  InsuranceID bigint NULL, PrescriberID bigint NULL, CreatedDate datetime NULL, CreatedBy varchar(50) NULL);
-- The multi dose label settings (MTSFrontAndBackLabel): one row an item of the label, each kind saved and default.
CREATE TABLE Rx_MultiDoseLabelSetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, ItemID varchar(50) NULL, ItemName varchar(100) NULL, LeftPosition varchar(20) NULL,
  TopPosition varchar(20) NULL, FontSize varchar(20) NULL, IsVisible varchar(10) NULL, IsBold varchar(10) NULL, FontFamily varchar(100) NULL,
  DateFormatOfLabel varchar(20) NULL, TimingFormatOFLabel varchar(20) NULL, NoOfDrugPerBlock varchar(20) NULL, VerticalSpaceBetweenBlock varchar(20) NULL,
  DrugLength varchar(20) NULL, StrengthLength varchar(20) NULL, PatientNameLength varchar(20) NULL);
CREATE TABLE Rx_MultiDoseLabelSetting350 (RecordID bigint IDENTITY(1,1) PRIMARY KEY, ItemID varchar(50) NULL, ItemName varchar(100) NULL, LeftPosition varchar(20) NULL,
  TopPosition varchar(20) NULL, FontSize varchar(20) NULL, IsVisible varchar(10) NULL, IsBold varchar(10) NULL, FontFamily varchar(100) NULL,
  DateFormatOfLabel varchar(20) NULL, TimingFormatOFLabel varchar(20) NULL, NoOfDrugPerBlock varchar(20) NULL, VerticalSpaceBetweenBlock varchar(20) NULL,
  DrugLength varchar(20) NULL, StrengthLength varchar(20) NULL, PatientNameLength varchar(20) NULL);
CREATE TABLE Rx_MultiDoseLabelDefaultSetting350 (RecordID bigint IDENTITY(1,1) PRIMARY KEY, ItemID varchar(50) NULL, ItemName varchar(100) NULL, LeftPosition varchar(20) NULL,
  TopPosition varchar(20) NULL, FontSize varchar(20) NULL, IsVisible varchar(10) NULL, IsBold varchar(10) NULL, FontFamily varchar(100) NULL,
  DateFormatOfLabel varchar(20) NULL, TimingFormatOFLabel varchar(20) NULL, NoOfDrugPerBlock varchar(20) NULL, VerticalSpaceBetweenBlock varchar(20) NULL,
  DrugLength varchar(20) NULL, StrengthLength varchar(20) NULL, PatientNameLength varchar(20) NULL);
CREATE TABLE Rx_MultiDoseRegularLabelSetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, ItemID varchar(50) NULL, ItemName varchar(100) NULL, LeftPosition varchar(20) NULL,
  TopPosition varchar(20) NULL, FontSize varchar(20) NULL, IsVisible varchar(10) NULL, IsBold varchar(10) NULL, FontFamily varchar(100) NULL,
  DateFormatOfLabel varchar(20) NULL, TimingFormatOFLabel varchar(20) NULL, NoOfDrugPerBlock varchar(20) NULL, VerticalSpaceBetweenBlock varchar(20) NULL,
  DrugLength varchar(20) NULL, StrengthLength varchar(20) NULL, PatientNameLength varchar(20) NULL);
CREATE TABLE Rx_MultiDoseRegularLabelDefaultSetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, ItemID varchar(50) NULL, ItemName varchar(100) NULL, LeftPosition varchar(20) NULL,
  TopPosition varchar(20) NULL, FontSize varchar(20) NULL, IsVisible varchar(10) NULL, IsBold varchar(10) NULL, FontFamily varchar(100) NULL,
  DateFormatOfLabel varchar(20) NULL, TimingFormatOFLabel varchar(20) NULL, NoOfDrugPerBlock varchar(20) NULL, VerticalSpaceBetweenBlock varchar(20) NULL,
  DrugLength varchar(20) NULL, StrengthLength varchar(20) NULL, PatientNameLength varchar(20) NULL);
CREATE TABLE Rx_MultiDosePerforatedLabelSetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, ItemID varchar(50) NULL, ItemName varchar(100) NULL, LeftPosition varchar(20) NULL,
  TopPosition varchar(20) NULL, FontSize varchar(20) NULL, IsVisible varchar(10) NULL, IsBold varchar(10) NULL, FontFamily varchar(100) NULL,
  DateFormatOfLabel varchar(20) NULL, TimingFormatOFLabel varchar(20) NULL, NoOfDrugPerBlock varchar(20) NULL, VerticalSpaceBetweenBlock varchar(20) NULL,
  DrugLength varchar(20) NULL, StrengthLength varchar(20) NULL, PatientNameLength varchar(20) NULL);
CREATE TABLE Rx_MultiDosePerforatedLabelDefaultSetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, ItemID varchar(50) NULL, ItemName varchar(100) NULL, LeftPosition varchar(20) NULL,
  TopPosition varchar(20) NULL, FontSize varchar(20) NULL, IsVisible varchar(10) NULL, IsBold varchar(10) NULL, FontFamily varchar(100) NULL,
  DateFormatOfLabel varchar(20) NULL, TimingFormatOFLabel varchar(20) NULL, NoOfDrugPerBlock varchar(20) NULL, VerticalSpaceBetweenBlock varchar(20) NULL,
  DrugLength varchar(20) NULL, StrengthLength varchar(20) NULL, PatientNameLength varchar(20) NULL);
CREATE TABLE Rx_MultiDoseMonthlyLabelSetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, ItemID varchar(50) NULL, ItemName varchar(100) NULL, LeftPosition varchar(20) NULL,
  TopPosition varchar(20) NULL, FontSize varchar(20) NULL, IsVisible varchar(10) NULL, IsBold varchar(10) NULL, FontFamily varchar(100) NULL,
  DateFormatOfLabel varchar(20) NULL, TimingFormatOFLabel varchar(20) NULL, NoOfDrugPerBlock varchar(20) NULL, VerticalSpaceBetweenBlock varchar(20) NULL,
  DrugLength varchar(20) NULL, StrengthLength varchar(20) NULL, PatientNameLength varchar(20) NULL);
CREATE TABLE Rx_MultiDoseMonthlyLabelDefaultSetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, ItemID varchar(50) NULL, ItemName varchar(100) NULL, LeftPosition varchar(20) NULL,
  TopPosition varchar(20) NULL, FontSize varchar(20) NULL, IsVisible varchar(10) NULL, IsBold varchar(10) NULL, FontFamily varchar(100) NULL,
  DateFormatOfLabel varchar(20) NULL, TimingFormatOFLabel varchar(20) NULL, NoOfDrugPerBlock varchar(20) NULL, VerticalSpaceBetweenBlock varchar(20) NULL,
  DrugLength varchar(20) NULL, StrengthLength varchar(20) NULL, PatientNameLength varchar(20) NULL);
CREATE TABLE SS_Setting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, SS_Live int NULL, Production_Directory_UserName varchar(100) NULL,
  Production_Directory_Password varchar(100) NULL, Stagging_Directory_UserName varchar(100) NULL, Stagging_Directory_Password varchar(100) NULL,
  Production_UserName varchar(100) NULL, Production_Password varchar(100) NULL);
CREATE TABLE SS_Master (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Code varchar(50) NULL, [Description] varchar(200) NULL, [Type] varchar(50) NULL);
CREATE TABLE RX_PrescriberSPI (RecordID bigint IDENTITY(1,1) PRIMARY KEY, PrescriberID bigint NULL, Sure_Scripts_SPI varchar(50) NULL,
  [Address] varchar(200) NULL, City varchar(100) NULL, [State] varchar(50) NULL, Zip varchar(20) NULL, Phone varchar(50) NULL,
  Fax varchar(50) NULL, Email varchar(200) NULL, DEA varchar(50) NULL, NPI varchar(50) NULL, StateLic varchar(50) NULL,
  SS_ServiceLevel varchar(200) NULL, SS_ActiveStartTime varchar(50) NULL, SS_ActiveEndTime varchar(50) NULL,
  CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_AcceptedClaimTransmission (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, ClaimTransmitID bigint NULL,
  AmtApprovedByIns decimal(18,2) NULL, CopayAmt decimal(18,2) NULL, FeesAmt decimal(18,2) NULL, CostAmt decimal(18,2) NULL,
  TotalClaimAmt decimal(18,2) NULL, IsReversed int NULL DEFAULT 0, ReconcileStatus varchar(10) NULL,
  PatInsPlanID bigint NULL, IsCOB int NULL, CreatedDate datetime NULL, ReimbBasis varchar(200) NULL);
CREATE TABLE TTransactions (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RPHID varchar(50) NULL, TransID int NULL, RefID bigint NULL,
  ClaimID varchar(50) NULL, [Desc] varchar(500) NULL, CreatedDate datetime NULL DEFAULT getdate(), CreatedBy varchar(50) NULL);
CREATE TABLE Rx_AutoTransmitQueue (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, [Status] int NULL,
  CreatedDate datetime NULL DEFAULT getdate(), ToBeProcessedDate datetime NULL,
  ProcessedDate datetime NULL, Remarks varchar(500) NULL);

-- src/BelmeRix/RxProcess, RxBilling, TransferIn: what the batch scan, PA request and auto-billed invoice screens read and write
-- (the Rx's search number, scan, destruction and invoice are columns of RX_Process above).
CREATE TABLE Rx_BatchScanQ (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxNo varchar(50) NULL, RxID varchar(50) NULL, RxBarcode varchar(100) NULL,
  DocumentName varchar(200) NULL, DocPath varchar(500) NULL, ViewImage varchar(500) NULL, ComputerID varchar(100) NULL);
CREATE TABLE Rx_CMMPARequest (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, ClaimID varchar(50) NULL, FaxSent int NULL,
  Event_Key varchar(100) NULL, Message varchar(max) NULL, Request_ID varchar(100) NULL, AuthNo varchar(100) NULL, IsPARequestSent int NULL,
  PAResponse varchar(max) NULL, IsResponse int NULL, rx_number varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_AutoBillRx (RecordID bigint IDENTITY(1,1) PRIMARY KEY, PatientID bigint NULL, CarrierName varchar(200) NULL,
  CarrierAddress varchar(500) NULL, Policy varchar(100) NULL, Employer varchar(200) NULL, Relation varchar(50) NULL, Person varchar(50) NULL,
  GroupNo varchar(100) NULL, FedID varchar(50) NULL, CreatedBy bigint NULL, CreatedDate datetime NULL DEFAULT getdate());

-- 003_IVR: the phone refill requests as they came and went, and the fixed-width classes the requests are cut into.
CREATE TABLE IVRIncomingMessage (RecordID bigint IDENTITY(1,1) PRIMARY KEY, IncomingMessage varchar(max) NULL, MessageType varchar(10) NULL,
  CreatedDate datetime NULL DEFAULT getdate(),
  RxNumber varchar(200) NULL, StoreID varchar(200) NULL, PickupStoreID varchar(200) NULL, PIN varchar(200) NULL,
  Reserved varchar(200) NULL, OrderQty varchar(200) NULL, PickupDate varchar(200) NULL, PickupTime varchar(200) NULL,
  DeliveryMethod varchar(200) NULL, PaymentMethod varchar(200) NULL, CallBackPhoneNo varchar(200) NULL, Comment varchar(200) NULL,
  AuthorizeAdditionalRefills varchar(200) NULL, ReadyCallRequestInd varchar(200) NULL,
  ReadyCallVia varchar(200) NULL, ReadyCallDestination varchar(200) NULL, ReadyCallCellularProvider varchar(200) NULL,
  RxCallAutoNotfyProfileSetting varchar(200) NULL, FaxRequestID varchar(200) NULL, AuthorizegenericSubst varchar(200) NULL,
  VoiceMailWaiting varchar(200) NULL, FaxStatus varchar(200) NULL, LanguageIndicator varchar(200) NULL);
CREATE TABLE IVROutgoingMessage (RecordID bigint IDENTITY(1,1) PRIMARY KEY, IncomingID bigint NULL, MessageType varchar(10) NULL,
  OutgoingMessage varchar(max) NULL, CreatedDate datetime NULL DEFAULT getdate(),
  Status varchar(200) NULL, RxNumber varchar(200) NULL, ReassingRXNumber varchar(200) NULL, RefillRemaining varchar(200) NULL,
  QuantityRemaining varchar(200) NULL, ExpirationDate varchar(200) NULL, LastFillDate varchar(200) NULL,
  LastFillDaySupply varchar(200) NULL, LastFillQuantity varchar(200) NULL, LastFillPrice varchar(200) NULL,
  FirstFillQuantity varchar(200) NULL, FirstFillDate varchar(200) NULL, OriginalRefillsAuthorized varchar(200) NULL,
  LastFillStatus varchar(200) NULL, StatusInQueue varchar(200) NULL, NonSafetyCap varchar(200) NULL, ThirdPartyProvider1 varchar(200) NULL,
  ThirdPartyProvider2 varchar(200) NULL, Direction varchar(200) NULL, SSN varchar(200) NULL, CustomerName varchar(200) NULL,
  CustomerBirthDate varchar(200) NULL, CustomerPhone1 varchar(200) NULL, CustomerPhone2 varchar(200) NULL,
  CustomerStreetAddress varchar(200) NULL, CustomerCity varchar(200) NULL, CustomerState varchar(200) NULL, CustomerZip varchar(200) NULL,
  CustomerStoreChargeAccount varchar(200) NULL, CustomerEmail varchar(200) NULL, CustomerCell varchar(200) NULL,
  CustomerCellSVCProvider varchar(200) NULL, CustomerGender varchar(200) NULL, CustomerRxCallAutoNotifyProfileSetting varchar(200) NULL,
  CustomerRxCallAutoNotifyProfileDate varchar(200) NULL, DrugName varchar(200) NULL, DrugNDC varchar(200) NULL,
  DrugSchedule varchar(200) NULL, DrugManufacture varchar(200) NULL, DrugQtyOnHand varchar(200) NULL,
  DrugSubstitutedForNDC varchar(200) NULL, DrugOfferGenericSubstitution varchar(200) NULL, DrugTranferAllowedIndicator varchar(200) NULL,
  DoctorName varchar(200) NULL, DoctorPhone varchar(200) NULL, DoctorFaxNumber varchar(200) NULL, DoctorStreetAddress varchar(200) NULL,
  DoctorCity varchar(200) NULL, DoctorState varchar(200) NULL, DoctorZip varchar(200) NULL, DoctorPreferredContactMethod varchar(200) NULL,
  RefillInQueue varchar(200) NULL, Reserved varchar(200) NULL);
CREATE TABLE IVRTransactionClass (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Code varchar(10) NULL, ClassName varchar(100) NULL, TotalSize int NULL);
CREATE TABLE IVRTransClassField (RecordID bigint IDENTITY(1,1) PRIMARY KEY, TransClassID bigint NULL, FieldName varchar(100) NULL, FieldSize int NULL);

-- Drug, Inventory, DispenceDelivery, VendorFile, Supplier, Reports, AccountReceivables (src/BelmeRix): the vendors and
-- what names them (merged by VendorFile/MergeVendor), and the delivery device columns of an Rx (DispenceDelivery).
CREATE TABLE RX_Vendor (RecordID bigint IDENTITY(1,1) PRIMARY KEY, VendorName varchar(200) NULL, Address varchar(200) NULL,
  City varchar(50) NULL, State bigint NULL, Zip varchar(10) NULL, Phone varchar(20) NULL, [Status] int NULL DEFAULT 1,
  VendorAccNo varchar(50) NULL);
CREATE TABLE RX_VendorItem (RecordID bigint IDENTITY(1,1) PRIMARY KEY, VendorID varchar(50) NULL, DrugID bigint NULL);
CREATE TABLE RX_InventoryUpdate (RecordID bigint IDENTITY(1,1) PRIMARY KEY, VendorID bigint NULL, DrugID bigint NULL,
  [Type] varchar(50) NULL, InvType bigint NULL, InvoiceNo varchar(50) NULL, PurchaseDate datetime NULL, QtyCredited decimal(18,2) NULL,
  QtyDebited decimal(18,2) NULL, AcqCost decimal(18,4) NULL, Perticular varchar(200) NULL, RefRecordID bigint NULL,
  Qty_In_Hand decimal(18,2) NULL, CreatedBy varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate(),
  AlbenorUpload int NULL, WholesalerProductID varchar(50) NULL);
CREATE TABLE POS_InventoryUpdate (RecordID bigint IDENTITY(1,1) PRIMARY KEY, VendorID varchar(50) NULL);
CREATE TABLE Sup_POOrderList (RecordID bigint IDENTITY(1,1) PRIMARY KEY, VendorID varchar(50) NULL,
  DrugID bigint NULL, OrderNo varchar(50) NULL, ItemNo varchar(50) NULL, NDC varchar(200) NULL, UPC varchar(200) NULL,
  DrugName varchar(200) NULL, PkgSize decimal(18,4) NULL, OrderedQty decimal(18,4) NULL, IsSubmitted int NULL, IsInvoiced int NULL,
  IsOTC int NULL, CreatedBy varchar(50) NULL, CreatedDate datetime NULL, ModifiedDate datetime NULL);
CREATE TABLE Sup_PORequest (RecordID bigint IDENTITY(1,1) PRIMARY KEY, VendorID varchar(50) NULL,
  OrderNo varchar(50) NULL, MsgType varchar(200) NULL, POFileName varchar(200) NULL, Request varchar(max) NULL, Response varchar(max) NULL,
  IsSubmitted int NULL, IsInvoiced int NULL, CreatedDate datetime NULL, CreatedBy varchar(50) NULL);
CREATE TABLE RX_PurchaseOrder (RecordID bigint IDENTITY(1,1) PRIMARY KEY, VendorID varchar(50) NULL);
CREATE TABLE POS_PaymentType (ID int NULL, [Type] varchar(50) NULL);
CREATE TABLE Rx_PatientReferialMaster (RecordID bigint IDENTITY(1,1) PRIMARY KEY, [Name] varchar(200) NULL, Active int NULL);
CREATE TABLE DrugPriceUpdate (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Drug varchar(50) NULL, NDC varchar(20) NULL, AWP decimal(18,4) NULL,
  AcqCost decimal(18,4) NULL, IsUpdate int NULL, CreatedDate datetime NULL);
CREATE TABLE mSig (ID bigint IDENTITY(1,1) PRIMARY KEY, SigKey varchar(100) NULL, SigInfo varchar(500) NULL, Days varchar(50) NULL,
  IsPRN int NULL, Timings varchar(200) NULL);
CREATE TABLE RX_Miscellaneous (RecordID bigint IDENTITY(1,1) PRIMARY KEY, EmailFrom varchar(200) NULL, EmailPassword varchar(200) NULL,
  SMTPServer varchar(200) NULL, SMTPPort varchar(10) NULL, EnableSSL int NULL, DatabaseUpdateEmail varchar(200) NULL,
  SMSUserID varchar(100) NULL, [Password] varchar(100) NULL, MsgType varchar(50) NULL, SMSURL varchar(500) NULL, StampToSend varchar(50) NULL,
  BCCTo varchar(200) NULL,
  UsualAndCustomaryCharges varchar(20) NULL, UsualandCustomaryChargeforGeneric varchar(20) NULL, IsDeliveryApplied varchar(10) NULL,
  CCTo varchar(200) NULL,
  Isvfisetting varchar(10) NULL, VFIHost varchar(200) NULL, VFIUserName varchar(100) NULL, VFIPassword varchar(100) NULL, RePackCharges varchar(20) NULL, AutoRefillQDateRageValue varchar(500) NULL,
  AutoTransmitQDateRageValue varchar(500) NULL,
  ActiveAutoReport int NULL, AutoDeliveryLog int NULL, AutoPrintAutoRefillRequestFailedRx int NULL,
  AutoPrintFaxError int NULL, AutoRefill int NULL, AutoSendeMar int NULL, AutoTransmit int NULL, LMQ int NULL,
  PatRemarkPOS int NULL, PatRemarkRx int NULL, RefillPOPup int NULL, SendAutoRefReqExpRx int NULL,
  SendRefillReqInPoint int NULL, Sequence int NULL, ShowDeliveryModule int NULL, [3rdPartyTransmission] int NULL,
  AddAllRxToDeliveryLog int NULL, AddMaintenanceRxToAutoRefill int NULL, AllergyFreeTextWarning int NULL,
  AllergyMandatory int NULL, AllergyWarning int NULL, AllergyWarningHardStop int NULL, AllergyWarningInRxEdit int NULL,
  AllowFillQtyMoreThanOrderQty int NULL, ApplyFillDateOnMisLabel int NULL, ApplyLTCProductionQ int NULL,
  ApplyProductVerificationQueue int NULL, ApplyRetailPriceWithLinkedDrug int NULL, ApplyVerificationQueue int NULL,
  AttacheRxImageOnScan int NULL, AutoChangeDispenseStatus int NULL, AutoFllDURCodes int NULL,
  AutoInActiveRenewalResponse int NULL, AutoLockAdvrx int NULL, AutoMedispanPriceUpdate int NULL,
  AutoProcessSpecialityDrugeRxQ int NULL, AutoRefBrandDrug int NULL, AutoRefForMaintenanceRx int NULL,
  AutoRefForPickupRx int NULL, AutoRefGenericDrug int NULL, AutoRefRV int NULL, AutoReport int NULL,
  AutoSendDueForRefillToNexiptel int NULL, AutoSendNexiptelOutgoingRequest int NULL, AutoTransBrandDrug int NULL,
  AutoTransGenericDrug int NULL, AutoTransInactiveNDC int NULL, AutoUpdateSigIs int NULL, AutomaticInactive int NULL,
  BasisOfCost int NULL, BatchTransmitInTQ int NULL, BienialState int NULL, BilledAmount int NULL, BillingMode int NULL,
  BrandDrugPurchaseWarning int NULL, CRxColumn int NULL, CalDaysSupply int NULL, CarePoint int NULL,
  CashControlledRx int NULL, CashNarcoticRx int NULL, CashRegRx int NULL, ChangeNDCAI int NULL,
  ChargeAccForRetailPatient int NULL, ChargeAccMandatoryForLtcPatient int NULL,
  ChargeAccMultiplePaymentReceivingAddress int NULL, ChargeAccoutAutoPayInPatientMaster int NULL,
  ChequeNoMandatory int NULL, CreateNewPatientAI int NULL, DURRefillAction int NULL, DaignosisCodeMandatory int NULL,
  Daw int NULL, DayOfMonthAutoUploadVFIChargeAccAuto int NULL, DayOfMonthEmailChargeAccAuto int NULL,
  DayOfMonthPrintChargeAccAuto int NULL, DefaulNimbleRxInPatientMaster int NULL,
  DefaultDiscardAfterDateCompound int NULL, DefaultDiscardAfterDateLTC int NULL, DefaultDiscardAfterDateRetail int NULL,
  DefaultFaxQueue int NULL, DefaultNexiptelInPatientMaster int NULL, DefaultPatientDeliveryIndicator int NULL,
  DefaultPatientRefillRemindIndicator int NULL, DefaultRefillZeroOnRxprocessing int NULL,
  DefaultSelectLongDrugEducationInDrugMaster int NULL, DefaultSelectThePatientLeafletInPatientMaster int NULL,
  DefaultSelectTheShippingInPatientMaster int NULL, DefaultTextMessageInPatientMaster int NULL, DeliveryLogMsg int NULL,
  DeliveryLogPreRx int NULL, DeliveryMandatoryForLTCPatent int NULL, DeviceAType int NULL, DeviceBType int NULL,
  DeviceCType int NULL, DeviceDType int NULL, DiscDateMandatory int NULL, DispDefaultRxOriginCode int NULL,
  DispDefaultWrittenDate int NULL, DisplayBackupWarning int NULL, DocumentCaptureImageWarning int NULL,
  DrBarScanVfyQ int NULL, DrugIntraction int NULL, EmailChargeAccAuto int NULL, EmailmandatoryinPatientMaster int NULL,
  EmarColumn int NULL, FaxSetting int NULL, FaxPrintMultipleRefillRequestOn int NULL, FaxRxAutoReadByAI int NULL,
  FaxServiceName int NULL, FillControlledRxByAI int NULL, FillFaxRxByAIAuto int NULL, FillHardcopyRxByAI int NULL,
  FillInterstoreRxAuto int NULL, FillNarcoticRxByAI int NULL, FillRxByAIAuto int NULL, FillRxByAIAutoTransmit int NULL,
  FillRxIneRxQ int NULL, FillRxOnHoldAutoIneRxQ int NULL, Frequency int NULL, GPColumn int NULL, GPTotal int NULL,
  GetExistingRxAutoByAI int NULL, HL7Route int NULL, HardStopExpiredRx int NULL, HardStopRefReqSurescript int NULL,
  HardStopReversal int NULL, HoldRxInVerifyQ int NULL, HoldRxLink int NULL, HoldRxReasonMandatory int NULL,
  InactiveReasonMandatory int NULL, cmbIndicateControlRefillDue int NULL, cmbIndicateRefillDue int NULL, InvC1 int NULL,
  InvC2 int NULL, InvC3 int NULL, InvC4 int NULL, InvC5 int NULL, InvC6 int NULL, InvIntraction int NULL,
  InvRegular int NULL, IsAutoFaxRefReq int NULL, IsAutoRxDisContinue int NULL, IsAutoSureScriptRefReq int NULL, IsDeliveryEsign int NULL, LP int NULL, LTCBrandInVerifyQ int NULL,
  LTCGenericInVerifyQ int NULL, LTCProductionQForLTCRetail int NULL, LTCRxTypeColumn int NULL,
  LabelReprintWarning int NULL, LanguageTranslator int NULL, LevelOfEffortMandatory int NULL,
  LinkEscribeRxManually int NULL, LockCashRx int NULL, LongDrugEducationPrintWarningMessage int NULL,
  LossMakingValidation int NULL, LtcCashRxInPrintQ int NULL, LtcNonCashRxInPrintQ int NULL, MTSWeakly int NULL,
  Main_NonMain int NULL, Main_NonMainRetail int NULL, ManageInventoryOfCompoundIngredient int NULL, MarQty int NULL,
  MedicaidTransmission int NULL, Medifriend int NULL, NHLabel int NULL, NarcoticDrugBackCount int NULL,
  NdcPurchaseWarning int NULL, NegativeGPWarning int NULL, cmbNetCost int NULL, NetCostCalculationOnClaim int NULL,
  NonCashControlledRx int NULL, NonCashNarcoticRx int NULL, NonCashRegRx int NULL, OBCDrugChangedHardStop int NULL,
  OldRxOrder int NULL, OriginDateChangeWhenFillDateChange int NULL, OverdueBalShow int NULL, PDMPCheck int NULL,
  PDMPCheckWarning int NULL, PDMPRxDispenseStatus int NULL, PDMPRxFilterDateBy int NULL, PDMPUploadMethod int NULL,
  PDMPVersion int NULL, PMPDays int NULL, PP int NULL, PartialFill int NULL, PatientLeafletPrintWarningMessage int NULL,
  PatientTypeRV int NULL, PdmpAutomatic int NULL, PdmpUploadAutoService int NULL, PharmacyLog int NULL,
  PickupDateColumn int NULL, PreCheckQ int NULL, PrintChargeAccAuto int NULL, PrintDifferentPatienteRx int NULL,
  PrintDropOffAlert int NULL, PrintMode int NULL, PrintRxLogLabel int NULL, PrintShippingLabel int NULL,
  ProductVerifyForLTCRetail int NULL, ProductVerifyMessageWarning int NULL, ProfileCleanerAuto int NULL,
  ProfileCleanerPatientType int NULL, QueuesUserWise int NULL, QuickRefillInProfile int NULL, RdaysEqualToTdays int NULL,
  RefillAllowedForNarcoticDrug int NULL, RefillProfileOnlyRx int NULL, RefillValidatorByAIAuto int NULL,
  ReimbursementOptimization int NULL, RemoveErxFromQ int NULL, ResetAllWithEscKey int NULL, ResidanceCode int NULL,
  RetailBrandInVerifyQ int NULL, RetailCashRxInPrintQ int NULL, RetailGenericInVerifyQ int NULL,
  RetailNonCashRxInPrintQ int NULL, RetailPriceMandatory int NULL, RxShownOnProfile int NULL,
  RxSortingOnProfile int NULL, RxStatusInProfile int NULL, RxStuckWorkFlowWarning int NULL, RxTypeLTC int NULL,
  RxVerifiedPrintQPopupWarning int NULL, RxVerifyForLTCRetail int NULL, SRRColumn int NULL, SaveLastUseDrug int NULL,
  SaveNofLabels int NULL, ScanColumn int NULL, ScanOtherBottleInPVQ int NULL, ScanPreviousImageWarningMessage int NULL,
  ScanRxQ int NULL, ScanRxStatus int NULL, SelectAllDoageForm int NULL, SendPaymentLinkAuto int NULL,
  SendTrackingInfoAuto int NULL, ShippingCompany int NULL, ShowInactiveLtcOnReport int NULL,
  ShowMaintenanceColumnOnProfile int NULL, ShowMarOnProfile int NULL, ShowRemark int NULL, ShowTdaysInProfile int NULL,
  ShowTotalRefOnRxProcess int NULL, SigCodeMandatory int NULL, SkipManagerPassword int NULL,
  SortingTypeInDrugSearch int NULL, StopCursorRxOriginCode int NULL, Theme int NULL, TransmitInactiveRx int NULL,
  TransmitNegativeQOHRx int NULL, UnverifiedRxInDeliveryLog int NULL, UpdateDueDateByPickupDate int NULL,
  UpdatePriceonlyifPriceisHigher int NULL, UploadVFIChargeAccAuto int NULL, UseSignaturePaid int NULL,
  cmbUsualCustomaryMarkupForCash int NULL, cmbUsualCustomaryMarkupForCashGeneric int NULL,
  VQColumn int NULL, ValidateNDC int NULL, ValidateServiceLevel int NULL, VerifyDataEntryOfBrandDrug int NULL,
  VerifyRxByAI int NULL, VerifyRxStepWise int NULL, VerifyStatus int NULL, WrittenDateColumn int NULL,
  AutoPriceStartTime datetime NULL, PDMPNotifyTime datetime NULL, ARFinanceCharge varchar(500) NULL,
  AutoEmail varchar(500) NULL, AutoPrintFaxPrintAfter varchar(500) NULL, AutoPrintNexiptelPrintAfter varchar(500) NULL,
  AutoRefReqDaysEarly varchar(500) NULL,
  AutoRunningServicePCID varchar(500) NULL, AutoRunningServicePCName varchar(500) NULL, BillMessage varchar(500) NULL, CMMAPIKey varchar(500) NULL, CMMPassword varchar(500) NULL, CMMSecretKey varchar(500) NULL,
  CMMUrl varchar(500) NULL, CMMUser varchar(500) NULL, ChargeAccDueDays varchar(500) NULL, CompName varchar(500) NULL,
  CompoundingFee varchar(500) NULL, ComputerID varchar(500) NULL, ConcordFaxNo varchar(500) NULL,
  ConcordPassword varchar(500) NULL, ConcordUserID varchar(500) NULL, Controlled varchar(500) NULL,
  DataBasePath varchar(500) NULL, DateRange varchar(500) NULL, DefaultPriceCode varchar(500) NULL,
  DeliveryDeviceBExportPath varchar(500) NULL, DeliveryDeviceBImportPath varchar(500) NULL,
  DeliveryDeviceCExportPath varchar(500) NULL, DeliveryDeviceCImportPath varchar(500) NULL,
  DeliveryDeviceDExportPath varchar(500) NULL, DeliveryDeviceDImportPath varchar(500) NULL,
  DirectionCompare varchar(500) NULL, DrugImagePath varchar(500) NULL, EarlyDays120 varchar(500) NULL,
  EarlyDays30 varchar(500) NULL, EarlyDays45 varchar(500) NULL, EarlyDays60 varchar(500) NULL,
  EarlyDays90 varchar(500) NULL, EsignExportPath varchar(500) NULL, EsignImagePath varchar(500) NULL,
  EzScriptPassword varchar(500) NULL, EzScriptURL varchar(500) NULL, EzScriptUserName varchar(500) NULL,
  FTPPassword varchar(500) NULL, FTPPort varchar(500) NULL, FTPURL varchar(500) NULL, FTPUserName varchar(500) NULL,
  FeeForThirdParty340BRx varchar(500) NULL, GroundShippingCharge varchar(500) NULL,
  ImageValidatorPrompt varchar(500) NULL, EsignImportPath varchar(500) NULL, IndicateControlRefillDue varchar(500) NULL,
  IndicateRefillDue varchar(500) NULL, InternetTransmissionWaitTime varchar(500) NULL, LMNetCostBrand varchar(500) NULL,
  LMNetCostGeneric varchar(500) NULL, LSPediaAPIKey varchar(500) NULL, LtcCopayLimit varchar(500) NULL,
  MarTimingPrompt varchar(500) NULL, MedifriendPassword varchar(500) NULL, MedifriendUrl varchar(500) NULL,
  MedifriendUserName varchar(500) NULL, MedzoomerAPIKey varchar(500) NULL, MedzoomerPharmacyID varchar(500) NULL,
  MedzoomerURL varchar(500) NULL, MedzoomerpickUpTimeId varchar(500) NULL, NarcRxPassword varchar(500) NULL,
  NarcRxUserID varchar(500) NULL, Narcotics varchar(500) NULL, NexiptelFaxApiKey varchar(500) NULL,
  NoOfOrderSheet varchar(500) NULL, OTCFee varchar(500) NULL, OpenAIAPIKey varchar(500) NULL,
  OpenAIUrl varchar(500) NULL, PDMPCheckUrl varchar(500) NULL, PDMPDateRangeInDays varchar(500) NULL,
  PMPEmail varchar(500) NULL, ParataPasswareSharedPath varchar(500) NULL, PdmpComputer varchar(500) NULL,
  PdmpUploadDir varchar(500) NULL, PercentageMarkup varchar(500) NULL, PriceCode varchar(500) NULL, Rec varchar(500) NULL, Recno varchar(500) NULL,
  RefillValidatorPrompt varchar(500) NULL, Regular varchar(500) NULL, ScanPreviousRx varchar(500) NULL,
  ScanRxPath varchar(500) NULL, ShippoAccessToken varchar(500) NULL, StatOvernightAPIKey varchar(500) NULL,
  StatOvernightURL varchar(500) NULL, UPSAccessLicenseNumber varchar(500) NULL, UPSPassword varchar(500) NULL,
  UPSShipperNumber varchar(500) NULL, UPSUserId varchar(500) NULL, UnbilledDateValue varchar(500) NULL, UsualCustomaryMarkupForCash varchar(500) NULL,
  UsualCustomaryMarkupForCashGeneric varchar(500) NULL,
  eRxValidatorPrompt varchar(500) NULL, CreatedDate datetime NULL);
CREATE TABLE TransferPharmacy (RecordID bigint IDENTITY(1,1) PRIMARY KEY, [Name] varchar(200) NULL, Address varchar(200) NULL, City varchar(100) NULL,
  State bigint NULL, Zip varchar(20) NULL, Phone varchar(50) NULL, Fax varchar(50) NULL, NCPDP varchar(20) NULL, NPI varchar(20) NULL,
  DEA varchar(20) NULL, EmailID varchar(200) NULL, IsInterStore int NULL,
  [Status] int NULL, State_License_DPS varchar(200) NULL, Remark varchar(500) NULL, AlbenorUpload int NULL);
CREATE TABLE Rx_FaxSentDetails (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RXID varchar(50) NULL, Batch varchar(50) NULL, IsMultiple int NULL,
  [Type] varchar(50) NULL, Status int NULL, FileName varchar(500) NULL, PrFax varchar(50) NULL, PrName varchar(200) NULL,
  CreatedDate datetime NULL, UserID varchar(50) NULL, IsSeparate int NULL,
  AutoFaxSentDateTime datetime NULL, FaxStatus varchar(200) NULL, Attempts int NULL, ScheduleTime datetime NULL, JobID varchar(50) NULL,
  UpdatedDate datetime NULL, IsDelted int NULL, BatchID varchar(50) NULL);
CREATE TABLE EzMar_Delivery (RecordID bigint IDENTITY(1,1) PRIMARY KEY, DeliveryID varchar(50) NULL, PharmacyID varchar(50) NULL,
  LTCID varchar(50) NULL, PatientID bigint NULL, CycleType varchar(10) NULL, SStatus varchar(10) NULL, RStatus varchar(10) NULL,
  DeliveryDate varchar(20) NULL, CreatedDate datetime NULL, ReceivingDate varchar(20) NULL, ReceivedBy varchar(50) NULL,
  DeliveredBy bigint NULL, NoOfPacks int NULL, MedsName varchar(500) NULL, Timing varchar(200) NULL);
-- The commands kept to send again when the EzMAR service can't be reached (SerializeIT.Save).
CREATE TABLE InternetQueries (RecordID bigint IDENTITY(1,1) PRIMARY KEY, ModuleID varchar(50) NULL, Query varchar(max) NULL);
-- GARLADOR (A to D), Account_Receivables and DispenceDelivery screens: the tables they read and write.
CREATE TABLE RX_ChargeAccTransaction (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, BillingID bigint NULL,
  PatientID bigint NULL, Perticular varchar(200) NULL, TransactionDate datetime NULL, AmtDebited money NULL, AmtCredited money NULL,
  Remark varchar(500) NULL, [Status] varchar(10) NULL, CreatedDate datetime NULL DEFAULT getdate(), Isreturned int NULL,
  Transtype varchar(50) NULL, CreatedBy varchar(50) NULL, IsPayment int NULL, CCRouteID varchar(50) NULL,
  RxIDsAdjusted varchar(max) NULL,
  ModifiedDate datetime NULL, ModifyBy varchar(50) NULL, ChargeAccEditType varchar(200) NULL);
CREATE TABLE RX_ChargeAccGroupTransaction (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, BillingID bigint NULL,
  PatientID bigint NULL, Perticular varchar(200) NULL, TransactionDate datetime NULL, AmtDebited money NULL, AmtCredited money NULL,
  Remark varchar(500) NULL, [Status] varchar(10) NULL, CreatedDate datetime NULL DEFAULT getdate(), Isreturned int NULL,
  Transtype varchar(50) NULL, CreatedBy varchar(50) NULL,
  ModifiedDate datetime NULL, ModifyBy varchar(50) NULL, ChargeAccEditType varchar(200) NULL);

-- GARLADOR.Drug and src/BelmeRix/Drug, Supplier: a drug's brand/generic links, its price changes, its documents, the
-- wholesalers' price file rows and the drug's active/inactive changes.
CREATE TABLE RX_GenDrugBrand (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RefRecordID bigint NULL, DrugID bigint NULL,
  CreatedBy varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_DrugPriceChangedHistory (RecordID bigint IDENTITY(1,1) PRIMARY KEY, PriceType varchar(20) NULL, DrugID varchar(20) NULL,
  NDC varchar(20) NULL, AWP varchar(20) NULL, AWPUpdatedDate varchar(30) NULL, PriceChangedBy varchar(100) NULL, CreatedBy varchar(50) NULL,
  CreatedDate datetime NULL, OldAWP varchar(20) NULL, OldAWPDate varchar(30) NULL, NewAWP varchar(20) NULL, NewAWPDate datetime NULL);
CREATE TABLE Rx_DrugDocument (RecordID bigint IDENTITY(1,1) PRIMARY KEY, PatientID bigint NULL, [FileName] varchar(500) NULL,
  Active varchar(1) NULL, CreatedDate datetime NULL, FileDesc varchar(200) NULL);
CREATE TABLE Sup_VendorDrugPriceDetail (RecordID bigint IDENTITY(1,1) PRIMARY KEY, VendorAccNo varchar(50) NULL,
  VendorItemNumber varchar(50) NULL, NDC varchar(20) NULL, UPC varchar(30) NULL, DrugName varchar(200) NULL, Pack varchar(20) NULL,
  [Size] varchar(20) NULL, ItemType varchar(10) NULL, UnitOfMeasure varchar(20) NULL, AcqCost varchar(20) NULL, AWP varchar(20) NULL,
  OldAWP varchar(20) NULL, OldAcqCost varchar(20) NULL, Manufacture varchar(200) NULL, Updated int NULL, CreatedDate datetime NULL);
CREATE TABLE Rx_DrugActiveHistory (RecordID bigint IDENTITY(1,1) PRIMARY KEY, DrugID bigint NULL, Active_Drug int NULL,
  CreatedBy varchar(50) NULL, CreatedFrom varchar(200) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Sup_Setting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, VendorAccountNumber varchar(50) NULL, CustomerAccountNumber varchar(50) NULL,
  VendorDrugPriceAccNo varchar(50) NULL, VendorSFTPLogin varchar(100) NULL, VendorSFTPPassword varchar(100) NULL, IsActive int NULL,
  IsDrugPriceUpdate int NULL);
CREATE TABLE Sup_VendorInvoiceDetail (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Transfer varchar(10) NULL, TransferFrom varchar(50) NULL,
  TransferTo varchar(50) NULL, CustomerAccountNumber varchar(50) NULL, VendorAccountNumber varchar(50) NULL, InvoiceNumber varchar(50) NULL,
  PurchaseOrderNumber varchar(50) NULL, InvoicedDate varchar(20) NULL, VendorItemNumber varchar(50) NULL, UPC varchar(30) NULL,
  NDC varchar(20) NULL, Pack varchar(20) NULL, [Size] varchar(20) NULL, PkgSize varchar(20) NULL, QtyInvoiced varchar(20) NULL,
  TotalQty varchar(20) NULL, ItemType varchar(10) NULL, UnitOfMeasurment varchar(20) NULL, UnitPrice varchar(20) NULL,
  DrugName varchar(200) NULL, InvoiceAmount1 varchar(20) NULL, InvoiceAmount2 varchar(20) NULL, InvoiceAmount3 varchar(20) NULL,
  CreatedDate datetime NULL, IsUpdated int NULL, ServerRecID varchar(20) NULL, IsSentToClient int NULL);
-- GARLADOR.ProcessRx (the Rx entry): the pharmacy's default fees and a drug's stock by inventory type.
CREATE TABLE RX_PhrmRxProsessing (RecordID bigint IDENTITY(1,1) PRIMARY KEY, DispenseingFees varchar(20) NULL, GenericFee varchar(20) NULL, [Status] int NULL, BarCodeRxPath varchar(500) NULL,
  SureScriptID varchar(100) NULL, SureScriptUserName varchar(100) NULL, SureScriptMailboxID varchar(100) NULL, SureScriptPassword varchar(100) NULL,
  PMPFTPURL varchar(500) NULL, FTPUserName varchar(100) NULL, FTPPassword varchar(100) NULL, PDMPUploadDir varchar(500) NULL,
  PDMPUploadMethod varchar(20) NULL, PDMPVersion varchar(20) NULL, PDMPAutomatically varchar(10) NULL, PDMPWinSCPPath varchar(500) NULL,
  PMPEmail varchar(200) NULL, DeliveryLbl int NULL, AllowDistinctNHDelivery int NULL,
  Indicate_Refills_Number varchar(10) NULL, Indicate_Control_Refills_Number varchar(10) NULL, CreatedDate datetime NULL, NetCost varchar(500) NULL,
  NetCostpercentGeneric varchar(500) NULL);
CREATE TABLE Rx_DrugQty (RecordID bigint IDENTITY(1,1) PRIMARY KEY, DrugID bigint NULL);
-- A compound formula (an rx_drug row) and its ingredients with their costs.
CREATE TABLE Rx_DrugCmdDtl (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RefRecordID bigint NULL, Dos_fr_des_code bigint NULL,
  Dis_unit_form bigint NULL, Route_admin bigint NULL, CompoundType bigint NULL, CompoundingFee varchar(20) NULL, LevelOfEffort varchar(20) NULL,
  TimeToMake varchar(50) NULL, PricingCalculation varchar(200) NULL, TallMan varchar(200) NULL, Flavor varchar(100) NULL,
  FlavorDescription varchar(200) NULL, QuantityMade varchar(20) NULL, BatchYield varchar(20) NULL, QtyRemaining varchar(20) NULL,
  PCCAID varchar(50) NULL, FormulaID varchar(50) NULL, LogID varchar(50) NULL, Packaging varchar(200) NULL, Equipment varchar(200) NULL,
  Labeling varchar(200) NULL, StabilityInformation varchar(500) NULL, BeyondUseDate varchar(20) NULL, BeyondUseDateDescription varchar(200) NULL,
  Instructions varchar(max) NULL, CreatedDate datetime NULL DEFAULT getdate(), ModifiedDate datetime NULL);
CREATE TABLE Rx_DrugCmdDtlCost (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RefRecordID bigint NULL, DrugID bigint NULL,
  ProductIDQualif bigint NULL, Cost money NULL, AcqCost money NULL, Quantity varchar(20) NULL, BasisOfCost bigint NULL, DosagesForm bigint NULL,
  LotNo varchar(50) NULL, LotExpDate varchar(20) NULL, ModifierCode varchar(50) NULL, ModifierCodeCount int NULL, IngredienProp varchar(20) NULL,
  ChemicalCode varchar(50) NULL, Volume varchar(20) NULL, Potency varchar(20) NULL, QS int NULL, QSAmount varchar(20) NULL,
  QSBalance varchar(20) NULL, Wholesaler varchar(100) NULL, BarcodeChecked int NULL, Purity varchar(20) NULL, Balance varchar(20) NULL,
  ChemInvID varchar(50) NULL, ChemicalDescription varchar(200) NULL, [Status] int NULL DEFAULT 1, CreatedDate datetime NULL DEFAULT getdate(),
  ModifiedDate datetime NULL);
CREATE TABLE Rx_RefillResponse (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RefID bigint NULL, SourceType int NULL, IsRead int NULL,
  IsAccepted varchar(10) NULL, RefRxID bigint NULL, CreatedDate datetime NULL DEFAULT getdate(),
  IncomingMessage varchar(max) NULL, Preference varchar(200) NULL);
CREATE TABLE Rx_InventoryType (RecordID bigint IDENTITY(1,1) PRIMARY KEY, InvType varchar(100) NULL, InvDesc varchar(200) NULL,
  [Status] varchar(10) NULL, CreatedDate varchar(50) NULL, CreatedBy varchar(50) NULL);
-- A patient's charge account (billing address) and the group it belongs to.
CREATE TABLE Rx_Billing (RecordID bigint IDENTITY(1,1) PRIMARY KEY, PatientID bigint NULL, PName varchar(200) NULL, Address varchar(200) NULL,
  City varchar(100) NULL, [State] bigint NULL, Zip varchar(20) NULL, Phone varchar(50) NULL, EmailID varchar(200) NULL, BillingType varchar(50) NULL,
  GroupID bigint NULL, SendBillingInfoAsMail int NULL, Remark varchar(500) NULL, CreatedDate datetime NULL DEFAULT getdate(),
  [Status] int NULL DEFAULT 1, IsPrimary int NULL, BillingMode bigint NULL);
-- The Rxs sent to an EzMAR (eMAR) facility: RxSentStatus 1 new, 2 changed, 3 inactive; IsSent once sent.
CREATE TABLE Rx_EldermarRx (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxRecordID bigint NULL, RxSentStatus int NULL, IsSent int NULL DEFAULT 0);
-- An Rx as it stood before a change (RecordID: the Rx's id), by whom.
CREATE TABLE Rx_History (HistoryID bigint IDENTITY(1,1) PRIMARY KEY, RecordID bigint NULL, RxPrintID varchar(50) NULL, ParentRxID bigint NULL,
  PatientID bigint NULL, DrugID bigint NULL, PrescriberID bigint NULL, QtyFilled decimal(18,4) NULL, Refills decimal(18,2) NULL, RxStatus int NULL,
  [Status] int NULL, Fill_Date datetime NULL, TransID int NULL, CreatedBy varchar(50) NULL, RPHID varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate(),
  InsurancePlanID bigint NULL, SigInfo varchar(500) NULL, Lbls int NULL, PrintOnMAR varchar(200) NULL, IsPRN int NULL, IsOtherTime int NULL,
  IsTreatment int NULL, IsWorkmen int NULL, AutoRefill int NULL, ProfileOnly int NULL, IsEsigned int NULL, PaymentStatus varchar(200) NULL,
  ModifiedDate datetime NULL, ModifiedBy varchar(50) NULL, Rx_Origin int NULL, DAW int NULL, Basic_of_cost int NULL,
  IntermediateAuthTypeID varchar(50) NULL, Prior_Auth_Type int NULL, SplPackingIndicator varchar(200) NULL, Rx_Override varchar(200) NULL,
  Rx_Override2 varchar(200) NULL, Rx_Override3 varchar(200) NULL, Prior_Auth varchar(200) NULL, Other_cov_Code int NULL,
  PendingStatus int NULL, PartialFillReasonCode varchar(200) NULL,
  RxGroupID bigint NULL);
-- PDMP (prescription monitoring) reports sent, one row per Rx of each file (TransControlNo), and the pharmacy's
-- SureScripts, PDMP upload and scanned-Rx settings and default fees.
CREATE TABLE RX_PMPProcess (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, TransControlNo varchar(50) NULL,
  CompleteRequest varchar(max) NULL, [Type] varchar(10) NULL, IsSent int NULL, IsReveresed int NULL DEFAULT 0, Active int NULL DEFAULT 1,
  IsAccepted int NULL, Response varchar(max) NULL, CreatedDate datetime NULL DEFAULT getdate(), CreatedBy bigint NULL, RxPrintId varchar(50) NULL);
-- Claim payments reconciled (by hand or from an 835 file), and the 835 files read (NetRx): the file, its segments and its claims.
CREATE TABLE Rx_ReconsilePayment (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, Amount money NULL, CheckNo varchar(50) NULL,
  CretedBy varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE NetRx_Master (RecordID bigint IDENTITY(1,1) PRIMARY KEY, DataTypeName varchar(100) NULL, Code varchar(50) NULL,
  ShortDesc varchar(500) NULL, Active int NULL DEFAULT 1);
CREATE TABLE NetRx_VendorFileList (RecordID bigint IDENTITY(1,1) PRIMARY KEY, VendorName varchar(100) NULL, VendorFileName varchar(500) NULL,
  VendorFileContent varchar(max) NULL, IsReadResponse int NULL DEFAULT 0, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE NetRx_FileContent (RecordID bigint IDENTITY(1,1) PRIMARY KEY, DataNode varchar(200) NULL, DataValue varchar(max) NULL, FileRecordID bigint NULL);
CREATE TABLE NetRx_ClaimData (RecordID bigint IDENTITY(1,1) PRIMARY KEY,
  FileRecordID bigint NULL, Monetary_Amount varchar(100) NULL, Credit_or_Debit_Flag_Code varchar(100) NULL,
  EFT_Trace_Number varchar(100) NULL, Payer_Identifier varchar(100) NULL, ID_Qualifier_Receiver varchar(100) NULL,
  ID_Number_Receiver varchar(100) NULL, Production_Date varchar(100) NULL, Entity_Identifier_Code_Payer varchar(100) NULL,
  Payer_Name_Payer varchar(100) NULL, Entity_Identifier_Code_Payee varchar(100) NULL, Payer_Name_Payee varchar(100) NULL,
  ID_Qualifier_Payer varchar(100) NULL, Payer_Identifier_Payer varchar(100) NULL, ID_Qualifier_Payee varchar(100) NULL,
  ID_Number_Payee varchar(100) NULL, ID_Qualifier_Federal_TaxpayerID varchar(100) NULL, ID_Number_Federal_TaxpayerID varchar(100) NULL,
  Provider_Identifier varchar(100) NULL, Facility_Type_Code varchar(100) NULL, Fiscal_Period_Date varchar(100) NULL,
  Total_Claim_Count varchar(100) NULL, Total_Claim_Amount varchar(100) NULL, Patient_Control_Number bigint NULL,
  Claim_Status_Code varchar(100) NULL, Total_Claim_Charge_Amount varchar(100) NULL, Claim_Payment_Amount varchar(100) NULL,
  Claim_Filing_Indicator_Code varchar(100) NULL, Payer_Claim_Control_Number varchar(100) NULL, Claim_Adjustment_Group_Code varchar(100) NULL,
  Adjustment_Reason_Code1 varchar(100) NULL, Adjustment_Amount1 varchar(100) NULL, Adjustment_Reason_Code2 varchar(100) NULL,
  Adjustment_Amount2 varchar(100) NULL, Entity_Identifier_Code varchar(100) NULL, Entity_Type_Qualifier varchar(100) NULL,
  Last_Name varchar(100) NULL, First_Name varchar(100) NULL, ID_Qualifier_Medicaid_Recipient varchar(100) NULL,
  Identifier_Medicaid_Recipient varchar(100) NULL, Date_Time_Qualifier varchar(100) NULL, Claim_Date varchar(100) NULL,
  IsSentToClient int NULL, CreatedDate datetime NULL DEFAULT getdate());
-- Rxs transferred in from and out to other pharmacies ([Type] In / out), with the quantity transferred and what remains.
CREATE TABLE Rx_TransferIn (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, ParentRxID bigint NULL, PharmacyID bigint NULL,
  [Type] varchar(10) NULL, OriginalRxNo varchar(50) NULL, DateOfTransfer datetime NULL, QtyTransfered decimal(18,4) NULL, QtyRem decimal(18,4) NULL,
  UserRemarks varchar(500) NULL, RPH varchar(100) NULL, AlbenorUpload int NULL, IsDeleted int NULL, CreatedBy varchar(50) NULL, RPHID varchar(50) NULL,
  CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_VerificationQueue (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, IsVerified int NULL, Remarks varchar(500) NULL, CreatedDate datetime NULL DEFAULT getdate(),
  AIVQ int NULL, AINotes varchar(max) NULL, CreatedBy varchar(50) NULL);
-- The drugs queued to order from a supplier.
CREATE TABLE Rx_OrderQ (RecordID bigint IDENTITY(1,1) PRIMARY KEY, DrugID bigint NULL, NDC varchar(20) NULL, GCN_SEQNO varchar(50) NULL,
  DrugName varchar(200) NULL, PkgSize decimal(18,4) NULL, OrderQty decimal(18,2) NULL, AcqCost decimal(18,4) NULL, Supplier varchar(100) NULL,
  CreatedBy varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate());
-- EzMAR: alerts and mail between the pharmacy and its facilities (ReceiverID/SenderID: their codes), and the facilities'
-- refill requests and drug list.
CREATE TABLE Rx_Alert (RecordID bigint IDENTITY(1,1) PRIMARY KEY, SenderID varchar(50) NULL, ReceiverID varchar(50) NULL, Subject varchar(500) NULL,
  AlertContent varchar(max) NULL, AlertType varchar(50) NULL, [Status] varchar(10) NULL, IsDownloaded int NULL DEFAULT 0, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_Mail (RecordID bigint IDENTITY(1,1) PRIMARY KEY, ParentID bigint NULL, SenderID varchar(50) NULL, ReceiverID varchar(50) NULL,
  Subject varchar(500) NULL, MailContent varchar(max) NULL, SStatus varchar(10) NULL DEFAULT '1', RStatus varchar(10) NULL DEFAULT '1',
  IsDownloaded int NULL DEFAULT 0, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_DrugRefill (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Drug_Name varchar(200) NULL, LTCCode varchar(50) NULL,
  PharmacyCode varchar(50) NULL, RequestedOn datetime NULL, RefilledOn datetime NULL, Comment varchar(max) NULL, [Status] varchar(10) NULL);
CREATE TABLE EzMar_Drug (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Generic_Drug varchar(200) NULL, Drug_Name varchar(200) NULL, Mono varchar(max) NULL,
  Drug_Description varchar(500) NULL, Created_Date datetime NULL, Modified_Date datetime NULL, CreatedBy varchar(50) NULL, ModifiedBy varchar(50) NULL,
  [Status] varchar(10) NULL);
-- The drug knowledge base's interactions (Lexi drug ids) and FDB label warnings (by GCN_SEQNO); loaded from the vendor's data.
CREATE TABLE Lexi_DrugInteraction (Lexi_Drug_ID_1 varchar(50) NULL, Lexi_Drug_ID_2 varchar(50) NULL, Severity int NULL,
  Severity_Description varchar(200) NULL, Interaction_Description varchar(max) NULL);
CREATE TABLE FDB_LabelWarning (GCN_SEQNO varchar(50) NULL, Priority int NULL, English_Short_Text varchar(500) NULL);
-- The label print queue (GARLADOR.PrintQueue) and the label print log: the labels printed, by Rx, user and label type.
CREATE TABLE Rx_LabelPrintLog (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, UserID bigint NULL, RphID varchar(50) NULL,
  LabelType varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate());

-- src/GARLADOR Rx info: the Rx's other payers queued for a COB claim, the insurance plan groups, the delivery
-- log's settings, the charge account statements' receiving addresses and the statements sent.
CREATE TABLE rx_cobqueue (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, CreatedDate datetime NULL, IsActive int NULL,
  PatientID bigint NULL, NewInsPlanID bigint NULL, ClaimTransID bigint NULL, ProposedCopayAmount decimal(18,2) NULL, IsAccepted int NULL);
CREATE TABLE Rx_InsuranceGroup (RecordID bigint IDENTITY(1,1) PRIMARY KEY, GroupName varchar(100) NULL, Active int NULL,
  planname varchar(200) NULL, plancode varchar(200) NULL, phone varchar(200) NULL, plan_bin varchar(200) NULL);
CREATE TABLE rx_setting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, DeliveryPreviewMandatory int NULL);
CREATE TABLE Rx_ChargeAccPaymentReceivingAddress (Recordid bigint IDENTITY(1,1) PRIMARY KEY, Address varchar(200) NULL, City varchar(100) NULL,
  [State] bigint NULL, Zip varchar(20) NULL, [Status] int NULL, CreatedBy varchar(50) NULL, CreatedDate datetime NULL);
CREATE TABLE Rx_ChargeAccountReportDetail (RecordID bigint IDENTITY(1,1) PRIMARY KEY, BillingID bigint NULL, PatientID bigint NULL,
  ReportFromDate varchar(20) NULL, ReportToDate varchar(20) NULL, ReportType varchar(20) NULL, CreatedDate datetime NULL, InvoiceNo varchar(50) NULL,
  BillingAmount varchar(20) NULL, RPH varchar(50) NULL, PaymentReceivingAddress varchar(50) NULL, id bigint NULL);
-- The MAR timings of an Rx (Rx_AddInfo): per time of RX_Process.Timings, its frequency, interval, date and weekdays.
CREATE TABLE rx_dispilltiming (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, days1 varchar(10) NULL, IntakexxDay1 varchar(10) NULL, IntakeDate1 varchar(20) NULL, IntakeDay1 varchar(20) NULL, days2 varchar(10) NULL, IntakexxDay2 varchar(10) NULL, IntakeDate2 varchar(20) NULL, IntakeDay2 varchar(20) NULL, days3 varchar(10) NULL, IntakexxDay3 varchar(10) NULL, IntakeDate3 varchar(20) NULL, IntakeDay3 varchar(20) NULL, days4 varchar(10) NULL, IntakexxDay4 varchar(10) NULL, IntakeDate4 varchar(20) NULL, IntakeDay4 varchar(20) NULL, days5 varchar(10) NULL, IntakexxDay5 varchar(10) NULL, IntakeDate5 varchar(20) NULL, IntakeDay5 varchar(20) NULL, days6 varchar(10) NULL, IntakexxDay6 varchar(10) NULL, IntakeDate6 varchar(20) NULL, IntakeDay6 varchar(20) NULL,
  Sig varchar(500) NULL, DrugForm varchar(50) NULL, IsAlternateDays int NULL, AlternateDaysStartDate datetime NULL);

-- GARLADOR.profile and the screens it opens (RefillReminder, the to-do, urgent and sync queues): the refill settings
-- saved, the claim reversal and automation queues; the start's user may edit, refill, delete and inactivate Rxs.
CREATE TABLE Rx_Refill (RxID bigint NULL, MachineKey varchar(100) NULL);
CREATE TABLE rx_ReverseQ (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, ComputerID varchar(100) NULL, CreatedDate datetime NULL);
CREATE TABLE Rx_AutomationQ (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, CreatedBy varchar(50) NULL,
  CreatedDate datetime NULL DEFAULT getdate());
-- src/BelmeRix/Drug: the machine queues (automation, ScriptPro, VIVID): what was sent to each machine and what it answered.
CREATE TABLE Rx_AutomationSentQ (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, Msg_ID varchar(50) NULL, MsgType varchar(50) NULL, MessageSent varchar(max) NULL, ReceivedMsg varchar(max) NULL,
  AckMessage varchar(max) NULL, IsSent int NULL, RequestType varchar(50) NULL,
  Version varchar(20) NULL, NDC varchar(20) NULL, VividImageFileName varchar(200) NULL, CreatedBy varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_AutomationReceivedMsg (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, Msg_ID varchar(50) NULL, MsgType varchar(50) NULL,
  MessageSent varchar(max) NULL, ReceivedMsg varchar(max) NULL, AckMessage varchar(max) NULL, IsSent int NULL, RequestType varchar(50) NULL,
  Version varchar(20) NULL, NDC varchar(20) NULL, VividImageFileName varchar(200) NULL, CreatedBy varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_ScriptProSentQ (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, Msg_ID varchar(50) NULL, MsgType varchar(50) NULL, MessageSent varchar(max) NULL, ReceivedMsg varchar(max) NULL,
  AckMessage varchar(max) NULL, IsSent int NULL, RequestType varchar(50) NULL,
  Version varchar(20) NULL, NDC varchar(20) NULL, VividImageFileName varchar(200) NULL, CreatedBy varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_ScriptProReceivedMsg (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, Msg_ID varchar(50) NULL, MsgType varchar(50) NULL,
  MessageSent varchar(max) NULL, ReceivedMsg varchar(max) NULL, AckMessage varchar(max) NULL, IsSent int NULL, RequestType varchar(50) NULL,
  Version varchar(20) NULL, NDC varchar(20) NULL, VividImageFileName varchar(200) NULL, CreatedBy varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_VividSentQ (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID varchar(50) NULL, Msg_ID varchar(50) NULL, MsgType varchar(50) NULL, MessageSent varchar(max) NULL, ReceivedMsg varchar(max) NULL,
  AckMessage varchar(max) NULL, IsSent int NULL, RequestType varchar(50) NULL,
  Version varchar(20) NULL, NDC varchar(20) NULL, VividImageFileName varchar(200) NULL, CreatedBy varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_VividReceivedMsg (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID varchar(50) NULL, Msg_ID varchar(50) NULL, MsgType varchar(50) NULL,
  MessageSent varchar(max) NULL, ReceivedMsg varchar(max) NULL, AckMessage varchar(max) NULL, IsSent int NULL, RequestType varchar(50) NULL,
  Version varchar(20) NULL, NDC varchar(20) NULL, VividImageFileName varchar(200) NULL, CreatedBy varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate());
-- The other tables the screens in the build read and write (settings of the dispensing machines, SMS and file
-- uploads; queues, logs, label layouts and masters), with the columns their queries name.
CREATE TABLE MRxPendingStatus (ID int NULL, ShortDesc varchar(20) NULL, [Description] varchar(100) NULL, [Status] varchar(50) NULL);
CREATE TABLE mRxRejectedCode (ID int NULL, Code varchar(20) NULL, [Description] varchar(200) NULL, [Status] varchar(50) NULL);
CREATE TABLE Atrium_Setting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, islive int NULL, SFTPUrl varchar(200) NULL,
  SFTPLogin varchar(200) NULL, SFTPPassword varchar(200) NULL);
CREATE TABLE FDB_PatientEducation (RecordID bigint IDENTITY(1,1) PRIMARY KEY, pemtxtei varchar(max) NULL, gcn_seqno varchar(200) NULL);
CREATE TABLE iMedicare_Setting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, SFTPUrl varchar(200) NULL, SFTPLogin varchar(200) NULL,
  SFTPPassword varchar(200) NULL, SFTPSendingDir varchar(200) NULL);
CREATE TABLE Lexi_Ref_Warning_Label (RecordID bigint IDENTITY(1,1) PRIMARY KEY, warning_label_id varchar(100) NULL,
  genproduct_id varchar(100) NULL, english_short_text varchar(max) NULL);
CREATE TABLE Lexi_Ref_Warning_Label_GenProduct (RecordID bigint IDENTITY(1,1) PRIMARY KEY, genproduct_id varchar(100) NULL);
CREATE TABLE NetRx_Setting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, IsLive int NULL, SFTPUrl varchar(200) NULL,
  SFTPLogin varchar(200) NULL, SFTPPassword varchar(200) NULL, SFTPSendingDir varchar(200) NULL);
CREATE TABLE Pharmacy_Inventory (RecordID bigint IDENTITY(1,1) PRIMARY KEY, gcn_seqno varchar(200) NULL, ndc varchar(200) NULL,
  drugname varchar(200) NULL, pkgsize decimal(18,4) NULL, acqcost decimal(18,4) NULL, supplier varchar(200) NULL,
  createddate datetime NULL DEFAULT getdate());
CREATE TABLE POS_CashLedger (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RefID varchar(50) NULL,
  PaymentModeDesc varchar(50) NULL, ItemDesc varchar(100) NULL, Description int NULL, Debit decimal(18,2) NULL, Credit decimal(18,2) NULL, Remark varchar(500) NULL, CreatedDate datetime NULL,
  CreatedBy varchar(50) NULL);
CREATE TABLE POS_Department (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Dept_Name varchar(200) NULL);
CREATE TABLE POS_OneClickCategoryMaster (RecordID bigint IDENTITY(1,1) PRIMARY KEY, categoryname varchar(200) NULL, active int NULL);
CREATE TABLE POS_OneClickItem (RecordID bigint IDENTITY(1,1) PRIMARY KEY, categoryid bigint NULL);
CREATE TABLE POS_POSDetail (RecordID bigint IDENTITY(1,1) PRIMARY KEY, discount decimal(18,4) NULL, totalamount decimal(18,4) NULL,
  rxid bigint NULL, posid bigint NULL, description varchar(max) NULL, createddate datetime NULL DEFAULT getdate(), returnstatus int NULL,
  Qty decimal(18,4) NULL, UnitPrice decimal(18,4) NULL, Tax decimal(18,4) NULL, CreatedBy varchar(100) NULL, otcrecordid bigint NULL);
CREATE TABLE POS_TTransation (RecordID bigint IDENTITY(1,1) PRIMARY KEY, refid bigint NULL, TransationId varchar(100) NULL,
  Description varchar(max) NULL, CreateDate datetime NULL DEFAULT getdate(), CreateBy varchar(100) NULL, RphID varchar(100) NULL);
CREATE TABLE PrescribeWellness_Setting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, IsLive int NULL, SFTPUrl varchar(200) NULL,
  SFTPLogin varchar(200) NULL, SFTPPassword varchar(200) NULL);
CREATE TABLE ReportType (RecordID bigint IDENTITY(1,1) PRIMARY KEY, reportname varchar(200) NULL, [status] int NULL,
  StoredProcedure varchar(max) NULL, RecordFunc varchar(200) NULL, CountFunc varchar(200) NULL, TotalFunc varchar(200) NULL);
CREATE TABLE Rx_Apdmarsetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, prn varchar(200) NULL, Item varchar(200) NULL, LeftAlign int NULL,
  TopAlign int NULL, [Font] int NULL, Rx_SectionGap int NULL, Rx_HorGap int NULL, SigLineBreak int NULL, DrugLength int NULL,
  OrderLineBreak int NULL, PrescriberLength int NULL, FontFamily varchar(200) NULL, IsVisible int NULL, IsBold int NULL,
  CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_Automationsetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Active int NULL, SendToIP varchar(100) NULL, SendToPortNo varchar(20) NULL, ServiceName varchar(100) NULL);
CREATE TABLE Rx_Autorefillqueue (RecordID bigint IDENTITY(1,1) PRIMARY KEY, remarks varchar(max) NULL, [status] int NULL, rxid bigint NULL,
  ProcessedDate datetime NULL);
CREATE TABLE Rx_Autoreportprintsettings (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Status int NULL, PrintDate datetime NULL, ReportID varchar(20) NULL, ReportName varchar(200) NULL,
  DateRange varchar(20) NULL, Frequency varchar(50) NULL, PrintMode varchar(50) NULL, ComputerID varchar(200) NULL, EmailID varchar(200) NULL,
  ComputerName varchar(200) NULL);
CREATE TABLE Rx_Billingcycle (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxBillCycle varchar(100) NULL, Active int NULL);
CREATE TABLE Rx_Chargeaccountpaymenthistory (RecordID bigint IDENTITY(1,1) PRIMARY KEY, modifieddate datetime NULL,
  OriginalAmt decimal(18,4) NULL, NewAmt decimal(18,4) NULL, [user] varchar(200) NULL, patientid bigint NULL);
CREATE TABLE Rx_Chargeaccpaymenthistory (RecordID bigint IDENTITY(1,1) PRIMARY KEY, ChargeAccEditType int NULL, RxID bigint NULL,
  BillingID bigint NULL, PatientID bigint NULL, Perticular varchar(200) NULL, TransactionDate datetime NULL, AmtDebited money NULL,
  AmtCredited money NULL, Remark varchar(max) NULL, [Status] int NULL, CreatedDate datetime NULL DEFAULT getdate(), Isreturned int NULL,
  Transtype varchar(200) NULL, createdBy varchar(100) NULL, Modifieddate datetime NULL, modifyby varchar(100) NULL);
CREATE TABLE Rx_Configsetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, CompuntDrugModCodeURL varchar(200) NULL);
CREATE TABLE Rx_Dailyactivitylog (RecordID bigint IDENTITY(1,1) PRIMARY KEY, LogType int NULL, Description varchar(max) NULL);
CREATE TABLE Rx_Drug_History (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Drug_Name varchar(200) NULL, Created_Date datetime NULL,
  Modified_Date datetime NULL, createdBy varchar(100) NULL, ModifiedBy varchar(100) NULL, drugeditrecordid bigint NULL,
  NDC_ProductID varchar(20) NULL, DrugDosageForm varchar(100) NULL, DrugStrength varchar(100) NULL, DrugRoute varchar(200) NULL, DrugShape varchar(200) NULL,
  DrugColour varchar(200) NULL, DrugImprint varchar(200) NULL, Pkg_Size varchar(20) NULL, Drug_AWP decimal(18,4) NULL, Direct_Price decimal(18,4) NULL,
  Fed_Mec_Price decimal(18,4) NULL, Acquisition_Cost decimal(18,4) NULL, RetailCashPrice decimal(18,4) NULL, RetailCashPrice30 decimal(18,4) NULL,
  RetailCashPrice60 decimal(18,4) NULL, RetailCashPrice90 decimal(18,4) NULL, RetailCashPrice120 decimal(18,4) NULL);
CREATE TABLE Rx_Drugtrackinglist (RecordID bigint IDENTITY(1,1) PRIMARY KEY, drugid bigint NULL, CreatedBy varchar(100) NULL,
  CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_Emar (RecordID bigint IDENTITY(1,1) PRIMARY KEY, [Name] varchar(200) NULL, Active int NULL);
CREATE TABLE Rx_Eyeconsentq (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, MessageSent varchar(max) NULL,
  AckMessage varchar(max) NULL, IsSent int NULL, CreatedDate datetime NULL DEFAULT getdate(), CreatedBy varchar(100) NULL, Version int NULL,
  Msg_ID varchar(100) NULL, MsgType varchar(200) NULL, RequestType varchar(200) NULL);
CREATE TABLE Rx_Eyeconsetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, active int NULL, SendToIP varchar(200) NULL,
  SendToPortNo varchar(200) NULL, ServiceName varchar(200) NULL, NDC varchar(200) NULL, Drug varchar(200) NULL, LName varchar(200) NULL,
  Fname varchar(200) NULL, RxNo varchar(200) NULL, FillQty decimal(18,4) NULL, FillNo varchar(200) NULL, rxbarcode varchar(200) NULL);
CREATE TABLE Rx_Faxreceived (RecordID bigint IDENTITY(1,1) PRIMARY KEY, messageid varchar(100) NULL, CallerId varchar(100) NULL,
  CSID varchar(100) NULL, SenderName varchar(200) NULL, SenderFaxNumber varchar(200) NULL, Subject varchar(max) NULL, NoOfPages int NULL,
  PageSize varchar(200) NULL, FileName varchar(200) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_Medtelsetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Active int NULL, SendToIP varchar(100) NULL, SendToPortNo varchar(20) NULL, Url varchar(500) NULL,
  apiKey varchar(500) NULL);
CREATE TABLE Rx_Motsentq (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, MessageSent varchar(max) NULL,
  AckMessage varchar(max) NULL, IsSent int NULL, CreatedDate datetime NULL DEFAULT getdate(), CreatedBy varchar(100) NULL, Version int NULL,
  Msg_ID varchar(100) NULL, MsgType varchar(200) NULL, RequestType varchar(200) NULL);
CREATE TABLE Rx_Motsetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Active int NULL, SendToIP varchar(100) NULL, SendToPortNo varchar(20) NULL, ServiceName varchar(100) NULL);
CREATE TABLE Rx_Netrx (RecordID bigint IDENTITY(1,1) PRIMARY KEY, IsSent int NULL, Rxid bigint NULL, TransmissionDate datetime NULL,
  AcceptedClaimID bigint NULL, SentDate datetime NULL);
CREATE TABLE Rx_Ohmdatalog (RecordID bigint IDENTITY(1,1) PRIMARY KEY, DataType varchar(200) NULL, RefID bigint NULL,
  Request varchar(max) NULL, Response varchar(max) NULL, Remark varchar(max) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_Onceautorefill (RecordID bigint IDENTITY(1,1) PRIMARY KEY, processdate datetime NULL, rxid bigint NULL, [status] int NULL);
CREATE TABLE Rx_Pdrdata (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, PdrRequest varchar(max) NULL,
  PdrResponse varchar(max) NULL, ConfirmationRequest varchar(max) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_Phncpdp (RecordID bigint IDENTITY(1,1) PRIMARY KEY, NCPDP varchar(20) NULL, DisplayText varchar(200) NULL, NPI varchar(20) NULL,
  Active int NULL);
CREATE TABLE Rx_Responsereport (RecordID bigint IDENTITY(1,1) PRIMARY KEY, isdisplay int NULL);
CREATE TABLE Rx_Rtslabeldesign (RecordID bigint IDENTITY(1,1) PRIMARY KEY, itemid varchar(50) NULL, itemname varchar(200) NULL, CrTop int NULL,
  CrLeft int NULL, [font] decimal(18,2) NULL, IsVisible int NULL, IsBold int NULL, IsVertical int NULL, createddate datetime NULL DEFAULT getdate(),
  DrugBarcodeHeight int NULL, DrugBarcodeWidth int NULL);
CREATE TABLE Rx_Scriptprosetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Active int NULL, SendToIP varchar(100) NULL, SendToPortNo varchar(20) NULL, ServiceName varchar(100) NULL,
  ReceivingIP varchar(100) NULL);
CREATE TABLE Rx_Sentsms (RecordID bigint IDENTITY(1,1) PRIMARY KEY, PatientID bigint NULL, PrescriberID bigint NULL, PharmacyID bigint NULL, FirstName varchar(100) NULL, LastName varchar(100) NULL, MobilePhone varchar(30) NULL, SentExternalID varchar(50) NULL,
  MessageBody varchar(max) NULL, MessageType int NULL, IsManual int NULL, IsSent int NULL, DateCreated datetime NULL, MessageText varchar(max) NULL,
  ExternalID varchar(50) NULL,
  RxID bigint NULL, MessageID varchar(100) NULL, IndividualID varchar(100) NULL, FromPhoneNumber varchar(30) NULL,
  ToPhoneNumber varchar(30) NULL, IsRead int NULL, ErrorText varchar(500) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_Smssetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Active int NULL,
  IsTransferoutMessage int NULL, Url varchar(1000) NULL, UserName varchar(1000) NULL,
  APIKey varchar(1000) NULL, SMSPhoneNo varchar(1000) NULL,
  TextMessageServiceName int NULL, RingRxUserName varchar(1000) NULL, RingRxPassword varchar(1000) NULL,
  RingRxPhoneNo varchar(1000) NULL, WillCallRx varchar(1000) NULL, SMSPrintQText varchar(1000) NULL,
  IsWillCallRx int NULL, AutoSendFromVQ int NULL, BirthdayMessage varchar(1000) NULL, IsBirthdayMessage int NULL,
  PromotionalMessage varchar(1000) NULL, IsPromotionalMessage int NULL, PromotionalMessageSchedule varchar(1000) NULL,
  NewPatient varchar(1000) NULL, TransferoutMessage varchar(1000) NULL, TransferoutMessageDefault varchar(1000) NULL, IsNewPatient int NULL, NoRefillsInRefillReminder varchar(1000) NULL,
  RefillDueInRefillReminder varchar(1000) NULL, IsRefillDueInRefillReminder int NULL,
  IsNoRefillInRefillReminder int NULL, MissingPatient varchar(1000) NULL, ChargeAccOverdueReminder varchar(1000) NULL,
  ChargeAccOverdueReminderEmail varchar(1000) NULL, RxReadyToPickup varchar(1000) NULL,
  CustomerReview varchar(1000) NULL, DaysAfterFill varchar(1000) NULL, TransferOutHours varchar(1000) NULL,
  IsCustomerReview int NULL, IseRxOnHoldAutoSaved int NULL, eRxOnHoldAutoSaved varchar(1000) NULL,
  IsAutoTransferOutMessage int NULL, AutoTransferOutMessage varchar(1000) NULL, ModifiedBy varchar(1000) NULL,
  ModifiedDate datetime NULL);
CREATE TABLE Rx_Suspendpatientmaster (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Description varchar(max) NULL);
CREATE TABLE Rx_Todoaction (RecordID bigint IDENTITY(1,1) PRIMARY KEY, actionname varchar(200) NULL, active int NULL);
CREATE TABLE Rx_Todolist (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, ActionID bigint NULL, Note varchar(max) NULL,
  ToBeProcessDate datetime NULL, CreatedBy varchar(100) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_Transferrxtopharmacy (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, RxNo varchar(200) NULL,
  PharmacyName varchar(200) NULL, NCPDP varchar(200) NULL, CreatedDate datetime NULL DEFAULT getdate(),
  PharmacistName varchar(200) NULL, State varchar(200) NULL, CancelReason varchar(500) NULL, IsSaved int NULL);
CREATE TABLE Rx_Vividsetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Active int NULL, SendToIP varchar(100) NULL, SendToPortNo varchar(20) NULL, ServiceName varchar(100) NULL,
  AutoSend int NULL);
CREATE TABLE SS_MsgType (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Description varchar(max) NULL);
CREATE TABLE SS_PrescriberMaster (RecordID bigint IDENTITY(1,1) PRIMARY KEY, spi varchar(200) NULL, activestarttime datetime NULL,
  activeendtime datetime NULL, servicelevel varchar(200) NULL, city varchar(200) NULL, npi varchar(200) NULL,
  statelicensenumber varchar(200) NULL, primarytelephone varchar(200) NULL, fax varchar(200) NULL);
CREATE TABLE SS_ReceiveResponse (RecordID bigint IDENTITY(1,1) PRIMARY KEY, CreatedDate datetime NULL DEFAULT getdate(), MsgID varchar(100) NULL, IsOther int NULL, RelatesToMsgID varchar(100) NULL,
  MsgType varchar(50) NULL, [From] varchar(50) NULL, ResponseMsg varchar(max) NULL, IsXml int NULL, EPCS int NULL, RefilledFromRxID varchar(50) NULL,
  PatientName varchar(200) NULL, DOB varchar(20) NULL, PrescriberName varchar(200) NULL, NDC varchar(20) NULL, DrugName varchar(200) NULL,
  Notes varchar(1000) NULL, DeniedReason varchar(1000) NULL, IsDenied int NULL, IsRead int NULL, IsDeleted int NULL, IsPrint int NULL,
  PrintedBy varchar(50) NULL, SentDate datetime NULL);
CREATE TABLE SS_Request (RecordID bigint IDENTITY(1,1) PRIMARY KEY, createddate datetime NULL DEFAULT getdate(), rxid bigint NULL,
  Req_MsgID varchar(100) NULL, Res_MsgID varchar(100) NULL, [to] varchar(200) NULL, msgtype varchar(200) NULL);
CREATE TABLE Temp_RX_Drug (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Drug_Name varchar(200) NULL, NDC_ProductID varchar(20) NULL,
  Lexi_Drug_ID varchar(50) NULL, Lexi_Genproduct_ID varchar(50) NULL, DrugImage varchar(200) NULL);
CREATE TABLE TransferRxToPharmacy (RecordID bigint IDENTITY(1,1) PRIMARY KEY, ReceivingPharmacyNCPDP varchar(200) NULL, RxID bigint NULL,
  RxNo varchar(200) NULL, PharmacyName varchar(200) NULL, NCPDP varchar(200) NULL, NPI varchar(200) NULL, Address varchar(200) NULL,
  City varchar(200) NULL, State varchar(200) NULL, Zip varchar(200) NULL, Phone varchar(200) NULL, Fax varchar(200) NULL,
  EmailID varchar(200) NULL, PharmacistName varchar(200) NULL, BelmeRixPMS varchar(200) NULL, CancelRx varchar(200) NULL,
  CancelReason varchar(200) NULL);
-- The Rx verification queue's states.
CREATE TABLE mVStatus (RecordID int NULL, [Status] varchar(50) NULL);
-- The automatic refill queue's actions.
CREATE TABLE mAutoRefillStatus (RecordID int NULL, [Desc] varchar(100) NULL);
-- The claim transmission queue (RxTransmit): the Rxs waiting for their claim to be sent, and the result.
CREATE TABLE TransmissionLog (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, [Status] int NULL, ClaimTransID varchar(50) NULL,
  AuthorizationNo varchar(50) NULL, PatientName varchar(200) NULL, DrugName varchar(200) NULL, CreatedBy varchar(50) NULL, RPHID varchar(50) NULL,
  CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_CloudBackupSetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, TranslateTextMessage int NULL,
  TranslatePatientEducation int NULL, TranslateLabelWarning int NULL, GooleTranslater int NULL, GooleTranslaterKey varchar(500) NULL);
CREATE TABLE Rx_DiscardAfterSetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, LabelName varchar(200) NULL, Days int NULL,
  CotrolledRxDays int NULL, ApplyOnLabel int NULL);
CREATE TABLE Rx_NexiptelSetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Active int NULL, Url varchar(500) NULL,
  apiKey varchar(500) NULL, SendToIP varchar(100) NULL, SendToPortNo varchar(20) NULL);
CREATE TABLE Rx_ScanSetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, ScanType varchar(100) NULL, Active int NULL);
CREATE TABLE Rx_RxExpiryDateSetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxControlClass varchar(50) NULL, ExpiryDays int NULL);
CREATE TABLE RX_NursingCycle (RecordID bigint IDENTITY(1,1) PRIMARY KEY, CycleType varchar(100) NULL, [Status] varchar(10) NULL);
CREATE TABLE Rx_LTCDocument (RecordID bigint IDENTITY(1,1) PRIMARY KEY, PatientID bigint NULL, [FileName] varchar(1000) NULL,
  Active int NULL, CreatedDate datetime NULL, FileDesc varchar(500) NULL);
-- GARLADOR.DBAdmin: the admin database's client stores and the queries queued for them.
CREATE TABLE AdvRxClients (RecordID bigint IDENTITY(1,1) PRIMARY KEY, NCPDP varchar(20) NULL, ClientName varchar(200) NULL, Active int NULL,
  IsSSClientOnly int NULL);
CREATE TABLE AdvRxDBExecuted (RecordID bigint IDENTITY(1,1) PRIMARY KEY, QueryID varchar(50) NULL, NCPDP varchar(20) NULL, IsExecuted int NULL,
  Active int NULL);
CREATE TABLE Rx_VirtualPayment (RecordID bigint IDENTITY(1,1) PRIMARY KEY, PatientID bigint NULL, FirstName varchar(100) NULL,
  LastName varchar(100) NULL, Address1 varchar(200) NULL, Address2 varchar(200) NULL, City varchar(100) NULL, State varchar(50) NULL,
  Zip varchar(20) NULL, Phone varchar(30) NULL, Email varchar(200) NULL, PaymentAmount decimal(18,2) NULL, TrackingNumber varchar(50) NULL,
  PayMode varchar(50) NULL, PaymentDate datetime NULL, PaymentReceived int NULL, ApprovalNo varchar(50) NULL, CreatedBy bigint NULL);
CREATE TABLE Rx_SMSMessageType (ID bigint IDENTITY(1,1) PRIMARY KEY, MessageType varchar(100) NULL, Active int NULL);
-- src/BelmeRix/HL7 (the incoming message queue): the phone system's (NexIPTel, Medtel) requests and settings and the
-- patients who signed up on the web portal (the refill requests are Rx_RefillResponse above).
CREATE TABLE rx_NexiptelQ (RecordID bigint IDENTITY(1,1) PRIMARY KEY, transactionType varchar(50) NULL, rxNumber varchar(50) NULL,
  lastName varchar(100) NULL, firstName varchar(100) NULL, phoneNumber varchar(30) NULL, lastPrescriptionFillDate varchar(20) NULL,
  Notes varchar(1000) NULL, callBackPhoneNumber varchar(30) NULL, callBackPhoneNumberType varchar(5) NULL,
  updatePhoneNumberInPatientProfile varchar(5) NULL, sendRefillRequestToPrescriber varchar(5) NULL, Saved int NULL,
  ActionDate datetime NULL, ActionBy varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE rx_MedtelQ (RecordID bigint IDENTITY(1,1) PRIMARY KEY, CmdID varchar(10) NULL, MsgID varchar(100) NULL, RXNum varchar(50) NULL,
  AuthID varchar(50) NULL, DeliveryMethod varchar(50) NULL, Request varchar(max) NULL, Response varchar(max) NULL, Saved int NULL,
  Deleted int NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE AdvancedConnect_Patient (RecordID bigint IDENTITY(1,1) PRIMARY KEY, LastName varchar(100) NULL, FirstName varchar(100) NULL,
  DOB varchar(20) NULL, Phone varchar(30) NULL, Email varchar(200) NULL, Saved int NULL, Deleted int NULL, CreatedDate datetime NULL DEFAULT getdate());
-- Verification and unbilled queues (RxProcess/PreCheckVerify, ProductVerification, GARLADOR/UnbilledRejQ)
CREATE TABLE Rx_QueueSetting (RecordID bigint IDENTITY(1,1) PRIMARY KEY, UnbilledDateRageValue int NULL);
CREATE TABLE Rx_WebCamRxDocument (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID varchar(50) NULL, ScanRx varchar(max) NULL);

-- src/BelmeRix/Administration: the daily temperature log, Rx notes, shipping call log, city lookup,
-- vaccination requests and EZScript coverage history the administration screens read and write.
INSERT INTO UserRights (UserId, AppId, FullAccess, [ReadOnly]) VALUES ('1', 295, 1, 0), ('1', 297, 1, 0), ('1', 434, 1, 0),
  ('1', 521, 1, 0), ('1', 522, 1, 0), ('1', 523, 1, 0), ('1', 525, 1, 0), ('1', 527, 1, 0), ('1', 528, 1, 0), ('1', 533, 1, 0);
ALTER TABLE Rx_ClaimTransmission ADD PatInsPlanID bigint NULL;
ALTER TABLE RX_Prescriber ADD SS_ServiceLevel varchar(200) NULL;

INSERT INTO POS_PaymentType (ID, [Type]) VALUES (1, 'CASH');
INSERT INTO POS_PaymentType (ID, [Type]) VALUES (2, 'CHECK');
INSERT INTO POS_PaymentType (ID, [Type]) VALUES (3, 'CREDIT CARD');
ALTER TABLE RX_Process ADD PickupDate datetime NULL;
-- The screens compare a nursing home's Status with numbers (Status = 1) as with quoted ones: a number.
ALTER TABLE RX_NursingHome DROP COLUMN [Status];
ALTER TABLE RX_NursingHome ADD [Status] int NULL;
-- src/GARLADOR (R to Z): sig codes, the store's mail and text message settings, transfer-to pharmacies, the fax queue.
-- The start's user may open these screens (Rx lookup, transfer out, mass mail, sig codes).
INSERT INTO UserRights (UserId, AppId, FullAccess, [ReadOnly]) VALUES ('1', 188, 1, 0), ('1', 240, 1, 0), ('1', 417, 1, 0), ('1', 430, 1, 0);

-- The business layer's tables (GARLADOR.BLL): the columns its classes save and read.
ALTER TABLE PrintingLog ADD PatientName varchar(200) NULL;
ALTER TABLE PrintingLog ADD DrugName varchar(200) NULL;
ALTER TABLE PrintingLog ADD RxStatus varchar(20) NULL;
ALTER TABLE RX_Pharmacy ADD NickName varchar(200) NULL;
ALTER TABLE RX_Pharmacy ADD EmailId varchar(200) NULL;
ALTER TABLE RX_Pharmacy ADD Medicaid_Pin varchar(200) NULL;
ALTER TABLE RX_Pharmacy ADD Medicaid_Provider varchar(200) NULL;
ALTER TABLE RX_Pharmacy ADD GLNNumber varchar(200) NULL;
ALTER TABLE RX_Pharmacy ADD CliaCert varchar(200) NULL;
ALTER TABLE RX_Pharmacy ADD Last_Price_Update datetime NULL;
ALTER TABLE RX_Pharmacy ADD [Status] int NULL;
ALTER TABLE RX_Pharmacy ADD Next_Ny_Medicaid_Invoice varchar(200) NULL;
ALTER TABLE RX_Pharmacy ADD NY_Magnetic_Serial varchar(200) NULL;
ALTER TABLE RX_Pharmacy ADD NY_Magnetic_Supplier varchar(200) NULL;
ALTER TABLE RX_Pharmacy ADD Remark varchar(200) NULL;
ALTER TABLE RX_Pharmacy ADD State_License_DPS varchar(200) NULL;
ALTER TABLE RX_Pharmacy ADD SoftwareVenderId varchar(200) NULL;
ALTER TABLE RX_Pharmacy ADD IsAcceptsAssignment varchar(200) NULL;
ALTER TABLE RX_Pharmacy ADD TelePharmacy varchar(200) NULL;
ALTER TABLE RX_Pharmacy ADD StoreNo varchar(200) NULL;
ALTER TABLE RX_Pharmacy ADD SSActiveStrtTime datetime NULL;
ALTER TABLE RX_Pharmacy ADD SSactiveEndTime datetime NULL;
ALTER TABLE RX_Pharmacy ADD SpecialityID varchar(200) NULL;
ALTER TABLE RX_Process ADD DeliveryDriverID bigint NULL;
ALTER TABLE RX_Process ADD SendToMobile int NULL;
ALTER TABLE RX_Process ADD SendToMobileDate datetime NULL;
ALTER TABLE RX_Process ADD DeliveryDeviceName varchar(100) NULL;
ALTER TABLE Rx_DeliveryReconcile ADD RxID varchar(50) NULL;

INSERT INTO RX_Master (Code, Description, [Type], TransmitCode) VALUES ('NY', 'NEW YORK', 'State', 'NY');
-- The code lists the screens fill by [Type] (states; NCPDP D.0 DUR, basis of cost, product id, relationship, residence, service
-- type, unit and packaging codes) and the patient types. Keep their order: the verification screens read a code's RecordID as a
-- row position too (Retail 233, LTC 234).
INSERT INTO RX_Master (Code, Description, [Type], TransmitCode) VALUES ('AL', 'ALABAMA', 'State', 'AL'), ('AK', 'ALASKA', 'State', 'AK'),
  ('AZ', 'ARIZONA', 'State', 'AZ'), ('AR', 'ARKANSAS', 'State', 'AR'), ('CA', 'CALIFORNIA', 'State', 'CA'), ('CO', 'COLORADO', 'State', 'CO'),
  ('CT', 'CONNECTICUT', 'State', 'CT'), ('DE', 'DELAWARE', 'State', 'DE'), ('DC', 'DISTRICT OF COLUMBIA', 'State', 'DC'),
  ('FL', 'FLORIDA', 'State', 'FL'), ('GA', 'GEORGIA', 'State', 'GA'), ('HI', 'HAWAII', 'State', 'HI'), ('ID', 'IDAHO', 'State', 'ID'),
  ('IL', 'ILLINOIS', 'State', 'IL'), ('IN', 'INDIANA', 'State', 'IN'), ('IA', 'IOWA', 'State', 'IA'), ('KS', 'KANSAS', 'State', 'KS'),
  ('KY', 'KENTUCKY', 'State', 'KY'), ('LA', 'LOUISIANA', 'State', 'LA'), ('ME', 'MAINE', 'State', 'ME'), ('MD', 'MARYLAND', 'State', 'MD'),
  ('MA', 'MASSACHUSETTS', 'State', 'MA'), ('MI', 'MICHIGAN', 'State', 'MI'), ('MN', 'MINNESOTA', 'State', 'MN'),
  ('MS', 'MISSISSIPPI', 'State', 'MS'), ('MO', 'MISSOURI', 'State', 'MO'), ('MT', 'MONTANA', 'State', 'MT'), ('NE', 'NEBRASKA', 'State', 'NE'),
  ('NV', 'NEVADA', 'State', 'NV'), ('NH', 'NEW HAMPSHIRE', 'State', 'NH'), ('NJ', 'NEW JERSEY', 'State', 'NJ'), ('NM', 'NEW MEXICO', 'State', 'NM'),
  ('NC', 'NORTH CAROLINA', 'State', 'NC'), ('ND', 'NORTH DAKOTA', 'State', 'ND'), ('OH', 'OHIO', 'State', 'OH'), ('OK', 'OKLAHOMA', 'State', 'OK'),
  ('OR', 'OREGON', 'State', 'OR'), ('PA', 'PENNSYLVANIA', 'State', 'PA'), ('RI', 'RHODE ISLAND', 'State', 'RI'),
  ('SC', 'SOUTH CAROLINA', 'State', 'SC'), ('SD', 'SOUTH DAKOTA', 'State', 'SD'), ('TN', 'TENNESSEE', 'State', 'TN'), ('TX', 'TEXAS', 'State', 'TX'),
  ('UT', 'UTAH', 'State', 'UT'), ('VT', 'VERMONT', 'State', 'VT'), ('VA', 'VIRGINIA', 'State', 'VA'), ('WA', 'WASHINGTON', 'State', 'WA'),
  ('WV', 'WEST VIRGINIA', 'State', 'WV'), ('WI', 'WISCONSIN', 'State', 'WI'), ('WY', 'WYOMING', 'State', 'WY');
INSERT INTO RX_Master (Code, Description, [Type], TransmitCode) VALUES ('AD', 'Additional Drug Needed', 'DurReasonServicecodes', 'AD'),
  ('AN', 'Prescription Authentication', 'DurReasonServicecodes', 'AN'), ('AR', 'Adverse Drug Reaction', 'DurReasonServicecodes', 'AR'),
  ('AT', 'Additive Toxicity', 'DurReasonServicecodes', 'AT'), ('CD', 'Chronic Disease Management', 'DurReasonServicecodes', 'CD'),
  ('CH', 'Call Help Desk', 'DurReasonServicecodes', 'CH'), ('DA', 'Drug-Allergy', 'DurReasonServicecodes', 'DA'),
  ('DC', 'Drug-Disease (Inferred)', 'DurReasonServicecodes', 'DC'), ('DD', 'Drug-Drug Interaction', 'DurReasonServicecodes', 'DD'),
  ('DF', 'Drug-Food Interaction', 'DurReasonServicecodes', 'DF'), ('DI', 'Drug Incompatibility', 'DurReasonServicecodes', 'DI'),
  ('DL', 'Drug-Lab Conflict', 'DurReasonServicecodes', 'DL'), ('DM', 'Apparent Drug Misuse', 'DurReasonServicecodes', 'DM'),
  ('DR', 'Dose Range Conflict', 'DurReasonServicecodes', 'DR'), ('DS', 'Tobacco Use', 'DurReasonServicecodes', 'DS'),
  ('ED', 'Patient Education/Instruction', 'DurReasonServicecodes', 'ED'), ('ER', 'Overuse', 'DurReasonServicecodes', 'ER'),
  ('EX', 'Extended Half-Life', 'DurReasonServicecodes', 'EX'), ('HD', 'High Dose', 'DurReasonServicecodes', 'HD'),
  ('IC', 'Iatrogenic Condition', 'DurReasonServicecodes', 'IC'), ('ID', 'Ingredient Duplication', 'DurReasonServicecodes', 'ID'),
  ('LD', 'Low Dose', 'DurReasonServicecodes', 'LD'), ('LK', 'Lock In Recipient', 'DurReasonServicecodes', 'LK'),
  ('LR', 'Underuse', 'DurReasonServicecodes', 'LR'), ('MC', 'Drug-Disease (Reported)', 'DurReasonServicecodes', 'MC'),
  ('MN', 'Insufficient Duration', 'DurReasonServicecodes', 'MN'), ('MS', 'Missing Information/Clarification', 'DurReasonServicecodes', 'MS'),
  ('MX', 'Excessive Duration', 'DurReasonServicecodes', 'MX'), ('NA', 'Drug Not Available', 'DurReasonServicecodes', 'NA'),
  ('NC', 'Non-Covered Drug Purchase', 'DurReasonServicecodes', 'NC'), ('ND', 'New Disease/Diagnosis', 'DurReasonServicecodes', 'ND'),
  ('NF', 'Non-Formulary Drug', 'DurReasonServicecodes', 'NF'), ('NN', 'Unnecessary Drug', 'DurReasonServicecodes', 'NN'),
  ('NP', 'New Patient Processing', 'DurReasonServicecodes', 'NP'), ('NR', 'Lactation/Nursing Interaction', 'DurReasonServicecodes', 'NR'),
  ('NS', 'Insufficient Quantity', 'DurReasonServicecodes', 'NS'), ('OH', 'Alcohol Conflict', 'DurReasonServicecodes', 'OH'),
  ('PA', 'Drug-Age', 'DurReasonServicecodes', 'PA'), ('PC', 'Patient Question/Concern', 'DurReasonServicecodes', 'PC'),
  ('PG', 'Drug-Pregnancy', 'DurReasonServicecodes', 'PG'), ('PH', 'Preventive Health Care', 'DurReasonServicecodes', 'PH'),
  ('PN', 'Prescriber Consultation', 'DurReasonServicecodes', 'PN'), ('PP', 'Plan Protocol', 'DurReasonServicecodes', 'PP'),
  ('PR', 'Prior Adverse Reaction', 'DurReasonServicecodes', 'PR'), ('PS', 'Product Selection Opportunity', 'DurReasonServicecodes', 'PS'),
  ('RE', 'Suspected Environmental Risk', 'DurReasonServicecodes', 'RE'), ('RF', 'Health Provider Referral', 'DurReasonServicecodes', 'RF'),
  ('SC', 'Suboptimal Compliance', 'DurReasonServicecodes', 'SC'), ('SD', 'Suboptimal Drug/Indication', 'DurReasonServicecodes', 'SD'),
  ('SE', 'Side Effect', 'DurReasonServicecodes', 'SE'), ('SF', 'Suboptimal Dosage Form', 'DurReasonServicecodes', 'SF'),
  ('SR', 'Suboptimal Regimen', 'DurReasonServicecodes', 'SR'), ('SX', 'Drug-Gender', 'DurReasonServicecodes', 'SX'),
  ('TD', 'Therapeutic', 'DurReasonServicecodes', 'TD'), ('TN', 'Laboratory Test Needed', 'DurReasonServicecodes', 'TN'),
  ('TP', 'Payer/Processor Question', 'DurReasonServicecodes', 'TP'), ('UD', 'Duplicate Drug', 'DurReasonServicecodes', 'UD');
INSERT INTO RX_Master (Code, Description, [Type], TransmitCode) VALUES ('00', 'No Intervention', 'DurReasonProfcodes', '00'),
  ('AS', 'Patient Assessment', 'DurReasonProfcodes', 'AS'), ('CC', 'Coordination of Care', 'DurReasonProfcodes', 'CC'),
  ('DE', 'Dosing Evaluation/Determination', 'DurReasonProfcodes', 'DE'), ('DP', 'Dosage Evaluated', 'DurReasonProfcodes', 'DP'),
  ('FE', 'Formulary Enforcement', 'DurReasonProfcodes', 'FE'), ('GP', 'Generic Product Selection', 'DurReasonProfcodes', 'GP'),
  ('M0', 'Prescriber Consulted', 'DurReasonProfcodes', 'M0'), ('MA', 'Medication Administration', 'DurReasonProfcodes', 'MA'),
  ('MB', 'Overriding Benefit', 'DurReasonProfcodes', 'MB'), ('MP', 'Patient Will Be Monitored', 'DurReasonProfcodes', 'MP'),
  ('MR', 'Medication Review', 'DurReasonProfcodes', 'MR'), ('PA', 'Previous Patient Tolerance', 'DurReasonProfcodes', 'PA'),
  ('PE', 'Patient Education/Instruction', 'DurReasonProfcodes', 'PE'), ('PH', 'Patient Medication History', 'DurReasonProfcodes', 'PH'),
  ('PM', 'Patient Monitoring', 'DurReasonProfcodes', 'PM'), ('P0', 'Patient Consulted', 'DurReasonProfcodes', 'P0'),
  ('PT', 'Perform Laboratory Test', 'DurReasonProfcodes', 'PT'), ('R0', 'Pharmacist Consulted Other Source', 'DurReasonProfcodes', 'R0'),
  ('RT', 'Recommend Laboratory Test', 'DurReasonProfcodes', 'RT'), ('SC', 'Self-Care Consultation', 'DurReasonProfcodes', 'SC'),
  ('SW', 'Literature Search/Review', 'DurReasonProfcodes', 'SW'), ('TC', 'Payer/Processor Consulted', 'DurReasonProfcodes', 'TC'),
  ('TH', 'Therapeutic Product Interchange', 'DurReasonProfcodes', 'TH');
INSERT INTO RX_Master (Code, Description, [Type], TransmitCode) VALUES ('00', 'Not Specified', 'DurResultservicecode', '00'),
  ('1A', 'Filled As Is, False Positive', 'DurResultservicecode', '1A'), ('1B', 'Filled Prescription As Is', 'DurResultservicecode', '1B'),
  ('1C', 'Filled, With Different Dose', 'DurResultservicecode', '1C'), ('1D', 'Filled, With Different Directions', 'DurResultservicecode', '1D'),
  ('1E', 'Filled, With Different Drug', 'DurResultservicecode', '1E'), ('1F', 'Filled, With Different Quantity', 'DurResultservicecode', '1F'),
  ('1G', 'Filled, With Prescriber Approval', 'DurResultservicecode', '1G'), ('1H', 'Brand-to-Generic Change', 'DurResultservicecode', '1H'),
  ('1J', 'Rx-to-OTC Switch', 'DurResultservicecode', '1J'), ('1K', 'Filled, With Different Dosage Form', 'DurResultservicecode', '1K'),
  ('2A', 'Prescription Not Filled', 'DurResultservicecode', '2A'), ('2B', 'Not Filled, Directions Clarified', 'DurResultservicecode', '2B'),
  ('3A', 'Recommendation Accepted', 'DurResultservicecode', '3A'), ('3B', 'Recommendation Not Accepted', 'DurResultservicecode', '3B'),
  ('3C', 'Discontinued Drug', 'DurResultservicecode', '3C'), ('3D', 'Regimen Changed', 'DurResultservicecode', '3D'),
  ('3E', 'Therapy Changed', 'DurResultservicecode', '3E'), ('3F', 'Therapy Changed-Cost Increased Acknowledged', 'DurResultservicecode', '3F'),
  ('3G', 'Drug Therapy Unchanged', 'DurResultservicecode', '3G'), ('3H', 'Follow-Up/Report', 'DurResultservicecode', '3H'),
  ('3J', 'Patient Referral', 'DurResultservicecode', '3J'), ('3K', 'Instructions Understood', 'DurResultservicecode', '3K'),
  ('3M', 'Compliance Aid Provided', 'DurResultservicecode', '3M'), ('3N', 'Medication Administered', 'DurResultservicecode', '3N'),
  ('4A', 'Prescribed With Acknowledgements', 'DurResultservicecode', '4A');
INSERT INTO RX_Master (Code, Description, [Type], TransmitCode) VALUES ('0', 'Not Specified', 'DURLevelOfEffort', '0'),
  ('11', 'Level 1 (Lowest)', 'DURLevelOfEffort', '11'), ('12', 'Level 2 (Low Complexity)', 'DURLevelOfEffort', '12'),
  ('13', 'Level 3 (Moderate Complexity)', 'DURLevelOfEffort', '13'), ('14', 'Level 4 (High Complexity)', 'DURLevelOfEffort', '14'),
  ('15', 'Level 5 (Highest)', 'DURLevelOfEffort', '15');
INSERT INTO RX_Master (Code, Description, [Type], TransmitCode) VALUES ('00', 'Not Specified', 'BasisCodeCode', '00'),
  ('01', 'AWP (Average Wholesale Price)', 'BasisCodeCode', '01'), ('02', 'Local Wholesaler', 'BasisCodeCode', '02'),
  ('03', 'Direct', 'BasisCodeCode', '03'), ('04', 'EAC (Estimated Acquisition Cost)', 'BasisCodeCode', '04'),
  ('05', 'Acquisition', 'BasisCodeCode', '05'), ('06', 'MAC (Maximum Allowable Cost)', 'BasisCodeCode', '06'),
  ('07', 'Usual & Customary', 'BasisCodeCode', '07'), ('08', '340B/Disproportionate Share Pricing/Public Health Service', 'BasisCodeCode', '08'),
  ('09', 'Other', 'BasisCodeCode', '09'), ('10', 'ASP (Average Sales Price)', 'BasisCodeCode', '10'),
  ('11', 'AMP (Average Manufacturer Price)', 'BasisCodeCode', '11'), ('12', 'WAC (Wholesale Acquisition Cost)', 'BasisCodeCode', '12'),
  ('13', 'Special Patient Pricing', 'BasisCodeCode', '13'), ('14', 'Other Payer-Patient Responsibility Amount', 'BasisCodeCode', '14'),
  ('15', 'Free Product or No Associated Cost', 'BasisCodeCode', '15');
INSERT INTO RX_Master (Code, Description, [Type], TransmitCode) VALUES ('00', 'Not Specified', 'ProductID', '00'),
  ('01', 'Universal Product Code (UPC)', 'ProductID', '01'), ('02', 'Health Related Item (HRI)', 'ProductID', '02'),
  ('03', 'National Drug Code (NDC)', 'ProductID', '03'), ('04', 'Health Industry Business Communications Council (HIBCC)', 'ProductID', '04'),
  ('05', 'Department of Defense (DOD)', 'ProductID', '05'), ('06', 'Drug Use Review/Professional Pharmacy Service (DUR/PPS)', 'ProductID', '06'),
  ('07', 'Common Procedure Terminology (CPT4)', 'ProductID', '07'), ('08', 'Common Procedure Terminology (CPT5)', 'ProductID', '08'),
  ('09', 'HCFA Common Procedural Coding System (HCPCS)', 'ProductID', '09'),
  ('10', 'Pharmacy Practice Activity Classification (PPAC)', 'ProductID', '10'),
  ('11', 'National Pharmaceutical Product Interface Code (NAPPI)', 'ProductID', '11'),
  ('12', 'Global Trade Identification Number (GTIN)', 'ProductID', '12'), ('13', 'Drug Identification Number (DIN)', 'ProductID', '13');
INSERT INTO RX_Master (Code, Description, [Type], TransmitCode) VALUES ('0', 'Not Specified', 'Relation', '0'), ('1', 'Cardholder', 'Relation', '1'),
  ('2', 'Spouse', 'Relation', '2'), ('3', 'Child', 'Relation', '3'), ('4', 'Other', 'Relation', '4');
INSERT INTO RX_Master (Code, Description, [Type], TransmitCode) VALUES ('0', 'Not Specified', 'PatientResidence', '0'),
  ('1', 'Home', 'PatientResidence', '1'), ('2', 'Skilled Nursing Facility', 'PatientResidence', '2'),
  ('3', 'Nursing Facility', 'PatientResidence', '3'), ('4', 'Assisted Living Facility', 'PatientResidence', '4'),
  ('5', 'Custodial Care Facility', 'PatientResidence', '5'), ('6', 'Group Home', 'PatientResidence', '6'),
  ('7', 'Inpatient Psychiatric Facility', 'PatientResidence', '7'), ('8', 'Psychiatric Facility-Partial Hospitalization', 'PatientResidence', '8'),
  ('9', 'Intermediate Care Facility/Mentally Retarded', 'PatientResidence', '9'),
  ('10', 'Residential Substance Abuse Treatment Facility', 'PatientResidence', '10'), ('11', 'Hospice', 'PatientResidence', '11'),
  ('12', 'Psychiatric Residential Treatment Facility', 'PatientResidence', '12'),
  ('13', 'Comprehensive Inpatient Rehabilitation Facility', 'PatientResidence', '13'), ('14', 'Homeless Shelter', 'PatientResidence', '14'),
  ('15', 'Correctional Institution', 'PatientResidence', '15');
INSERT INTO RX_Master (Code, Description, [Type], TransmitCode) VALUES ('1', 'Community/Retail Pharmacy Services', 'PharmacyServiceType', '1'),
  ('2', 'Compounding Pharmacy Services', 'PharmacyServiceType', '2'), ('3', 'Home Infusion Therapy Provider Services', 'PharmacyServiceType', '3'),
  ('4', 'Institutional Pharmacy Services', 'PharmacyServiceType', '4'), ('5', 'Long Term Care Pharmacy Services', 'PharmacyServiceType', '5'),
  ('6', 'Mail Order Pharmacy Services', 'PharmacyServiceType', '6'),
  ('7', 'Managed Care Organization Pharmacy Services', 'PharmacyServiceType', '7'),
  ('8', 'Specialty Care Pharmacy Services', 'PharmacyServiceType', '8'), ('99', 'Other', 'PharmacyServiceType', '99');
INSERT INTO RX_Master (Code, Description, [Type], TransmitCode) VALUES ('EA', 'Each', 'DispenseUnit', 'EA'), ('GM', 'Grams', 'DispenseUnit', 'GM'),
  ('ML', 'Milliliters', 'DispenseUnit', 'ML');
INSERT INTO RX_Master (Code, Description, [Type], TransmitCode) VALUES ('EA', 'Each', 'MeasurementUnit', 'EA'),
  ('GM', 'Grams', 'MeasurementUnit', 'GM'), ('ML', 'Milliliters', 'MeasurementUnit', 'ML');
INSERT INTO RX_Master (Code, Description, [Type], TransmitCode) VALUES ('Y', 'Yes', 'YesOrNo', 'Y'), ('N', 'No', 'YesOrNo', 'N');
INSERT INTO RX_Master (Code, Description, [Type], TransmitCode) VALUES ('Retail', 'Retail', 'Patient_Type', 'Retail'),
  ('LTC', 'Long Term Care', 'Patient_Type', 'LTC');
INSERT INTO RX_Master (Code, Description, [Type], TransmitCode) VALUES ('0', 'Not Specified', 'SpecialPackaging', '0'),
  ('1', 'Not Unit Dose', 'SpecialPackaging', '1'), ('2', 'Manufacturer Unit Dose', 'SpecialPackaging', '2'),
  ('3', 'Pharmacy Unit Dose', 'SpecialPackaging', '3'), ('4', 'Pharmacy Unit Dose Patient Compliance Packaging', 'SpecialPackaging', '4'),
  ('5', 'Pharmacy Multi-Drug Patient Compliance Packaging', 'SpecialPackaging', '5'), ('6', 'Remote Device Unit Dose', 'SpecialPackaging', '6'),
  ('7', 'Remote Device Multi-Drug Compliance', 'SpecialPackaging', '7'),
  ('8', 'Manufacturer Unit of Use Package (Not Unit Dose)', 'SpecialPackaging', '8');
INSERT INTO RX_Pharmacy ([Name], Address, City, State, Zip, Phone, Fax, NCPDP, NPI, DEA, EzMarFacilityID)
  VALUES ('BelmeRix Pharmacy', '1 Main Street', 'Albany', 1, '12207', '5185550100', '5185550101', '0000000', '0000000000', 'AB0000000', '1');
INSERT INTO RX_User (UserID, UserName, FirstName, LastName, Rph_Initials, UserType, Status, AdminUser, PharmacyManager)
  VALUES ('admin', 'admin', 'Admin', 'User', 'AU', 1, 1, 1, 1);
INSERT INTO RX_ApplicationModule (ApplicationId, ModuleName, GroupModule) VALUES ('WinRx', 'Drug', 'Save Drug');
-- The start's user (UserRID 1) has full access to every screen that checks its rights.
INSERT INTO UserRights (UserId, AppId, FullAccess, [ReadOnly]) VALUES ('1', 12, 1, 0), ('1', 14, 1, 0), ('1', 15, 1, 0), ('1', 16, 1, 0), ('1', 22, 1, 0), ('1', 23, 1, 0), ('1',
  29, 1, 0), ('1', 172, 1, 0), ('1', 173, 1, 0), ('1', 174, 1, 0), ('1', 178, 1, 0), ('1', 184, 1, 0), ('1',
  188, 1, 0), ('1', 189, 1, 0), ('1', 193, 1, 0), ('1', 209, 1, 0), ('1', 210, 1, 0), ('1', 211, 1, 0), ('1',
  212, 1, 0), ('1', 213, 1, 0), ('1', 221, 1, 0), ('1', 222, 1, 0), ('1', 227, 1, 0), ('1', 228, 1, 0), ('1',
  229, 1, 0), ('1', 232, 1, 0), ('1', 234, 1, 0), ('1', 235, 1, 0), ('1', 237, 1, 0), ('1', 240, 1, 0), ('1',
  241, 1, 0), ('1', 242, 1, 0), ('1', 244, 1, 0), ('1', 248, 1, 0), ('1', 253, 1, 0), ('1', 258, 1, 0), ('1',
  259, 1, 0), ('1', 265, 1, 0), ('1', 268, 1, 0), ('1', 271, 1, 0), ('1', 272, 1, 0), ('1', 273, 1, 0), ('1',
  277, 1, 0), ('1', 278, 1, 0), ('1', 279, 1, 0), ('1', 280, 1, 0), ('1', 290, 1, 0), ('1', 295, 1, 0), ('1',
  297, 1, 0), ('1', 303, 1, 0), ('1', 304, 1, 0), ('1', 305, 1, 0), ('1', 306, 1, 0), ('1', 307, 1, 0), ('1',
  413, 1, 0), ('1', 414, 1, 0), ('1', 415, 1, 0), ('1', 417, 1, 0), ('1', 418, 1, 0), ('1', 419, 1, 0), ('1',
  424, 1, 0), ('1', 430, 1, 0), ('1', 434, 1, 0), ('1', 438, 1, 0), ('1', 439, 1, 0), ('1', 440, 1, 0), ('1',
  443, 1, 0), ('1', 445, 1, 0), ('1', 449, 1, 0), ('1', 450, 1, 0), ('1', 451, 1, 0), ('1', 452, 1, 0), ('1',
  453, 1, 0), ('1', 454, 1, 0), ('1', 457, 1, 0), ('1', 458, 1, 0), ('1', 460, 1, 0), ('1', 462, 1, 0), ('1',
  463, 1, 0), ('1', 467, 1, 0), ('1', 472, 1, 0), ('1', 473, 1, 0), ('1', 474, 1, 0), ('1', 476, 1, 0), ('1',
  477, 1, 0), ('1', 478, 1, 0), ('1', 480, 1, 0), ('1', 486, 1, 0), ('1', 487, 1, 0), ('1', 488, 1, 0), ('1',
  489, 1, 0), ('1', 490, 1, 0), ('1', 491, 1, 0), ('1', 493, 1, 0), ('1', 494, 1, 0), ('1', 497, 1, 0), ('1',
  500, 1, 0), ('1', 501, 1, 0), ('1', 502, 1, 0), ('1', 503, 1, 0), ('1', 504, 1, 0), ('1', 509, 1, 0), ('1',
  511, 1, 0), ('1', 512, 1, 0), ('1', 513, 1, 0), ('1', 520, 1, 0), ('1', 521, 1, 0), ('1', 522, 1, 0), ('1',
  523, 1, 0), ('1', 525, 1, 0), ('1', 527, 1, 0), ('1', 528, 1, 0), ('1', 531, 1, 0), ('1', 533, 1, 0), ('1',
  534, 1, 0), ('1', 546, 1, 0), ('1', 551, 1, 0), ('1', 597, 1, 0), ('1', 598, 1, 0), ('1', 599, 1, 0), ('1',
  600, 1, 0);

-- Patients, NursingHome, MedSync, Profile, Prescriber and PopUp screens: the tables they read and write.
INSERT INTO UserRights (UserId, AppId, FullAccess, [ReadOnly]) VALUES ('1', 272, 1, 0), ('1', 413, 1, 0), ('1', 415, 1, 0),
  ('1', 551, 1, 0), ('1', 598, 1, 0), ('1', 599, 1, 0), ('1', 600, 1, 0);

-- GARLADOR screens E to P: the configured user's rights to them, and the EzMAR weekly deliveries (EzmarDelivery).
INSERT INTO UserRights (UserId, AppId, FullAccess, [ReadOnly]) VALUES ('1', 15, 1, 0), ('1', 16, 1, 0), ('1', 172, 1, 0), ('1', 189, 1, 0),
  ('1', 193, 1, 0), ('1', 209, 1, 0), ('1', 210, 1, 0), ('1', 213, 1, 0), ('1', 221, 1, 0), ('1', 228, 1, 0), ('1', 242, 1, 0),
  ('1', 248, 1, 0), ('1', 487, 1, 0), ('1', 503, 1, 0);
INSERT INTO UserRights (UserId, AppId, FullAccess, [ReadOnly]) VALUES ('1', 391, 1, 0), ('1', 392, 1, 0), ('1', 404, 1, 0), ('1', 405, 1, 0);
INSERT INTO mAutoRefillStatus (RecordID, [Desc]) VALUES (1, 'Pending'), (2, 'Processed'), (3, 'Rejected'), (4, 'Deleted'), (5, 'On Hold');
INSERT INTO SS_Master (Code, [Description], [Type]) VALUES ('Retail', 'Retail', 'SpecialtyID'), ('LongTermCare', 'Long Term Care', 'SpecialtyID');

-- src/BelmeRix/Administration (payments, shipping) and SureScript: the virtual payments and their pay-by-text links,
-- the cash ledger the shipping payments post to, the e-prescribing messages received, the texts sent and the start user's rights to
-- these queues.
INSERT INTO UserRights (UserId, AppId, FullAccess, [ReadOnly]) VALUES ('1', 211, 1, 0), ('1', 280, 1, 0), ('1', 438, 1, 0), ('1', 450, 1, 0),
  ('1', 501, 1, 0), ('1', 502, 1, 0), ('1', 531, 1, 0), ('1', 534, 1, 0);
CREATE VIEW Rxv_Process AS SELECT p.*, p.RecordID RxID, pt.PName, pt.PName PatientName, d.Drug_Name, d.NDC_ProductID, prs.PrescriberName,
  d.Pkg_Size, d.Qty_In_Hand, d.Control_Class, d.DrugStrength, d.DrugImprint, d.DrugShape, d.DrugColour,
  isnull(i.PlanCode, 'CASH') [Plan], i.PlanName, pt.PName [Patient Name], pt.PatientType, pt.NursingID, pt.[Status] PStatus,
  case isnumeric(pt.ChargeAccount) when 1 then cast(pt.ChargeAccount as int) end PatChargeAccount,
  pt.Gender, pt.DOB, prs.[Address] PrAddress, prs.City PrCity FROM RX_Process p
  LEFT JOIN RX_Patient pt ON pt.RecordID = p.PatientID LEFT JOIN RX_Drug d ON d.RecordID = p.DrugID
  LEFT JOIN RX_Prescriber prs ON prs.RecordID = p.PrescriberID LEFT JOIN RX_InsurancePlan ip ON ip.RecordID = p.InsurancePlanID
  LEFT JOIN RX_Insurance i ON i.RecordID = ip.Plan_ID;
CREATE VIEW Rxv_Process_New AS SELECT p.RecordID RxID, p.RxPrintID, p.PatientID, pt.PName, pt.PName [Patient Name], pt.Gender, pt.DOB, pt.MedSync, d.Drug_Name,
  d.NDC_ProductID, p.IsRefill, p.Fill_Date, p.Due_Date, p.Days, p.QtyFilled, p.QtyRem, p.Refills, p.Refills Refills_Display,
  isnull(i.PlanCode, 'CASH') [Plan], p.InsurancePlanID, p.ApprovedByIns, p.Copay, p.Total, p.RxTotal, p.RxStatus, p.IsTreatment,
  p.[Status], o.SuspendRx, p.UrgentRx, p.UrgentRxCompleted, p.AutoRefill, ms.ShortDesc RxS, p.Dispense_Status, p.Tech, p.RPHID Rph, prs.PrescriberName, p.RecordID,
  pt.PName PatientName, p.SigInfo, p.DiscontinueDate, p.IsPRN, CASE WHEN p.IsOtherTime ~ '^[0-9]+$' THEN CAST(p.IsOtherTime AS int) END IsOtherTime,
  CASE WHEN p.MarTextTiming ~ '^[0-9]+$' THEN CAST(p.MarTextTiming AS int) END MarTextTiming, p.Timings, p.CustomTime, p.CustomTiming, p.PrintOnMAR,
  d.Unit_Of_Measure, ISNULL(pt.Suspended, 0) Suspended, pt.SuspendedReason, pt.[Status] pStatus, pt.NursingID FROM RX_Process p
  LEFT JOIN RX_Patient pt ON pt.RecordID = p.PatientID LEFT JOIN RX_Drug d ON d.RecordID = p.DrugID LEFT JOIN RX_Prescriber prs ON prs.RecordID = p.PrescriberID
  LEFT JOIN RX_InsurancePlan ip ON ip.RecordID = p.InsurancePlanID LEFT JOIN RX_Insurance i ON i.RecordID = ip.Plan_ID
  LEFT JOIN Rx_RxOther o ON o.RxID = p.RecordID LEFT JOIN MRxStatus ms ON ms.ID = p.RxStatus;
-- The Rx with its patient, drug and prescriber as the labels and the dispensing machines read it.
CREATE VIEW RXV_LabelDesign AS SELECT
  p.RecordID RecordID, p.RecordID RxID, p.PatientID PatientID, p.InsurancePlanId InsurancePlanId, p.PrescriberId PrescriberId,
  p.DrugId DrugId, p.Orderedqty Orderedqty, p.QtyFilled QtyFilled, p.Cost Cost, p.Fee Fee, p.total total, p.Basic_of_cost Basic_of_cost,
  CAST(NULL AS varchar(50)) U_C_Charges, p.Refill_Exp_Date Refill_Exp_Date, p.Prior_Auth_Type Prior_Auth_Type, p.Prior_Auth Prior_Auth,
  p.Dispense_Status Dispense_Status, pt.Delivery Delivery, pt.Delivery_Driver Delivery_Driver, p.Other_cov_Code Other_cov_Code,
  CAST(NULL AS varchar(50)) Ad, p.Lbls Lbls, p.Rx_Origin Rx_Origin, p.Rx_Override Rx_Override, p.[Status] [Status],
  CAST(NULL AS varchar(50)) LongRemark, p.CreatedDate CreatedDate, p.ModifiedDate ModifiedDate, pt.FName FName, pt.LName LName,
  CAST(NULL AS varchar(50)) [Patient Name], pt.[Address] [Address], pt.DOB DOB, pt.Phone Phone, d.Drug_Name Drug_Name,
  d.NDC_ProductID NDC_ProductID, d.Control_Class Control_Class, d.Drug_AWP Drug_AWP, d.Pkg_Size Pkg_Size,
  d.Acquisition_Cost Acquisition_Cost, CAST(NULL AS varchar(50)) Last_Price_Update, CAST(NULL AS varchar(50)) Default_Daw,
  CAST(NULL AS varchar(50)) Price_Code, d.Qty_In_Hand Qty_In_Hand, CAST(NULL AS varchar(50)) FamilyID, p.RxStatus RxStatus,
  p.Refills Refills, p.Tech Tech, p.Rph Rph, p.ScanRx ScanRx, p.Due_Date Due_Date, p.Days Days, p.Written_Date Written_Date,
  p.Fill_Date Fill_Date, p.SigInfo Sig, p.IsPRN IsPRN, p.IsTreatment IsTreatment, p.Timings Timings, CAST(NULL AS varchar(50)) FormType,
  p.DiscontinueDate DiscontinueDate, p.DAW DAW, pt.Zip Zip, pt.City City, CAST(NULL AS varchar(50)) Signature,
  CAST(NULL AS varchar(50)) EKey, pt.PatientType PatientType, p.Copay Copay, CAST(NULL AS varchar(50)) IsCMSPartDbenefit,
  CAST(NULL AS varchar(50)) MedicaidIDNumber, CAST(NULL AS varchar(50)) IsMedicadSubrogate, pt.PatientIDQaulifier PatientIDQaulifier,
  pt.SocialSecurityNo SocialSecurityNo, pt.Gender Gender, pt.[State] [State], pt.IsPregnant IsPregnant, pt.EmailID EmailID,
  pt.IsSmoker IsSmoker, CAST(NULL AS varchar(50)) Expr1, CAST(NULL AS varchar(50)) PrimaryCareProviderIDQual,
  CAST(NULL AS varchar(50)) PrimaryCareProviderID, CAST(NULL AS varchar(50)) PrimaryCareProviderLastName, p.IsRefill IsRefill,
  p.ParentRxID ParentRxID, d.Compound_Drug Compound_Drug, d.Unit_Of_Measure Unit_Of_Measure, CAST(NULL AS varchar(50)) LevelOfService,
  p.IntermediateAuthTypeID IntermediateAuthTypeID, CAST(NULL AS varchar(50)) IntermediateAuthID,
  CAST(NULL AS varchar(50)) Product_ID_Qualifier, p.IsWorkmen IsWorkmen, pt.NursingID NursingID, p.RxPrintID RxPrintID,
  CAST(NULL AS varchar(50)) Reference_Qualifier, d.DrugDosageForm DrugDosageForm, d.DrugStrength DrugStrength, d.DrugRoute DrugRoute,
  d.DrugColour DrugColour, d.DrugShape DrugShape, d.DrugImprint DrugImprint, d.DrugImage DrugImage, d.AWPUpdatedDate AWPUpdatedDate,
  CAST(NULL AS varchar(50)) Fed_Mec_Price, CAST(NULL AS varchar(50)) WholeSaleUpdatedDate, CAST(NULL AS varchar(50)) Direct_Price,
  d.RetailCashPrice RetailCashPrice, CAST(NULL AS varchar(50)) RetailPrice, CAST(NULL AS varchar(50)) Quick_Code,
  d.Manufacturer Manufacturer, d.Drug_Type Drug_Type, d.Min_Qty_On_Hand Min_Qty_On_Hand, d.Qty_In_Hand Current_Qty_On_Hand_old,
  CAST(NULL AS varchar(50)) Maximum_Refills, CAST(NULL AS varchar(50)) Refills_Expire_In, d.Lot_Exp_Date Lot_Exp_Date,
  CAST(NULL AS varchar(50)) Others, d.Lot Lot, d.Generic_Drug Generic_Drug, CAST(NULL AS varchar(50)) GenericCode,
  CAST(NULL AS varchar(50)) TherapeuticClass, CAST(NULL AS varchar(50)) NY_DVS_Code, CAST(NULL AS varchar(50)) Category_Of_Service,
  CAST(NULL AS varchar(50)) [340B_Drug], CAST(NULL AS varchar(50)) Remark, d.Active_Drug Active_Drug, CAST(NULL AS varchar(50)) Expr2,
  d.Created_Date Created_Date, d.Modified_Date Modified_Date, pt.PName PName, pt.Work_Phone Work_Phone, pt.Cell_Phone Cell_Phone,
  pt.ChargeAccount ChargeAccount, pt.LabelLanguage LabelLanguage, CAST(NULL AS varchar(50)) DispenseMethod, pt.LocationCode LocationCode,
  CAST(NULL AS varchar(50)) Expr3, CAST(NULL AS varchar(50)) Expr4, CAST(NULL AS varchar(50)) AlergyCode1,
  CAST(NULL AS varchar(50)) AlergyCode2, CAST(NULL AS varchar(50)) AlergyCode3, CAST(NULL AS varchar(50)) AlergyCode5,
  CAST(NULL AS varchar(50)) AlergyCode4, CAST(NULL AS varchar(50)) DiagnosisCode1, CAST(NULL AS varchar(50)) DiagnosisCode2,
  pt.RefiilRemind RefiilRemind, CAST(NULL AS varchar(50)) DiagnosisCode3, CAST(NULL AS varchar(50)) QuickCode,
  CAST(NULL AS varchar(50)) [340BPatient], CAST(NULL AS varchar(50)) Expr5, CAST(NULL AS varchar(50)) ShortRemark,
  CAST(NULL AS varchar(50)) Expr6, pt.MaritalStatus MaritalStatus, CAST(NULL AS varchar(50)) FamilyName,
  CAST(NULL AS varchar(50)) Family_Fax, CAST(NULL AS varchar(50)) Family_Email, CAST(NULL AS varchar(50)) Expr7,
  CAST(NULL AS varchar(50)) Expr8, pt.RoomNo RoomNo, CAST(NULL AS varchar(50)) AdmissionDate, pt.FloorNo FloorNo, pt.BedNo BedNo,
  pt.HeightInch HeightInch, pt.Weight Weight, pt.HeightFt HeightFt, pt.AttendingPhysician AttendingPhysician,
  pt.AlternatePhysician AlternatePhysician, pt.Diet Diet, pt.BillingType BillingType, CAST(NULL AS varchar(50)) Expr9,
  CAST(NULL AS varchar(50)) Expr10, CAST(NULL AS varchar(50)) DateSigned, CAST(NULL AS varchar(50)) HIPAARemark,
  CAST(NULL AS varchar(50)) SigImage, pr.PrescriberName PrescriberName, CAST(NULL AS varchar(50)) Expr11, CAST(NULL AS varchar(50)) Expr12,
  pr.DEA_Number DEA_Number, pr.State_License State_License, pr.Profession_Code Profession_Code, pr.NPI NPI, CAST(NULL AS varchar(50)) Expr13,
  CAST(NULL AS varchar(50)) DPS, CAST(NULL AS varchar(50)) Expr14, pr.Active_Presciber Active_Presciber,
  pr.Sure_Scripts_SPI Sure_Scripts_SPI, pr.Clinic_Name Clinic_Name, pr.AMA_Speciality_Code AMA_Speciality_Code,
  CAST(NULL AS varchar(50)) [Version], pr.Service_Level_New Service_Level_New, pr.Service_Level_Ref Service_Level_Ref,
  pr.Service_Level_Cng Service_Level_Cng, pr.Service_Level_Rxf Service_Level_Rxf, CAST(NULL AS varchar(50)) Expr15,
  CAST(NULL AS varchar(50)) Expr16, CAST(NULL AS varchar(50)) Expr17, CAST(NULL AS varchar(50)) Expr18, pr.AssPresciber AssPresciber,
  pr.Office_Phone Office_Phone, CAST(NULL AS varchar(50)) Expr19, CAST(NULL AS varchar(50)) Expr20, pr.Fax_Phone Fax_Phone,
  pr.Alt_Phone Alt_Phone, p.DAW daw1, CASE WHEN pt.LabelLanguage ~ '^[0-9]+$' THEN CAST(pt.LabelLanguage AS bigint) END MonographLanguage,
  p.SigInfo SigInfo, CAST(NULL AS varchar(50)) BackID, p.DispillQty DispillQty, ISNULL(p.CustomTime, 0) CustomTime, p.CustomTiming CustomTiming,
  p.OtherTimings OtherTimings, d.Lot LotNo, p.PRNDays PRNDays, p.IsOtherTime IsOtherTime
  FROM RX_Process p LEFT JOIN RX_Patient pt ON pt.RecordID = p.PatientID LEFT JOIN RX_Drug d ON d.RecordID = p.DrugID
  LEFT JOIN RX_Prescriber pr ON pr.RecordID = p.PrescriberID;
-- The PRN (as needed) Rxs with their patient, drug and prescriber, as the APD form samples print them.
CREATE VIEW RXV_PRNReport AS SELECT p.RecordID RxID, p.RxGroupID, p.RxPrintID, p.PatientID, pt.PName, pt.NursingID, p.DrugID, d.Drug_Name,
  d.Generic_Drug, p.SigInfo, p.Written_Date, p.Fill_Date, p.Timings, pr.PrescriberName, pr.DEA_Number
  FROM RX_Process p LEFT JOIN RX_Patient pt ON pt.RecordID = p.PatientID LEFT JOIN RX_Drug d ON d.RecordID = p.DrugID
  LEFT JOIN RX_Prescriber pr ON pr.RecordID = p.PrescriberID WHERE coalesce(p.IsPRN, 0) = 1;
-- The deleted Rxs: each "Rx Deleted" transaction with the Rx as it was kept (Rx_History).
CREATE VIEW rxv_DeletedRxReport AS SELECT t.TransID, t.[Desc], t.CreatedDate, t.CreatedBy, h.RecordID, h.RxPrintID, h.RxGroupID, h.PatientID, h.DrugID
  FROM TTransactions t JOIN Rx_History h ON h.TransID = t.TransID;
