using CrystalDecisions.CrystalReports.Engine;

namespace os
{
    /// <summary>
    /// Ordem de serviço (CriaRelatorioAlrinor), impressa pelo OS_01_00. Os dados (SetDataSource) e os parâmetros (DataDefinition.ParameterFields) vêm de quem
    /// o chama; o layout é o "Os_01_60.rpt".
    /// </summary>
    public class Os_01_60 : ReportClass
    {
        public override string ResourceName
        {
            get { return "Os_01_60.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "os.Os_01_60.rpt"; }
            set { }
        }
    }
}
