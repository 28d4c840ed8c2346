using CrystalDecisions.CrystalReports.Engine;

namespace os
{
    /// <summary>
    /// Ordem de serviço simplificada em duas vias (sub-relatório OS_01_50.rpt), impressa pelo OS_01_00. Os dados (SetDataSource) e os parâmetros (DataDefinition.ParameterFields) vêm de quem
    /// o chama; o layout é o "OS_01_50.rpt".
    /// </summary>
    public class OS_01_50 : ReportClass
    {
        public override string ResourceName
        {
            get { return "OS_01_50.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "os.OS_01_50.rpt"; }
            set { }
        }
    }
}
