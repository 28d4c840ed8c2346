/*
 * Wraps a third embedded Crystal Reports layout, "financeiro.Fi_14_03.rpt", with typed properties
 * for its bands and parameters, each found by position. Its section and parameter positions match
 * Fi_14_02 exactly, and only the class and resource names differ. CachedFi_14_03 supplies new
 * instances to the report cache on each CreateReport call. It declares the report cacheable, with
 * no shared database logon and the default timeout. Neither class keeps fields, and all properties
 * return constants or indexed lookups.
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
    /// Summary description for Fi_14_03.
    /// </summary>
    public class Fi_14_03 : ReportClass
    {
        /// <summary>
        /// Adds nothing to the base constructor. Which layout is loaded depends on the resource
        /// properties below.
        /// </summary>
        public Fi_14_03() : base() { }

        /// <summary>
        /// Layout file name. The setter drops assignments, so the value is fixed.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Fi_14_03.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Fixed at true. The empty setter makes assignments have no effect.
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
        /// Has to match the embedded manifest name, namespace first. Renaming either part means the
        /// layout cannot be loaded.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "financeiro.Fi_14_03.rpt";
            }
            set
            {
                // do nothing
            }
        }
    
        /// <summary>
        /// There are 16 sections in the same order as Fi_14_02, indices 0 to 15. If a band is added
        /// to or moved in the layout, these getters return the wrong section or throw an index
        /// error.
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
        /// Seven group headers fill indices 2 to 8 in the name order 7, 4, 2, 3, 6, 5, 8. The
        /// number in a name is not its position.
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
        /// Being the eighth header at index 8, this shifts Section3 to 9, and the footers to 10 to
        /// 13, compared with Fi_14_01.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection8
        {
            get
            {
                return ReportDefinition.Sections[8];
            }
        }
        
        /// <summary>
        /// Index 9 separates the header run (indices 2 to 8) from the footer run (indices 10 to
        /// 13).
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[9];
            }
        }
        
        /// <summary>
        /// Footer names by position are 3, 2, 4, 5. There are four footers against seven headers.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection3
        {
            get
            {
                return ReportDefinition.Sections[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection4
        {
            get
            {
                return ReportDefinition.Sections[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection5
        {
            get
            {
                return ReportDefinition.Sections[13];
            }
        }
        
        /// <summary>
        /// Section4 and Section5 take the last two indices, 14 and 15, so any band inserted earlier
        /// in the layout moves them.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[15];
            }
        }
        
        /// <summary>
        /// Parameter order here is usuario 0, data_inicial 1, data_final 2 and nome_empresa 3, the
        /// same as Fi_14_02 but not Fi_14_01. Code that indexes ParameterFields directly must
        /// follow each report's own order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_usuario
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_data_inicial
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_data_final
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_nome_empresa
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }
    }
    
    /// <summary>
    /// The designer toolbox icon is read from the report.bmp resource in the assembly of
    /// ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedFi_14_03 : Component, ICachedReport
    {
        public CachedFi_14_03() { }
        
        /// <summary>
        /// Marks the report as cacheable, so the cache may reuse instances. Assignments are
        /// ignored.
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
        /// Always false for the cache. Values assigned to it are discarded.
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
        /// Uses the library's default timeout constant, which cannot be changed per component.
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
        /// Returns a brand-new Fi_14_03 each time and copies this component's Site onto it, so the
        /// report joins the same designer container.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            Fi_14_03 rpt= new Fi_14_03();
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Returns null for any request, so the cache key takes nothing from the request context,
        /// including the date range parameters.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
