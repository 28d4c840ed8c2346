namespace estoque
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report of a production order printed by Op_06_00 (its structure; parameters pedido, cliente, produto, quantidade,
    /// processo, especificacao, dtEmissao, usuario, casas_quantidade).
    /// </summary>
    public class Op_06_02 : ReportClass
    {
        public Op_06_02()
        {
        }

        public override string ResourceName
        {
            get { return "Op_06_02.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "estoque.Op_06_02.rpt"; }
            set { }
        }
    }
}
