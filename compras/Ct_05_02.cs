namespace compras
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Ct_06_00 (tables cotacao; parameters cond_pgto1, cond_pgto2, cond_pgto3, cond_pgto4, cond_pgto5, cond_pgto6, data_emissao, frete1, frete2, frete3, frete4, frete5, frete6, icms1, icms2, icms3, icms4, icms5, icms6, ipi1, ipi2, ipi3, ipi4, ipi5, ipi6, numero_cotacao, numero_requisicao, prazo1, prazo2, prazo3, prazo4, prazo5, prazo6, usuario).
    /// </summary>
    public class Ct_05_02 : ReportClass
    {
        public Ct_05_02()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Ct_05_02.rpt";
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
                return "compras.Ct_05_02.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
