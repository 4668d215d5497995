/*
 * Ties the embedded NexIpTelRefillRequestPrint.rpt layout to a typed report class. The name
 * overrides tell the engine which resource to load. Five Section properties and nine Parameter_
 * properties read parts of the loaded layout by fixed position. Nothing is stored; each getter
 * indexes ReportDefinition or DataDefinition when called, so the class depends on the .rpt keeping
 * those counts and that order.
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
    /// Summary description for NexIpTelRefillRequestPrint.
    /// </summary>
    public class NexIpTelRefillRequestPrint : ReportClass
    {
        public NexIpTelRefillRequestPrint()
        {
        }
    
        /// <summary>
        /// This is the bare file name, and assignment through the setter has no effect.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "NexIpTelRefillRequestPrint.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Returns true whatever was set.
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
                // This is the namespace-qualified form of ResourceName, so both must change
                // together with the embedded file's name.
                return "BelmeRix.NexIpTelRefillRequestPrint.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Section1 through Section5 are slots 0 to 4 of ReportDefinition.Sections, in the layout's
        /// own order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Fetched anew on each read, and the section count must reach five for Section5 to
                // resolve.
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
        /// Slot 0 here is PhCity, not PhName as in the other two reports, and PhName sits at 2.
        /// Code that fills parameters by index across report classes would therefore put values in
        /// the wrong fields.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhCity
        {
            get
            {
                // Read from DataDefinition on each call rather than cached, so it follows whatever
                // layout is loaded.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        /// <summary>
        /// Index 1, the same as Parameter_PhAddress in NH_RxLogReport and NewRxRequest.
        /// </summary>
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
        public CrystalDecisions.Shared.IParameterField Parameter_PhName
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        /// <summary>
        /// Slots 3 to 8 follow the three Ph fields: RefillRx, Notes, RefillRequest, CallBack,
        /// PhoneType and UpdatePhone.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RefillRx
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Notes
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RefillRequest
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        /// <summary>
        /// Slot 6; adding a parameter before it in the layout would move CallBack, PhoneType and
        /// UpdatePhone each one slot away from their fields.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CallBack
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhoneType
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        /// <summary>
        /// This is the highest index, 8, so the layout must define nine parameters for every getter
        /// here to find one.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_UpdatePhone
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }
    }
}
