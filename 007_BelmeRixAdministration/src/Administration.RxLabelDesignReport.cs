/*
 * Wraps a Crystal Reports layout, loaded from the .rpt resource named by the overrides, in a typed
 * class whose properties reach five report sections and 157 parameter fields by position. The
 * three overridden resource properties tell the ReportClass base which resource holds the layout,
 * and their setters discard any assignment. Every section and parameter getter indexes straight
 * into ReportDefinition.Sections or DataDefinition.ParameterFields on each call and caches
 * nothing. Because lookups go by index, the order of items inside the .rpt is the only link
 * between a property name and the field it returns.
 */
namespace BelmeRix.Administration {
    
    
    /// <summary>
    ///Represents the strongly typed RxLabelDesignReport report.
    ///</summary>
    public class RxLabelDesignReport : global::CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        /// <summary>
        /// Does no work of its own; the layout is loaded by the ReportClass base from the resource
        /// named by the overrides below.
        /// </summary>
        public RxLabelDesignReport() {
        }
        #region Public Members
        
        /// <summary>
        /// Returns a fixed name that the ReportClass base uses as the short name of the embedded
        /// report layout; it must match the .rpt that is compiled into the assembly, or the layout
        /// cannot be found.
        /// </summary>
        public override string ResourceName {
            get {
                return "RxLabelDesignReport.rpt";
            }
            // Assignments are accepted but dropped, so the getter keeps returning the fixed name
            // no matter what a caller or the base class writes.
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Always reports true to the ReportClass base, which switches how the base locates and
        /// loads the layout.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            // Writes are ignored, so setting false has no effect and the getter still returns
            // true.
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Gives the resource name qualified by the namespace, which is the form under which the
        /// .rpt is embedded here. The prefix and the short name in ResourceName must stay
        /// consistent if the namespace or file is renamed.
        /// </summary>
        public override string FullResourceName {
            get {
                return "BelmeRix.Administration.RxLabelDesignReport.rpt";
            }
            // As with the other overrides, an assigned value is discarded and the fixed qualified
            // name stays in force.
            set {
                // Do nothing
            }
        }
        #endregion
        
        /// <summary>
        /// Browsable(false) keeps this property out of designer property grids, and
        /// DesignerSerializationVisibility.Hidden stops designers from writing it into generated
        /// code. The same pair sits on every section and parameter accessor below for the same
        /// reasons.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1 {
            // Reads the first entry of ReportDefinition.Sections on each call. The section is
            // picked by position alone, so moving sections in the .rpt changes what this returns
            // without any compile error.
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Index 1, the second section; like the others it is looked up fresh on each access.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Index 2, the third section of the layout.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Index 3, the fourth section.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Index 4, the last section this class exposes. If the layout had fewer than five
        /// sections, this indexer call would fail.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Returns parameter index 0 from DataDefinition.ParameterFields. Each parameter accessor
        /// only looks up a field by position and sets nothing itself. If the .rpt is edited and its
        /// parameters are reordered, added or removed, each accessor silently returns whatever
        /// field now sits at its index. Example: a new parameter inserted at position 0 would make
        /// Parameter_Rx return that new field, and every later property would shift by one.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Rx {
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        /// <summary>
        /// Index 1, right after Parameter_Rx at 0; the two are separate fields looked up
        /// independently.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RxName {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        /// <summary>
        /// Index 2.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_LotExp {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        /// <summary>
        /// Index 3, directly after Parameter_LotExp at 2.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_LotExpDate {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        /// <summary>
        /// Index 4, the fifth parameter in the definition.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Address {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        /// <summary>
        /// Index 5.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Sig {
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        /// <summary>
        /// Index 6.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_DrugName {
            get {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        /// <summary>
        /// Index 7. Its companion Parameter_Qty1 follows at 8, so here the base name comes before
        /// the numbered one.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Qty {
            get {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        /// <summary>
        /// Index 8, one past Parameter_Qty.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Qty1 {
            get {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        /// <summary>
        /// Index 9, with Parameter_Refill1 next at 10.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Refill {
            get {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        /// <summary>
        /// Index 10.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Refill1 {
            get {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        /// <summary>
        /// Index 11. Other prescriber-name fields live far away, at 98 (Rec), 122 (Ph) and 148
        /// (Gen), so similar names do not mean nearby indices.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PrescriberName {
            get {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        /// <summary>
        /// Index 12. Parameter_RPH1 follows at 13, while Parameter_PhRPH sits separately at 110.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RPH {
            get {
                return this.DataDefinition.ParameterFields[12];
            }
        }
        
        /// <summary>
        /// Index 13.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RPH1 {
            get {
                return this.DataDefinition.ParameterFields[13];
            }
        }
        
        /// <summary>
        /// Index 14, paired positionally with Parameter_ShapeName at 15.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Shape {
            get {
                return this.DataDefinition.ParameterFields[14];
            }
        }
        
        /// <summary>
        /// Index 15.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_ShapeName {
            get {
                return this.DataDefinition.ParameterFields[15];
            }
        }
        
        /// <summary>
        /// Index 16. Parameter_FColor at 126 is a different field despite the similar name.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_B_Color {
            get {
                return this.DataDefinition.ParameterFields[16];
            }
        }
        
        /// <summary>
        /// Index 17.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_B_ColorName {
            get {
                return this.DataDefinition.ParameterFields[17];
            }
        }
        
        /// <summary>
        /// Index 18, with Parameter_FontIDName next at 19.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_FontID {
            get {
                return this.DataDefinition.ParameterFields[18];
            }
        }
        
        /// <summary>
        /// Index 19.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_FontIDName {
            get {
                return this.DataDefinition.ParameterFields[19];
            }
        }
        
        /// <summary>
        /// Index 20.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_BackID {
            get {
                return this.DataDefinition.ParameterFields[20];
            }
        }
        
        /// <summary>
        /// Index 21.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_BackIDName {
            get {
                return this.DataDefinition.ParameterFields[21];
            }
        }
        
        /// <summary>
        /// Index 22, with Parameter_OtherName at 23.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Other {
            get {
                return this.DataDefinition.ParameterFields[22];
            }
        }
        
        /// <summary>
        /// Index 23.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_OtherName {
            get {
                return this.DataDefinition.ParameterFields[23];
            }
        }
        
        /// <summary>
        /// Index 24. Parameter_SigFilled at 114 is a separate field.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Filled {
            get {
                return this.DataDefinition.ParameterFields[24];
            }
        }
        
        /// <summary>
        /// Index 25.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_FilledDate {
            get {
                return this.DataDefinition.ParameterFields[25];
            }
        }
        
        /// <summary>
        /// Index 26. Parameter_PhPlan (37), Parameter_RecPlan (79) and Parameter_SigPlan (133) are
        /// separate fields.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Plan {
            get {
                return this.DataDefinition.ParameterFields[26];
            }
        }
        
        /// <summary>
        /// Index 27.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PlanName {
            get {
                return this.DataDefinition.ParameterFields[27];
            }
        }
        
        /// <summary>
        /// Index 28.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PatientName {
            get {
                return this.DataDefinition.ParameterFields[28];
            }
        }
        
        /// <summary>
        /// Index 29, the first of five consecutive warning fields running from 29 to 33.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Warning1 {
            get {
                return this.DataDefinition.ParameterFields[29];
            }
        }
        
        /// <summary>
        /// Index 30.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Warning2 {
            get {
                return this.DataDefinition.ParameterFields[30];
            }
        }
        
        /// <summary>
        /// Index 31.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Warning3 {
            get {
                return this.DataDefinition.ParameterFields[31];
            }
        }
        
        /// <summary>
        /// Index 32.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Warning4 {
            get {
                return this.DataDefinition.ParameterFields[32];
            }
        }
        
        /// <summary>
        /// Index 33, the last warning field; the Ph-prefixed group starts at the next index.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Warning5 {
            get {
                return this.DataDefinition.ParameterFields[33];
            }
        }
        
        /// <summary>
        /// Index 34. This opens a run of Ph-prefixed parameters that lasts through index 65.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhRx {
            get {
                return this.DataDefinition.ParameterFields[34];
            }
        }
        
        /// <summary>
        /// Index 35.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhRxName {
            get {
                return this.DataDefinition.ParameterFields[35];
            }
        }
        
        /// <summary>
        /// Index 36.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhFilledDate {
            get {
                return this.DataDefinition.ParameterFields[36];
            }
        }
        
        /// <summary>
        /// Index 37, followed by Parameter_PhPlanName at 38.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhPlan {
            get {
                return this.DataDefinition.ParameterFields[37];
            }
        }
        
        /// <summary>
        /// Index 38.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhPlanName {
            get {
                return this.DataDefinition.ParameterFields[38];
            }
        }
        
        /// <summary>
        /// Index 39.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhDrugName {
            get {
                return this.DataDefinition.ParameterFields[39];
            }
        }
        
        /// <summary>
        /// Index 40, with Parameter_PhQty1 at 41.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhQty {
            get {
                return this.DataDefinition.ParameterFields[40];
            }
        }
        
        /// <summary>
        /// Index 41.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhQty1 {
            get {
                return this.DataDefinition.ParameterFields[41];
            }
        }
        
        /// <summary>
        /// Index 42. It is distinct from Parameter_PhQty at 40.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhQtyOrd {
            get {
                return this.DataDefinition.ParameterFields[42];
            }
        }
        
        /// <summary>
        /// Index 43.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhQtyOrd1 {
            get {
                return this.DataDefinition.ParameterFields[43];
            }
        }
        
        /// <summary>
        /// Index 44.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhRefill {
            get {
                return this.DataDefinition.ParameterFields[44];
            }
        }
        
        /// <summary>
        /// Index 45.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhRefill1 {
            get {
                return this.DataDefinition.ParameterFields[45];
            }
        }
        
        /// <summary>
        /// Index 46, with Parameter_PhDAW1 next at 47.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhDAW {
            get {
                return this.DataDefinition.ParameterFields[46];
            }
        }
        
        /// <summary>
        /// Index 47.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhDAW1 {
            get {
                return this.DataDefinition.ParameterFields[47];
            }
        }
        
        /// <summary>
        /// Index 48.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhExp {
            get {
                return this.DataDefinition.ParameterFields[48];
            }
        }
        
        /// <summary>
        /// Index 49.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhExp1 {
            get {
                return this.DataDefinition.ParameterFields[49];
            }
        }
        
        /// <summary>
        /// Index 50, with Parameter_PhRo1 at 51.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhRo {
            get {
                return this.DataDefinition.ParameterFields[50];
            }
        }
        
        /// <summary>
        /// Index 51.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhRo1 {
            get {
                return this.DataDefinition.ParameterFields[51];
            }
        }
        
        /// <summary>
        /// Index 52, followed by Parameter_PhNDC1 at 53.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhNDC {
            get {
                return this.DataDefinition.ParameterFields[52];
            }
        }
        
        /// <summary>
        /// Index 53.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhNDC1 {
            get {
                return this.DataDefinition.ParameterFields[53];
            }
        }
        
        /// <summary>
        /// Index 54. Its numbered counterpart Parameter_PhMfg1 is not adjacent but sits at 121, so
        /// a name with 1 does not always follow its base name.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhMfg {
            get {
                return this.DataDefinition.ParameterFields[54];
            }
        }
        
        /// <summary>
        /// Index 55.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhPatientName {
            get {
                return this.DataDefinition.ParameterFields[55];
            }
        }
        
        /// <summary>
        /// Index 56, with Parameter_PhDOB1 at 57.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhDOB {
            get {
                return this.DataDefinition.ParameterFields[56];
            }
        }
        
        /// <summary>
        /// Index 57.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhDOB1 {
            get {
                return this.DataDefinition.ParameterFields[57];
            }
        }
        
        /// <summary>
        /// Index 58. Parameter_PhPrescriberAddress at 120 is a separate field.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhAddress {
            get {
                return this.DataDefinition.ParameterFields[58];
            }
        }
        
        /// <summary>
        /// Index 59.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhPhone {
            get {
                return this.DataDefinition.ParameterFields[59];
            }
        }
        
        /// <summary>
        /// Index 60.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhPhone1 {
            get {
                return this.DataDefinition.ParameterFields[60];
            }
        }
        
        /// <summary>
        /// Index 61, with Parameter_PhDEA1 at 62.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhDEA {
            get {
                return this.DataDefinition.ParameterFields[61];
            }
        }
        
        /// <summary>
        /// Index 62.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhDEA1 {
            get {
                return this.DataDefinition.ParameterFields[62];
            }
        }
        
        /// <summary>
        /// Index 63.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhLIC {
            get {
                return this.DataDefinition.ParameterFields[63];
            }
        }
        
        /// <summary>
        /// Index 64.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhLIC1 {
            get {
                return this.DataDefinition.ParameterFields[64];
            }
        }
        
        /// <summary>
        /// Index 65, the last of the first unbroken Ph-prefixed run.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhSig {
            get {
                return this.DataDefinition.ParameterFields[65];
            }
        }
        
        /// <summary>
        /// Index 66. Parameter_SpecialInstruction follows at 67 as a separate field.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Instruction {
            get {
                return this.DataDefinition.ParameterFields[66];
            }
        }
        
        /// <summary>
        /// Index 67.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_SpecialInstruction {
            get {
                return this.DataDefinition.ParameterFields[67];
            }
        }
        
        /// <summary>
        /// Index 68, starting a Sig-prefixed run that lasts through 73.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_SigRx {
            get {
                return this.DataDefinition.ParameterFields[68];
            }
        }
        
        /// <summary>
        /// Index 69.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_SigRxName {
            get {
                return this.DataDefinition.ParameterFields[69];
            }
        }
        
        /// <summary>
        /// Index 70, the first of three consecutive message fields at 70, 71 and 72.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_SigMsg1 {
            get {
                return this.DataDefinition.ParameterFields[70];
            }
        }
        
        /// <summary>
        /// Index 71.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_SigMsg2 {
            get {
                return this.DataDefinition.ParameterFields[71];
            }
        }
        
        /// <summary>
        /// Index 72.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_SigMsg3 {
            get {
                return this.DataDefinition.ParameterFields[72];
            }
        }
        
        /// <summary>
        /// Index 73.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_SigSignature {
            get {
                return this.DataDefinition.ParameterFields[73];
            }
        }
        
        /// <summary>
        /// Index 74. This begins a Rec-prefixed run that continues without a gap to 100.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecRx {
            get {
                return this.DataDefinition.ParameterFields[74];
            }
        }
        
        /// <summary>
        /// Index 75.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecRxName {
            get {
                return this.DataDefinition.ParameterFields[75];
            }
        }
        
        /// <summary>
        /// Index 76.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecFilledDate {
            get {
                return this.DataDefinition.ParameterFields[76];
            }
        }
        
        /// <summary>
        /// Index 77.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecName {
            get {
                return this.DataDefinition.ParameterFields[77];
            }
        }
        
        /// <summary>
        /// Index 78. Parameter_RecPatient at 137 is a different field.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecPatientName {
            get {
                return this.DataDefinition.ParameterFields[78];
            }
        }
        
        /// <summary>
        /// Index 79.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecPlan {
            get {
                return this.DataDefinition.ParameterFields[79];
            }
        }
        
        /// <summary>
        /// Index 80.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecPlanName {
            get {
                return this.DataDefinition.ParameterFields[80];
            }
        }
        
        /// <summary>
        /// Index 81. Parameter_RecPharmacyAddress at 153 is separate from this one.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecAddress {
            get {
                return this.DataDefinition.ParameterFields[81];
            }
        }
        
        /// <summary>
        /// Index 82.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecPatientAddress {
            get {
                return this.DataDefinition.ParameterFields[82];
            }
        }
        
        /// <summary>
        /// Index 83.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecPhone {
            get {
                return this.DataDefinition.ParameterFields[83];
            }
        }
        
        /// <summary>
        /// Index 84.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecPatientPhone {
            get {
                return this.DataDefinition.ParameterFields[84];
            }
        }
        
        /// <summary>
        /// Index 85. Parameter_RecDrug at 100 is another field.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecDrugName {
            get {
                return this.DataDefinition.ParameterFields[85];
            }
        }
        
        /// <summary>
        /// Index 86, with Parameter_RecQty1 at 87.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecQty {
            get {
                return this.DataDefinition.ParameterFields[86];
            }
        }
        
        /// <summary>
        /// Index 87.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecQty1 {
            get {
                return this.DataDefinition.ParameterFields[87];
            }
        }
        
        /// <summary>
        /// Index 88.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecRefill {
            get {
                return this.DataDefinition.ParameterFields[88];
            }
        }
        
        /// <summary>
        /// Index 89.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecRefill1 {
            get {
                return this.DataDefinition.ParameterFields[89];
            }
        }
        
        /// <summary>
        /// Index 90, followed by Parameter_RecNDC1 at 91.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecNDC {
            get {
                return this.DataDefinition.ParameterFields[90];
            }
        }
        
        /// <summary>
        /// Index 91.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecNDC1 {
            get {
                return this.DataDefinition.ParameterFields[91];
            }
        }
        
        /// <summary>
        /// Index 92. Parameter_RecAmtDue at 93 is a separate field with its own index, so the two
        /// are set independently.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecAmountDue {
            get {
                return this.DataDefinition.ParameterFields[92];
            }
        }
        
        /// <summary>
        /// Index 93.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecAmtDue {
            get {
                return this.DataDefinition.ParameterFields[93];
            }
        }
        
        /// <summary>
        /// Index 94, with Parameter_RecAuth1 at 95.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecAuth {
            get {
                return this.DataDefinition.ParameterFields[94];
            }
        }
        
        /// <summary>
        /// Index 95.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecAuth1 {
            get {
                return this.DataDefinition.ParameterFields[95];
            }
        }
        
        /// <summary>
        /// Index 96.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecDEA {
            get {
                return this.DataDefinition.ParameterFields[96];
            }
        }
        
        /// <summary>
        /// Index 97.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecDEA1 {
            get {
                return this.DataDefinition.ParameterFields[97];
            }
        }
        
        /// <summary>
        /// Index 98.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecPrescriberName {
            get {
                return this.DataDefinition.ParameterFields[98];
            }
        }
        
        /// <summary>
        /// Index 99. Parameter_RecMessage at 136 is a different field.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecMsg {
            get {
                return this.DataDefinition.ParameterFields[99];
            }
        }
        
        /// <summary>
        /// Index 100, the end of the first Rec-prefixed run.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecDrug {
            get {
                return this.DataDefinition.ParameterFields[100];
            }
        }
        
        /// <summary>
        /// Index 101, opening an Edu-prefixed run up to 109. Parameter_EduRx itself lies much
        /// later, at 149.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_EduRxName {
            get {
                return this.DataDefinition.ParameterFields[101];
            }
        }
        
        /// <summary>
        /// Index 102.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_EduFilledDate {
            get {
                return this.DataDefinition.ParameterFields[102];
            }
        }
        
        /// <summary>
        /// Index 103.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_EduDrugName {
            get {
                return this.DataDefinition.ParameterFields[103];
            }
        }
        
        /// <summary>
        /// Index 104. Parameter_EduNDC is at 150, not next to this one.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_EduNDCName {
            get {
                return this.DataDefinition.ParameterFields[104];
            }
        }
        
        /// <summary>
        /// Index 105.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_EduPName {
            get {
                return this.DataDefinition.ParameterFields[105];
            }
        }
        
        /// <summary>
        /// Index 106.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_EduAddress {
            get {
                return this.DataDefinition.ParameterFields[106];
            }
        }
        
        /// <summary>
        /// Index 107.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_EduCity {
            get {
                return this.DataDefinition.ParameterFields[107];
            }
        }
        
        /// <summary>
        /// Index 108.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_EduState {
            get {
                return this.DataDefinition.ParameterFields[108];
            }
        }
        
        /// <summary>
        /// Index 109. Parameter_EduPhone11 at 151 is a separate field.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_EduPhone {
            get {
                return this.DataDefinition.ParameterFields[109];
            }
        }
        
        /// <summary>
        /// Index 110. Later indices mix prefixes, so position can no longer be guessed from a name
        /// group.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhRPH {
            get {
                return this.DataDefinition.ParameterFields[110];
            }
        }
        
        /// <summary>
        /// Index 111. Parameter_PhRxOrigin at 123 is a different field.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhRxOrg {
            get {
                return this.DataDefinition.ParameterFields[111];
            }
        }
        
        /// <summary>
        /// Index 112, followed by Parameter_PhDay at 113.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhDays {
            get {
                return this.DataDefinition.ParameterFields[112];
            }
        }
        
        /// <summary>
        /// Index 113.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhDay {
            get {
                return this.DataDefinition.ParameterFields[113];
            }
        }
        
        /// <summary>
        /// Index 114.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_SigFilled {
            get {
                return this.DataDefinition.ParameterFields[114];
            }
        }
        
        /// <summary>
        /// Index 115.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_SigFilledDate {
            get {
                return this.DataDefinition.ParameterFields[115];
            }
        }
        
        /// <summary>
        /// Index 116.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_SigPatientName {
            get {
                return this.DataDefinition.ParameterFields[116];
            }
        }
        
        /// <summary>
        /// Index 117, with Parameter_PhWrittenDate at 118.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhWritten {
            get {
                return this.DataDefinition.ParameterFields[117];
            }
        }
        
        /// <summary>
        /// Index 118.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhWrittenDate {
            get {
                return this.DataDefinition.ParameterFields[118];
            }
        }
        
        /// <summary>
        /// Index 119. Other Dr fields sit at 124, 125 and 147.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecDr {
            get {
                return this.DataDefinition.ParameterFields[119];
            }
        }
        
        /// <summary>
        /// Index 120.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhPrescriberAddress {
            get {
                return this.DataDefinition.ParameterFields[120];
            }
        }
        
        /// <summary>
        /// Index 121, far from Parameter_PhMfg at 54. Editing parameters in between would shift
        /// this one but not that one.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhMfg1 {
            get {
                return this.DataDefinition.ParameterFields[121];
            }
        }
        
        /// <summary>
        /// Index 122.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhPrescriberName {
            get {
                return this.DataDefinition.ParameterFields[122];
            }
        }
        
        /// <summary>
        /// Index 123.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhRxOrigin {
            get {
                return this.DataDefinition.ParameterFields[123];
            }
        }
        
        /// <summary>
        /// Index 124.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Dr {
            get {
                return this.DataDefinition.ParameterFields[124];
            }
        }
        
        /// <summary>
        /// Index 125.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PhDr {
            get {
                return this.DataDefinition.ParameterFields[125];
            }
        }
        
        /// <summary>
        /// Index 126, with Parameter_FColorName at 127.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_FColor {
            get {
                return this.DataDefinition.ParameterFields[126];
            }
        }
        
        /// <summary>
        /// Index 127.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_FColorName {
            get {
                return this.DataDefinition.ParameterFields[127];
            }
        }
        
        /// <summary>
        /// Index 128, with Parameter_Untill1 at 129.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Untill {
            get {
                return this.DataDefinition.ParameterFields[128];
            }
        }
        
        /// <summary>
        /// Index 129.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Untill1 {
            get {
                return this.DataDefinition.ParameterFields[129];
            }
        }
        
        /// <summary>
        /// Index 130.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_DrawLine {
            get {
                return this.DataDefinition.ParameterFields[130];
            }
        }
        
        /// <summary>
        /// Index 131. Parameter_DrugEducationContinue follows at 132 as its own field.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_DrugEducation {
            get {
                return this.DataDefinition.ParameterFields[131];
            }
        }
        
        /// <summary>
        /// Index 132.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_DrugEducationContinue {
            get {
                return this.DataDefinition.ParameterFields[132];
            }
        }
        
        /// <summary>
        /// Index 133, beginning three Sig-prefixed fields at 133 to 135.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_SigPlan {
            get {
                return this.DataDefinition.ParameterFields[133];
            }
        }
        
        /// <summary>
        /// Index 134.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_SigCopay {
            get {
                return this.DataDefinition.ParameterFields[134];
            }
        }
        
        /// <summary>
        /// Index 135.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_SigCopayAmt {
            get {
                return this.DataDefinition.ParameterFields[135];
            }
        }
        
        /// <summary>
        /// Index 136.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecMessage {
            get {
                return this.DataDefinition.ParameterFields[136];
            }
        }
        
        /// <summary>
        /// Index 137.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecPatient {
            get {
                return this.DataDefinition.ParameterFields[137];
            }
        }
        
        /// <summary>
        /// Index 138.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecPharmacy {
            get {
                return this.DataDefinition.ParameterFields[138];
            }
        }
        
        /// <summary>
        /// Index 139, opening a Gen-prefixed run that ends at 148.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_GenRx {
            get {
                return this.DataDefinition.ParameterFields[139];
            }
        }
        
        /// <summary>
        /// Index 140.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_GenRxName {
            get {
                return this.DataDefinition.ParameterFields[140];
            }
        }
        
        /// <summary>
        /// Index 141.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_GenPatient {
            get {
                return this.DataDefinition.ParameterFields[141];
            }
        }
        
        /// <summary>
        /// Index 142.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_GenFillDate {
            get {
                return this.DataDefinition.ParameterFields[142];
            }
        }
        
        /// <summary>
        /// Index 143.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_GenNDC {
            get {
                return this.DataDefinition.ParameterFields[143];
            }
        }
        
        /// <summary>
        /// Index 144.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_GenDrug {
            get {
                return this.DataDefinition.ParameterFields[144];
            }
        }
        
        /// <summary>
        /// Index 145, with Parameter_GenQtyName at 146.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_GenQty {
            get {
                return this.DataDefinition.ParameterFields[145];
            }
        }
        
        /// <summary>
        /// Index 146.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_GenQtyName {
            get {
                return this.DataDefinition.ParameterFields[146];
            }
        }
        
        /// <summary>
        /// Index 147.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_GenDr {
            get {
                return this.DataDefinition.ParameterFields[147];
            }
        }
        
        /// <summary>
        /// Index 148, the last Gen-prefixed field.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_GenPrescriberName {
            get {
                return this.DataDefinition.ParameterFields[148];
            }
        }
        
        /// <summary>
        /// Index 149, separated from Parameter_EduRxName at 101 by many unrelated fields.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_EduRx {
            get {
                return this.DataDefinition.ParameterFields[149];
            }
        }
        
        /// <summary>
        /// Index 150.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_EduNDC {
            get {
                return this.DataDefinition.ParameterFields[150];
            }
        }
        
        /// <summary>
        /// Index 151. The name stands apart from Parameter_EduPhone at 109 and has its own
        /// position.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_EduPhone11 {
            get {
                return this.DataDefinition.ParameterFields[151];
            }
        }
        
        /// <summary>
        /// Index 152.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_PharmacyAddress {
            get {
                return this.DataDefinition.ParameterFields[152];
            }
        }
        
        /// <summary>
        /// Index 153.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_RecPharmacyAddress {
            get {
                return this.DataDefinition.ParameterFields[153];
            }
        }
        
        /// <summary>
        /// Index 154.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_DeliveryStatus {
            get {
                return this.DataDefinition.ParameterFields[154];
            }
        }
        
        /// <summary>
        /// Index 155. Unlike Qty and Qty1 at 7 and 8, the numbered name here comes before its base
        /// name, Parameter_Days at 156.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Days1 {
            get {
                return this.DataDefinition.ParameterFields[155];
            }
        }
        
        /// <summary>
        /// Index 156, the highest index used. The report must define at least 157 parameters for
        /// every accessor to resolve, and a shorter list makes the indexer fail for this property
        /// first.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Days {
            get {
                return this.DataDefinition.ParameterFields[156];
            }
        }
    }
}
