/*
 * A typed Crystal Reports document that always returns fixed names, so the engine finds its .rpt
 * layout embedded in the assembly. The setters discard any value assigned to them.
 */
namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Commission report (table comissao) printed by Fa_17_03.
    /// </summary>
    public class Fa_17_04 : ReportClass
    {
        public Fa_17_04()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fa_17_04.rpt";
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
        /// Namespace-qualified manifest name of the embedded layout; renaming the namespace or the
        /// .rpt file means changing this string too.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "financeiro.Fa_17_04.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
