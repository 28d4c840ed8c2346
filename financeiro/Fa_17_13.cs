/*
 * A typed Crystal Reports document bound to its embedded .rpt layout through constant resource
 * names. The setters drop whatever is assigned, so the names cannot change at run time.
 */
namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Quotation report in English, printed by Ge_23_10 (layout 2).
    /// </summary>
    public class Fa_17_13 : ReportClass
    {
        public Fa_17_13()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fa_17_13.rpt";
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
        /// Qualified with the namespace; it has to match the embedded resource name of the .rpt
        /// file exactly.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "financeiro.Fa_17_13.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
