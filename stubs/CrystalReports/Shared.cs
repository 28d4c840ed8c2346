// Stand-in for Crystal Reports' CrystalDecisions.Shared (parameter values, export options), which no
// registry here serves. Written from the calls the parts make; the values given are kept so that the
// report stand-in (Engine.cs) can list them when it is exported or shown.
namespace CrystalDecisions.Shared
{
    using System.Collections.Generic;

    /// <summary>One value handed to a report parameter.</summary>
    public class ParameterDiscreteValue
    {
        public object Value { get; set; }

        public override string ToString()
        {
            return Value == null ? "" : System.Convert.ToString(Value);
        }
    }

    /// <summary>The list of values that ApplyCurrentValues gives to one parameter.</summary>
    public class ParameterValues : List<ParameterDiscreteValue>
    {
        public override string ToString()
        {
            List<string> textos = new List<string>();
            foreach (ParameterDiscreteValue valor in this)
                textos.Add(valor == null ? "" : valor.ToString());
            return string.Join("; ", textos.ToArray());
        }
    }

    /// <summary>A report parameter as the typed report classes return it.</summary>
    public interface IParameterField
    {
        string Name { get; }
        void ApplyCurrentValues(ParameterValues values);
    }

    public enum ExportFormatType
    {
        NoFormat,
        RichText,
        WordForWindows,
        Excel,
        PortableDocFormat
    }

    public enum ExportDestinationType
    {
        NoDestination,
        DiskFile
    }

    /// <summary>Where and in which format ReportDocument.Export writes.</summary>
    public class ExportOptions
    {
        public ExportFormatType ExportFormatType { get; set; }
        public ExportDestinationType ExportDestinationType { get; set; }
        public object DestinationOptions { get; set; }
        public object FormatOptions { get; set; }
    }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    /// <summary>Format options for PDF, RTF and Word; the stand-in writes the same listing for all.</summary>
    public class PdfRtfWordFormatOptions
    {
    }

    /// <summary>The request a cached report's key is asked for.</summary>
    public class RequestContext
    {
    }
}
