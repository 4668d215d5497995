/*
 * Defines a typed Crystal Reports class for the compound claim form, whose layout is an embedded
 * .rpt found through constant resource names. NewGenerator and both names ignore assignment.
 * Read-only accessors return five sections and twenty-six parameter fields by fixed zero-based
 * index. Each one stays correct only while the .rpt keeps that order.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;


namespace BelmeRix
{
    /// <summary>
    /// Adds only fixed resource settings and positional accessors to ReportClass; loading and
    /// rendering stay with the base class.
    /// </summary>
    public class UniversalClaimFormForCompound : ReportClass
    {
        /// <summary>
        /// Runs only the base constructor; the layout is found afterward through the resource
        /// names.
        /// </summary>
        public UniversalClaimFormForCompound() : base()
        {}
        
        public override string ResourceName
        {
            get
            {
                // File name of the embedded layout without the namespace prefix that
                // FullResourceName adds; the two must change together.
                return @"UniversalClaimFormForCompound.rpt";
            }
            // Assignment is a no-op, so the name cannot be redirected at run time.
            set
            {
                // do nothing
            }
        }
        
        public override bool NewGenerator
        {
            get
            {
                // Always true, and the setter ignores what is written.
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Manifest name of the embedded .rpt, and it must match exactly, including the
        /// "BelmeRix." prefix. A rename of the file or of its resource namespace needs the same
        /// change here.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return @"BelmeRix.UniversalClaimFormForCompound.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// The attribute pair hides the property from the property grid and from designer code
        /// generation; all accessors below use it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Sections are taken by position, so Section1 through Section5 map to indices 0
                // through 4. Inserting a section in the .rpt before an existing one shifts every
                // later name.
                return ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                // The getter reads the live collection on each call instead of storing a
                // reference.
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
                // Index 4 is the last section used, so the layout needs at least five sections for
                // this getter.
                return ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Each parameter getter reads ParameterFields at a hard-coded index; the name after
        /// Parameter_ is a label only.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PharmacyName
        {
            get
            {
                // Slot 0 is the first parameter in the .rpt. Putting a new parameter in front of
                // it would hand that one out here instead.
                return DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PharmacyAddress
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PharmacyPhone
        {
            get
            {
                // The indices are contiguous from 0 to 25, one per accessor, in declaration order.
                return DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PharmacistName
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_NCPDP
        {
            get
            {
                // Nothing here checks that the field at slot 4 is the one the name suggests. If
                // the .rpt is edited, the match must be checked by hand.
                return DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_NPI
        {
            get
            {
                return DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PharmacistLic
        {
            get
            {
                return DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PatientName
        {
            get
            {
                // Patient-labelled fields run as one block, slots 7 through 11.
                return DataDefinition.ParameterFields[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PatientAddress
        {
            get
            {
                return DataDefinition.ParameterFields[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DOB
        {
            get
            {
                // Parameter_DOB is slot 9 here but slot 5 in TransferOutRxInfoReport, so each
                // report must be filled through its own accessor.
                return DataDefinition.ParameterFields[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Gender
        {
            get
            {
                // Slot 10 is Gender here and slot 31 in the transfer-out report; the same label in
                // two classes points at different positions.
                return DataDefinition.ParameterFields[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PatientPhone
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
                return DataDefinition.ParameterFields[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PrescriberDEA
        {
            get
            {
                // Prescriber fields occupy slots 12 through 14. Removing one from the .rpt would
                // move every later getter onto its neighbour's field.
                return DataDefinition.ParameterFields[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PrescriberNPI
        {
            get
            {
                return DataDefinition.ParameterFields[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DAW
        {
            get
            {
                // Slots 16 and 17 sit directly before RxNo at 18. If a parameter were inserted
                // between 17 and 18 in the .rpt, RxNo and every getter after it would read one
                // slot early, so MedicationName at 25 would get what is now slot 24.
                return DataDefinition.ParameterFields[15];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RxPrice
        {
            get
            {
                return DataDefinition.ParameterFields[16];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompoundingFee
        {
            get
            {
                return DataDefinition.ParameterFields[17];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RxNo
        {
            get
            {
                // Parameter_RxNo is slot 18 here, not the slot 3 it has in
                // TransferOutRxInfoReport.
                return DataDefinition.ParameterFields[18];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DaySupply
        {
            get
            {
                return DataDefinition.ParameterFields[19];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_LevelOfEffort
        {
            get
            {
                // Slot 20 follows DaySupply at 19 and precedes FillDate at 21.
                return DataDefinition.ParameterFields[20];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FillDate
        {
            get
            {
                return DataDefinition.ParameterFields[21];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_QtyFilled
        {
            get
            {
                // Slots 22 through 25 describe the filled product in the .rpt's order.
                return DataDefinition.ParameterFields[22];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DoseForm
        {
            get
            {
                return DataDefinition.ParameterFields[23];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Strength
        {
            get
            {
                // Slot 24 comes second to last, so the .rpt must contain at least twenty-five
                // parameters for this getter.
                return DataDefinition.ParameterFields[24];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_MedicationName
        {
            get
            {
                // Slot 25 is the highest index used, so the layout needs twenty-six parameters. A
                // getter for a newly appended parameter would take index 26.
                return DataDefinition.ParameterFields[25];
            }
        }
    }
}
