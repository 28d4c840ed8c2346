/*
 * Binds the embedded report resource Ge_40_11.rpt to a typed ReportClass that Ge_40_10
 * instantiates, fills through its comissao table and four parameters, and shows in its viewer. The
 * section and parameter properties fetch members of the loaded definition by position, so they
 * depend on the order inside the .rpt file. A companion component implements the Crystal
 * cached-report interface by creating a new report on each request.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

namespace financeiro
{
    /// <summary>
    /// Summary description for Ge_40_11.
    /// </summary>
    public class Ge_40_11 : ReportClass
    {
        public Ge_40_11() : base()
        {
        }

        /// <summary>
        /// Short name of the embedded report; the setter discards any value, as do the other
        /// overridden setters in this file.
        /// </summary>
        public override string ResourceName
        {
            get { return "Ge_40_11.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Manifest resource name the report is loaded from; it must equal the namespace-qualified
        /// name of the embedded .rpt file.
        /// </summary>
        public override string FullResourceName
        {
            get { return "financeiro.Ge_40_11.rpt"; }
            set { }
        }

        /// <summary>
        /// The section accessors index ReportDefinition.Sections in design order, positions 0
        /// through 6, so reordering sections in the .rpt changes what each property returns.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get { return ReportDefinition.Sections[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return ReportDefinition.Sections[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get { return ReportDefinition.Sections[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return ReportDefinition.Sections[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get { return ReportDefinition.Sections[4]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[5]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get { return ReportDefinition.Sections[6]; }
        }

        /// <summary>
        /// The parameter accessors index by position: usuario is 0, nome_empresa 1, data_final 2
        /// and data_inicial 3. Ge_40_10 sets parameters by name, so it does not depend on this
        /// order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_usuario
        {
            get { return DataDefinition.ParameterFields[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_nome_empresa
        {
            get { return DataDefinition.ParameterFields[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_data_final
        {
            get { return DataDefinition.ParameterFields[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_data_inicial
        {
            get { return DataDefinition.ParameterFields[3]; }
        }
    }

    /// <summary>
    /// Wrapper class that can be used to cache instances of the Ge_40_11 report.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedGe_40_11 : Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedGe_40_11() : base()
        {
        }


        /// <summary>
        /// Reports itself as cacheable, with the library's default timeout and no shared database
        /// logon; each of the three setters ignores assignment.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        /// <summary>
        /// Builds a new Ge_40_11 for the cache and gives it this component's Site.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            Ge_40_11 rpt = new Ge_40_11();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Returns null, so no custom cache key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }

    }
}
