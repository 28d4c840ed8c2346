/*
 * Wraps the Fn_03_20 Crystal Reports layout embedded in the assembly as a typed report class, with
 * a companion component that produces new instances for caching. Section and parameter properties
 * resolve their objects by position each time they are read, not by name. They therefore depend on
 * the .rpt keeping seven sections and seven parameters in exactly this order. The cached
 * component's settings are constants, and its factory method ties each new report to the
 * component's Site.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

namespace financeiro2
{
    public class Fn_03_20 : ReportClass
    {
        public Fn_03_20()
        {
        }

        /// <summary>
        /// The getter returns a constant and the empty setter drops assigned values, so the
        /// embedded layout name cannot be changed at run time.
        /// </summary>
        public override string ResourceName { get => "Fn_03_20.rpt"; set { } }
        public override bool NewGenerator { get => true; set { } }
        public override string FullResourceName { get => "financeiro2.Fn_03_20.rpt"; set { } }

        /// <summary>
        /// Positions 0 to 6 cover seven sections with a single group header and footer pair at
        /// indexes 2 and 4. Reordering sections in the layout silently shifts what each property
        /// returns.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 => ReportDefinition.Sections[0];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 => ReportDefinition.Sections[1];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 => ReportDefinition.Sections[2];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 => ReportDefinition.Sections[3];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 => ReportDefinition.Sections[4];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 => ReportDefinition.Sections[5];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 => ReportDefinition.Sections[6];

        /// <summary>
        /// Parameter fields occupy indexes 0 to 6. Parameter_Cedente and Parameter_Cedente2 are
        /// separate fields at positions 1 and 2, so values must be set on the one whose index
        /// matches the layout.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Ag_CodCedente => DataDefinition.ParameterFields[0];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Cedente => DataDefinition.ParameterFields[1];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Cedente2 => DataDefinition.ParameterFields[2];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_lb_cedente => DataDefinition.ParameterFields[3];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_lb_sacado => DataDefinition.ParameterFields[4];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_lb_texto => DataDefinition.ParameterFields[5];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_lb_agencia => DataDefinition.ParameterFields[6];
    }

    /// <summary>
    /// Component side of Fn_03_20 caching: cacheable always, database logon not shared, and the
    /// default timeout. None of these can be overridden through the setters, which do nothing.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedFn_03_20 : Component, ICachedReport
    {
        public CachedFn_03_20()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable { get => true; set { } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo { get => false; set { } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut { get => CachedReportConstants.DEFAULT_TIMEOUT; set { } }

        /// <summary>
        /// Each call yields a separate Fn_03_20 instance that inherits this component's Site.
        /// </summary>
        public virtual ReportDocument CreateReport() => new Fn_03_20() { Site = Site };

        /// <summary>
        /// The key starts as null and is returned unchanged, so no request-specific cache key is
        /// produced.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;

            return key;
        }
    }
}
