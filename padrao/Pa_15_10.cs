namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Fn_06_00, Pa_15_00, Pa_17_00 (tables empresa_parametro; parameters bairro_emitente, cep_emitente, cidade_emitente, cnpj_emitente, empresa, fone_emitente, ie_emitente, rua_emitente, suprimir_logo, uf_emitente).
    /// </summary>
    public class Pa_15_10 : ReportClass
    {
        public Pa_15_10()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Pa_15_10.rpt";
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
                return "padrao.Pa_15_10.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
