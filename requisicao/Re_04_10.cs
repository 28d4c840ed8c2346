using CrystalDecisions.CrystalReports.Engine;

namespace requisicao
{
    /// <summary>
    /// Relatório das requisições filtradas no Re_04_00 (pedido e itens). Os dados (SetDataSource) e os parâmetros (DataDefinition.ParameterFields) vêm de quem o chama; o layout é
    /// o "Re_04_10.rpt".
    /// </summary>
    public class Re_04_10 : ReportClass
    {
        public override string ResourceName
        {
            get { return "Re_04_10.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "requisicao.Re_04_10.rpt"; }
            set { }
        }
    }
}
