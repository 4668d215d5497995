/*
 * Gives typed access to the NewRxRequest.rpt layout held as an embedded resource. The name
 * overrides let the report engine locate that file. The Section and Parameter_ properties fetch
 * its parts by position each time they are read. No state is kept in the class, and every getter
 * goes straight to ReportDefinition or DataDefinition of the loaded report. Twenty-one parameters
 * are mapped, indexes 0 to 20, plus five sections, so the layout must keep that count and order
 * for the names to match.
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
    /// Summary description for NewRxRequest.
    /// </summary>
    public class NewRxRequest : ReportClass
    {
        public NewRxRequest()
        {
        }
    
        /// <summary>
        /// This is the file name alone, without the namespace, and its setter ignores any value.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "NewRxRequest.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Fixed at true, and the empty setter drops assignments.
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

        /// <summary>
        /// Namespace-qualified name that must match the embedded resource. Renaming the .rpt file
        /// or the BelmeRix namespace without changing this string leaves the layout unfound.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                // Differs from ResourceName only by the BelmeRix. prefix, and the two strings must
                // name the same file.
                return "BelmeRix.NewRxRequest.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Five sections are mapped by index, from Section1 at slot 0 through Section5 at slot 4;
        /// the names say nothing of what each section holds.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Looked up through ReportDefinition on each read, with no Section object stored.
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
                // This is the highest section index used, so the layout needs a fifth section for
                // this to resolve.
                return ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Parameter slots follow the layout's order: PhName, PhAddress and PhPhone take 0 to 2,
        /// the Pr group takes 3 to 9 and the Pa group 10 to 14.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhName
        {
            get
            {
                // Each getter indexes ParameterFields directly, so a parameter renamed in the .rpt
                // still binds here while a moved one does not.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhAddress
        {
            get
            {
                // Shares index 1 with Parameter_PhAddress in the other two report classes, one of
                // the few names that lines up across them.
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
        public CrystalDecisions.Shared.IParameterField Parameter_PrName
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PrAddress
        {
            get
            {
                // Slot 4; the Pr fields run in the order name, address, phone, fax, DEA, Lic, NPI.
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PrPhone
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PrFax
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PrDEA
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PrLic
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        /// <summary>
        /// Slot 9 closes the Pr run of seven fields, which starts at PrName in slot 3.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PrNPI
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        /// <summary>
        /// Slot 10 opens the Pa run that ends with PaGender at 14.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PaName
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PaAddress
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PaPhone
        {
            get
            {
                // Slot 12; the Pa fields keep the name, address, phone order of the Ph and Pr
                // groups before them.
                return this.DataDefinition.ParameterFields[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PaDOB
        {
            get
            {
                return this.DataDefinition.ParameterFields[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PaGender
        {
            get
            {
                return this.DataDefinition.ParameterFields[14];
            }
        }
        
        /// <summary>
        /// Slot 15 sits apart from the other Ph fields at 0 to 2, so grouping by prefix does not
        /// hold for indexes. Inserting a parameter before position 15 in the layout would move this
        /// name and every later one.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhFax
        {
            get
            {
                return this.DataDefinition.ParameterFields[15];
            }
        }
        
        /// <summary>
        /// Slots 16 to 18 carry Drug, Qty and SigInfo, in that order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Drug
        {
            get
            {
                return this.DataDefinition.ParameterFields[16];
            }
        }
        
        /// <summary>
        /// Index 17 here, whereas Parameter_Qty in NH_RxLogReport reads index 7, so matching names
        /// across report classes do not share positions.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Qty
        {
            get
            {
                return this.DataDefinition.ParameterFields[17];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SigInfo
        {
            get
            {
                // Slot 18 follows Qty and precedes PhRemark, so removing Qty from the layout would
                // shift this getter onto the remark field.
                return this.DataDefinition.ParameterFields[18];
            }
        }
        
        /// <summary>
        /// Slot 19; like each getter here it reads DataDefinition anew, so it reflects the layout
        /// currently loaded.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhRemark
        {
            get
            {
                return this.DataDefinition.ParameterFields[19];
            }
        }

        /// <summary>
        /// This is the highest slot, 20, making twenty-one parameters, so a layout with fewer
        /// positions has no field at this index.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_IngredientDrug
        {
            get
            {
                return this.DataDefinition.ParameterFields[20];
            }
        }
    }
}
