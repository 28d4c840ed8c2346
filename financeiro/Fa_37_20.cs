namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report shown by Fa_37_10, fed from Fa_37_00's dts1 with the period, company, user, column and por_estado parameters.
    /// </summary>
    public class Fa_37_20 : ReportClass
    {
        public Fa_37_20()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fa_37_20.rpt";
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
                return "financeiro.Fa_37_20.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
