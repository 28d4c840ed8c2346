/*
 * Strongly typed Crystal Reports class for the table layout of the titles report, bound to its
 * embedded report file. No state is kept beyond what ReportClass holds.
 */
namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Titles report of Fi_13_00: table layout.
    /// </summary>
    public class Fi_13_05 : ReportClass
    {
        public Fi_13_05()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fi_13_05.rpt";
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
        /// The namespace-qualified name must match the embedded resource, and it stays fixed
        /// because the setter discards values.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "financeiro.Fi_13_05.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
