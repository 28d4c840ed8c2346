namespace compras
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Oc_04_00 (tables caixa_movimento, nota, pedido, pedido_item; parameters financeiro, itens_ped_agr, mostrar_cabecalho_inferior, notas, suprimir_itens, usuario).
    /// </summary>
    public class Oc_04_01 : ReportClass
    {
        public Oc_04_01()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Oc_04_01.rpt";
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
                return "compras.Oc_04_01.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
