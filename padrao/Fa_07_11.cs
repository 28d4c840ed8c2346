/*
 * Gives Crystal Reports a typed class for one embedded report; its three properties are constants,
 * and their setters discard any value assigned, so the report it names stays fixed.
 */
namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Fa_07_10.
    /// </summary>
    public class Fa_07_11 : ReportClass
    {
        public Fa_07_11()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fa_07_11.rpt";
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

        /// <summary>
        /// Must equal the embedded resource's manifest name, namespace plus file name; a rename of
        /// either makes the report fail to load.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "padrao.Fa_07_11.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
