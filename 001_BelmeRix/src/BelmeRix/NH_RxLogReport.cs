/*
 * Binds the embedded NH_RxLogReport.rpt layout to a typed report class. The resource-name
 * properties point the report engine at that file. The remaining properties give named access to
 * its sections and parameters by position. Nothing is stored in the class; each getter looks its
 * part up again in the loaded definition. Because every lookup is a fixed index, the names stay
 * correct only while the .rpt keeps five sections and ten parameters in this exact order.
 */
using System.Runtime; 
using System.Drawing.Printing;
using System.ComponentModel;
using CrystalDecisions;
using CrystalDecisions.Shared;
using System.Xml.Serialization;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace BelmeRix {
    /// <summary>
    /// Summary description for NH_RxLogReport.
    /// </summary>
    public class NH_RxLogReport : ReportClass
    {
        public NH_RxLogReport()
        {
        }
    
        /// <summary>
        /// This is the short file name of the layout; the setter is empty, so the name cannot be
        /// changed at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "NH_RxLogReport.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Always true, and assignments are discarded like the other overrides here.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                // This is the BelmeRix namespace joined to ResourceName with a dot, so keep both
                // strings in step with the embedded file's actual name.
                return "BelmeRix.NH_RxLogReport.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Sections are taken by position, so Section1 is index 0 and Section5 index 4. The layout
        /// must have at least five sections, kept in this order, for these names to mean what they
        /// say.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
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
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Parameters are positional too: Parameter_PhName reads slot 0 and Parameter_header slot
        /// 9, ten in all. Reordering or inserting a parameter in the .rpt shifts every later slot,
        /// so a name would then return a different field with no error from this class.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhName
        {
            get
            {
                // Read anew from DataDefinition on every access, since nothing is cached in this
                // class.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhAddress
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhPhone
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Rx
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FillDate
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PatientName
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DrugName
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Qty
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Refills
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        /// <summary>
        /// This is the highest index used here, so a tenth position must exist in ParameterFields
        /// for this getter to return a field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_header
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }
    }
}
