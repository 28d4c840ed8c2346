using CrystalDecisions.CrystalReports.Engine;

namespace os
{
    /// <summary>
    /// Ordem de serviço (CriaRelatorio), impressa pelo OS_01_00. Os dados (SetDataSource) e os parâmetros (DataDefinition.ParameterFields) vêm de quem
    /// o chama; o layout é o "OS_01_20.rpt".
    /// </summary>
    public class OS_01_20 : ReportClass
    {
        public override string ResourceName
        {
            get { return "OS_01_20.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "os.OS_01_20.rpt"; }
            set { }
        }
    }
}
