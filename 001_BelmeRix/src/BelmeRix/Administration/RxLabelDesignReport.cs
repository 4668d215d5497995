/*
 * Exposes one embedded report layout to the rest of the program as a typed object, so callers can
 * fill in a label by name rather than by position. It inherits loading and rendering from
 * ReportClass and adds only lookups. Two properties give the embedded resource names used to find
 * the layout. Five properties give its first five sections, and one hundred fifty-seven properties
 * give its parameter fields, each reached by a fixed position in the loaded definition. No state
 * is stored here, so every call reads from whatever report is currently loaded, and each position
 * must match the order in the layout file.
 */
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace BelmeRix.Administration
{
    /// <summary>
    /// Typed wrapper over a single report layout. It has no fields of its own: every property
    /// either returns a constant or indexes into ReportDefinition or DataDefinition inherited from
    /// ReportClass. If a parameter is added, removed or reordered in the layout, the positions
    /// below shift, so this class has to be changed to match.
    /// </summary>
    public class RxLabelDesignReport : ReportClass
    { 
        /// <summary>
        /// Empty constructor; all setup comes from the ReportClass base. The section and parameter
        /// getters read the definition of the loaded report, so a caller is expected to load the
        /// layout before touching them.
        /// </summary>
        public RxLabelDesignReport()
        {
        }
 
        /// <summary>
        /// Short resource name of the embedded layout, returned as a constant. It must match the
        /// layout file's name exactly, including the ".rpt" extension; renaming the file without
        /// changing this string leaves the base class looking for a resource that no longer exists.
        /// </summary>
        public override string ResourceName 
        {
            get 
            {
                // Same file name as the tail of FullResourceName below; if one string changes,
                // change the other with it.
                return "RxLabelDesignReport.rpt";
            }
            // Assignments are discarded, so reading the property after setting it still returns
            // the constant above. The setter exists only because the overridden base property has
            // one.
            set 
            {
                // do nothing
            }
        }

        /// <summary>
        /// Always reports true no matter what is assigned; the value comes from the getter alone
        /// and is not stored anywhere.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            // Empty setter: any value written here is dropped, and the next read still returns
            // true.
            set { }
        }

        /// <summary>
        /// Fully qualified manifest name of the embedded layout: the namespace
        /// BelmeRix.Administration followed by the file name. Embedded resource names are built
        /// from the default namespace plus the file's folder path, so moving the layout to another
        /// folder or namespace changes the name the assembly holds, and this string must be changed
        /// to match it.
        /// </summary>
        public override string FullResourceName
        {
            get 
            {
                // Prefix equals this class's namespace, and the tail equals the ResourceName
                // value; both parts have to agree with how the layout is compiled into the
                // assembly.
                return "BelmeRix.Administration.RxLabelDesignReport.rpt";
            }
            // Writes are ignored, the same as in ResourceName, so the base class always sees the
            // constant.
            set 
            {
                // do nothing
            }
        }

        /// <summary>
        /// Browsable(false) keeps this property out of a design-time property grid, and
        /// DesignerSerializationVisibility.Hidden stops the designer from writing its value into
        /// generated code. Every section and parameter property below carries the same pair,
        /// because those values come from the loaded layout and are not set from code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Reads position 0 of the section collection each time it is called; nothing is
                // cached. The section order is whatever the layout file defines, so these getters
                // depend on that layout keeping at least five sections in a fixed order.
                return ReportDefinition.Sections[0];
            }
        }        
        
        /// <summary>
        /// Second section, position 1. Like the others it fails if the loaded layout has fewer
        /// sections than this position needs.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                // Index is one less than the number in the property name: Section2 reads
                // Sections[1], and Section5 reads Sections[4].
                return ReportDefinition.Sections[1];
            }
        }        
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }        
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }        
        
        /// <summary>
        /// Last of the five section accessors. It reads position 4, so the layout must define at
        /// least five sections; any sections after the fifth are still reachable through
        /// ReportDefinition.Sections but have no typed property here.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                // Highest section position used in this class; a layout with only four sections
                // would make this access fail while Section1 to Section4 still work.
                return ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// First parameter accessor. Each Parameter_ property reads DataDefinition.ParameterFields
        /// at a fixed index, from 0 here up to 156 at the end, and returns it as IParameterField.
        /// The property name and the parameter's name in the layout are not compared anywhere, so
        /// the right parameter is returned only while the layout keeps the same order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Rx
        {
            get 
            {
                // Lookup by position, not by name. If a parameter is inserted before this one in
                // the layout, this getter will quietly return the wrong field rather than failing.
                return (IParameterField)(DataDefinition.ParameterFields[0]);
            }
        }
        /// <summary>
        /// Index 1, paired by name with Parameter_Rx at index 0. Many accessors come in such pairs,
        /// such as a base name and the same name with "Name" or "1" added, and each pair member has
        /// its own separate index.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RxName
        {
            get 
            {
                // Each call fetches the field again from the definition; callers that set values
                // work on the returned object, and this class keeps no copy of it.
                return (IParameterField)(DataDefinition.ParameterFields[1]);
            }
        }
        /// <summary>
        /// Indices 2 and 3 form the LotExp pair. Counting from Rx at 0, the index of any accessor
        /// equals the number of accessors declared above it, which is how to check a position when
        /// editing this list.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_LotExp
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[2]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_LotExpDate
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[3]);
            }
        }
        /// <summary>
        /// Index 4. A later accessor, Parameter_PhAddress, reads index 58; having similar names
        /// does not put them next to each other in the layout's order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Address
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[4]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Sig
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[5]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DrugName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[6]);
            }
        }
        /// <summary>
        /// Qty and Qty1 read indices 7 and 8. The "1" suffix marks a separate parameter with its
        /// own position, not a copy of Parameter_Qty.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Qty
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[7]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Qty1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[8]);
            }
        }
        /// <summary>
        /// Refill and Refill1 read indices 9 and 10, following the same base-and-suffix pattern as
        /// Qty and Qty1 just above.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Refill
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[9]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Refill1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[10]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PrescriberName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[11]);
            }
        }
        /// <summary>
        /// RPH and RPH1 read indices 12 and 13. Another accessor with the same stem,
        /// Parameter_PhRPH, is much further down at index 110, so these names cannot be used to
        /// guess positions.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RPH
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[12]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RPH1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[13]);
            }
        }
        /// <summary>
        /// Indices 14 through 23 form five base-and-"Name" pairs: Shape, B_Color, FontID, BackID
        /// and Other. In every one of these pairs the base name has the even index and the "Name"
        /// member the following odd index, for example Shape at 14 and ShapeName at 15.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Shape
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[14]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ShapeName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[15]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_B_Color
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[16]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_B_ColorName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[17]);
            }
        }
        /// <summary>
        /// FontID at 18 and FontIDName at 19, the third of the five pairs. Another color pair,
        /// FColor and FColorName, sits far down at indices 126 and 127.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FontID
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[18]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FontIDName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[19]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BackID
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[20]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BackIDName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[21]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Other
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[22]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[23]);
            }
        }
        /// <summary>
        /// Indices 24 to 27 are the Filled/FilledDate and Plan/PlanName pairs, and PatientName
        /// follows at 28. Parameters whose names start with Sig, Ph, Rec and Gen later repeat
        /// similar names at other positions.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Filled
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[24]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FilledDate
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[25]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Plan
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[26]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PlanName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[27]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PatientName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[28]);
            }
        }
        /// <summary>
        /// Warning1 through Warning5 take indices 29 to 33 in order, so the index of WarningN is 28
        /// plus N; for example Warning3 reads 28 + 3 = 31.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Warning1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[29]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Warning2
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[30]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Warning3
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[31]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Warning4
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[32]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Warning5
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[33]);
            }
        }
        /// <summary>
        /// The first run of accessors whose names start with "Ph" starts here at index 34 and
        /// continues unbroken to PhSig at 65. More "Ph" accessors appear at 110 through 125, after
        /// other groups, so the prefix does not mark a single block.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhRx
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[34]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhRxName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[35]);
            }
        }
        /// <summary>
        /// Index 36, set between the PhRx pair (34, 35) and the PhPlan pair (37, 38). It has no
        /// "Name" partner, which breaks the pairing pattern for one position.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhFilledDate
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[36]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhPlan
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[37]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhPlanName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[38]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhDrugName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[39]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhQty
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[40]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhQty1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[41]);
            }
        }
        /// <summary>
        /// PhQtyOrd and PhQtyOrd1 read 42 and 43, just after the PhQty pair at 40 and 41; the four
        /// are separate parameters in the layout.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhQtyOrd
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[42]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhQtyOrd1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[43]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhRefill
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[44]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhRefill1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[45]);
            }
        }
        /// <summary>
        /// From PhDAW at 46 through PhNDC1 at 53, four base-and-"1" pairs follow one another:
        /// PhDAW, PhExp, PhRo and PhNDC, each base on an even index.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhDAW
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[46]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhDAW1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[47]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhExp
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[48]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhExp1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[49]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhRo
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[50]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhRo1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[51]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhNDC
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[52]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhNDC1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[53]);
            }
        }
        /// <summary>
        /// PhMfg reads 54, but its "1" partner, Parameter_PhMfg1, reads index 121 far below. Pair
        /// members can be far apart, so check each index separately when editing.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhMfg
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[54]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhPatientName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[55]);
            }
        }
        /// <summary>
        /// PhDOB and PhDOB1 at 56 and 57, then PhAddress at 58 without a partner, then the PhPhone
        /// pair at 59 and 60.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhDOB
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[56]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhDOB1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[57]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhAddress
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[58]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhPhone
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[59]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhPhone1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[60]);
            }
        }
        /// <summary>
        /// From 61 to 64 come the PhDEA and PhLIC pairs, each base name on the lower odd index and
        /// its "1" partner on the next even one, for example PhDEA at 61 and PhDEA1 at 62.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhDEA
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[61]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhDEA1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[62]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhLIC
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[63]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhLIC1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[64]);
            }
        }
        /// <summary>
        /// Index 65 ends the first "Ph" run. Instruction and SpecialInstruction follow at 66 and 67
        /// with no prefix.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhSig
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[65]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Instruction
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[66]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SpecialInstruction
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[67]);
            }
        }
        /// <summary>
        /// The "Sig" accessors from 68 to 73 run SigRx, SigRxName, SigMsg1, SigMsg2, SigMsg3 and
        /// SigSignature. The SigMsg index is 69 plus N, so SigMsg2 reads 71. More Sig names
        /// (SigFilled, SigPlan, SigCopay) come much later.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SigRx
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[68]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SigRxName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[69]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SigMsg1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[70]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SigMsg2
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[71]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SigMsg3
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[72]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SigSignature
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[73]);
            }
        }
        /// <summary>
        /// The "Rec" run begins here at 74 and is the longest unbroken group, ending with RecDrug
        /// at 100. RecMessage, RecPatient, RecPharmacy, RecDr and RecPharmacyAddress lie outside
        /// this run at higher indices.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecRx
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[74]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecRxName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[75]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecFilledDate
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[76]);
            }
        }
        /// <summary>
        /// Index 77. Along with RecPatientName at 78, this shows that the "Patient" form and the
        /// shorter name are separate parameters. The same holds for the Address pair at 81 and 82
        /// and the Phone pair at 83 and 84.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[77]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecPatientName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[78]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecPlan
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[79]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecPlanName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[80]);
            }
        }
        /// <summary>
        /// RecAddress at 81 and RecPatientAddress at 82 are separate parameters, not a pair of the
        /// "1" kind.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecAddress
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[81]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecPatientAddress
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[82]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecPhone
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[83]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecPatientPhone
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[84]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecDrugName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[85]);
            }
        }
        /// <summary>
        /// From 86 to 91 come three base-and-"1" pairs: RecQty, RecRefill and RecNDC. Each base
        /// sits on an even index and its partner on the next odd one.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecQty
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[86]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecQty1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[87]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecRefill
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[88]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecRefill1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[89]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecNDC
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[90]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecNDC1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[91]);
            }
        }
        /// <summary>
        /// RecAmountDue at 92 and RecAmtDue at 93 are two parameters with similar names and
        /// different positions; changing which one a caller uses changes which layout field
        /// receives the value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecAmountDue
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[92]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecAmtDue
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[93]);
            }
        }
        /// <summary>
        /// RecAuth and RecDEA pairs fill 94 to 97 in base-and-"1" order, followed by
        /// RecPrescriberName at 98.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecAuth
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[94]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecAuth1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[95]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecDEA
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[96]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecDEA1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[97]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecPrescriberName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[98]);
            }
        }
        /// <summary>
        /// RecMsg reads 99, while the similarly named Parameter_RecMessage reads 136. These are two
        /// different fields, and assigning to one does not affect the other.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecMsg
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[99]);
            }
        }
        /// <summary>
        /// Index 100, the last of the unbroken "Rec" run, just before the "Edu" group.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecDrug
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[100]);
            }
        }
        /// <summary>
        /// The "Edu" run covers 101 to 109, from EduRxName to EduPhone. Its base accessors EduRx
        /// and EduNDC are placed later, at 149 and 150, after their "Name" forms here, which is the
        /// reverse of the usual pattern.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EduRxName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[101]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EduFilledDate
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[102]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EduDrugName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[103]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EduNDCName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[104]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EduPName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[105]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EduAddress
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[106]);
            }
        }
        /// <summary>
        /// EduAddress, EduCity and EduState read 106, 107 and 108 in that order, with EduPhone
        /// following at 109.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EduCity
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[107]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EduState
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[108]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EduPhone
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[109]);
            }
        }
        /// <summary>
        /// The second "Ph" run starts here at 110 and goes with gaps to 125. Parameter_PhRPH is
        /// unrelated by position to Parameter_RPH at 12.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhRPH
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[110]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhRxOrg
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[111]);
            }
        }
        /// <summary>
        /// PhDays reads 112 and PhDay reads 113: two fields that differ by one letter and one
        /// position. Days and Days1 near the end, at 156 and 155, are a different pair again.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhDays
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[112]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhDay
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[113]);
            }
        }
        /// <summary>
        /// SigFilled, SigFilledDate and SigPatientName at 114 to 116 add to the Sig group that
        /// began at 68, with the "Ph" run interrupted in between.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SigFilled
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[114]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SigFilledDate
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[115]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SigPatientName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[116]);
            }
        }
        /// <summary>
        /// PhWritten and PhWrittenDate at 117 and 118 pick up the "Ph" names again after the three
        /// Sig entries.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhWritten
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[117]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhWrittenDate
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[118]);
            }
        }
        /// <summary>
        /// Index 119 is a lone "Rec" name in the middle of the second "Ph" stretch. Dr at 124, PhDr
        /// at 125 and GenDr at 147 are separate parameters with the same stem.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecDr
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[119]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhPrescriberAddress
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[120]);
            }
        }
        /// <summary>
        /// PhMfg1 at 121 is the partner of PhMfg at 54; the 67 positions between them come from
        /// other groups.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhMfg1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[121]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhPrescriberName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[122]);
            }
        }
        /// <summary>
        /// PhRxOrigin at 123 and PhRxOrg at 111 are separate parameters with similar names.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhRxOrigin
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[123]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Dr
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[124]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhDr
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[125]);
            }
        }
        /// <summary>
        /// FColor and FColorName at 126 and 127 follow the base-and-"Name" pattern of the early
        /// style pairs such as B_Color at 16 and 17.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FColor
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[126]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FColorName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[127]);
            }
        }
        /// <summary>
        /// Untill and Untill1 at 128 and 129 keep the spelling used as the member name; callers
        /// must use it exactly as written.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Untill
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[128]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Untill1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[129]);
            }
        }
        /// <summary>
        /// DrawLine at 130, then DrugEducation and DrugEducationContinue at 131 and 132, three
        /// single accessors outside any prefix group.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DrawLine
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[130]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DrugEducation
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[131]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DrugEducationContinue
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[132]);
            }
        }
        /// <summary>
        /// SigPlan, SigCopay and SigCopayAmt at 133 to 135 are the last Sig accessors, so the Sig
        /// names are spread over three separate runs: 68 to 73, 114 to 116 and 133 to 135.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SigPlan
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[133]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SigCopay
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[134]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SigCopayAmt
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[135]);
            }
        }
        /// <summary>
        /// RecMessage, RecPatient and RecPharmacy at 136 to 138 add to the "Rec" names, separate
        /// from RecMsg at 99 and RecPatientName at 78.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecMessage
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[136]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecPatient
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[137]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecPharmacy
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[138]);
            }
        }
        /// <summary>
        /// The "Gen" run covers 139 to 148 without a break, from GenRx to GenPrescriberName. No
        /// other accessor uses this prefix.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_GenRx
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[139]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_GenRxName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[140]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_GenPatient
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[141]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_GenFillDate
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[142]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_GenNDC
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[143]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_GenDrug
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[144]);
            }
        }
        /// <summary>
        /// GenQty and GenQtyName at 145 and 146 use the "Name" suffix, where the Qty pairs
        /// elsewhere use "1".
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_GenQty
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[145]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_GenQtyName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[146]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_GenDr
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[147]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_GenPrescriberName
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[148]);
            }
        }
        /// <summary>
        /// EduRx at 149 and EduNDC at 150 go with EduRxName at 101 and EduNDCName at 104. These
        /// base names come about fifty positions after their "Name" forms.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EduRx
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[149]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EduNDC
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[150]);
            }
        }
        /// <summary>
        /// Index 151, a third phone name after EduPhone at 109 and PhPhone at 59; each is a
        /// separate layout field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EduPhone11
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[151]);
            }
        }
        /// <summary>
        /// PharmacyAddress at 152 and RecPharmacyAddress at 153 are separate parameters despite the
        /// shared stem.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PharmacyAddress
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[152]);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RecPharmacyAddress
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[153]);
            }
        }
        /// <summary>
        /// Index 154. DeliveryStatus stands alone, not paired with any other accessor.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DeliveryStatus
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[154]);
            }
        }
        /// <summary>
        /// Days1 reads 155, one position before its base Parameter_Days at 156; here the "1" member
        /// comes first.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Days1
        {
            get 
            {
                return (IParameterField)(DataDefinition.ParameterFields[155]);
            }
        }
        /// <summary>
        /// Final accessor, reading index 156. Because the indices run from 0 with no gaps, this
        /// means the class expects the layout to have at least 157 parameter fields. With fewer,
        /// this getter and any others past the end fail when read, while earlier ones still work.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Days
        {
            get 
            {
                // Highest index used. A parameter added at the end of the layout would take index
                // 157 and have no typed accessor until one is written here.
                return (IParameterField)(DataDefinition.ParameterFields[156]);
            }
        }
    }
}
