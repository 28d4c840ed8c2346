/*
 * Ties a Crystal Reports layout to a typed report class whose properties all return fixed
 * constants; any value assigned through a setter is discarded, so the loaded report never changes.
 */
namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Fa_06_20.
    /// </summary>
    public class Fa_06_21 : ReportClass
    {
        public Fa_06_21()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fa_06_21.rpt";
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
        /// Must match the assembly's embedded resource name, namespace plus file name; renaming the
        /// file or namespace stops the report loading.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "padrao.Fa_06_21.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
