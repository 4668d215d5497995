namespace BelmeRix.Profile {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ProfileReportDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class ProfileReportDataSet : global::System.Data.DataSet {
        private rxv_profilereportDataTable tablerxv_profilereport;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProfileReportDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected ProfileReportDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["rxv_profilereport"] != null)) {
                    base.Tables.Add(new rxv_profilereportDataTable(ds.Tables["rxv_profilereport"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public rxv_profilereportDataTable rxv_profilereport {
            get {
                return this.tablerxv_profilereport;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            ProfileReportDataSet cln = ((ProfileReportDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["rxv_profilereport"] != null)) {
                    base.Tables.Add(new rxv_profilereportDataTable(ds.Tables["rxv_profilereport"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tablerxv_profilereport = ((rxv_profilereportDataTable)(base.Tables["rxv_profilereport"]));
            if ((initTable == true)) {
                if ((this.tablerxv_profilereport != null)) {
                    this.tablerxv_profilereport.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "ProfileReportDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ProfileReportDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablerxv_profilereport = new rxv_profilereportDataTable();
            base.Tables.Add(this.tablerxv_profilereport);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializerxv_profilereport() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            ProfileReportDataSet ds = new ProfileReportDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class rxv_profilereportDataTable : global::System.Data.TypedTableBase<rxv_profilereportRow> {
            
            private global::System.Data.DataColumn columnDrug_Name;
            
            private global::System.Data.DataColumn columnPrescriberName;
            
            private global::System.Data.DataColumn columnPrAddress;
            
            private global::System.Data.DataColumn columnPrCity;
            
            private global::System.Data.DataColumn columnOffice_Phone;
            
            private global::System.Data.DataColumn columnFax_Phone;
            
            private global::System.Data.DataColumn columnPrDEA;
            
            private global::System.Data.DataColumn columnPrNPI;
            
            private global::System.Data.DataColumn columnPhName;
            
            private global::System.Data.DataColumn columnPhAddress;
            
            private global::System.Data.DataColumn columnPhCity;
            
            private global::System.Data.DataColumn columnPhState;
            
            private global::System.Data.DataColumn columnPhZip;
            
            private global::System.Data.DataColumn columnPhPhone;
            
            private global::System.Data.DataColumn columnPhFax;
            
            private global::System.Data.DataColumn columnPaName;
            
            private global::System.Data.DataColumn columnPaAddress;
            
            private global::System.Data.DataColumn columnPaCity;
            
            private global::System.Data.DataColumn columnPaZip;
            
            private global::System.Data.DataColumn columnPaPhone;
            
            private global::System.Data.DataColumn columnPaGender;
            
            private global::System.Data.DataColumn columnPrZip;
            
            private global::System.Data.DataColumn columnRxPrintID;
            
            private global::System.Data.DataColumn columnQtyFilled;
            
            private global::System.Data.DataColumn columnState_License;
            
            private global::System.Data.DataColumn columnPrState;
            
            private global::System.Data.DataColumn columnPaState;
            
            private global::System.Data.DataColumn columnRx_Override2;
            
            private global::System.Data.DataColumn columnRx_Override3;
            
            private global::System.Data.DataColumn columnProSig;
            
            private global::System.Data.DataColumn columnOrderedqty;
            
            private global::System.Data.DataColumn columnRefills;
            
            private global::System.Data.DataColumn columnNDC;
            
            private global::System.Data.DataColumn columnRph;
            
            private global::System.Data.DataColumn columnRxTotal;
            
            private global::System.Data.DataColumn columncontrol_class;
            
            private global::System.Data.DataColumn columnPat_Paid;
            
            private global::System.Data.DataColumn columnDrugId;
            
            private global::System.Data.DataColumn columnPrescriberId;
            
            private global::System.Data.DataColumn columnPatientID;
            
            private global::System.Data.DataColumn columnPaDOB;
            
            private global::System.Data.DataColumn columnRecordID;
            
            private global::System.Data.DataColumn columnRxId;
            
            private global::System.Data.DataColumn columnRxRefillID;
            
            private global::System.Data.DataColumn columnFill_Date;
            
            private global::System.Data.DataColumn columnDays;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rxv_profilereportDataTable() {
                this.TableName = "rxv_profilereport";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rxv_profilereportDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected rxv_profilereportDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Drug_NameColumn {
                get {
                    return this.columnDrug_Name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrescriberNameColumn {
                get {
                    return this.columnPrescriberName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrAddressColumn {
                get {
                    return this.columnPrAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrCityColumn {
                get {
                    return this.columnPrCity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Office_PhoneColumn {
                get {
                    return this.columnOffice_Phone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Fax_PhoneColumn {
                get {
                    return this.columnFax_Phone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrDEAColumn {
                get {
                    return this.columnPrDEA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrNPIColumn {
                get {
                    return this.columnPrNPI;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhNameColumn {
                get {
                    return this.columnPhName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhAddressColumn {
                get {
                    return this.columnPhAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhCityColumn {
                get {
                    return this.columnPhCity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhStateColumn {
                get {
                    return this.columnPhState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhZipColumn {
                get {
                    return this.columnPhZip;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhPhoneColumn {
                get {
                    return this.columnPhPhone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhFaxColumn {
                get {
                    return this.columnPhFax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaNameColumn {
                get {
                    return this.columnPaName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaAddressColumn {
                get {
                    return this.columnPaAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaCityColumn {
                get {
                    return this.columnPaCity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaZipColumn {
                get {
                    return this.columnPaZip;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaPhoneColumn {
                get {
                    return this.columnPaPhone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaGenderColumn {
                get {
                    return this.columnPaGender;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrZipColumn {
                get {
                    return this.columnPrZip;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RxPrintIDColumn {
                get {
                    return this.columnRxPrintID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyFilledColumn {
                get {
                    return this.columnQtyFilled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn State_LicenseColumn {
                get {
                    return this.columnState_License;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrStateColumn {
                get {
                    return this.columnPrState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaStateColumn {
                get {
                    return this.columnPaState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Rx_Override2Column {
                get {
                    return this.columnRx_Override2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Rx_Override3Column {
                get {
                    return this.columnRx_Override3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProSigColumn {
                get {
                    return this.columnProSig;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderedqtyColumn {
                get {
                    return this.columnOrderedqty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefillsColumn {
                get {
                    return this.columnRefills;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NDCColumn {
                get {
                    return this.columnNDC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RphColumn {
                get {
                    return this.columnRph;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RxTotalColumn {
                get {
                    return this.columnRxTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn control_classColumn {
                get {
                    return this.columncontrol_class;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pat_PaidColumn {
                get {
                    return this.columnPat_Paid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DrugIdColumn {
                get {
                    return this.columnDrugId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrescriberIdColumn {
                get {
                    return this.columnPrescriberId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PatientIDColumn {
                get {
                    return this.columnPatientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaDOBColumn {
                get {
                    return this.columnPaDOB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecordIDColumn {
                get {
                    return this.columnRecordID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RxIdColumn {
                get {
                    return this.columnRxId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RxRefillIDColumn {
                get {
                    return this.columnRxRefillID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Fill_DateColumn {
                get {
                    return this.columnFill_Date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DaysColumn {
                get {
                    return this.columnDays;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rxv_profilereportRow this[int index] {
                get {
                    return ((rxv_profilereportRow)(this.Rows[index]));
                }
            }
            
            public event rxv_profilereportRowChangeEventHandler rxv_profilereportRowChanging;
            
            public event rxv_profilereportRowChangeEventHandler rxv_profilereportRowChanged;
            
            public event rxv_profilereportRowChangeEventHandler rxv_profilereportRowDeleting;
            
            public event rxv_profilereportRowChangeEventHandler rxv_profilereportRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Addrxv_profilereportRow(rxv_profilereportRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rxv_profilereportRow Addrxv_profilereportRow(string Drug_Name, string PrescriberName, string PrAddress, string PrCity, string Office_Phone, string Fax_Phone, string PrDEA, string PrNPI, string PhName, string PhAddress, string PhCity, string PhState, string PhZip, string PhPhone, string PhFax, string PaName, string PaAddress, string PaCity, string PaZip, string PaPhone, string PaGender, string PrZip, string RxPrintID, string QtyFilled, string State_License, string PrState, string PaState, string Rx_Override2, string Rx_Override3, string ProSig, string Orderedqty, string Refills, string NDC, string Rph, string RxTotal, string control_class, string Pat_Paid, string DrugId, string PrescriberId, string PatientID, string PaDOB, string RecordID, string RxId, string RxRefillID, string Fill_Date, string Days) {
                rxv_profilereportRow rowrxv_profilereportRow = ((rxv_profilereportRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Drug_Name,
                        PrescriberName,
                        PrAddress,
                        PrCity,
                        Office_Phone,
                        Fax_Phone,
                        PrDEA,
                        PrNPI,
                        PhName,
                        PhAddress,
                        PhCity,
                        PhState,
                        PhZip,
                        PhPhone,
                        PhFax,
                        PaName,
                        PaAddress,
                        PaCity,
                        PaZip,
                        PaPhone,
                        PaGender,
                        PrZip,
                        RxPrintID,
                        QtyFilled,
                        State_License,
                        PrState,
                        PaState,
                        Rx_Override2,
                        Rx_Override3,
                        ProSig,
                        Orderedqty,
                        Refills,
                        NDC,
                        Rph,
                        RxTotal,
                        control_class,
                        Pat_Paid,
                        DrugId,
                        PrescriberId,
                        PatientID,
                        PaDOB,
                        RecordID,
                        RxId,
                        RxRefillID,
                        Fill_Date,
                        Days};
                rowrxv_profilereportRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowrxv_profilereportRow);
                return rowrxv_profilereportRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                rxv_profilereportDataTable cln = ((rxv_profilereportDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new rxv_profilereportDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDrug_Name = base.Columns["Drug_Name"];
                this.columnPrescriberName = base.Columns["PrescriberName"];
                this.columnPrAddress = base.Columns["PrAddress"];
                this.columnPrCity = base.Columns["PrCity"];
                this.columnOffice_Phone = base.Columns["Office_Phone"];
                this.columnFax_Phone = base.Columns["Fax_Phone"];
                this.columnPrDEA = base.Columns["PrDEA"];
                this.columnPrNPI = base.Columns["PrNPI"];
                this.columnPhName = base.Columns["PhName"];
                this.columnPhAddress = base.Columns["PhAddress"];
                this.columnPhCity = base.Columns["PhCity"];
                this.columnPhState = base.Columns["PhState"];
                this.columnPhZip = base.Columns["PhZip"];
                this.columnPhPhone = base.Columns["PhPhone"];
                this.columnPhFax = base.Columns["PhFax"];
                this.columnPaName = base.Columns["PaName"];
                this.columnPaAddress = base.Columns["PaAddress"];
                this.columnPaCity = base.Columns["PaCity"];
                this.columnPaZip = base.Columns["PaZip"];
                this.columnPaPhone = base.Columns["PaPhone"];
                this.columnPaGender = base.Columns["PaGender"];
                this.columnPrZip = base.Columns["PrZip"];
                this.columnRxPrintID = base.Columns["RxPrintID"];
                this.columnQtyFilled = base.Columns["QtyFilled"];
                this.columnState_License = base.Columns["State_License"];
                this.columnPrState = base.Columns["PrState"];
                this.columnPaState = base.Columns["PaState"];
                this.columnRx_Override2 = base.Columns["Rx_Override2"];
                this.columnRx_Override3 = base.Columns["Rx_Override3"];
                this.columnProSig = base.Columns["ProSig"];
                this.columnOrderedqty = base.Columns["Orderedqty"];
                this.columnRefills = base.Columns["Refills"];
                this.columnNDC = base.Columns["NDC"];
                this.columnRph = base.Columns["Rph"];
                this.columnRxTotal = base.Columns["RxTotal"];
                this.columncontrol_class = base.Columns["control_class"];
                this.columnPat_Paid = base.Columns["Pat Paid"];
                this.columnDrugId = base.Columns["DrugId"];
                this.columnPrescriberId = base.Columns["PrescriberId"];
                this.columnPatientID = base.Columns["PatientID"];
                this.columnPaDOB = base.Columns["PaDOB"];
                this.columnRecordID = base.Columns["RecordID"];
                this.columnRxId = base.Columns["RxId"];
                this.columnRxRefillID = base.Columns["RxRefillID"];
                this.columnFill_Date = base.Columns["Fill_Date"];
                this.columnDays = base.Columns["Days"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDrug_Name = new global::System.Data.DataColumn("Drug_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDrug_Name);
                this.columnPrescriberName = new global::System.Data.DataColumn("PrescriberName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrescriberName);
                this.columnPrAddress = new global::System.Data.DataColumn("PrAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrAddress);
                this.columnPrCity = new global::System.Data.DataColumn("PrCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrCity);
                this.columnOffice_Phone = new global::System.Data.DataColumn("Office_Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffice_Phone);
                this.columnFax_Phone = new global::System.Data.DataColumn("Fax_Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax_Phone);
                this.columnPrDEA = new global::System.Data.DataColumn("PrDEA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrDEA);
                this.columnPrNPI = new global::System.Data.DataColumn("PrNPI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrNPI);
                this.columnPhName = new global::System.Data.DataColumn("PhName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhName);
                this.columnPhAddress = new global::System.Data.DataColumn("PhAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhAddress);
                this.columnPhCity = new global::System.Data.DataColumn("PhCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhCity);
                this.columnPhState = new global::System.Data.DataColumn("PhState", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhState);
                this.columnPhZip = new global::System.Data.DataColumn("PhZip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhZip);
                this.columnPhPhone = new global::System.Data.DataColumn("PhPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhPhone);
                this.columnPhFax = new global::System.Data.DataColumn("PhFax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhFax);
                this.columnPaName = new global::System.Data.DataColumn("PaName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaName);
                this.columnPaAddress = new global::System.Data.DataColumn("PaAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaAddress);
                this.columnPaCity = new global::System.Data.DataColumn("PaCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaCity);
                this.columnPaZip = new global::System.Data.DataColumn("PaZip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaZip);
                this.columnPaPhone = new global::System.Data.DataColumn("PaPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaPhone);
                this.columnPaGender = new global::System.Data.DataColumn("PaGender", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaGender);
                this.columnPrZip = new global::System.Data.DataColumn("PrZip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrZip);
                this.columnRxPrintID = new global::System.Data.DataColumn("RxPrintID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxPrintID);
                this.columnQtyFilled = new global::System.Data.DataColumn("QtyFilled", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQtyFilled);
                this.columnState_License = new global::System.Data.DataColumn("State_License", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnState_License);
                this.columnPrState = new global::System.Data.DataColumn("PrState", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrState);
                this.columnPaState = new global::System.Data.DataColumn("PaState", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaState);
                this.columnRx_Override2 = new global::System.Data.DataColumn("Rx_Override2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRx_Override2);
                this.columnRx_Override3 = new global::System.Data.DataColumn("Rx_Override3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRx_Override3);
                this.columnProSig = new global::System.Data.DataColumn("ProSig", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProSig);
                this.columnOrderedqty = new global::System.Data.DataColumn("Orderedqty", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderedqty);
                this.columnRefills = new global::System.Data.DataColumn("Refills", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefills);
                this.columnNDC = new global::System.Data.DataColumn("NDC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNDC);
                this.columnRph = new global::System.Data.DataColumn("Rph", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRph);
                this.columnRxTotal = new global::System.Data.DataColumn("RxTotal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxTotal);
                this.columncontrol_class = new global::System.Data.DataColumn("control_class", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrol_class);
                this.columnPat_Paid = new global::System.Data.DataColumn("Pat Paid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPat_Paid);
                this.columnDrugId = new global::System.Data.DataColumn("DrugId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDrugId);
                this.columnPrescriberId = new global::System.Data.DataColumn("PrescriberId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrescriberId);
                this.columnPatientID = new global::System.Data.DataColumn("PatientID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientID);
                this.columnPaDOB = new global::System.Data.DataColumn("PaDOB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaDOB);
                this.columnRecordID = new global::System.Data.DataColumn("RecordID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecordID);
                this.columnRxId = new global::System.Data.DataColumn("RxId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxId);
                this.columnRxRefillID = new global::System.Data.DataColumn("RxRefillID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxRefillID);
                this.columnFill_Date = new global::System.Data.DataColumn("Fill_Date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFill_Date);
                this.columnDays = new global::System.Data.DataColumn("Days", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDays);
                this.columnDrug_Name.MaxLength = 2147483647;
                this.columnPrescriberName.MaxLength = 200;
                this.columnPrAddress.MaxLength = 200;
                this.columnPrCity.MaxLength = 200;
                this.columnOffice_Phone.MaxLength = 50;
                this.columnFax_Phone.MaxLength = 50;
                this.columnPrDEA.MaxLength = 50;
                this.columnPrNPI.MaxLength = 50;
                this.columnPhName.MaxLength = 200;
                this.columnPhAddress.MaxLength = 200;
                this.columnPhCity.MaxLength = 200;
                this.columnPhState.MaxLength = 200;
                this.columnPhZip.MaxLength = 50;
                this.columnPhPhone.MaxLength = 50;
                this.columnPhFax.MaxLength = 50;
                this.columnPaName.MaxLength = 200;
                this.columnPaAddress.MaxLength = 200;
                this.columnPaCity.MaxLength = 200;
                this.columnPaZip.MaxLength = 50;
                this.columnPaPhone.MaxLength = 50;
                this.columnPaGender.MaxLength = 50;
                this.columnPrZip.MaxLength = 50;
                this.columnRxPrintID.MaxLength = 100;
                this.columnQtyFilled.MaxLength = 50;
                this.columnState_License.MaxLength = 50;
                this.columnPrState.MaxLength = 200;
                this.columnPaState.MaxLength = 200;
                this.columnRx_Override2.MaxLength = 50;
                this.columnRx_Override3.MaxLength = 50;
                this.columnProSig.MaxLength = 2147483647;
                this.columnOrderedqty.MaxLength = 50;
                this.columnRefills.MaxLength = 50;
                this.columnNDC.MaxLength = 50;
                this.columnRph.MaxLength = 200;
                this.columnRxTotal.MaxLength = 50;
                this.columncontrol_class.MaxLength = 50;
                this.columnPat_Paid.ReadOnly = true;
                this.columnPat_Paid.MaxLength = 50;
                this.columnDrugId.ReadOnly = true;
                this.columnDrugId.MaxLength = 1;
                this.columnPrescriberId.ReadOnly = true;
                this.columnPrescriberId.MaxLength = 1;
                this.columnPatientID.ReadOnly = true;
                this.columnPatientID.MaxLength = 1;
                this.columnPaDOB.ReadOnly = true;
                this.columnPaDOB.MaxLength = 1;
                this.columnRecordID.ReadOnly = true;
                this.columnRecordID.MaxLength = 1;
                this.columnRxId.ReadOnly = true;
                this.columnRxId.MaxLength = 1;
                this.columnRxRefillID.ReadOnly = true;
                this.columnRxRefillID.MaxLength = 1;
                this.columnFill_Date.ReadOnly = true;
                this.columnFill_Date.MaxLength = 1;
                this.columnDays.ReadOnly = true;
                this.columnDays.MaxLength = 1;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rxv_profilereportRow Newrxv_profilereportRow() {
                return ((rxv_profilereportRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new rxv_profilereportRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(rxv_profilereportRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rxv_profilereportRowChanged != null)) {
                    this.rxv_profilereportRowChanged(this, new rxv_profilereportRowChangeEvent(((rxv_profilereportRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rxv_profilereportRowChanging != null)) {
                    this.rxv_profilereportRowChanging(this, new rxv_profilereportRowChangeEvent(((rxv_profilereportRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rxv_profilereportRowDeleted != null)) {
                    this.rxv_profilereportRowDeleted(this, new rxv_profilereportRowChangeEvent(((rxv_profilereportRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rxv_profilereportRowDeleting != null)) {
                    this.rxv_profilereportRowDeleting(this, new rxv_profilereportRowChangeEvent(((rxv_profilereportRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removerxv_profilereportRow(rxv_profilereportRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ProfileReportDataSet ds = new ProfileReportDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "rxv_profilereportDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class rxv_profilereportRow : global::System.Data.DataRow {
            
            private rxv_profilereportDataTable tablerxv_profilereport;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rxv_profilereportRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablerxv_profilereport = ((rxv_profilereportDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Drug_Name {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.Drug_NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Drug_Name\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.Drug_NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrescriberName {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PrescriberNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrescriberName\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PrescriberNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrAddress {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PrAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrAddress\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PrAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrCity {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PrCityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrCity\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PrCityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Office_Phone {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.Office_PhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Office_Phone\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.Office_PhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fax_Phone {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.Fax_PhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fax_Phone\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.Fax_PhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrDEA {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PrDEAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrDEA\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PrDEAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrNPI {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PrNPIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrNPI\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PrNPIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PhName {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PhNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PhName\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PhNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PhAddress {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PhAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PhAddress\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PhAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PhCity {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PhCityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PhCity\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PhCityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PhState {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PhStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PhState\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PhStateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PhZip {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PhZipColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PhZip\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PhZipColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PhPhone {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PhPhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PhPhone\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PhPhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PhFax {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PhFaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PhFax\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PhFaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PaName {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PaNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaName\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PaNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PaAddress {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PaAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaAddress\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PaAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PaCity {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PaCityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaCity\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PaCityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PaZip {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PaZipColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaZip\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PaZipColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PaPhone {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PaPhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaPhone\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PaPhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PaGender {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PaGenderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaGender\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PaGenderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrZip {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PrZipColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrZip\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PrZipColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RxPrintID {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.RxPrintIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RxPrintID\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.RxPrintIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QtyFilled {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.QtyFilledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QtyFilled\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.QtyFilledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string State_License {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.State_LicenseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'State_License\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.State_LicenseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrState {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PrStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrState\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PrStateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PaState {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PaStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaState\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PaStateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Rx_Override2 {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.Rx_Override2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rx_Override2\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.Rx_Override2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Rx_Override3 {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.Rx_Override3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rx_Override3\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.Rx_Override3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProSig {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.ProSigColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProSig\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.ProSigColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Orderedqty {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.OrderedqtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Orderedqty\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.OrderedqtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Refills {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.RefillsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Refills\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.RefillsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NDC {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.NDCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NDC\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.NDCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Rph {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.RphColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rph\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.RphColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RxTotal {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.RxTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RxTotal\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.RxTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string control_class {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.control_classColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'control_class\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.control_classColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Pat_Paid {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.Pat_PaidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pat Paid\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.Pat_PaidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DrugId {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.DrugIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DrugId\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.DrugIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrescriberId {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PrescriberIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrescriberId\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PrescriberIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientID {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PatientIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PatientID\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PatientIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PaDOB {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.PaDOBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaDOB\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.PaDOBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RecordID {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.RecordIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RecordID\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.RecordIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RxId {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.RxIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RxId\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.RxIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RxRefillID {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.RxRefillIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RxRefillID\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.RxRefillIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fill_Date {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.Fill_DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fill_Date\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.Fill_DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Days {
                get {
                    try {
                        return ((string)(this[this.tablerxv_profilereport.DaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Days\' in table \'rxv_profilereport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerxv_profilereport.DaysColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDrug_NameNull() {
                return this.IsNull(this.tablerxv_profilereport.Drug_NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDrug_NameNull() {
                this[this.tablerxv_profilereport.Drug_NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrescriberNameNull() {
                return this.IsNull(this.tablerxv_profilereport.PrescriberNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrescriberNameNull() {
                this[this.tablerxv_profilereport.PrescriberNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrAddressNull() {
                return this.IsNull(this.tablerxv_profilereport.PrAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrAddressNull() {
                this[this.tablerxv_profilereport.PrAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrCityNull() {
                return this.IsNull(this.tablerxv_profilereport.PrCityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrCityNull() {
                this[this.tablerxv_profilereport.PrCityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOffice_PhoneNull() {
                return this.IsNull(this.tablerxv_profilereport.Office_PhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOffice_PhoneNull() {
                this[this.tablerxv_profilereport.Office_PhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFax_PhoneNull() {
                return this.IsNull(this.tablerxv_profilereport.Fax_PhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFax_PhoneNull() {
                this[this.tablerxv_profilereport.Fax_PhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrDEANull() {
                return this.IsNull(this.tablerxv_profilereport.PrDEAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrDEANull() {
                this[this.tablerxv_profilereport.PrDEAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrNPINull() {
                return this.IsNull(this.tablerxv_profilereport.PrNPIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrNPINull() {
                this[this.tablerxv_profilereport.PrNPIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhNameNull() {
                return this.IsNull(this.tablerxv_profilereport.PhNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhNameNull() {
                this[this.tablerxv_profilereport.PhNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhAddressNull() {
                return this.IsNull(this.tablerxv_profilereport.PhAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhAddressNull() {
                this[this.tablerxv_profilereport.PhAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhCityNull() {
                return this.IsNull(this.tablerxv_profilereport.PhCityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhCityNull() {
                this[this.tablerxv_profilereport.PhCityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhStateNull() {
                return this.IsNull(this.tablerxv_profilereport.PhStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhStateNull() {
                this[this.tablerxv_profilereport.PhStateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhZipNull() {
                return this.IsNull(this.tablerxv_profilereport.PhZipColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhZipNull() {
                this[this.tablerxv_profilereport.PhZipColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhPhoneNull() {
                return this.IsNull(this.tablerxv_profilereport.PhPhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhPhoneNull() {
                this[this.tablerxv_profilereport.PhPhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhFaxNull() {
                return this.IsNull(this.tablerxv_profilereport.PhFaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhFaxNull() {
                this[this.tablerxv_profilereport.PhFaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaNameNull() {
                return this.IsNull(this.tablerxv_profilereport.PaNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaNameNull() {
                this[this.tablerxv_profilereport.PaNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaAddressNull() {
                return this.IsNull(this.tablerxv_profilereport.PaAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaAddressNull() {
                this[this.tablerxv_profilereport.PaAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaCityNull() {
                return this.IsNull(this.tablerxv_profilereport.PaCityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaCityNull() {
                this[this.tablerxv_profilereport.PaCityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaZipNull() {
                return this.IsNull(this.tablerxv_profilereport.PaZipColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaZipNull() {
                this[this.tablerxv_profilereport.PaZipColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaPhoneNull() {
                return this.IsNull(this.tablerxv_profilereport.PaPhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaPhoneNull() {
                this[this.tablerxv_profilereport.PaPhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaGenderNull() {
                return this.IsNull(this.tablerxv_profilereport.PaGenderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaGenderNull() {
                this[this.tablerxv_profilereport.PaGenderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrZipNull() {
                return this.IsNull(this.tablerxv_profilereport.PrZipColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrZipNull() {
                this[this.tablerxv_profilereport.PrZipColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxPrintIDNull() {
                return this.IsNull(this.tablerxv_profilereport.RxPrintIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxPrintIDNull() {
                this[this.tablerxv_profilereport.RxPrintIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQtyFilledNull() {
                return this.IsNull(this.tablerxv_profilereport.QtyFilledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQtyFilledNull() {
                this[this.tablerxv_profilereport.QtyFilledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsState_LicenseNull() {
                return this.IsNull(this.tablerxv_profilereport.State_LicenseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetState_LicenseNull() {
                this[this.tablerxv_profilereport.State_LicenseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrStateNull() {
                return this.IsNull(this.tablerxv_profilereport.PrStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrStateNull() {
                this[this.tablerxv_profilereport.PrStateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaStateNull() {
                return this.IsNull(this.tablerxv_profilereport.PaStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaStateNull() {
                this[this.tablerxv_profilereport.PaStateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRx_Override2Null() {
                return this.IsNull(this.tablerxv_profilereport.Rx_Override2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRx_Override2Null() {
                this[this.tablerxv_profilereport.Rx_Override2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRx_Override3Null() {
                return this.IsNull(this.tablerxv_profilereport.Rx_Override3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRx_Override3Null() {
                this[this.tablerxv_profilereport.Rx_Override3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProSigNull() {
                return this.IsNull(this.tablerxv_profilereport.ProSigColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProSigNull() {
                this[this.tablerxv_profilereport.ProSigColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderedqtyNull() {
                return this.IsNull(this.tablerxv_profilereport.OrderedqtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderedqtyNull() {
                this[this.tablerxv_profilereport.OrderedqtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefillsNull() {
                return this.IsNull(this.tablerxv_profilereport.RefillsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefillsNull() {
                this[this.tablerxv_profilereport.RefillsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNDCNull() {
                return this.IsNull(this.tablerxv_profilereport.NDCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNDCNull() {
                this[this.tablerxv_profilereport.NDCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRphNull() {
                return this.IsNull(this.tablerxv_profilereport.RphColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRphNull() {
                this[this.tablerxv_profilereport.RphColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxTotalNull() {
                return this.IsNull(this.tablerxv_profilereport.RxTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxTotalNull() {
                this[this.tablerxv_profilereport.RxTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscontrol_classNull() {
                return this.IsNull(this.tablerxv_profilereport.control_classColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcontrol_classNull() {
                this[this.tablerxv_profilereport.control_classColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPat_PaidNull() {
                return this.IsNull(this.tablerxv_profilereport.Pat_PaidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPat_PaidNull() {
                this[this.tablerxv_profilereport.Pat_PaidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDrugIdNull() {
                return this.IsNull(this.tablerxv_profilereport.DrugIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDrugIdNull() {
                this[this.tablerxv_profilereport.DrugIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrescriberIdNull() {
                return this.IsNull(this.tablerxv_profilereport.PrescriberIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrescriberIdNull() {
                this[this.tablerxv_profilereport.PrescriberIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPatientIDNull() {
                return this.IsNull(this.tablerxv_profilereport.PatientIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPatientIDNull() {
                this[this.tablerxv_profilereport.PatientIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaDOBNull() {
                return this.IsNull(this.tablerxv_profilereport.PaDOBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaDOBNull() {
                this[this.tablerxv_profilereport.PaDOBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecordIDNull() {
                return this.IsNull(this.tablerxv_profilereport.RecordIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecordIDNull() {
                this[this.tablerxv_profilereport.RecordIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxIdNull() {
                return this.IsNull(this.tablerxv_profilereport.RxIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxIdNull() {
                this[this.tablerxv_profilereport.RxIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxRefillIDNull() {
                return this.IsNull(this.tablerxv_profilereport.RxRefillIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxRefillIDNull() {
                this[this.tablerxv_profilereport.RxRefillIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFill_DateNull() {
                return this.IsNull(this.tablerxv_profilereport.Fill_DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFill_DateNull() {
                this[this.tablerxv_profilereport.Fill_DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDaysNull() {
                return this.IsNull(this.tablerxv_profilereport.DaysColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDaysNull() {
                this[this.tablerxv_profilereport.DaysColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class rxv_profilereportRowChangeEvent : global::System.EventArgs {
            
            private rxv_profilereportRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rxv_profilereportRowChangeEvent(rxv_profilereportRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rxv_profilereportRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void rxv_profilereportRowChangeEventHandler(object sender, rxv_profilereportRowChangeEvent e);
    }
}

#pragma warning restore 1591
