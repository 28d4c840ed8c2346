using CrystalDecisions.CrystalReports.Engine;

namespace nota
{
    /// <summary>
    /// DACTE do conhecimento de transporte eletrônico (CT-e), exportado pelo Cp_02_00. Os dados (SetDataSource) e os parâmetros (DataDefinition.ParameterFields) vêm de quem
    /// o chama; o layout é o "Cp_01_11.rpt".
    /// </summary>
    public class Cp_01_11 : ReportClass
    {
        public Cp_01_11()
        {
        }

        public override string ResourceName
        {
            get { return "Cp_01_11.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "nota.Cp_01_11.rpt"; }
            set { }
        }
    }
}
