using CrystalDecisions.CrystalReports.Engine;

namespace requisicao
{
    /// <summary>
    /// Requisição de compra detalhada por empresa (modelo 0 do CriaRelatorio do Re_08_00). Os dados (SetDataSource) e os parâmetros (DataDefinition.ParameterFields) vêm de quem o chama; o layout é
    /// o "Re_12_10.rpt".
    /// </summary>
    public class Re_12_10 : ReportClass
    {
        public override string ResourceName
        {
            get { return "Re_12_10.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "requisicao.Re_12_10.rpt"; }
            set { }
        }
    }
}
