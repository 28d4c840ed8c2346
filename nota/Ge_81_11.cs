using CrystalDecisions.CrystalReports.Engine;

namespace nota
{
    /// <summary>
    /// DANFE retrato da NF-e, preparado pelo Ge_81_10 e exportado pelo Nt_04_00. Os dados (SetDataSource) e os parâmetros (DataDefinition.ParameterFields) vêm de quem
    /// o chama; o layout é o "Ge_81_11.rpt".
    /// </summary>
    public class Ge_81_11 : ReportClass
    {
        public Ge_81_11()
        {
        }

        public override string ResourceName
        {
            get { return "Ge_81_11.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "nota.Ge_81_11.rpt"; }
            set { }
        }
    }
}
