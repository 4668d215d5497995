-- The program's tables in SQL Server's T-SQL; server.sh loads them through the SQL Server stand-in
-- when the database is empty. Seed rows: the pharmacy's setup and the user the program runs as.
CREATE TABLE RX_Master (RecordID bigint IDENTITY(1,1) PRIMARY KEY, Code varchar(50) NULL, Description varchar(200) NULL,
  [Type] varchar(50) NULL, TransmitCode varchar(50) NULL, Status int NULL DEFAULT 1);
CREATE TABLE RX_Pharmacy (RecordID bigint IDENTITY(1,1) PRIMARY KEY, [Name] varchar(100) NULL, Address varchar(200) NULL,
  City varchar(50) NULL, State bigint NULL, Zip varchar(10) NULL, Phone varchar(20) NULL, Fax varchar(20) NULL, NCPDP varchar(20) NULL,
  NPI varchar(20) NULL, DEA varchar(20) NULL, EzMarFacilityID varchar(50) NULL, ServiceType bigint NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE RX_User (RecordID bigint IDENTITY(1,1) PRIMARY KEY, UserID varchar(50) NOT NULL, UserName varchar(50) NULL,
  FirstName nvarchar(50) NULL, LastName nvarchar(50) NULL, Rph_Initials varchar(10) NULL, UserType int NULL, Status int NULL,
  AdminUser bit NULL, PharmacyManager bit NULL);
CREATE TABLE RX_ApplicationModule (RecordId bigint IDENTITY(1,1) PRIMARY KEY, ApplicationId varchar(50) NULL, ModuleName varchar(100) NULL,
  GroupModule varchar(100) NULL);
CREATE TABLE UserRights (RecordId bigint IDENTITY(1,1) PRIMARY KEY, UserId varchar(50) NULL, AppId bigint NULL, FullAccess int NULL, [ReadOnly] int NULL);
CREATE TABLE PrintingLog (RecordId bigint IDENTITY(1,1) PRIMARY KEY, [No] varchar(50) NULL, CreatedBy varchar(50) NULL, RPHID varchar(50) NULL,
  CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_UserActivityLog (RecordID bigint IDENTITY(1,1) PRIMARY KEY, UserID varchar(50) NULL, ModuleName varchar(200) NULL,
  Remarks varchar(max) NULL, ComputerName varchar(100) NULL, CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_RefillRequestLog (RecordID bigint IDENTITY(1,1) PRIMARY KEY, RxID bigint NULL, RefReqType int NULL, SentVia varchar(50) NULL,
  Note varchar(max) NULL, ResponseStatus int NULL, UserID varchar(50) NULL, TechID varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate());

INSERT INTO RX_Master (Code, Description, [Type], TransmitCode) VALUES ('NY', 'NEW YORK', 'State', 'NY');
INSERT INTO RX_Pharmacy ([Name], Address, City, State, Zip, Phone, Fax, NCPDP, NPI, DEA, EzMarFacilityID)
  VALUES ('BelmeRix Pharmacy', '1 Main Street', 'Albany', 1, '12207', '5185550100', '5185550101', '0000000', '0000000000', 'AB0000000', '1');
INSERT INTO RX_User (UserID, UserName, FirstName, LastName, Rph_Initials, UserType, Status, AdminUser, PharmacyManager)
  VALUES ('admin', 'admin', 'Admin', 'User', 'AU', 1, 1, 1, 1);
INSERT INTO RX_ApplicationModule (ApplicationId, ModuleName, GroupModule) VALUES ('WinRx', 'Drug', 'Save Drug');
INSERT INTO UserRights (UserId, AppId, FullAccess, [ReadOnly]) VALUES ('admin', 1, 1, 0);
CREATE TABLE Rx_ClaimTransmission (RecordID bigint IDENTITY(1,1) PRIMARY KEY, ActiveTransmission varchar(50) NULL, IsCOB int NULL,
  TransactionType varchar(10) NULL, PatientID bigint NULL, InsurancePlanID bigint NULL, RxID bigint NULL, NoOfRx int NULL, RxIDs varchar(max) NULL,
  Request varchar(max) NULL, FullRequest varchar(max) NULL, Response varchar(max) NULL, PatientName varchar(100) NULL, IsClaimAccepted int NULL,
  IsReversed int NULL, ReversedClaimTransmitID bigint NULL, IsPartialFill int NULL, CreatedBy varchar(50) NULL, RPHID varchar(50) NULL,
  CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_EligibilityTransmission (RecordID bigint IDENTITY(1,1) PRIMARY KEY, IsCOB int NULL, TransactionType varchar(10) NULL,
  PatientID bigint NULL, InsurancePlanID bigint NULL, RxID bigint NULL, NoOfRx int NULL, RxIDs varchar(max) NULL, SingleRequest varchar(max) NULL,
  Request varchar(max) NULL, Response varchar(max) NULL, PatientName varchar(100) NULL, CreatedBy varchar(50) NULL, RPHID varchar(50) NULL,
  CreatedDate datetime NULL DEFAULT getdate());
CREATE TABLE Rx_Deliverytransaction (ID bigint IDENTITY(1,1) PRIMARY KEY, RxNo bigint NULL, PatientID bigint NULL, DeliveredBy varchar(50) NULL,
  DeliveryDate datetime NULL, Status varchar(10) NULL, IsPayMade varchar(1) NULL, PaymentAmt money NULL, Paymode varchar(50) NULL,
  PaymentMode varchar(50) NULL, CreatedBy varchar(50) NULL, RPHID varchar(50) NULL, CreatedDate datetime NULL DEFAULT getdate());
