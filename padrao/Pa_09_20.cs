namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Pa_09_10 (parameters bairro_cliente, bairro_emitente, bairro_transportadora, cep_cliente, cep_emitente, cep_transportadora, cidade_cliente, cidade_emitente, cidade_transportadora, complemento_destinatario, complemento_remetente, complemento_transportadora, conteúdo, data, data_final, data_inicial, endereco_transportadora, fone_cliente, fone_emitente, nome_empresa, nota_remessa, razao_social, representante, rua_cliente, rua_emitente, transportadora, uf_cliente, uf_emitente, uf_transportadora, usuario, valor, volume).
    /// </summary>
    public class Pa_09_20 : ReportClass
    {
        public Pa_09_20()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Pa_09_20.rpt";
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
                return "padrao.Pa_09_20.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
