/*
 * Typed wrapper around an embedded Crystal Reports layout, plus a cached-report component that
 * hands out fresh instances of it. Ge_46_11 derives from ReportClass and names the .rpt resource,
 * then exposes each section and parameter through properties that index ReportDefinition.Sections
 * and DataDefinition.ParameterFields by position. CachedGe_46_11 implements ICachedReport with
 * fixed cache settings and builds a new Ge_46_11 on each CreateReport call. The position-based
 * properties stay correct only while the order of sections and parameters in the layout matches
 * the indexes written here.
 */
namespace financeiro
{

    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    
    
    // <summary>
    /// Summary description for Ge_46_11.
    /// </summary>
    public class Ge_46_11 : ReportClass
    {
        
        public Ge_46_11()
        {
        }
        
        /// <summary>
        /// The setter ignores assignments, so the resource name stays fixed at Ge_46_11.rpt.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Ge_46_11.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Always returns true and ignores assignments.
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
        /// Qualifies the same file with the financeiro prefix; like the other overrides here, its
        /// setter discards any value.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "financeiro.Ge_46_11.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Sections are fetched by position on every call: indexes 0 through 6 map to the
                // seven section properties in order, with the group header at 2 and the group
                // footer at 4.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_nome_empresa
        {
            get
            {
                // Parameters are likewise fetched by position, 0 for nome_empresa through 7 for
                // possui_subconta; Ge_46_10 looks them up by name instead, so reordering
                // parameters in the layout would make these properties return a different
                // parameter while name lookups keep working.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_data_final
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_data_inicial
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_usuario
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Saldo
        {
            get
            {
                // Saldo sits at index 4; of the three reports Ge_46_10 fills, only this one
                // receives the Saldo parameter.
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_nome_conta
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_nome_subconta
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_possui_subconta
        {
            get
            {
                // possui_subconta is the last of the eight parameter slots and receives a boolean
                // from Ge_46_10.
                return this.DataDefinition.ParameterFields[7];
            }
        }
    }
    
    // <summary>
    /// Summary description for CachedGe_46_11.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedGe_46_11 : Component, ICachedReport
    {
        
        public CachedGe_46_11()
        {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // The cache settings in this class are fixed: each setter discards its value, so
                // callers cannot change caching per instance.
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Returns false whatever is assigned.
                return false;
            }
            set
            {
                // do nothing
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Uses the library's default timeout constant rather than a value of its own.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }
        
        public virtual ReportDocument CreateReport()
        {
            // Each call builds a new report instance and gives it this component's Site.
            Ge_46_11 rpt = new Ge_46_11();
            rpt.Site = this.Site;
            return rpt;
        }
        
         public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null, so no custom cache key is supplied for any request.
            string key = null;
			return key;
        }
    }
}
