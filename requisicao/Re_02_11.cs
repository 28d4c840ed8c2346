using CrystalDecisions.CrystalReports.Engine;

namespace requisicao
{
    /// <summary>
    /// Requisição detalhada (modelo 0 do CriaRelatorio do Re_02_00). Os dados (SetDataSource) e os parâmetros (DataDefinition.ParameterFields) vêm de quem o chama; o layout é
    /// o "Re_02_11.rpt".
    /// </summary>
    public class Re_02_11 : ReportClass
    {
        public override string ResourceName
        {
            get { return "Re_02_11.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "requisicao.Re_02_11.rpt"; }
            set { }
        }
    }
}
