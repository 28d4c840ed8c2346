using CrystalDecisions.CrystalReports.Engine;

namespace nota
{
    /// <summary>
    /// DANFE (retrato) da NF-e, layout 0 do Ge_79_10. Os dados (SetDataSource) e os parâmetros (DataDefinition.ParameterFields) vêm de quem
    /// o chama; o layout é o "Ge_79_11.rpt".
    /// </summary>
    public class Ge_79_11 : ReportClass
    {
        public Ge_79_11()
        {
        }

        public override string ResourceName
        {
            get { return "Ge_79_11.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "nota.Ge_79_11.rpt"; }
            set { }
        }
    }
}
