/*
 * Wraps a Crystal Reports layout that prints the details of a prescription being transferred out.
 * TransferOutRxInfoReport loads its layout from an embedded .rpt resource. It exposes that
 * layout's sections and parameter fields as named properties, each reached by a fixed position.
 * CachedTransferOutRxInfoReport is the ICachedReport wrapper a report cache works through. It
 * tells the cache the report may be cached, with a fixed timeout and no shared database logon, and
 * it builds a fresh TransferOutRxInfoReport whenever the cache asks for one.
 */
namespace BelmeRix
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    /// <summary>
    /// Every setter in this class is empty, so assignments are silently dropped and the getters
    /// keep returning the same fixed values.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedTransferOutRxInfoReport : Component, ICachedReport
    {
        public CachedTransferOutRxInfoReport()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always true, so a report built by CreateReport may be kept and reused rather
                // than rebuilt for every request.
                return true;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Always false, telling the cache not to share database logon details between
                // instances of this report.
                return false;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Uses the library's shared default span rather than one chosen for this report,
                // and the empty setter means it cannot be changed per instance.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// Each call constructs a new report object, so instances handed out by separate calls are
        /// never the same object.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            TransferOutRxInfoReport report = new TransferOutRxInfoReport();
            // Passes on the wrapper's designer site so the report sits in the same container. When
            // the wrapper has no site, this assigns null.
            report.Site = this.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null supplies no customized cache key for the request.
            string key = null;
            return key;
        }
    }

    /// <summary>
    /// The Section and Parameter properties index straight into the loaded definition. They stay
    /// correct only while the .rpt keeps its sections and parameter fields in the order these
    /// properties assume. If the layout is reordered, a property will return a different field than
    /// its name suggests.
    /// </summary>
    public class TransferOutRxInfoReport : ReportClass
    {
        public TransferOutRxInfoReport()
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section1
        {
            get
            {
                // Sections are taken by position. Section1 is index 0, and the indexes run up to
                // index 4 for Section5, so the layout needs at least five sections.
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_PhName
        {
            get
            {
                // Parameter fields are positional too, running from index 0 here to index 22 for
                // Parameter_TrAddress. That means the layout must define at least 23 parameters,
                // in this order.
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_PhAddress
        {
            get
            {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_PhCity
        {
            get
            {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_RxNo
        {
            get
            {
                return base.DataDefinition.ParameterFields[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_PatName
        {
            get
            {
                return base.DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DOB
        {
            get
            {
                // Index 5 of the parameter list. If a parameter is inserted ahead of it in the
                // layout, this property returns that parameter instead.
                return base.DataDefinition.ParameterFields[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DrugName
        {
            get
            {
                return base.DataDefinition.ParameterFields[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Sig
        {
            get
            {
                return base.DataDefinition.ParameterFields[7];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_QtyFilled
        {
            get
            {
                return base.DataDefinition.ParameterFields[8];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_WrittenDate
        {
            get
            {
                return base.DataDefinition.ParameterFields[9];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_LastFillDate
        {
            get
            {
                // Index 10, placed between the written-date field at index 9 and the refill field
                // at index 11.
                return base.DataDefinition.ParameterFields[10];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Refill
        {
            get
            {
                return base.DataDefinition.ParameterFields[11];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_PrescriberName
        {
            get
            {
                return base.DataDefinition.ParameterFields[12];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_PresAddress
        {
            get
            {
                return base.DataDefinition.ParameterFields[13];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_DEA
        {
            get
            {
                // Index 14, a separate field from Parameter_PhDEA at index 20; the two are not
                // interchangeable.
                return base.DataDefinition.ParameterFields[14];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_PresPhone
        {
            get
            {
                return base.DataDefinition.ParameterFields[15];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_PresCity
        {
            get
            {
                return base.DataDefinition.ParameterFields[16];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_PresFax
        {
            get
            {
                return base.DataDefinition.ParameterFields[17];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_QtyRem
        {
            get
            {
                // Index 18, which comes after the prescriber fields at indexes 12 through 17.
                return base.DataDefinition.ParameterFields[18];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_RPH
        {
            get
            {
                return base.DataDefinition.ParameterFields[19];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_PhDEA
        {
            get
            {
                return base.DataDefinition.ParameterFields[20];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TrPharmacy
        {
            get
            {
                // Index 21, the first of the two receiving-side fields; the second is
                // Parameter_TrAddress at index 22.
                return base.DataDefinition.ParameterFields[21];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TrAddress
        {
            get
            {
                return base.DataDefinition.ParameterFields[22];
            }
        }

        public override bool NewGenerator
        {
            get
            {
                // Always true; because the setter is empty, assigning false has no effect on the
                // value the base class reads.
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
                // Must equal the manifest name of the embedded .rpt, including its namespace
                // prefix, or the base class cannot locate the layout to load. If the file is moved
                // or the default namespace changes, this string has to follow.
                return "BelmeRix.TransferOutRxInfoReport.rpt";
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                // The bare file name of the same embedded layout, which is FullResourceName
                // without its namespace prefix. Assignments are ignored here as well.
                return "TransferOutRxInfoReport.rpt";
            }
            set
            {
            }
        }
    }
}
