using CrystalDecisions.CrystalReports.Engine;

namespace nota
{
    /// <summary>
    /// Relação das notas de entrada processadas (Df_01_20), vista no Ge_79_20. Os dados (SetDataSource) e os parâmetros (DataDefinition.ParameterFields) vêm de quem
    /// o chama; o layout é o "Df_01_50.rpt".
    /// </summary>
    public class Df_01_50 : ReportClass
    {
        public Df_01_50()
        {
        }

        public override string ResourceName
        {
            get { return "Df_01_50.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "nota.Df_01_50.rpt"; }
            set { }
        }
    }
}
