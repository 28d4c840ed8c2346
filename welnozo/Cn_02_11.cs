using CrystalDecisions.CrystalReports.Engine;

namespace welnozo
{
    /// <summary>
    /// Frente do contrato (cliente e serviços contratados), mostrado pelo Cn_02_10. Os dados (SetDataSource) vêm de quem o chama; o layout é o "Cn_02_11.rpt".
    /// </summary>
    public class Cn_02_11 : ReportClass
    {
        public override string ResourceName
        {
            get { return "Cn_02_11.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "welnozo.Cn_02_11.rpt"; }
            set { }
        }
    }
}
