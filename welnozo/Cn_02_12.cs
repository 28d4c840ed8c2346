using CrystalDecisions.CrystalReports.Engine;

namespace welnozo
{
    /// <summary>
    /// Verso do contrato (cláusula contratual), mostrado pelo Cn_02_10. Os dados (SetDataSource) vêm de quem o chama; o layout é o "Cn_02_12.rpt".
    /// </summary>
    public class Cn_02_12 : ReportClass
    {
        public override string ResourceName
        {
            get { return "Cn_02_12.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "welnozo.Cn_02_12.rpt"; }
            set { }
        }
    }
}
