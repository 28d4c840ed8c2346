/*
 * Wraps one Crystal Reports layout embedded in the assembly as a typed report object, and adds a
 * component that builds fresh copies of it under fixed cache settings. The report class finds its
 * layout through the two resource-name properties. It exposes sections and parameter fields as
 * properties that read ReportDefinition.Sections and DataDefinition.ParameterFields by fixed
 * position, so each property is correct only while the .rpt keeps that order. The cached component
 * holds no report itself: each CreateReport call builds a new Fn_03_10 that carries the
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
    public class Fn_03_10 : ReportClass
    {
        public Fn_03_10()
        {
        }

        /// <summary>
        /// The setter discards whatever is assigned, so the resource name always stays the constant
        /// returned by the getter.
        /// </summary>
        public override string ResourceName { get => "Fn_03_10.rpt"; set { } }
        public override bool NewGenerator { get => true; set { } }
        /// <summary>
        /// Namespace-qualified form of ResourceName; it is read-only in the same way because its
        /// setter ignores assignments.
        /// </summary>
        public override string FullResourceName { get => "financeiro2.Fn_03_10.rpt"; set { } }

        /// <summary>
        /// Each section is fetched by index on every read, not stored. Indexes 0 through 7 mean
        /// this report expects eight sections, and GroupHeaderSection1 and GroupHeaderSection3 at
        /// positions 2 and 3 are only labels for those positions.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 => ReportDefinition.Sections[0];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 => ReportDefinition.Sections[1];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 => ReportDefinition.Sections[2];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3 => ReportDefinition.Sections[3];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 => ReportDefinition.Sections[4];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 => ReportDefinition.Sections[5];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 => ReportDefinition.Sections[6];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 => ReportDefinition.Sections[7];

        /// <summary>
        /// Parameter fields are looked up by position too, at indexes 0 to 5. Code that sets a
        /// value through Parameter_documento depends on that field staying second in the layout's
        /// parameter list.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_operacao => DataDefinition.ParameterFields[0];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_documento => DataDefinition.ParameterFields[1];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_tipo_juro => DataDefinition.ParameterFields[2];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_tipo_multa => DataDefinition.ParameterFields[3];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_tipo_desconto => DataDefinition.ParameterFields[4];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_tipo_tela => DataDefinition.ParameterFields[5];
    }

    /// <summary>
    /// Factory component for Fn_03_10. All three settings below have empty setters, so values
    /// assigned at design time or in code have no effect.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedFn_03_10 : Component, ICachedReport
    {
        public CachedFn_03_10()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable { get => true; set { } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo { get => false; set { } }
        /// <summary>
        /// Returns the library's default timeout constant rather than a value of its own.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut { get => CachedReportConstants.DEFAULT_TIMEOUT; set { } }

        /// <summary>
        /// Creates a new report on every call and copies this component's Site onto it, so the
        /// report shares the component's site.
        /// </summary>
        public virtual ReportDocument CreateReport() => new Fn_03_10() { Site = Site };

        /// <summary>
        /// Always returns null, so the request contents never shape a custom cache key here.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;

            return key;
        }
    }
}
