/*
 * Crystal Reports document class tied to the report definition embedded as padrao.Pa_73_10.rpt.
 * Every overridden property returns a fixed value and its setter discards whatever is assigned, so
 * the resource names cannot be redirected at run time.
 */
namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Pa_73_00 (tables estoque; parameters suprimir_estoque, suprimir_preco).
    /// </summary>
    public class Pa_73_10 : ReportClass
    {
        public Pa_73_10()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Pa_73_10.rpt";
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
                // The namespace-qualified name under which the embedded report definition is
                // looked up.
                return "padrao.Pa_73_10.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
