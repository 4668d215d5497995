namespace BelmeRix.Administration.DsLabelDesignTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class RXV_LabelDesignTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public RXV_LabelDesignTableAdapter() {
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SqlClient.SqlTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "RXV_LabelDesign";
            tableMapping.ColumnMappings.Add("RecordID", "RecordID");
            tableMapping.ColumnMappings.Add("RxID", "RxID");
            tableMapping.ColumnMappings.Add("PatientID", "PatientID");
            tableMapping.ColumnMappings.Add("InsurancePlanId", "InsurancePlanId");
            tableMapping.ColumnMappings.Add("PrescriberId", "PrescriberId");
            tableMapping.ColumnMappings.Add("DrugId", "DrugId");
            tableMapping.ColumnMappings.Add("Orderedqty", "Orderedqty");
            tableMapping.ColumnMappings.Add("QtyFilled", "QtyFilled");
            tableMapping.ColumnMappings.Add("Cost", "Cost");
            tableMapping.ColumnMappings.Add("Fee", "Fee");
            tableMapping.ColumnMappings.Add("total", "total");
            tableMapping.ColumnMappings.Add("Basic_of_cost", "Basic_of_cost");
            tableMapping.ColumnMappings.Add("U_C_Charges", "U_C_Charges");
            tableMapping.ColumnMappings.Add("Refill_Exp_Date", "Refill_Exp_Date");
            tableMapping.ColumnMappings.Add("Prior_Auth_Type", "Prior_Auth_Type");
            tableMapping.ColumnMappings.Add("Prior_Auth", "Prior_Auth");
            tableMapping.ColumnMappings.Add("Dispense_Status", "Dispense_Status");
            tableMapping.ColumnMappings.Add("Delivery", "Delivery");
            tableMapping.ColumnMappings.Add("Delivery_Driver", "Delivery_Driver");
            tableMapping.ColumnMappings.Add("Other_cov_Code", "Other_cov_Code");
            tableMapping.ColumnMappings.Add("Ad", "Ad");
            tableMapping.ColumnMappings.Add("Lbls", "Lbls");
            tableMapping.ColumnMappings.Add("Rx_Origin", "Rx_Origin");
            tableMapping.ColumnMappings.Add("Rx_Override", "Rx_Override");
            tableMapping.ColumnMappings.Add("Status", "Status");
            tableMapping.ColumnMappings.Add("LongRemark", "LongRemark");
            tableMapping.ColumnMappings.Add("CreatedDate", "CreatedDate");
            tableMapping.ColumnMappings.Add("ModifiedDate", "ModifiedDate");
            tableMapping.ColumnMappings.Add("FName", "FName");
            tableMapping.ColumnMappings.Add("LName", "LName");
            tableMapping.ColumnMappings.Add("Patient Name", "Patient Name");
            tableMapping.ColumnMappings.Add("Address", "Address");
            tableMapping.ColumnMappings.Add("DOB", "DOB");
            tableMapping.ColumnMappings.Add("Phone", "Phone");
            tableMapping.ColumnMappings.Add("Drug_Name", "Drug_Name");
            tableMapping.ColumnMappings.Add("NDC_ProductID", "NDC_ProductID");
            tableMapping.ColumnMappings.Add("Control_Class", "Control_Class");
            tableMapping.ColumnMappings.Add("Drug_AWP", "Drug_AWP");
            tableMapping.ColumnMappings.Add("Pkg_Size", "Pkg_Size");
            tableMapping.ColumnMappings.Add("Acquisition_Cost", "Acquisition_Cost");
            tableMapping.ColumnMappings.Add("Last_Price_Update", "Last_Price_Update");
            tableMapping.ColumnMappings.Add("Default_Daw", "Default_Daw");
            tableMapping.ColumnMappings.Add("Price_Code", "Price_Code");
            tableMapping.ColumnMappings.Add("Qty_In_Hand", "Qty_In_Hand");
            tableMapping.ColumnMappings.Add("FamilyID", "FamilyID");
            tableMapping.ColumnMappings.Add("RxStatus", "RxStatus");
            tableMapping.ColumnMappings.Add("Refills", "Refills");
            tableMapping.ColumnMappings.Add("Tech", "Tech");
            tableMapping.ColumnMappings.Add("Rph", "Rph");
            tableMapping.ColumnMappings.Add("ScanRx", "ScanRx");
            tableMapping.ColumnMappings.Add("Due_Date", "Due_Date");
            tableMapping.ColumnMappings.Add("Days", "Days");
            tableMapping.ColumnMappings.Add("Written_Date", "Written_Date");
            tableMapping.ColumnMappings.Add("Fill_Date", "Fill_Date");
            tableMapping.ColumnMappings.Add("Sig", "Sig");
            tableMapping.ColumnMappings.Add("IsPRN", "IsPRN");
            tableMapping.ColumnMappings.Add("IsTreatment", "IsTreatment");
            tableMapping.ColumnMappings.Add("Timings", "Timings");
            tableMapping.ColumnMappings.Add("FormType", "FormType");
            tableMapping.ColumnMappings.Add("DiscontinueDate", "DiscontinueDate");
            tableMapping.ColumnMappings.Add("DAW", "DAW");
            tableMapping.ColumnMappings.Add("Zip", "Zip");
            tableMapping.ColumnMappings.Add("City", "City");
            tableMapping.ColumnMappings.Add("Signature", "Signature");
            tableMapping.ColumnMappings.Add("EKey", "EKey");
            tableMapping.ColumnMappings.Add("PatientType", "PatientType");
            tableMapping.ColumnMappings.Add("Copay", "Copay");
            tableMapping.ColumnMappings.Add("IsCMSPartDbenefit", "IsCMSPartDbenefit");
            tableMapping.ColumnMappings.Add("MedicaidIDNumber", "MedicaidIDNumber");
            tableMapping.ColumnMappings.Add("IsMedicadSubrogate", "IsMedicadSubrogate");
            tableMapping.ColumnMappings.Add("PatientIDQaulifier", "PatientIDQaulifier");
            tableMapping.ColumnMappings.Add("SocialSecurityNo", "SocialSecurityNo");
            tableMapping.ColumnMappings.Add("Gender", "Gender");
            tableMapping.ColumnMappings.Add("State", "State");
            tableMapping.ColumnMappings.Add("IsPregnant", "IsPregnant");
            tableMapping.ColumnMappings.Add("EmailID", "EmailID");
            tableMapping.ColumnMappings.Add("IsSmoker", "IsSmoker");
            tableMapping.ColumnMappings.Add("Expr1", "Expr1");
            tableMapping.ColumnMappings.Add("PrimaryCareProviderIDQual", "PrimaryCareProviderIDQual");
            tableMapping.ColumnMappings.Add("PrimaryCareProviderID", "PrimaryCareProviderID");
            tableMapping.ColumnMappings.Add("PrimaryCareProviderLastName", "PrimaryCareProviderLastName");
            tableMapping.ColumnMappings.Add("IsRefill", "IsRefill");
            tableMapping.ColumnMappings.Add("ParentRxID", "ParentRxID");
            tableMapping.ColumnMappings.Add("Compound_Drug", "Compound_Drug");
            tableMapping.ColumnMappings.Add("Unit_Of_Measure", "Unit_Of_Measure");
            tableMapping.ColumnMappings.Add("LevelOfService", "LevelOfService");
            tableMapping.ColumnMappings.Add("IntermediateAuthTypeID", "IntermediateAuthTypeID");
            tableMapping.ColumnMappings.Add("IntermediateAuthID", "IntermediateAuthID");
            tableMapping.ColumnMappings.Add("Product_ID_Qualifier", "Product_ID_Qualifier");
            tableMapping.ColumnMappings.Add("IsWorkmen", "IsWorkmen");
            tableMapping.ColumnMappings.Add("NursingID", "NursingID");
            tableMapping.ColumnMappings.Add("RxPrintID", "RxPrintID");
            tableMapping.ColumnMappings.Add("Reference_Qualifier", "Reference_Qualifier");
            tableMapping.ColumnMappings.Add("DrugDosageForm", "DrugDosageForm");
            tableMapping.ColumnMappings.Add("DrugStrength", "DrugStrength");
            tableMapping.ColumnMappings.Add("DrugRoute", "DrugRoute");
            tableMapping.ColumnMappings.Add("DrugColour", "DrugColour");
            tableMapping.ColumnMappings.Add("DrugShape", "DrugShape");
            tableMapping.ColumnMappings.Add("DrugImprint", "DrugImprint");
            tableMapping.ColumnMappings.Add("DrugImage", "DrugImage");
            tableMapping.ColumnMappings.Add("AWPUpdatedDate", "AWPUpdatedDate");
            tableMapping.ColumnMappings.Add("Fed_Mec_Price", "Fed_Mec_Price");
            tableMapping.ColumnMappings.Add("WholeSaleUpdatedDate", "WholeSaleUpdatedDate");
            tableMapping.ColumnMappings.Add("Direct_Price", "Direct_Price");
            tableMapping.ColumnMappings.Add("RetailCashPrice", "RetailCashPrice");
            tableMapping.ColumnMappings.Add("RetailPrice", "RetailPrice");
            tableMapping.ColumnMappings.Add("Quick_Code", "Quick_Code");
            tableMapping.ColumnMappings.Add("Manufacturer", "Manufacturer");
            tableMapping.ColumnMappings.Add("Drug_Type", "Drug_Type");
            tableMapping.ColumnMappings.Add("Min_Qty_On_Hand", "Min_Qty_On_Hand");
            tableMapping.ColumnMappings.Add("Current_Qty_On_Hand_old", "Current_Qty_On_Hand_old");
            tableMapping.ColumnMappings.Add("Maximum_Refills", "Maximum_Refills");
            tableMapping.ColumnMappings.Add("Refills_Expire_In", "Refills_Expire_In");
            tableMapping.ColumnMappings.Add("Lot_Exp_Date", "Lot_Exp_Date");
            tableMapping.ColumnMappings.Add("Others", "Others");
            tableMapping.ColumnMappings.Add("Lot", "Lot");
            tableMapping.ColumnMappings.Add("Generic_Drug", "Generic_Drug");
            tableMapping.ColumnMappings.Add("GenericCode", "GenericCode");
            tableMapping.ColumnMappings.Add("TherapeuticClass", "TherapeuticClass");
            tableMapping.ColumnMappings.Add("NY_DVS_Code", "NY_DVS_Code");
            tableMapping.ColumnMappings.Add("Category_Of_Service", "Category_Of_Service");
            tableMapping.ColumnMappings.Add("340B_Drug", "340B_Drug");
            tableMapping.ColumnMappings.Add("Remark", "Remark");
            tableMapping.ColumnMappings.Add("Active_Drug", "Active_Drug");
            tableMapping.ColumnMappings.Add("Expr2", "Expr2");
            tableMapping.ColumnMappings.Add("Created_Date", "Created_Date");
            tableMapping.ColumnMappings.Add("Modified_Date", "Modified_Date");
            tableMapping.ColumnMappings.Add("PName", "PName");
            tableMapping.ColumnMappings.Add("Work_Phone", "Work_Phone");
            tableMapping.ColumnMappings.Add("Cell_Phone", "Cell_Phone");
            tableMapping.ColumnMappings.Add("ChargeAccount", "ChargeAccount");
            tableMapping.ColumnMappings.Add("LabelLanguage", "LabelLanguage");
            tableMapping.ColumnMappings.Add("DispenseMethod", "DispenseMethod");
            tableMapping.ColumnMappings.Add("LocationCode", "LocationCode");
            tableMapping.ColumnMappings.Add("Expr3", "Expr3");
            tableMapping.ColumnMappings.Add("Expr4", "Expr4");
            tableMapping.ColumnMappings.Add("AlergyCode1", "AlergyCode1");
            tableMapping.ColumnMappings.Add("AlergyCode2", "AlergyCode2");
            tableMapping.ColumnMappings.Add("AlergyCode3", "AlergyCode3");
            tableMapping.ColumnMappings.Add("AlergyCode5", "AlergyCode5");
            tableMapping.ColumnMappings.Add("AlergyCode4", "AlergyCode4");
            tableMapping.ColumnMappings.Add("DiagnosisCode1", "DiagnosisCode1");
            tableMapping.ColumnMappings.Add("DiagnosisCode2", "DiagnosisCode2");
            tableMapping.ColumnMappings.Add("RefiilRemind", "RefiilRemind");
            tableMapping.ColumnMappings.Add("DiagnosisCode3", "DiagnosisCode3");
            tableMapping.ColumnMappings.Add("QuickCode", "QuickCode");
            tableMapping.ColumnMappings.Add("340BPatient", "340BPatient");
            tableMapping.ColumnMappings.Add("Expr5", "Expr5");
            tableMapping.ColumnMappings.Add("ShortRemark", "ShortRemark");
            tableMapping.ColumnMappings.Add("Expr6", "Expr6");
            tableMapping.ColumnMappings.Add("MaritalStatus", "MaritalStatus");
            tableMapping.ColumnMappings.Add("FamilyName", "FamilyName");
            tableMapping.ColumnMappings.Add("Family_Fax", "Family_Fax");
            tableMapping.ColumnMappings.Add("Family_Email", "Family_Email");
            tableMapping.ColumnMappings.Add("Expr7", "Expr7");
            tableMapping.ColumnMappings.Add("Expr8", "Expr8");
            tableMapping.ColumnMappings.Add("RoomNo", "RoomNo");
            tableMapping.ColumnMappings.Add("AdmissionDate", "AdmissionDate");
            tableMapping.ColumnMappings.Add("FloorNo", "FloorNo");
            tableMapping.ColumnMappings.Add("BedNo", "BedNo");
            tableMapping.ColumnMappings.Add("HeightInch", "HeightInch");
            tableMapping.ColumnMappings.Add("Weight", "Weight");
            tableMapping.ColumnMappings.Add("HeightFt", "HeightFt");
            tableMapping.ColumnMappings.Add("AttendingPhysician", "AttendingPhysician");
            tableMapping.ColumnMappings.Add("AlternatePhysician", "AlternatePhysician");
            tableMapping.ColumnMappings.Add("Diet", "Diet");
            tableMapping.ColumnMappings.Add("BillingType", "BillingType");
            tableMapping.ColumnMappings.Add("Expr9", "Expr9");
            tableMapping.ColumnMappings.Add("Expr10", "Expr10");
            tableMapping.ColumnMappings.Add("DateSigned", "DateSigned");
            tableMapping.ColumnMappings.Add("HIPAARemark", "HIPAARemark");
            tableMapping.ColumnMappings.Add("SigImage", "SigImage");
            tableMapping.ColumnMappings.Add("PrescriberName", "PrescriberName");
            tableMapping.ColumnMappings.Add("Expr11", "Expr11");
            tableMapping.ColumnMappings.Add("Expr12", "Expr12");
            tableMapping.ColumnMappings.Add("DEA_Number", "DEA_Number");
            tableMapping.ColumnMappings.Add("State_License", "State_License");
            tableMapping.ColumnMappings.Add("Profession_Code", "Profession_Code");
            tableMapping.ColumnMappings.Add("NPI", "NPI");
            tableMapping.ColumnMappings.Add("Expr13", "Expr13");
            tableMapping.ColumnMappings.Add("DPS", "DPS");
            tableMapping.ColumnMappings.Add("Expr14", "Expr14");
            tableMapping.ColumnMappings.Add("Active_Presciber", "Active_Presciber");
            tableMapping.ColumnMappings.Add("Sure_Scripts_SPI", "Sure_Scripts_SPI");
            tableMapping.ColumnMappings.Add("Clinic_Name", "Clinic_Name");
            tableMapping.ColumnMappings.Add("AMA_Speciality_Code", "AMA_Speciality_Code");
            tableMapping.ColumnMappings.Add("Version", "Version");
            tableMapping.ColumnMappings.Add("Service_Level_New", "Service_Level_New");
            tableMapping.ColumnMappings.Add("Service_Level_Ref", "Service_Level_Ref");
            tableMapping.ColumnMappings.Add("Service_Level_Cng", "Service_Level_Cng");
            tableMapping.ColumnMappings.Add("Service_Level_Rxf", "Service_Level_Rxf");
            tableMapping.ColumnMappings.Add("Expr15", "Expr15");
            tableMapping.ColumnMappings.Add("Expr16", "Expr16");
            tableMapping.ColumnMappings.Add("Expr17", "Expr17");
            tableMapping.ColumnMappings.Add("Expr18", "Expr18");
            tableMapping.ColumnMappings.Add("AssPresciber", "AssPresciber");
            tableMapping.ColumnMappings.Add("Office_Phone", "Office_Phone");
            tableMapping.ColumnMappings.Add("Expr19", "Expr19");
            tableMapping.ColumnMappings.Add("Expr20", "Expr20");
            tableMapping.ColumnMappings.Add("Fax_Phone", "Fax_Phone");
            tableMapping.ColumnMappings.Add("Alt_Phone", "Alt_Phone");
            this._adapter.TableMappings.Add(tableMapping);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::GARLADOR.ClsGeneral.DecodePassword(global::System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT RecordID, RxID, PatientID, InsurancePlanId, PrescriberId, DrugId, Orderedq" +
                "ty, QtyFilled, Cost, Fee, total, Basic_of_cost, U_C_Charges, Refill_Exp_Date, Pr" +
                "ior_Auth_Type, Prior_Auth, Dispense_Status, Delivery, Delivery_Driver, Other_cov" +
                "_Code, Ad, Lbls, Rx_Origin, Rx_Override, Status, LongRemark, CreatedDate, Modifie" +
                "dDate, FName, LName, [Patient Name], Address, DOB, Phone, Drug_Name, NDC_Product" +
                "ID, Control_Class, Drug_AWP, Pkg_Size, Acquisition_Cost, Last_Price_Update, Defa" +
                "ult_Daw, Price_Code, Qty_In_Hand, FamilyID, RxStatus, Refills, Tech, Rph, ScanRx" +
                ", Due_Date, Days, Written_Date, Fill_Date, Sig, IsPRN, IsTreatment, Timings, Form" +
                "Type, DiscontinueDate, DAW, Zip, City, Signature, EKey, PatientType, Copay, IsCMS" +
                "PartDbenefit, MedicaidIDNumber, IsMedicadSubrogate, PatientIDQaulifier, SocialSe" +
                "curityNo, Gender, State, IsPregnant, EmailID, IsSmoker, Expr1, PrimaryCareProvide" +
                "rIDQual, PrimaryCareProviderID, PrimaryCareProviderLastName, IsRefill, ParentRxID" +
                ", Compound_Drug, Unit_Of_Measure, LevelOfService, IntermediateAuthTypeID, Interme" +
                "diateAuthID, Product_ID_Qualifier, IsWorkmen, NursingID, RxPrintID, Reference_Qu" +
                "alifier, DrugDosageForm, DrugStrength, DrugRoute, DrugColour, DrugShape, DrugImpr" +
                "int, DrugImage, AWPUpdatedDate, Fed_Mec_Price, WholeSaleUpdatedDate, Direct_Price" +
                ", RetailCashPrice, RetailPrice, Quick_Code, Manufacturer, Drug_Type, Min_Qty_On_H" +
                "and, Current_Qty_On_Hand_old, Maximum_Refills, Refills_Expire_In, Lot_Exp_Date, O" +
                "thers, Lot, Generic_Drug, GenericCode, TherapeuticClass, NY_DVS_Code, Category_Of" +
                "_Service, [340B_Drug], Remark, Active_Drug, Expr2, Created_Date, Modified_Date, P" +
                "Name, Work_Phone, Cell_Phone, ChargeAccount, LabelLanguage, DispenseMethod, Locat" +
                "ionCode, Expr3, Expr4, AlergyCode1, AlergyCode2, AlergyCode3, AlergyCode5, Alerg" +
                "yCode4, DiagnosisCode1, DiagnosisCode2, RefiilRemind, DiagnosisCode3, QuickCode, " +
                "[340BPatient], Expr5, ShortRemark, Expr6, MaritalStatus, FamilyName, Family_Fax," +
                " Family_Email, Expr7, Expr8, RoomNo, AdmissionDate, FloorNo, BedNo, HeightInch, W" +
                "eight, HeightFt, AttendingPhysician, AlternatePhysician, Diet, BillingType, Expr9" +
                ", Expr10, DateSigned, HIPAARemark, SigImage, PrescriberName, Expr11, Expr12, DEA_" +
                "Number, State_License, Profession_Code, NPI, Expr13, DPS, Expr14, Active_Presciber" +
                ", Sure_Scripts_SPI, Clinic_Name, AMA_Speciality_Code, Version, Service_Level_New," +
                " Service_Level_Ref, Service_Level_Cng, Service_Level_Rxf, Expr15, Expr16, Expr17," +
                " Expr18, AssPresciber, Office_Phone, Expr19, Expr20, Fax_Phone, Alt_Phone FROM dbo" +
                ".RXV_LabelDesign\r\nwhere 1=2";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DsLabelDesign.RXV_LabelDesignDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual DsLabelDesign.RXV_LabelDesignDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DsLabelDesign.RXV_LabelDesignDataTable dataTable = new DsLabelDesign.RXV_LabelDesignDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}

#pragma warning restore 1591
