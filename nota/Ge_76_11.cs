using CrystalDecisions.CrystalReports.Engine;

namespace nota
{
    /// <summary>
    /// Espelho do conteúdo da nota (Ge_76_10). Os dados (SetDataSource) e os parâmetros (DataDefinition.ParameterFields) vêm de quem
    /// o chama; o layout é o "Ge_76_11.rpt".
    /// </summary>
    public class Ge_76_11 : ReportClass
    {
        public Ge_76_11()
        {
        }

        public override string ResourceName
        {
            get { return "Ge_76_11.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "nota.Ge_76_11.rpt"; }
            set { }
        }
    }
}
