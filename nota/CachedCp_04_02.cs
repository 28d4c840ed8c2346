/*
 * Builds Cp_04_02 report instances for the Crystal Reports cached-report interface. CreateReport
 * returns a new report that shares this component's site. The property getters keep caching on,
 * database logon sharing off and the library's default timeout, and their setters ignore any
 * assigned value.
 */
namespace nota {
using System;
using System.Drawing;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.Drawing.Printing;

[ToolboxBitmapAttribute (typeof(ExportOptions), "report.bmp")]
public class CachedCp_04_02 : Component, CrystalDecisions.ReportSource.ICachedReport {

public CachedCp_04_02() {}


[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool IsCacheable
{
  get
  {
    return true;
  }
  set
  {}
}

[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool ShareDBLogonInfo
{
  get
  {
    return false;
  }
  set
  {}
}

[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual System.TimeSpan CacheTimeOut
{
  get
  {
    return CachedReportConstants.DEFAULT_TIMEOUT;
  }
  set
  {}
}

public virtual ReportDocument CreateReport() {
  Cp_04_02 rpt = new Cp_04_02();
  // The report takes this component's Site, so it sits in the same container.
  rpt.Site = this.Site;
  return rpt;
}

public virtual string GetCustomizedCacheKey(RequestContext request)
{
  // The request is never read, and the result is always null.
  string key = null;
  return key;
}

} // End of class

} // End of namespace
