using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using Mestre.classes;

namespace nota
{
    /// <summary>
    /// Estado da tela de RPS / Nota Fatura de serviço (Ns_01_00): campos que as outras partes da
    /// classe usam, o construtor e a abertura (Shown). tipo_tela 0 é RPS (uso 12), 20 é Nota
    /// Fatura (uso 20); vem de Ge_00_00.mestre.Tipo, ou de quem abre a tela antes do Show.
    /// </summary>
    public partial class Ns_01_00
    {
        /// <summary>A tela aberta; definida no Shown (o financeiro Fi_26_00 e o Fn_02_00 leem por ela).</summary>
        public static Ns_01_00 ns_01_00 = null;

        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql sql_ = new comandos_sql();
        private sql_padrao1 sqlPadrao_ = new sql_padrao1();
        private busca_codigo_servico servicos_ = new busca_codigo_servico();
        private string str_sql = string.Empty;
        private string msg_erro = null;

        public int tipo_tela = 0;
        public int uso_master = 12;
        public int caixa_id = 0;
        private int numero_nota = 0;
        private int max_numero_corrente = 0;
        /// <summary>1: o RPS leva um serviço, que dá a discriminação e os totais (vincula_valor_servico); nada dá os totais em outro modo.</summary>
        private int qtde_permitida = 1;

        private bool pedido_ = false;
        private bool primeira_vez = true;
        private bool editar_ = false;
        public bool envia_email = false;
        private bool fechar_tela_rps = false;
        private bool financeiro_especifico = false;
        private bool gera_financeiro = false;
        public bool limpou_plano = false;
        private bool nota_emitida = false;
        private bool reter_iss = false;
        private bool altera_pedido_item = false;

        private double aliquota_iss_padrao = 0;
        private double imposto_aproximado = 0;
        private double resto_total_original_final = 0;
        private double total_receber = 0;
        private double valor_especifico = 0;

        /// <summary>O CFOP gravado no RPS (nota.cfop, inteiro): "0000", o mesmo que a impressão (Ns_01_00.Impressao.cs) põe.</summary>
        private string cfo_especifica = "0000";
        private string codigo_municipio_servico_prestado = string.Empty;
        private string codigo_tributacao_municipio = string.Empty;
        private string descricao_especifica = string.Empty;
        private string fatura_bens = string.Empty;
        private string nome_certificado = Mestre.Properties.Settings.Default.certificado_nfe;
        private string statusRPS = string.Empty;
        /// <summary>Monta e assina o XML do RPS (cria_xml) no layout da prefeitura.</summary>
        private nota.classes.monta_xml_municipio monta_xml_municipio = new nota.classes.monta_xml_municipio();
        /// <summary>Informações complementares impressas na fatura de bens (Ns_01_10).</summary>
        private System.Text.StringBuilder informacoes_complementares = new System.Text.StringBuilder();

        public DataTable ParametrosFinanceirosEspecificos = new DataTable();
        /// <summary>Parâmetro 66 da empresa, lido pela tela de configuração Ns_01_20.</summary>
        public DataTable DtParametros = new DataTable();
        public DataTable TableDadosTomador = new DataTable();
        private DataTable TableDadosPrestador = new DataTable();
        private DataTable TableTodosServicos = new DataTable();
        private DataTable TableCaixaMovimentoInicial = new DataTable();
        private DataTable dtCidade = new DataTable();
        public DataTable dtCodigoART = new DataTable();
        private DataTable dtImp = new DataTable();
        private DataTable dtPedidoItemOriginal = new DataTable();

        public Ns_01_00()
        {
            InitializeComponent();
            tipo_tela = Mestre.Ge_00_00.mestre != null ? Mestre.Ge_00_00.mestre.Tipo : 0;
        }

        /// <summary>
        /// Abre a tela: prestador (a empresa), serviços e ART da empresa, contas dos impostos
        /// (parâmetro 2: auxiliares e favorecidos de IMPOSTOS, ISS, IRRF, INSS, PIS, COFINS e
        /// CSLL) e uma nota nova.
        /// </summary>
        private void Ns_01_00_Shown(object sender, EventArgs e)
        {
            ns_01_00 = this;
            uso_master = tipo_tela == 20 ? 20 : 12;
            // aberta de um pedido (Nt_02_50 do Ge_23_23): a tela do pedido está aberta; a instância estática fica depois de fechada
            pedido_ = financeiro.Ge_23_23.ge_23_00 != null && !financeiro.Ge_23_23.ge_23_00.IsDisposed;

            try
            {
                TableDadosPrestador = sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT d.cgc_cic, d.nome, de.endereco, de.numero_imovel, de.bairro, de.cidade, de.estado, de.cep, " +
                    " j.inscricao_estadual, j.inscricao_municipal, " +
                    " (SELECT c.descricao FROM diversos_contatos c WHERE c.empresa_id = d.record_id AND c.tipo = 1 LIMIT 1) AS telefone, " +
                    " (SELECT c.descricao FROM diversos_contatos c WHERE c.empresa_id = d.record_id AND c.tipo = 3 LIMIT 1) AS email " +
                    " FROM diversos d LEFT JOIN diversos_enderecos de ON de.empresa_id = d.record_id AND de.tipo_endereco = 1 " +
                    " LEFT JOIN diversos_pessoa_juridica j ON j.empresa_id = d.record_id WHERE d.record_id = @empresa",
                    new NpgsqlParameter("@empresa", Empresa))).Tables[0];
                if (TableDadosPrestador.Rows.Count > 0)
                    txt_prestador_nome.Text = TableDadosPrestador.Rows[0]["nome"].ToString().Trim();

                CarregaParametrosFinanceiros();
                carrega_servicos();
                carrega_todos_servicos_empresa();
                carregaART();
                // The RPS settings (parameter 66, saved by Ns_01_20): the index of each combo and the
                // "don't e-mail" flag; a combo without a saved index starts on its first item.
                DtParametros = sql_.RetornaDataSet(comandos_sql.ComParametros("SELECT * FROM empresa_parametro WHERE item = 66 AND empresa_id = @empresa",
                    new NpgsqlParameter("@empresa", Empresa))).Tables[0];
                string[] salvos = DtParametros.Rows.Count > 0 ? DtParametros.Rows[0]["campo_string"].ToString().Split(',') : new string[0];
                System.Windows.Forms.ComboBox[] combos = { combo_tributacao, combo_operacao, combo_incentivador_cultural, combo_tipo, combo_servico_municipio, combo_iss_retido, combo_opcao_simples };
                for (int i = 0; i < combos.Length; i++)
                {
                    int indice;
                    if (!(i < salvos.Length && int.TryParse(salvos[i], out indice) && indice >= 0 && indice < combos[i].Items.Count))
                        indice = combos[i].Items.Count > 0 ? 0 : -1;
                    combos[i].SelectedIndex = indice;
                }
                bool nao_envia;
                if (salvos.Length > 7 && bool.TryParse(salvos[7], out nao_envia)) envia_email = !nao_envia;
                nova_nota();
            }
            catch (Exception ex)
            {
                sqlPadrao_.relata_erros(Name, ex.Message, "Ns_01_00_Shown()", ex.StackTrace);
                System.Windows.Forms.MessageBox.Show("Problemas ao carregar dados !!!\n\n[Erro]\n" + ex.Message, "ERRO !!!",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Parâmetro 2 (campo_string "a0|a1|…|a6|d0|…|d5;…", como o Fn_02_00 e o Ge_47_00 gravam): auxiliares das contas de IMPOSTOS,
        /// ISS, IRRF, INSS, PIS, COFINS e CSLL e o favorecido (diversos) de cada imposto retido.
        /// </summary>
        private void CarregaParametrosFinanceiros()
        {
            ParametrosFinanceirosEspecificos = new DataTable();
            ParametrosFinanceirosEspecificos.Columns.Add("descricaoimposto", typeof(string));
            ParametrosFinanceirosEspecificos.Columns.Add("auxiliar_conta", typeof(int));
            ParametrosFinanceirosEspecificos.Columns.Add("conta", typeof(string));
            ParametrosFinanceirosEspecificos.Columns.Add("diversos_id", typeof(int));

            DataTable parametro = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT campo_string FROM empresa_parametro WHERE item = 2 AND empresa_id = @empresa",
                new NpgsqlParameter("@empresa", Empresa))).Tables[0];
            string[] campos = parametro.Rows.Count > 0 ? parametro.Rows[0]["campo_string"].ToString().Split(';') : new string[0];
            string[] itens = campos.Length > 0 ? campos[0].Split('|') : new string[0];

            string[] impostos = { "IMPOSTOS", "ISS", "IRRF", "INSS", "PIS", "COFINS", "CSLL" };
            for (int i = 0; i < impostos.Length; i++)
            {
                int auxiliar = 0, diversos = 0;
                if (itens.Length > i) int.TryParse(itens[i], out auxiliar);
                if (i > 0 && itens.Length > 6 + i) int.TryParse(itens[6 + i], out diversos);
                string conta = string.Empty;
                if (auxiliar > 0)
                {
                    DataTable c = sql_.RetornaDataSet(comandos_sql.ComParametros(
                        "SELECT descricao FROM contas WHERE auxiliar = @auxiliar AND empresa_id = @empresa",
                        new NpgsqlParameter("@auxiliar", auxiliar), new NpgsqlParameter("@empresa", Empresa))).Tables[0];
                    if (c.Rows.Count > 0) conta = c.Rows[0]["descricao"].ToString();
                }
                ParametrosFinanceirosEspecificos.Rows.Add(impostos[i], auxiliar, conta, diversos);
            }
        }
    }
}
