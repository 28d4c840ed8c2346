namespace financeiro2
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report of the titles (titulos) printed by Fn_14_00 and Fn_18_00.
    /// </summary>
    public class Fn_14_10 : ReportClass
    {
        public Fn_14_10()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fn_14_10.rpt";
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
                return "financeiro2.Fn_14_10.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
