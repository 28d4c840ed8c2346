/*
 * Gives typed access to a Crystal Reports layout that is stored as an embedded resource.
 * ReportClass finds the layout through the overridden resource names, and the Section and
 * parameter properties reach into its ReportDefinition and DataDefinition by fixed position.
 * CachedFi_14_01 is a designer component that builds a fresh Fi_14_01 on every CreateReport call.
 * It also tells the report cache that the report may be cached, that database logon is not shared,
 * and that the library's default timeout applies. Every property in both classes returns a
 * constant or a positional lookup, so neither class keeps state of its own.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;


namespace financeiro
{
    /// <summary>
    /// Summary description for Fi_14_01.
    /// </summary>
    public class Fi_14_01 : ReportClass
    {
        /// <summary>
        /// Does nothing beyond the base constructor. The layout is located through the overridden
        /// resource properties below, not through arguments.
        /// </summary>
        public Fi_14_01() : base() { }

        /// <summary>
        /// Short file name of the layout. The setter discards assignments, so every instance
        /// reports the same name.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Fi_14_01.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Fixed at true. Because the setter discards assigned values, callers cannot switch this
        /// off per instance.
        /// </summary>
        public override Boolean NewGenerator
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
        /// Manifest name made of the namespace "financeiro." plus the file name. It must match the
        /// embedded resource name exactly, so renaming the namespace or the .rpt file breaks the
        /// lookup of the layout.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "financeiro.Fi_14_01.rpt";
            }
            set
            {
                // do nothing
            }
        }
    
        /// <summary>
        /// Section accessors map names to positions in ReportDefinition.Sections: Section1 is index
        /// 0 and Section5 is index 14. The layout must therefore hold at least 15 sections in this
        /// order. If sections are added or reordered in the layout, these properties return the
        /// wrong band or throw an index error.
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
        
        /// <summary>
        /// GroupHeaderSection7 at index 2 comes before GroupHeaderSection4 at index 3. The numbers
        /// in these names do not follow position, so read the index in each getter to know which
        /// band you get.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection7
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection3
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection6
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection5
        {
            get
            {
                return ReportDefinition.Sections[7];
            }
        }
        
        /// <summary>
        /// Index 8 sits between the six group headers (indices 2 to 7) and the four group footers
        /// (indices 9 to 12).
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[8];
            }
        }
        
        /// <summary>
        /// Footer names run 3, 2, 4, 5 by position, which is not the reverse of the header order 7,
        /// 4, 2, 3, 6, 5.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection3
        {
            get
            {
                return ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection4
        {
            get
            {
                return ReportDefinition.Sections[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection5
        {
            get
            {
                return ReportDefinition.Sections[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[14];
            }
        }
        
        /// <summary>
        /// Parameters are also reached by position: in this report data_inicial is 0, data_final 1,
        /// nome_empresa 2 and usuario 3. Fi_14_02 and Fi_14_03 put usuario first instead. Code that
        /// sets values by index rather than through these properties must use each report's own
        /// order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_data_inicial
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_data_final
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_nome_empresa
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_usuario
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }
    }
    
    /// <summary>
    /// ToolboxBitmap loads the designer toolbox icon from the report.bmp resource in the assembly
    /// that holds ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedFi_14_01 : Component, ICachedReport
    {
        public CachedFi_14_01() { }
        
        /// <summary>
        /// Tells the cache that instances of this report may be kept and reused. Assigned values
        /// are discarded.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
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
        /// Fixed at false for the cache, and like IsCacheable it ignores any value assigned to it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Returns the library's default timeout constant. The setter discards values, so the
        /// timeout cannot be tuned per component.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Builds a new Fi_14_01 on each call instead of reusing one. Copying this component's Site
        /// places the report in the same designer container as the component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            Fi_14_01 rpt= new Fi_14_01();
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Returns null for every request, so the cache key is not built from the request context.
        /// Values such as the date range parameters do not enter any key here.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
