namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Ge_25_00 (its first table; parameters data_final, data_inicial, libera_grupo, nome_empresa, tipoNota, usuario).
    /// </summary>
    public class Ge_25_03 : ReportClass
    {
        public Ge_25_03()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Ge_25_03.rpt";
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
                return "padrao.Ge_25_03.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
