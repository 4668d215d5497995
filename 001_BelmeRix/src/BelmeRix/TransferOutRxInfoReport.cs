/*
 * Defines a typed Crystal Reports class for the transfer-out Rx info form, whose layout is an .rpt
 * embedded in the assembly. The resource names and NewGenerator are constants that ignore
 * assignment. The read-only properties give out the layout's five sections and its thirty-six
 * parameter fields by fixed position, not by name. Each accessor is therefore correct only while
 * the .rpt keeps its sections and parameters in the order these indices assume.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;


namespace BelmeRix
{
    /// <summary>
    /// Adds nothing to ReportClass beyond fixed resource settings and positional accessors, so the
    /// drawing and data work comes from the base class and the embedded layout.
    /// </summary>
    public class TransferOutRxInfoReport : ReportClass
    {
        /// <summary>
        /// Does no setup of its own; the layout is located later through the resource names below.
        /// </summary>
        public TransferOutRxInfoReport() : base()
        {}
        
        /// <summary>
        /// Bare file name of the embedded layout. FullResourceName carries the same name with a
        /// namespace prefix, so a rename must change both.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return @"TransferOutRxInfoReport.rpt";
            }
            // Written values are dropped, so the name stays fixed whatever a designer or caller
            // assigns.
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Every read returns true; like the resource names, it ignores assignment.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Manifest name of the embedded .rpt, including the "BelmeRix." prefix, and it must
        /// match that name exactly. Renaming the .rpt or changing the namespace it is embedded
        /// under needs the same change here.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return @"BelmeRix.TransferOutRxInfoReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// These two attributes keep the property out of the property grid and stop the designer
        /// from writing it into generated code; every section and parameter accessor below carries
        /// the same pair.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Sections are fetched by zero-based position: Section1 is index 0 and Section5 is
                // index 4. Adding or reordering sections in the .rpt changes which section each
                // name returns.
                return ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                // The collection is indexed on every read and the result is not cached, so the
                // getter always reflects the currently loaded definition.
                return ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 4 is the highest section index used, so this getter relies on the layout
                // having at least five sections.
                return ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Parameters follow the same pattern as sections: each getter reads ParameterFields at a
        /// fixed index. The part after Parameter_ is only a label and is never used to look the
        /// field up.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhName
        {
            get
            {
                // Slot 0 is the first parameter defined in the .rpt. If a new parameter were
                // inserted ahead of it, this getter would return the new one.
                return DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhAddress
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhCity
        {
            get
            {
                // The indices run from 0 upward with no gaps, one per accessor, in the order the
                // accessors appear in this class.
                return DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RxNo
        {
            get
            {
                // Parameter_RxNo is slot 3 here but slot 18 in UniversalClaimFormForCompound, so a
                // shared label does not mean a shared slot across reports.
                return DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PatName
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DOB
        {
            get
            {
                return DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DrugName
        {
            get
            {
                return DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Sig
        {
            get
            {
                // If slot 6 were removed from the .rpt, this getter would still read slot 7, which
                // would then hold the field now exposed as Parameter_QtyFilled.
                return DataDefinition.ParameterFields[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_QtyFilled
        {
            get
            {
                return DataDefinition.ParameterFields[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_WrittenDate
        {
            get
            {
                // Slots 9 and 10 are adjacent. Swapping their order in the .rpt would swap what
                // Parameter_WrittenDate and Parameter_LastFillDate return, and nothing here would
                // detect it.
                return DataDefinition.ParameterFields[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_LastFillDate
        {
            get
            {
                return DataDefinition.ParameterFields[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Refill
        {
            get
            {
                return DataDefinition.ParameterFields[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PrescriberName
        {
            get
            {
                // Slots 12 through 16 form one block in the parameter list; moving that block in
                // the .rpt shifts all five getters together.
                return DataDefinition.ParameterFields[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PresAddress
        {
            get
            {
                return DataDefinition.ParameterFields[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DEA
        {
            get
            {
                return DataDefinition.ParameterFields[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PresPhone
        {
            get
            {
                return DataDefinition.ParameterFields[15];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PresFax
        {
            get
            {
                return DataDefinition.ParameterFields[16];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_QtyRem
        {
            get
            {
                return DataDefinition.ParameterFields[17];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RPH
        {
            get
            {
                return DataDefinition.ParameterFields[18];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TrPharmacy
        {
            get
            {
                // Because the indices have no gaps, Parameter_TrPharmacy at index 19 is the
                // twentieth parameter in the .rpt.
                return DataDefinition.ParameterFields[19];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TrAddress
        {
            get
            {
                return DataDefinition.ParameterFields[20];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_InsuranceInfo
        {
            get
            {
                return DataDefinition.ParameterFields[21];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhLic
        {
            get
            {
                return DataDefinition.ParameterFields[22];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FromPharmacist
        {
            get
            {
                return DataDefinition.ParameterFields[23];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PatAddress
        {
            get
            {
                // Patient-labelled fields are not contiguous. PatName is slot 4 and PatAddress is
                // slot 24, so the order follows the .rpt's own parameter list, not a grouping by
                // name.
                return DataDefinition.ParameterFields[24];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PatPhone
        {
            get
            {
                return DataDefinition.ParameterFields[25];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PresNPI
        {
            get
            {
                return DataDefinition.ParameterFields[26];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ToNPI
        {
            get
            {
                // The To-prefixed fields take slots 27 through 30 in a row. Adding a parameter
                // among them shifts every later accessor, down to OriginalDateFilled.
                return DataDefinition.ParameterFields[27];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ToDEA
        {
            get
            {
                return DataDefinition.ParameterFields[28];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ToPhone
        {
            get
            {
                return DataDefinition.ParameterFields[29];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ToFax
        {
            get
            {
                return DataDefinition.ParameterFields[30];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Gender
        {
            get
            {
                // Parameter_Gender is slot 31 here but slot 10 in UniversalClaimFormForCompound;
                // code shared between the two reports cannot assume one index.
                return DataDefinition.ParameterFields[31];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EmailID
        {
            get
            {
                return DataDefinition.ParameterFields[32];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Remarks
        {
            get
            {
                return DataDefinition.ParameterFields[33];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OriginalQtyFilled
        {
            get
            {
                // Slots 34 and 35 come last, so a parameter appended to the end of the .rpt would
                // not disturb them.
                return DataDefinition.ParameterFields[34];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OriginalDateFilled
        {
            get
            {
                // Slot 35 is the highest index used, so the layout must hold at least thirty-six
                // parameters. A getter for a parameter appended after this one would use index 36.
                return DataDefinition.ParameterFields[35];
            }
        }
    }
}
