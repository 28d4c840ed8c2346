using CrystalDecisions.CrystalReports.Engine;

namespace nota
{
    /// <summary>
    /// Nota fiscal de serviço, impressa pelo Ns_01_00 e pelo Nt_06_00. Os dados (SetDataSource) e os parâmetros (DataDefinition.ParameterFields) vêm de quem
    /// o chama; o layout é o "Ns_01_10.rpt".
    /// </summary>
    public class Ns_01_10 : ReportClass
    {
        public Ns_01_10()
        {
        }

        public override string ResourceName
        {
            get { return "Ns_01_10.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "nota.Ns_01_10.rpt"; }
            set { }
        }
    }
}
