namespace BelmeRix.Drug {
    using System;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsCompoundDrug")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsCompoundDrug : global::System.Data.DataSet {

        private Rx_DrugCmdDtlCostDataTable tableRx_DrugCmdDtlCost;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        public dsCompoundDrug() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        protected dsCompoundDrug(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["Rx_DrugCmdDtlCost"] != null)) {
                    base.Tables.Add(new Rx_DrugCmdDtlCostDataTable(ds.Tables["Rx_DrugCmdDtlCost"]));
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
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Rx_DrugCmdDtlCostDataTable Rx_DrugCmdDtlCost {
            get {
                return this.tableRx_DrugCmdDtlCost;
            }
        }
        
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            dsCompoundDrug cln = ((dsCompoundDrug)(base.Clone()));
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
                if ((ds.Tables["Rx_DrugCmdDtlCost"] != null)) {
                    base.Tables.Add(new Rx_DrugCmdDtlCostDataTable(ds.Tables["Rx_DrugCmdDtlCost"]));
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
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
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
            this.tableRx_DrugCmdDtlCost = ((Rx_DrugCmdDtlCostDataTable)(base.Tables["Rx_DrugCmdDtlCost"]));
            if ((initTable == true)) {
                if ((this.tableRx_DrugCmdDtlCost != null)) {
                    this.tableRx_DrugCmdDtlCost.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        private void InitClass() {
            this.DataSetName = "dsCompoundDrug";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsCompoundDrug.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableRx_DrugCmdDtlCost = new Rx_DrugCmdDtlCostDataTable();
            base.Tables.Add(this.tableRx_DrugCmdDtlCost);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRx_DrugCmdDtlCost() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            dsCompoundDrug ds = new dsCompoundDrug();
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
        public partial class Rx_DrugCmdDtlCostDataTable : global::System.Data.TypedTableBase<Rx_DrugCmdDtlCostRow> {
            
            private global::System.Data.DataColumn columnRecordID;
            
            private global::System.Data.DataColumn columnRefRecordID;
            
            private global::System.Data.DataColumn columnProductID;
            
            private global::System.Data.DataColumn columnProductIDQualif;
            
            private global::System.Data.DataColumn columnCost;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnBasisOfCost;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnCreatedDate;
            
            private global::System.Data.DataColumn columnModifiedDate;
            
            private global::System.Data.DataColumn columnModifierCodeCount;
            
            private global::System.Data.DataColumn columnModifierCode;
            
            private global::System.Data.DataColumn columnProductName;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnExpr1;
            
            private global::System.Data.DataColumn columnLexi_Drug_ID;
            
            private global::System.Data.DataColumn columnLexi_Genproduct_ID;
            
            private global::System.Data.DataColumn columnDrugID;
            
            private global::System.Data.DataColumn columnDrug_Name;
            
            private global::System.Data.DataColumn columnNDC_ProductID;
            
            private global::System.Data.DataColumn columnProduct_ID_Qualifier;
            
            private global::System.Data.DataColumn columnReference_Qualifier;
            
            private global::System.Data.DataColumn columnDrugDosageForm;
            
            private global::System.Data.DataColumn columnDrugStrength;
            
            private global::System.Data.DataColumn columnDrugRoute;
            
            private global::System.Data.DataColumn columnDrugShape;
            
            private global::System.Data.DataColumn columnDrugColour;
            
            private global::System.Data.DataColumn columnDrugImprint;
            
            private global::System.Data.DataColumn columnBackID;
            
            private global::System.Data.DataColumn columnMonographImage;
            
            private global::System.Data.DataColumn columnDrugImage;
            
            private global::System.Data.DataColumn columnPkg_Size;
            
            private global::System.Data.DataColumn columnUnit_Of_Measure;
            
            private global::System.Data.DataColumn columnDrug_AWP;
            
            private global::System.Data.DataColumn columnAWPUpdatedDate;
            
            private global::System.Data.DataColumn columnDirect_Price;
            
            private global::System.Data.DataColumn columnFed_Mec_Price;
            
            private global::System.Data.DataColumn columnWholeSaleUpdatedDate;
            
            private global::System.Data.DataColumn columnAcquisition_Cost;
            
            private global::System.Data.DataColumn columnRetailCashPrice;
            
            private global::System.Data.DataColumn columnRetailPrice;
            
            private global::System.Data.DataColumn columnLast_Price_Update;
            
            private global::System.Data.DataColumn columnPrice_Code;
            
            private global::System.Data.DataColumn columnDefault_Daw;
            
            private global::System.Data.DataColumn columnQty_In_Hand;
            
            private global::System.Data.DataColumn columnCurrent_Qty_On_Hand_old;
            
            private global::System.Data.DataColumn columnMin_Qty_On_Hand;
            
            private global::System.Data.DataColumn columnDrug_Type;
            
            private global::System.Data.DataColumn columnControl_Class;
            
            private global::System.Data.DataColumn columnQuick_Code;
            
            private global::System.Data.DataColumn columnManufacturer;
            
            private global::System.Data.DataColumn columnMaximum_Refills;
            
            private global::System.Data.DataColumn columnRefills_Expire_In;
            
            private global::System.Data.DataColumn columnLot_Exp_Date;
            
            private global::System.Data.DataColumn columnLot;
            
            private global::System.Data.DataColumn columnOthers;
            
            private global::System.Data.DataColumn columnGeneric_Drug;
            
            private global::System.Data.DataColumn columnGenericCode;
            
            private global::System.Data.DataColumn columnTherapeuticClass;
            
            private global::System.Data.DataColumn columnCompound_Drug;
            
            private global::System.Data.DataColumn columnNY_DVS_Code;
            
            private global::System.Data.DataColumn columnCategory_Of_Service;
            
            private global::System.Data.DataColumn column340B_Drug;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnActive_Drug;
            
            private global::System.Data.DataColumn columnCreated_Date;
            
            private global::System.Data.DataColumn columnModified_Date;
            
            private global::System.Data.DataColumn columnCreatedBy;
            
            private global::System.Data.DataColumn columnMedicareNo;
            
            private global::System.Data.DataColumn columnMedicaidNo;
            
            private global::System.Data.DataColumn columnSigInfo;
            
            private global::System.Data.DataColumn columnRetailCashPrice30;
            
            private global::System.Data.DataColumn columnRetailCashPrice60;
            
            private global::System.Data.DataColumn columnRetailCashPrice90;
            
            private global::System.Data.DataColumn columnRetailCashPrice120;
            
            private global::System.Data.DataColumn columnIngredienProp;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Rx_DrugCmdDtlCostDataTable() {
                this.TableName = "Rx_DrugCmdDtlCost";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
            internal Rx_DrugCmdDtlCostDataTable(global::System.Data.DataTable table) {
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
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
            protected Rx_DrugCmdDtlCostDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecordIDColumn {
                get {
                    return this.columnRecordID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefRecordIDColumn {
                get {
                    return this.columnRefRecordID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductIDColumn {
                get {
                    return this.columnProductID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductIDQualifColumn {
                get {
                    return this.columnProductIDQualif;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CostColumn {
                get {
                    return this.columnCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BasisOfCostColumn {
                get {
                    return this.columnBasisOfCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatedDateColumn {
                get {
                    return this.columnCreatedDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifiedDateColumn {
                get {
                    return this.columnModifiedDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifierCodeCountColumn {
                get {
                    return this.columnModifierCodeCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifierCodeColumn {
                get {
                    return this.columnModifierCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductNameColumn {
                get {
                    return this.columnProductName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Expr1Column {
                get {
                    return this.columnExpr1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Lexi_Drug_IDColumn {
                get {
                    return this.columnLexi_Drug_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Lexi_Genproduct_IDColumn {
                get {
                    return this.columnLexi_Genproduct_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DrugIDColumn {
                get {
                    return this.columnDrugID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Drug_NameColumn {
                get {
                    return this.columnDrug_Name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NDC_ProductIDColumn {
                get {
                    return this.columnNDC_ProductID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Product_ID_QualifierColumn {
                get {
                    return this.columnProduct_ID_Qualifier;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Reference_QualifierColumn {
                get {
                    return this.columnReference_Qualifier;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DrugDosageFormColumn {
                get {
                    return this.columnDrugDosageForm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DrugStrengthColumn {
                get {
                    return this.columnDrugStrength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DrugRouteColumn {
                get {
                    return this.columnDrugRoute;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DrugShapeColumn {
                get {
                    return this.columnDrugShape;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DrugColourColumn {
                get {
                    return this.columnDrugColour;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DrugImprintColumn {
                get {
                    return this.columnDrugImprint;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BackIDColumn {
                get {
                    return this.columnBackID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MonographImageColumn {
                get {
                    return this.columnMonographImage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DrugImageColumn {
                get {
                    return this.columnDrugImage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pkg_SizeColumn {
                get {
                    return this.columnPkg_Size;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Unit_Of_MeasureColumn {
                get {
                    return this.columnUnit_Of_Measure;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Drug_AWPColumn {
                get {
                    return this.columnDrug_AWP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AWPUpdatedDateColumn {
                get {
                    return this.columnAWPUpdatedDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Direct_PriceColumn {
                get {
                    return this.columnDirect_Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Fed_Mec_PriceColumn {
                get {
                    return this.columnFed_Mec_Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WholeSaleUpdatedDateColumn {
                get {
                    return this.columnWholeSaleUpdatedDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Acquisition_CostColumn {
                get {
                    return this.columnAcquisition_Cost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailCashPriceColumn {
                get {
                    return this.columnRetailCashPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailPriceColumn {
                get {
                    return this.columnRetailPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Last_Price_UpdateColumn {
                get {
                    return this.columnLast_Price_Update;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Price_CodeColumn {
                get {
                    return this.columnPrice_Code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Default_DawColumn {
                get {
                    return this.columnDefault_Daw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Qty_In_HandColumn {
                get {
                    return this.columnQty_In_Hand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Current_Qty_On_Hand_oldColumn {
                get {
                    return this.columnCurrent_Qty_On_Hand_old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Min_Qty_On_HandColumn {
                get {
                    return this.columnMin_Qty_On_Hand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Drug_TypeColumn {
                get {
                    return this.columnDrug_Type;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Control_ClassColumn {
                get {
                    return this.columnControl_Class;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Quick_CodeColumn {
                get {
                    return this.columnQuick_Code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManufacturerColumn {
                get {
                    return this.columnManufacturer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Maximum_RefillsColumn {
                get {
                    return this.columnMaximum_Refills;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Refills_Expire_InColumn {
                get {
                    return this.columnRefills_Expire_In;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Lot_Exp_DateColumn {
                get {
                    return this.columnLot_Exp_Date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LotColumn {
                get {
                    return this.columnLot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OthersColumn {
                get {
                    return this.columnOthers;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Generic_DrugColumn {
                get {
                    return this.columnGeneric_Drug;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GenericCodeColumn {
                get {
                    return this.columnGenericCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TherapeuticClassColumn {
                get {
                    return this.columnTherapeuticClass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Compound_DrugColumn {
                get {
                    return this.columnCompound_Drug;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NY_DVS_CodeColumn {
                get {
                    return this.columnNY_DVS_Code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Category_Of_ServiceColumn {
                get {
                    return this.columnCategory_Of_Service;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _340B_DrugColumn {
                get {
                    return this.column340B_Drug;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Active_DrugColumn {
                get {
                    return this.columnActive_Drug;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Created_DateColumn {
                get {
                    return this.columnCreated_Date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Modified_DateColumn {
                get {
                    return this.columnModified_Date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatedByColumn {
                get {
                    return this.columnCreatedBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MedicareNoColumn {
                get {
                    return this.columnMedicareNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MedicaidNoColumn {
                get {
                    return this.columnMedicaidNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SigInfoColumn {
                get {
                    return this.columnSigInfo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailCashPrice30Column {
                get {
                    return this.columnRetailCashPrice30;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailCashPrice60Column {
                get {
                    return this.columnRetailCashPrice60;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailCashPrice90Column {
                get {
                    return this.columnRetailCashPrice90;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailCashPrice120Column {
                get {
                    return this.columnRetailCashPrice120;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IngredienPropColumn {
                get {
                    return this.columnIngredienProp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Rx_DrugCmdDtlCostRow this[int index] {
                get {
                    return ((Rx_DrugCmdDtlCostRow)(this.Rows[index]));
                }
            }
            
            public event Rx_DrugCmdDtlCostRowChangeEventHandler Rx_DrugCmdDtlCostRowChanging;
            
            public event Rx_DrugCmdDtlCostRowChangeEventHandler Rx_DrugCmdDtlCostRowChanged;
            
            public event Rx_DrugCmdDtlCostRowChangeEventHandler Rx_DrugCmdDtlCostRowDeleting;
            
            public event Rx_DrugCmdDtlCostRowChangeEventHandler Rx_DrugCmdDtlCostRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRx_DrugCmdDtlCostRow(Rx_DrugCmdDtlCostRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Rx_DrugCmdDtlCostRow AddRx_DrugCmdDtlCostRow(long RefRecordID, string ProductID, string ProductIDQualif, string Cost, string Quantity, string BasisOfCost, int Status, System.DateTime CreatedDate, System.DateTime ModifiedDate, string ModifierCodeCount, string ModifierCode, string ProductName, string Code, string Lexi_Drug_ID, string Lexi_Genproduct_ID, string DrugID, string Drug_Name, string NDC_ProductID, string Product_ID_Qualifier, string Reference_Qualifier, string DrugDosageForm, string DrugStrength, string DrugRoute, string DrugShape, string DrugColour, string DrugImprint, string BackID, string MonographImage, string DrugImage, string Pkg_Size, string Unit_Of_Measure, string Drug_AWP, string AWPUpdatedDate, string Direct_Price, string Fed_Mec_Price, string WholeSaleUpdatedDate, string Acquisition_Cost, string RetailCashPrice, string RetailPrice, System.DateTime Last_Price_Update, string Price_Code, string Default_Daw, string Qty_In_Hand, string Current_Qty_On_Hand_old, string Min_Qty_On_Hand, string Drug_Type, string Control_Class, string Quick_Code, string Manufacturer, string Maximum_Refills, string Refills_Expire_In, System.DateTime Lot_Exp_Date, string Lot, string Others, string Generic_Drug, string GenericCode, string TherapeuticClass, string Compound_Drug, string NY_DVS_Code, string Category_Of_Service, string _340B_Drug, string Remark, int Active_Drug, System.DateTime Created_Date, System.DateTime Modified_Date, string CreatedBy, string MedicareNo, string MedicaidNo, string SigInfo, string RetailCashPrice30, string RetailCashPrice60, string RetailCashPrice90, string RetailCashPrice120, string IngredienProp) {
                Rx_DrugCmdDtlCostRow rowRx_DrugCmdDtlCostRow = ((Rx_DrugCmdDtlCostRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        RefRecordID,
                        ProductID,
                        ProductIDQualif,
                        Cost,
                        Quantity,
                        BasisOfCost,
                        Status,
                        CreatedDate,
                        ModifiedDate,
                        ModifierCodeCount,
                        ModifierCode,
                        ProductName,
                        Code,
                        null,
                        Lexi_Drug_ID,
                        Lexi_Genproduct_ID,
                        DrugID,
                        Drug_Name,
                        NDC_ProductID,
                        Product_ID_Qualifier,
                        Reference_Qualifier,
                        DrugDosageForm,
                        DrugStrength,
                        DrugRoute,
                        DrugShape,
                        DrugColour,
                        DrugImprint,
                        BackID,
                        MonographImage,
                        DrugImage,
                        Pkg_Size,
                        Unit_Of_Measure,
                        Drug_AWP,
                        AWPUpdatedDate,
                        Direct_Price,
                        Fed_Mec_Price,
                        WholeSaleUpdatedDate,
                        Acquisition_Cost,
                        RetailCashPrice,
                        RetailPrice,
                        Last_Price_Update,
                        Price_Code,
                        Default_Daw,
                        Qty_In_Hand,
                        Current_Qty_On_Hand_old,
                        Min_Qty_On_Hand,
                        Drug_Type,
                        Control_Class,
                        Quick_Code,
                        Manufacturer,
                        Maximum_Refills,
                        Refills_Expire_In,
                        Lot_Exp_Date,
                        Lot,
                        Others,
                        Generic_Drug,
                        GenericCode,
                        TherapeuticClass,
                        Compound_Drug,
                        NY_DVS_Code,
                        Category_Of_Service,
                        _340B_Drug,
                        Remark,
                        Active_Drug,
                        Created_Date,
                        Modified_Date,
                        CreatedBy,
                        MedicareNo,
                        MedicaidNo,
                        SigInfo,
                        RetailCashPrice30,
                        RetailCashPrice60,
                        RetailCashPrice90,
                        RetailCashPrice120,
                        IngredienProp};
                rowRx_DrugCmdDtlCostRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRx_DrugCmdDtlCostRow);
                return rowRx_DrugCmdDtlCostRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
            public override global::System.Data.DataTable Clone() {
                Rx_DrugCmdDtlCostDataTable cln = ((Rx_DrugCmdDtlCostDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Rx_DrugCmdDtlCostDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRecordID = base.Columns["RecordID"];
                this.columnRefRecordID = base.Columns["RefRecordID"];
                this.columnProductID = base.Columns["ProductID"];
                this.columnProductIDQualif = base.Columns["ProductIDQualif"];
                this.columnCost = base.Columns["Cost"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnBasisOfCost = base.Columns["BasisOfCost"];
                this.columnStatus = base.Columns["Status"];
                this.columnCreatedDate = base.Columns["CreatedDate"];
                this.columnModifiedDate = base.Columns["ModifiedDate"];
                this.columnModifierCodeCount = base.Columns["ModifierCodeCount"];
                this.columnModifierCode = base.Columns["ModifierCode"];
                this.columnProductName = base.Columns["ProductName"];
                this.columnCode = base.Columns["Code"];
                this.columnExpr1 = base.Columns["Expr1"];
                this.columnLexi_Drug_ID = base.Columns["Lexi_Drug_ID"];
                this.columnLexi_Genproduct_ID = base.Columns["Lexi_Genproduct_ID"];
                this.columnDrugID = base.Columns["DrugID"];
                this.columnDrug_Name = base.Columns["Drug_Name"];
                this.columnNDC_ProductID = base.Columns["NDC_ProductID"];
                this.columnProduct_ID_Qualifier = base.Columns["Product_ID_Qualifier"];
                this.columnReference_Qualifier = base.Columns["Reference_Qualifier"];
                this.columnDrugDosageForm = base.Columns["DrugDosageForm"];
                this.columnDrugStrength = base.Columns["DrugStrength"];
                this.columnDrugRoute = base.Columns["DrugRoute"];
                this.columnDrugShape = base.Columns["DrugShape"];
                this.columnDrugColour = base.Columns["DrugColour"];
                this.columnDrugImprint = base.Columns["DrugImprint"];
                this.columnBackID = base.Columns["BackID"];
                this.columnMonographImage = base.Columns["MonographImage"];
                this.columnDrugImage = base.Columns["DrugImage"];
                this.columnPkg_Size = base.Columns["Pkg_Size"];
                this.columnUnit_Of_Measure = base.Columns["Unit_Of_Measure"];
                this.columnDrug_AWP = base.Columns["Drug_AWP"];
                this.columnAWPUpdatedDate = base.Columns["AWPUpdatedDate"];
                this.columnDirect_Price = base.Columns["Direct_Price"];
                this.columnFed_Mec_Price = base.Columns["Fed_Mec_Price"];
                this.columnWholeSaleUpdatedDate = base.Columns["WholeSaleUpdatedDate"];
                this.columnAcquisition_Cost = base.Columns["Acquisition_Cost"];
                this.columnRetailCashPrice = base.Columns["RetailCashPrice"];
                this.columnRetailPrice = base.Columns["RetailPrice"];
                this.columnLast_Price_Update = base.Columns["Last_Price_Update"];
                this.columnPrice_Code = base.Columns["Price_Code"];
                this.columnDefault_Daw = base.Columns["Default_Daw"];
                this.columnQty_In_Hand = base.Columns["Qty_In_Hand"];
                this.columnCurrent_Qty_On_Hand_old = base.Columns["Current_Qty_On_Hand_old"];
                this.columnMin_Qty_On_Hand = base.Columns["Min_Qty_On_Hand"];
                this.columnDrug_Type = base.Columns["Drug_Type"];
                this.columnControl_Class = base.Columns["Control_Class"];
                this.columnQuick_Code = base.Columns["Quick_Code"];
                this.columnManufacturer = base.Columns["Manufacturer"];
                this.columnMaximum_Refills = base.Columns["Maximum_Refills"];
                this.columnRefills_Expire_In = base.Columns["Refills_Expire_In"];
                this.columnLot_Exp_Date = base.Columns["Lot_Exp_Date"];
                this.columnLot = base.Columns["Lot"];
                this.columnOthers = base.Columns["Others"];
                this.columnGeneric_Drug = base.Columns["Generic_Drug"];
                this.columnGenericCode = base.Columns["GenericCode"];
                this.columnTherapeuticClass = base.Columns["TherapeuticClass"];
                this.columnCompound_Drug = base.Columns["Compound_Drug"];
                this.columnNY_DVS_Code = base.Columns["NY_DVS_Code"];
                this.columnCategory_Of_Service = base.Columns["Category_Of_Service"];
                this.column340B_Drug = base.Columns["340B_Drug"];
                this.columnRemark = base.Columns["Remark"];
                this.columnActive_Drug = base.Columns["Active_Drug"];
                this.columnCreated_Date = base.Columns["Created_Date"];
                this.columnModified_Date = base.Columns["Modified_Date"];
                this.columnCreatedBy = base.Columns["CreatedBy"];
                this.columnMedicareNo = base.Columns["MedicareNo"];
                this.columnMedicaidNo = base.Columns["MedicaidNo"];
                this.columnSigInfo = base.Columns["SigInfo"];
                this.columnRetailCashPrice30 = base.Columns["RetailCashPrice30"];
                this.columnRetailCashPrice60 = base.Columns["RetailCashPrice60"];
                this.columnRetailCashPrice90 = base.Columns["RetailCashPrice90"];
                this.columnRetailCashPrice120 = base.Columns["RetailCashPrice120"];
                this.columnIngredienProp = base.Columns["IngredienProp"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1502:AvoidExcessiveComplexity")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
            private void InitClass() {
                this.columnRecordID = new global::System.Data.DataColumn("RecordID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecordID);
                this.columnRefRecordID = new global::System.Data.DataColumn("RefRecordID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefRecordID);
                this.columnProductID = new global::System.Data.DataColumn("ProductID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductID);
                this.columnProductIDQualif = new global::System.Data.DataColumn("ProductIDQualif", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductIDQualif);
                this.columnCost = new global::System.Data.DataColumn("Cost", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCost);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnBasisOfCost = new global::System.Data.DataColumn("BasisOfCost", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBasisOfCost);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnCreatedDate = new global::System.Data.DataColumn("CreatedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedDate);
                this.columnModifiedDate = new global::System.Data.DataColumn("ModifiedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifiedDate);
                this.columnModifierCodeCount = new global::System.Data.DataColumn("ModifierCodeCount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifierCodeCount);
                this.columnModifierCode = new global::System.Data.DataColumn("ModifierCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifierCode);
                this.columnProductName = new global::System.Data.DataColumn("ProductName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductName);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnExpr1 = new global::System.Data.DataColumn("Expr1", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpr1);
                this.columnLexi_Drug_ID = new global::System.Data.DataColumn("Lexi_Drug_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLexi_Drug_ID);
                this.columnLexi_Genproduct_ID = new global::System.Data.DataColumn("Lexi_Genproduct_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLexi_Genproduct_ID);
                this.columnDrugID = new global::System.Data.DataColumn("DrugID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDrugID);
                this.columnDrug_Name = new global::System.Data.DataColumn("Drug_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDrug_Name);
                this.columnNDC_ProductID = new global::System.Data.DataColumn("NDC_ProductID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNDC_ProductID);
                this.columnProduct_ID_Qualifier = new global::System.Data.DataColumn("Product_ID_Qualifier", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProduct_ID_Qualifier);
                this.columnReference_Qualifier = new global::System.Data.DataColumn("Reference_Qualifier", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReference_Qualifier);
                this.columnDrugDosageForm = new global::System.Data.DataColumn("DrugDosageForm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDrugDosageForm);
                this.columnDrugStrength = new global::System.Data.DataColumn("DrugStrength", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDrugStrength);
                this.columnDrugRoute = new global::System.Data.DataColumn("DrugRoute", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDrugRoute);
                this.columnDrugShape = new global::System.Data.DataColumn("DrugShape", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDrugShape);
                this.columnDrugColour = new global::System.Data.DataColumn("DrugColour", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDrugColour);
                this.columnDrugImprint = new global::System.Data.DataColumn("DrugImprint", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDrugImprint);
                this.columnBackID = new global::System.Data.DataColumn("BackID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBackID);
                this.columnMonographImage = new global::System.Data.DataColumn("MonographImage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonographImage);
                this.columnDrugImage = new global::System.Data.DataColumn("DrugImage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDrugImage);
                this.columnPkg_Size = new global::System.Data.DataColumn("Pkg_Size", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPkg_Size);
                this.columnUnit_Of_Measure = new global::System.Data.DataColumn("Unit_Of_Measure", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit_Of_Measure);
                this.columnDrug_AWP = new global::System.Data.DataColumn("Drug_AWP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDrug_AWP);
                this.columnAWPUpdatedDate = new global::System.Data.DataColumn("AWPUpdatedDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAWPUpdatedDate);
                this.columnDirect_Price = new global::System.Data.DataColumn("Direct_Price", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirect_Price);
                this.columnFed_Mec_Price = new global::System.Data.DataColumn("Fed_Mec_Price", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFed_Mec_Price);
                this.columnWholeSaleUpdatedDate = new global::System.Data.DataColumn("WholeSaleUpdatedDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWholeSaleUpdatedDate);
                this.columnAcquisition_Cost = new global::System.Data.DataColumn("Acquisition_Cost", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcquisition_Cost);
                this.columnRetailCashPrice = new global::System.Data.DataColumn("RetailCashPrice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailCashPrice);
                this.columnRetailPrice = new global::System.Data.DataColumn("RetailPrice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailPrice);
                this.columnLast_Price_Update = new global::System.Data.DataColumn("Last_Price_Update", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLast_Price_Update);
                this.columnPrice_Code = new global::System.Data.DataColumn("Price_Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice_Code);
                this.columnDefault_Daw = new global::System.Data.DataColumn("Default_Daw", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefault_Daw);
                this.columnQty_In_Hand = new global::System.Data.DataColumn("Qty_In_Hand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty_In_Hand);
                this.columnCurrent_Qty_On_Hand_old = new global::System.Data.DataColumn("Current_Qty_On_Hand_old", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrent_Qty_On_Hand_old);
                this.columnMin_Qty_On_Hand = new global::System.Data.DataColumn("Min_Qty_On_Hand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMin_Qty_On_Hand);
                this.columnDrug_Type = new global::System.Data.DataColumn("Drug_Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDrug_Type);
                this.columnControl_Class = new global::System.Data.DataColumn("Control_Class", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControl_Class);
                this.columnQuick_Code = new global::System.Data.DataColumn("Quick_Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuick_Code);
                this.columnManufacturer = new global::System.Data.DataColumn("Manufacturer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManufacturer);
                this.columnMaximum_Refills = new global::System.Data.DataColumn("Maximum_Refills", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximum_Refills);
                this.columnRefills_Expire_In = new global::System.Data.DataColumn("Refills_Expire_In", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefills_Expire_In);
                this.columnLot_Exp_Date = new global::System.Data.DataColumn("Lot_Exp_Date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLot_Exp_Date);
                this.columnLot = new global::System.Data.DataColumn("Lot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLot);
                this.columnOthers = new global::System.Data.DataColumn("Others", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOthers);
                this.columnGeneric_Drug = new global::System.Data.DataColumn("Generic_Drug", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeneric_Drug);
                this.columnGenericCode = new global::System.Data.DataColumn("GenericCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGenericCode);
                this.columnTherapeuticClass = new global::System.Data.DataColumn("TherapeuticClass", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTherapeuticClass);
                this.columnCompound_Drug = new global::System.Data.DataColumn("Compound_Drug", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompound_Drug);
                this.columnNY_DVS_Code = new global::System.Data.DataColumn("NY_DVS_Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNY_DVS_Code);
                this.columnCategory_Of_Service = new global::System.Data.DataColumn("Category_Of_Service", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategory_Of_Service);
                this.column340B_Drug = new global::System.Data.DataColumn("340B_Drug", typeof(string), null, global::System.Data.MappingType.Element);
                this.column340B_Drug.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column340B_Drug");
                this.column340B_Drug.ExtendedProperties.Add("Generator_UserColumnName", "340B_Drug");
                base.Columns.Add(this.column340B_Drug);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnActive_Drug = new global::System.Data.DataColumn("Active_Drug", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive_Drug);
                this.columnCreated_Date = new global::System.Data.DataColumn("Created_Date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreated_Date);
                this.columnModified_Date = new global::System.Data.DataColumn("Modified_Date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModified_Date);
                this.columnCreatedBy = new global::System.Data.DataColumn("CreatedBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedBy);
                this.columnMedicareNo = new global::System.Data.DataColumn("MedicareNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMedicareNo);
                this.columnMedicaidNo = new global::System.Data.DataColumn("MedicaidNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMedicaidNo);
                this.columnSigInfo = new global::System.Data.DataColumn("SigInfo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSigInfo);
                this.columnRetailCashPrice30 = new global::System.Data.DataColumn("RetailCashPrice30", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailCashPrice30);
                this.columnRetailCashPrice60 = new global::System.Data.DataColumn("RetailCashPrice60", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailCashPrice60);
                this.columnRetailCashPrice90 = new global::System.Data.DataColumn("RetailCashPrice90", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailCashPrice90);
                this.columnRetailCashPrice120 = new global::System.Data.DataColumn("RetailCashPrice120", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailCashPrice120);
                this.columnIngredienProp = new global::System.Data.DataColumn("IngredienProp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIngredienProp);
                this.columnRecordID.AutoIncrement = true;
                this.columnRecordID.AutoIncrementSeed = -1;
                this.columnRecordID.AutoIncrementStep = -1;
                this.columnRecordID.ReadOnly = true;
                this.columnProductID.MaxLength = 50;
                this.columnProductIDQualif.MaxLength = 50;
                this.columnCost.MaxLength = 50;
                this.columnQuantity.MaxLength = 50;
                this.columnBasisOfCost.MaxLength = 50;
                this.columnModifierCodeCount.MaxLength = 50;
                this.columnModifierCode.MaxLength = 50;
                this.columnProductName.MaxLength = 50;
                this.columnCode.MaxLength = 200;
                this.columnExpr1.AutoIncrement = true;
                this.columnExpr1.AutoIncrementSeed = -1;
                this.columnExpr1.AutoIncrementStep = -1;
                this.columnExpr1.AllowDBNull = false;
                this.columnExpr1.ReadOnly = true;
                this.columnLexi_Drug_ID.MaxLength = 50;
                this.columnLexi_Genproduct_ID.MaxLength = 50;
                this.columnDrugID.MaxLength = 50;
                this.columnDrug_Name.MaxLength = 200;
                this.columnNDC_ProductID.MaxLength = 50;
                this.columnProduct_ID_Qualifier.MaxLength = 50;
                this.columnReference_Qualifier.MaxLength = 50;
                this.columnDrugDosageForm.MaxLength = 100;
                this.columnDrugStrength.MaxLength = 150;
                this.columnDrugRoute.MaxLength = 50;
                this.columnDrugShape.MaxLength = 50;
                this.columnDrugColour.MaxLength = 50;
                this.columnDrugImprint.MaxLength = 50;
                this.columnBackID.MaxLength = 50;
                this.columnMonographImage.MaxLength = 50;
                this.columnDrugImage.MaxLength = 100;
                this.columnPkg_Size.MaxLength = 50;
                this.columnUnit_Of_Measure.MaxLength = 50;
                this.columnDrug_AWP.MaxLength = 50;
                this.columnAWPUpdatedDate.MaxLength = 50;
                this.columnDirect_Price.MaxLength = 50;
                this.columnFed_Mec_Price.MaxLength = 50;
                this.columnWholeSaleUpdatedDate.MaxLength = 50;
                this.columnAcquisition_Cost.MaxLength = 50;
                this.columnRetailCashPrice.MaxLength = 50;
                this.columnRetailPrice.MaxLength = 50;
                this.columnPrice_Code.MaxLength = 50;
                this.columnDefault_Daw.MaxLength = 50;
                this.columnQty_In_Hand.MaxLength = 50;
                this.columnCurrent_Qty_On_Hand_old.MaxLength = 50;
                this.columnMin_Qty_On_Hand.MaxLength = 50;
                this.columnDrug_Type.MaxLength = 50;
                this.columnControl_Class.MaxLength = 50;
                this.columnQuick_Code.MaxLength = 50;
                this.columnManufacturer.MaxLength = 200;
                this.columnMaximum_Refills.MaxLength = 50;
                this.columnRefills_Expire_In.MaxLength = 50;
                this.columnLot.MaxLength = 50;
                this.columnOthers.MaxLength = 50;
                this.columnGeneric_Drug.MaxLength = 50;
                this.columnGenericCode.MaxLength = 50;
                this.columnTherapeuticClass.MaxLength = 600;
                this.columnCompound_Drug.MaxLength = 50;
                this.columnNY_DVS_Code.MaxLength = 50;
                this.columnCategory_Of_Service.MaxLength = 50;
                this.column340B_Drug.MaxLength = 50;
                this.columnRemark.MaxLength = 50;
                this.columnCreatedBy.MaxLength = 50;
                this.columnMedicareNo.MaxLength = 50;
                this.columnMedicaidNo.MaxLength = 50;
                this.columnSigInfo.MaxLength = 200;
                this.columnRetailCashPrice30.MaxLength = 50;
                this.columnRetailCashPrice60.MaxLength = 50;
                this.columnRetailCashPrice90.MaxLength = 50;
                this.columnRetailCashPrice120.MaxLength = 50;
                this.columnIngredienProp.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Rx_DrugCmdDtlCostRow NewRx_DrugCmdDtlCostRow() {
                return ((Rx_DrugCmdDtlCostRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Rx_DrugCmdDtlCostRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Rx_DrugCmdDtlCostRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Rx_DrugCmdDtlCostRowChanged != null)) {
                    this.Rx_DrugCmdDtlCostRowChanged(this, new Rx_DrugCmdDtlCostRowChangeEvent(((Rx_DrugCmdDtlCostRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Rx_DrugCmdDtlCostRowChanging != null)) {
                    this.Rx_DrugCmdDtlCostRowChanging(this, new Rx_DrugCmdDtlCostRowChangeEvent(((Rx_DrugCmdDtlCostRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Rx_DrugCmdDtlCostRowDeleted != null)) {
                    this.Rx_DrugCmdDtlCostRowDeleted(this, new Rx_DrugCmdDtlCostRowChangeEvent(((Rx_DrugCmdDtlCostRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Rx_DrugCmdDtlCostRowDeleting != null)) {
                    this.Rx_DrugCmdDtlCostRowDeleting(this, new Rx_DrugCmdDtlCostRowChangeEvent(((Rx_DrugCmdDtlCostRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRx_DrugCmdDtlCostRow(Rx_DrugCmdDtlCostRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1502:AvoidExcessiveComplexity")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsCompoundDrug ds = new dsCompoundDrug();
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
                attribute2.FixedValue = "Rx_DrugCmdDtlCostDataTable";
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
        public partial class Rx_DrugCmdDtlCostRow : global::System.Data.DataRow {
            
            private Rx_DrugCmdDtlCostDataTable tableRx_DrugCmdDtlCost;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
            internal Rx_DrugCmdDtlCostRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRx_DrugCmdDtlCost = ((Rx_DrugCmdDtlCostDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long RecordID {
                get {
                    try {
                        return ((long)(this[this.tableRx_DrugCmdDtlCost.RecordIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RecordID\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.RecordIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long RefRecordID {
                get {
                    try {
                        return ((long)(this[this.tableRx_DrugCmdDtlCost.RefRecordIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefRecordID\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.RefRecordIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductID {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.ProductIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductID\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.ProductIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductIDQualif {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.ProductIDQualifColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductIDQualif\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.ProductIDQualifColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cost {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.CostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cost\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.CostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Quantity {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.QuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BasisOfCost {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.BasisOfCostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BasisOfCost\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.BasisOfCostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Status {
                get {
                    try {
                        return ((int)(this[this.tableRx_DrugCmdDtlCost.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreatedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRx_DrugCmdDtlCost.CreatedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedDate\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.CreatedDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifiedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRx_DrugCmdDtlCost.ModifiedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifiedDate\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.ModifiedDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ModifierCodeCount {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.ModifierCodeCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifierCodeCount\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.ModifierCodeCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ModifierCode {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.ModifierCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifierCode\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.ModifierCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductName {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.ProductNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductName\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.ProductNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Expr1 {
                get {
                    return ((long)(this[this.tableRx_DrugCmdDtlCost.Expr1Column]));
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Expr1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lexi_Drug_ID {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Lexi_Drug_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lexi_Drug_ID\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Lexi_Drug_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lexi_Genproduct_ID {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Lexi_Genproduct_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lexi_Genproduct_ID\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Lexi_Genproduct_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DrugID {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.DrugIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DrugID\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.DrugIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Drug_Name {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Drug_NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Drug_Name\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Drug_NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NDC_ProductID {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.NDC_ProductIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NDC_ProductID\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.NDC_ProductIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Product_ID_Qualifier {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Product_ID_QualifierColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Product_ID_Qualifier\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Product_ID_QualifierColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reference_Qualifier {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Reference_QualifierColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reference_Qualifier\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Reference_QualifierColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DrugDosageForm {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.DrugDosageFormColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DrugDosageForm\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.DrugDosageFormColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DrugStrength {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.DrugStrengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DrugStrength\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.DrugStrengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DrugRoute {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.DrugRouteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DrugRoute\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.DrugRouteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DrugShape {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.DrugShapeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DrugShape\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.DrugShapeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DrugColour {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.DrugColourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DrugColour\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.DrugColourColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DrugImprint {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.DrugImprintColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DrugImprint\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.DrugImprintColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BackID {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.BackIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BackID\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.BackIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MonographImage {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.MonographImageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MonographImage\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.MonographImageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DrugImage {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.DrugImageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DrugImage\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.DrugImageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Pkg_Size {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Pkg_SizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pkg_Size\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Pkg_SizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit_Of_Measure {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Unit_Of_MeasureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unit_Of_Measure\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Unit_Of_MeasureColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Drug_AWP {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Drug_AWPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Drug_AWP\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Drug_AWPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AWPUpdatedDate {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.AWPUpdatedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AWPUpdatedDate\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.AWPUpdatedDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Direct_Price {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Direct_PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Direct_Price\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Direct_PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fed_Mec_Price {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Fed_Mec_PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fed_Mec_Price\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Fed_Mec_PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WholeSaleUpdatedDate {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.WholeSaleUpdatedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WholeSaleUpdatedDate\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.WholeSaleUpdatedDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Acquisition_Cost {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Acquisition_CostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Acquisition_Cost\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Acquisition_CostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RetailCashPrice {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.RetailCashPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RetailCashPrice\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.RetailCashPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RetailPrice {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.RetailPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RetailPrice\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.RetailPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Last_Price_Update {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRx_DrugCmdDtlCost.Last_Price_UpdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Last_Price_Update\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Last_Price_UpdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Price_Code {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Price_CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Price_Code\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Price_CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Default_Daw {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Default_DawColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Default_Daw\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Default_DawColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Qty_In_Hand {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Qty_In_HandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Qty_In_Hand\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Qty_In_HandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Current_Qty_On_Hand_old {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Current_Qty_On_Hand_oldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Current_Qty_On_Hand_old\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Current_Qty_On_Hand_oldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Min_Qty_On_Hand {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Min_Qty_On_HandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Min_Qty_On_Hand\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Min_Qty_On_HandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Drug_Type {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Drug_TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Drug_Type\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Drug_TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Control_Class {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Control_ClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Control_Class\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Control_ClassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Quick_Code {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Quick_CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quick_Code\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Quick_CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Manufacturer {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.ManufacturerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Manufacturer\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.ManufacturerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Maximum_Refills {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Maximum_RefillsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Maximum_Refills\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Maximum_RefillsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Refills_Expire_In {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Refills_Expire_InColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Refills_Expire_In\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Refills_Expire_InColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Lot_Exp_Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRx_DrugCmdDtlCost.Lot_Exp_DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lot_Exp_Date\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Lot_Exp_DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lot {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.LotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lot\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.LotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Others {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.OthersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Others\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.OthersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Generic_Drug {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Generic_DrugColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Generic_Drug\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Generic_DrugColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GenericCode {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.GenericCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GenericCode\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.GenericCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TherapeuticClass {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.TherapeuticClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TherapeuticClass\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.TherapeuticClassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Compound_Drug {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Compound_DrugColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Compound_Drug\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Compound_DrugColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NY_DVS_Code {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.NY_DVS_CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NY_DVS_Code\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.NY_DVS_CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category_Of_Service {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.Category_Of_ServiceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Category_Of_Service\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Category_Of_ServiceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _340B_Drug {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost._340B_DrugColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'340B_Drug\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost._340B_DrugColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Active_Drug {
                get {
                    try {
                        return ((int)(this[this.tableRx_DrugCmdDtlCost.Active_DrugColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Active_Drug\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Active_DrugColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Created_Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRx_DrugCmdDtlCost.Created_DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Created_Date\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Created_DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Modified_Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRx_DrugCmdDtlCost.Modified_DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Modified_Date\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.Modified_DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CreatedBy {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.CreatedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedBy\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.CreatedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MedicareNo {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.MedicareNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MedicareNo\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.MedicareNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MedicaidNo {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.MedicaidNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MedicaidNo\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.MedicaidNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SigInfo {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.SigInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SigInfo\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.SigInfoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RetailCashPrice30 {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.RetailCashPrice30Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RetailCashPrice30\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.RetailCashPrice30Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RetailCashPrice60 {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.RetailCashPrice60Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RetailCashPrice60\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.RetailCashPrice60Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RetailCashPrice90 {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.RetailCashPrice90Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RetailCashPrice90\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.RetailCashPrice90Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RetailCashPrice120 {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.RetailCashPrice120Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RetailCashPrice120\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.RetailCashPrice120Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IngredienProp {
                get {
                    try {
                        return ((string)(this[this.tableRx_DrugCmdDtlCost.IngredienPropColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IngredienProp\' in table \'Rx_DrugCmdDtlCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRx_DrugCmdDtlCost.IngredienPropColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecordIDNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.RecordIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecordIDNull() {
                this[this.tableRx_DrugCmdDtlCost.RecordIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefRecordIDNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.RefRecordIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefRecordIDNull() {
                this[this.tableRx_DrugCmdDtlCost.RefRecordIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductIDNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.ProductIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIDNull() {
                this[this.tableRx_DrugCmdDtlCost.ProductIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductIDQualifNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.ProductIDQualifColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIDQualifNull() {
                this[this.tableRx_DrugCmdDtlCost.ProductIDQualifColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCostNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.CostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCostNull() {
                this[this.tableRx_DrugCmdDtlCost.CostColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.tableRx_DrugCmdDtlCost.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBasisOfCostNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.BasisOfCostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBasisOfCostNull() {
                this[this.tableRx_DrugCmdDtlCost.BasisOfCostColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tableRx_DrugCmdDtlCost.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedDateNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.CreatedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedDateNull() {
                this[this.tableRx_DrugCmdDtlCost.CreatedDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifiedDateNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.ModifiedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifiedDateNull() {
                this[this.tableRx_DrugCmdDtlCost.ModifiedDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifierCodeCountNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.ModifierCodeCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifierCodeCountNull() {
                this[this.tableRx_DrugCmdDtlCost.ModifierCodeCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifierCodeNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.ModifierCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifierCodeNull() {
                this[this.tableRx_DrugCmdDtlCost.ModifierCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductNameNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.ProductNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductNameNull() {
                this[this.tableRx_DrugCmdDtlCost.ProductNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeNull() {
                this[this.tableRx_DrugCmdDtlCost.CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLexi_Drug_IDNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Lexi_Drug_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLexi_Drug_IDNull() {
                this[this.tableRx_DrugCmdDtlCost.Lexi_Drug_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLexi_Genproduct_IDNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Lexi_Genproduct_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLexi_Genproduct_IDNull() {
                this[this.tableRx_DrugCmdDtlCost.Lexi_Genproduct_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDrugIDNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.DrugIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDrugIDNull() {
                this[this.tableRx_DrugCmdDtlCost.DrugIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDrug_NameNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Drug_NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDrug_NameNull() {
                this[this.tableRx_DrugCmdDtlCost.Drug_NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNDC_ProductIDNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.NDC_ProductIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNDC_ProductIDNull() {
                this[this.tableRx_DrugCmdDtlCost.NDC_ProductIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProduct_ID_QualifierNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Product_ID_QualifierColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProduct_ID_QualifierNull() {
                this[this.tableRx_DrugCmdDtlCost.Product_ID_QualifierColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReference_QualifierNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Reference_QualifierColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReference_QualifierNull() {
                this[this.tableRx_DrugCmdDtlCost.Reference_QualifierColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDrugDosageFormNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.DrugDosageFormColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDrugDosageFormNull() {
                this[this.tableRx_DrugCmdDtlCost.DrugDosageFormColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDrugStrengthNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.DrugStrengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDrugStrengthNull() {
                this[this.tableRx_DrugCmdDtlCost.DrugStrengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDrugRouteNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.DrugRouteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDrugRouteNull() {
                this[this.tableRx_DrugCmdDtlCost.DrugRouteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDrugShapeNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.DrugShapeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDrugShapeNull() {
                this[this.tableRx_DrugCmdDtlCost.DrugShapeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDrugColourNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.DrugColourColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDrugColourNull() {
                this[this.tableRx_DrugCmdDtlCost.DrugColourColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDrugImprintNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.DrugImprintColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDrugImprintNull() {
                this[this.tableRx_DrugCmdDtlCost.DrugImprintColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBackIDNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.BackIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBackIDNull() {
                this[this.tableRx_DrugCmdDtlCost.BackIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonographImageNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.MonographImageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonographImageNull() {
                this[this.tableRx_DrugCmdDtlCost.MonographImageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDrugImageNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.DrugImageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDrugImageNull() {
                this[this.tableRx_DrugCmdDtlCost.DrugImageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPkg_SizeNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Pkg_SizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPkg_SizeNull() {
                this[this.tableRx_DrugCmdDtlCost.Pkg_SizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnit_Of_MeasureNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Unit_Of_MeasureColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnit_Of_MeasureNull() {
                this[this.tableRx_DrugCmdDtlCost.Unit_Of_MeasureColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDrug_AWPNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Drug_AWPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDrug_AWPNull() {
                this[this.tableRx_DrugCmdDtlCost.Drug_AWPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAWPUpdatedDateNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.AWPUpdatedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAWPUpdatedDateNull() {
                this[this.tableRx_DrugCmdDtlCost.AWPUpdatedDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDirect_PriceNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Direct_PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDirect_PriceNull() {
                this[this.tableRx_DrugCmdDtlCost.Direct_PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFed_Mec_PriceNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Fed_Mec_PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFed_Mec_PriceNull() {
                this[this.tableRx_DrugCmdDtlCost.Fed_Mec_PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWholeSaleUpdatedDateNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.WholeSaleUpdatedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWholeSaleUpdatedDateNull() {
                this[this.tableRx_DrugCmdDtlCost.WholeSaleUpdatedDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcquisition_CostNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Acquisition_CostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcquisition_CostNull() {
                this[this.tableRx_DrugCmdDtlCost.Acquisition_CostColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetailCashPriceNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.RetailCashPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetailCashPriceNull() {
                this[this.tableRx_DrugCmdDtlCost.RetailCashPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetailPriceNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.RetailPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetailPriceNull() {
                this[this.tableRx_DrugCmdDtlCost.RetailPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLast_Price_UpdateNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Last_Price_UpdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLast_Price_UpdateNull() {
                this[this.tableRx_DrugCmdDtlCost.Last_Price_UpdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrice_CodeNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Price_CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrice_CodeNull() {
                this[this.tableRx_DrugCmdDtlCost.Price_CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefault_DawNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Default_DawColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefault_DawNull() {
                this[this.tableRx_DrugCmdDtlCost.Default_DawColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQty_In_HandNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Qty_In_HandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQty_In_HandNull() {
                this[this.tableRx_DrugCmdDtlCost.Qty_In_HandColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrent_Qty_On_Hand_oldNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Current_Qty_On_Hand_oldColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrent_Qty_On_Hand_oldNull() {
                this[this.tableRx_DrugCmdDtlCost.Current_Qty_On_Hand_oldColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMin_Qty_On_HandNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Min_Qty_On_HandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMin_Qty_On_HandNull() {
                this[this.tableRx_DrugCmdDtlCost.Min_Qty_On_HandColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDrug_TypeNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Drug_TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDrug_TypeNull() {
                this[this.tableRx_DrugCmdDtlCost.Drug_TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsControl_ClassNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Control_ClassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetControl_ClassNull() {
                this[this.tableRx_DrugCmdDtlCost.Control_ClassColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuick_CodeNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Quick_CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuick_CodeNull() {
                this[this.tableRx_DrugCmdDtlCost.Quick_CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManufacturerNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.ManufacturerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManufacturerNull() {
                this[this.tableRx_DrugCmdDtlCost.ManufacturerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximum_RefillsNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Maximum_RefillsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximum_RefillsNull() {
                this[this.tableRx_DrugCmdDtlCost.Maximum_RefillsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefills_Expire_InNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Refills_Expire_InColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefills_Expire_InNull() {
                this[this.tableRx_DrugCmdDtlCost.Refills_Expire_InColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLot_Exp_DateNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Lot_Exp_DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLot_Exp_DateNull() {
                this[this.tableRx_DrugCmdDtlCost.Lot_Exp_DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLotNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.LotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLotNull() {
                this[this.tableRx_DrugCmdDtlCost.LotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOthersNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.OthersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOthersNull() {
                this[this.tableRx_DrugCmdDtlCost.OthersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeneric_DrugNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Generic_DrugColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeneric_DrugNull() {
                this[this.tableRx_DrugCmdDtlCost.Generic_DrugColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGenericCodeNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.GenericCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGenericCodeNull() {
                this[this.tableRx_DrugCmdDtlCost.GenericCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTherapeuticClassNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.TherapeuticClassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTherapeuticClassNull() {
                this[this.tableRx_DrugCmdDtlCost.TherapeuticClassColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompound_DrugNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Compound_DrugColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompound_DrugNull() {
                this[this.tableRx_DrugCmdDtlCost.Compound_DrugColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNY_DVS_CodeNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.NY_DVS_CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNY_DVS_CodeNull() {
                this[this.tableRx_DrugCmdDtlCost.NY_DVS_CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCategory_Of_ServiceNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Category_Of_ServiceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCategory_Of_ServiceNull() {
                this[this.tableRx_DrugCmdDtlCost.Category_Of_ServiceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_340B_DrugNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost._340B_DrugColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_340B_DrugNull() {
                this[this.tableRx_DrugCmdDtlCost._340B_DrugColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tableRx_DrugCmdDtlCost.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActive_DrugNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Active_DrugColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActive_DrugNull() {
                this[this.tableRx_DrugCmdDtlCost.Active_DrugColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreated_DateNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Created_DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreated_DateNull() {
                this[this.tableRx_DrugCmdDtlCost.Created_DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModified_DateNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.Modified_DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModified_DateNull() {
                this[this.tableRx_DrugCmdDtlCost.Modified_DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedByNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.CreatedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedByNull() {
                this[this.tableRx_DrugCmdDtlCost.CreatedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMedicareNoNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.MedicareNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMedicareNoNull() {
                this[this.tableRx_DrugCmdDtlCost.MedicareNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMedicaidNoNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.MedicaidNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMedicaidNoNull() {
                this[this.tableRx_DrugCmdDtlCost.MedicaidNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSigInfoNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.SigInfoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSigInfoNull() {
                this[this.tableRx_DrugCmdDtlCost.SigInfoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetailCashPrice30Null() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.RetailCashPrice30Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetailCashPrice30Null() {
                this[this.tableRx_DrugCmdDtlCost.RetailCashPrice30Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetailCashPrice60Null() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.RetailCashPrice60Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetailCashPrice60Null() {
                this[this.tableRx_DrugCmdDtlCost.RetailCashPrice60Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetailCashPrice90Null() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.RetailCashPrice90Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetailCashPrice90Null() {
                this[this.tableRx_DrugCmdDtlCost.RetailCashPrice90Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetailCashPrice120Null() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.RetailCashPrice120Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetailCashPrice120Null() {
                this[this.tableRx_DrugCmdDtlCost.RetailCashPrice120Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIngredienPropNull() {
                return this.IsNull(this.tableRx_DrugCmdDtlCost.IngredienPropColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIngredienPropNull() {
                this[this.tableRx_DrugCmdDtlCost.IngredienPropColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Rx_DrugCmdDtlCostRowChangeEvent : global::System.EventArgs {
            
            private Rx_DrugCmdDtlCostRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Rx_DrugCmdDtlCostRowChangeEvent(Rx_DrugCmdDtlCostRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Rx_DrugCmdDtlCostRow Row {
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
        
        public delegate void Rx_DrugCmdDtlCostRowChangeEventHandler(object sender, Rx_DrugCmdDtlCostRowChangeEvent e);
    }
}
