namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Stock (estoque) price-table report printed by Ge_56_00 (parameter tabela).
    /// </summary>
    public class Ge_56_01 : ReportClass
    {
        public Ge_56_01()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Ge_56_01.rpt";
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
                return "financeiro.Ge_56_01.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
