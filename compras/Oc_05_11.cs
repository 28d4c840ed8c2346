namespace compras
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Oc_05_00 (tables pedido_item; parameters bairrof, casas_quantidade, cepf, cidadef, cnpjf, comprador, dtemissao, dtentrega, emailf, enderecof, fornecedor, inscricao_estadual_f, pedido, pedido_original, telefonef, tota_itens_nota, total, total_itens_pedido, uff, usuario).
    /// </summary>
    public class Oc_05_11 : ReportClass
    {
        public Oc_05_11()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Oc_05_11.rpt";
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
                return "compras.Oc_05_11.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
