using CrystalDecisions.CrystalReports.Engine;

namespace nota
{
    /// <summary>
    /// Relatório das notas de serviço, impresso pelo Ns_03_10. Os dados (SetDataSource) e os parâmetros (DataDefinition.ParameterFields) vêm de quem
    /// o chama; o layout é o "Ns_03_01.rpt".
    /// </summary>
    public class Ns_03_01 : ReportClass
    {
        public Ns_03_01()
        {
        }

        public override string ResourceName
        {
            get { return "Ns_03_01.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "nota.Ns_03_01.rpt"; }
            set { }
        }
    }
}
