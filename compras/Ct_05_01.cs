namespace compras
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Ct_06_00 (parameters Situação, casas_quantidade, casas_valor, cotacao, emissao, entrega, nome_empresa, pedidos, quebrar_pag, usuario).
    /// </summary>
    public class Ct_05_01 : ReportClass
    {
        public Ct_05_01()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Ct_05_01.rpt";
            }
            set
            {
                // do nothing
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "compras.Ct_05_01.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
