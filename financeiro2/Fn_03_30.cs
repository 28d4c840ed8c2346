/*
 * Wraps the Fn_03_30 Crystal Reports layout embedded in the assembly as a typed report class,
 * paired with a component that creates new report instances for caching. It uses the same section
 * and parameter positions as Fn_03_20: seven sections and seven parameter fields, each read by
 * index from the report definition whenever its property is accessed. Only the resource names
 * differ, so changes to either layout's order must be mirrored in its own class. The cached
 * component returns constant settings and hands its Site to every report it creates.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

namespace financeiro2
{
    public class Fn_03_30 : ReportClass
    {
        public Fn_03_30()
        {
        }

        /// <summary>
        /// The empty setter means assignments are ignored and this constant is always the layout
        /// name used.
        /// </summary>
        public override string ResourceName { get => "Fn_03_30.rpt"; set { } }
        public override bool NewGenerator { get => true; set { } }
        /// <summary>
        /// Qualified with the financeiro2 namespace; it follows the same read-only pattern as
        /// ResourceName.
        /// </summary>
        public override string FullResourceName { get => "financeiro2.Fn_03_30.rpt"; set { } }

        /// <summary>
        /// Sections[0] through Sections[6] are resolved on each access. If sections are added or
        /// removed in the .rpt, the properties from that point on refer to different sections.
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
        /// Indexes 0 to 6 map to the layout's parameter list in order. Setting a value through the
        /// wrong property changes a different parameter, with no name check involved.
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
    /// Caching component for Fn_03_30 whose three settings are fixed constants. Assigning them does
    /// nothing because the setters are empty.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedFn_03_30 : Component, ICachedReport
    {
        public CachedFn_03_30()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable { get => true; set { } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo { get => false; set { } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut { get => CachedReportConstants.DEFAULT_TIMEOUT; set { } }

        /// <summary>
        /// A new Fn_03_30 is built per call, with this component's Site copied onto it.
        /// </summary>
        public virtual ReportDocument CreateReport() => new Fn_03_30() { Site = Site };

        /// <summary>
        /// Returns null on every call, so no customized key is derived from the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;

            return key;
        }
    }
}
