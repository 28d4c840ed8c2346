/*
 * Crystal Reports report class for the layout embedded as padrao.Ge_65_12.rpt. Its properties
 * return fixed values, so every instance loads that same embedded report and uses the new
 * generator.
 */
namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Ge_65_00 (parameters nome_empresa, nome_relat, usuario).
    /// </summary>
    public class Ge_65_12 : ReportClass
    {
        public Ge_65_12()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Ge_65_12.rpt";
            }
            // Assigned values are discarded, so the names and the generator flag can never be
            // changed.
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
                return "padrao.Ge_65_12.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
