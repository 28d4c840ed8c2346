using CrystalDecisions.CrystalReports.Engine;

namespace nota
{
    /// <summary>
    /// Carta de correção do CT-e (tabelas "nota" e "nota_item" montadas do XML do evento pelo
    /// Cp_02_00). Os dados e os parâmetros vêm de quem o chama; o layout é o "Cp_03_10.rpt".
    /// </summary>
    public class Cp_03_10 : ReportClass
    {
        public Cp_03_10()
        {
        }

        public override string ResourceName
        {
            get { return "Cp_03_10.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "nota.Cp_03_10.rpt"; }
            set { }
        }
    }
}
