namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Statement (extrato) of the registrations (diversos), detailed, shown by Ge_46_10.
    /// </summary>
    public class Ge_46_02 : ReportClass
    {
        public Ge_46_02()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Ge_46_02.rpt";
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
                return "financeiro.Ge_46_02.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
