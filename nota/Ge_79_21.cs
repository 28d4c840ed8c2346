using CrystalDecisions.CrystalReports.Engine;

namespace nota
{
    /// <summary>
    /// DANFE paisagem da NF-e, impresso pelo Ge_79_20 e exportado pelo Nt_04_00. Os dados (SetDataSource) e os parâmetros (DataDefinition.ParameterFields) vêm de quem
    /// o chama; o layout é o "Ge_79_21.rpt".
    /// </summary>
    public class Ge_79_21 : ReportClass
    {
        public Ge_79_21()
        {
        }

        public override string ResourceName
        {
            get { return "Ge_79_21.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "nota.Ge_79_21.rpt"; }
            set { }
        }
    }
}
