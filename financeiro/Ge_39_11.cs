namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report component dropped on Ge_39_20 by the designer; the screen prints through Ge_39_21.
    /// </summary>
    public class Ge_39_11 : ReportClass
    {
        public Ge_39_11()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Ge_39_11.rpt";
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
                return "financeiro.Ge_39_11.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
