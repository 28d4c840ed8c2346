namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Second layout of the report shown by Fa_36_10 (the first is Fa_36_01), fed from dts4 with the parameters data1, data2, nome_empresa, usuario and saida.
    /// </summary>
    public class Fa_36_02 : ReportClass
    {
        public Fa_36_02()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fa_36_02.rpt";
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
                return "financeiro.Fa_36_02.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
