/*
 * Runs one service-invoice (RPS) screen from loading data through to transmission. The constructor
 * builds the controls, reads the issuing company, its cities and its parameters, restores this
 * computer's preferences and clears the form. An RPS is filled from a saved RPS, from a sales
 * order, or from a chosen client plus services. Any change to a service value, rate or deduction
 * reruns CalcularImpostosTotais, which keeps the read-only totals in step. Saving validates into
 * dtErrosXML, takes the next number, builds the XML through monta_xml_municipio, writes every row
 * in one batch and reloads the record. After the reload the toolbar offers send, reverse or cancel
 * according to the record's status.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using Mestre.classes;
using Npgsql;
using nota.classes;
using nota.wsSimplissNFSe;
using utilitarios = Mestre.classes.utilitarios;

namespace nota
{
    /// <summary>
    /// Emissão de RPS / NFS-e (tabela nota, uso 12, modelo 12): emitente (a empresa), tomador (do
    /// pedido ou da pesquisa Ge_63_00), serviços, valores e retenções, local da prestação. "Salvar"
    /// numera o RPS (parâmetro 39), grava nota / nota_item / financeiro e o XML do RPS
    /// (nota_servico\envio\N-env-RPS.xml, montado por monta_xml_municipio no layout da prefeitura,
    /// cidades.sistema_nfse); "Enviar" transmite pelo monitor Ns_04_20, que também cancela e
    /// consulta. Um RPS ainda não convertido em NFS-e é estornado (Mestre.classes.estorno); uma
    /// NFS-e emitida é cancelada na prefeitura. Ns_04_50 (lote de RPS) preenche esta tela e chama
    /// SalvarDados / EnviaRPS para cada tomador.
    /// </summary>
    public class Ns_04_00 : Form
    {
        /// <summary>
        /// Static handle to the open instance, so code outside this form can reach the current
        /// screen; the constructor sets it and the FormClosed handler clears it.
        /// </summary>
        public static Ns_04_00 ns_04_00;
        private comandos_sql sql_ = new comandos_sql();
        /// <summary>
        /// Company id read once from the application settings; every query and insert in this form
        /// is filtered by it or stamped with it.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private custom_settings config;

        public bool pedido_externo = false;
        /// <summary>
        /// While true, the ColumnChanged handler and CalcularImpostosTotais do nothing, so bulk
        /// fills of dtServicos and the text boxes trigger only one recalculation at the end instead
        /// of one per cell.
        /// </summary>
        public bool limpando_dados = false;
        /// <summary>
        /// Number of the RPS that is saved or loaded, and 0 for a new one; EnviaRPS, the reverse
        /// and cancel actions and EstornoConcluido all act on this number.
        /// </summary>
        public int numero_RPS = 0;
        public int tomador_id = 0;
        public int pedido = 0;
        public DataRow drTomador;
        /// <summary>
        /// Value of cidades.sistema_nfse for the issuer's municipality; it is passed to cria_xml to
        /// choose the layout, and 8 and 9 get extra data in GeraValidaXML. A value of 0 means
        /// nothing is configured, and PrevalidacaoRPS rejects it.
        /// </summary>
        public int GeradorXML = 0;
        /// <summary>
        /// Environment code: 1 when the first ambiente entry is selected and 2 otherwise. It is set
        /// from cbAmbiente in CarregaConfiguracao and btnSalvarConfig_Click.
        /// </summary>
        public int ambiente_nfse = 2;
        public string nome_certificado = Mestre.Properties.Settings.Default.certificado_nfe;
        public string[] ConfigEmail = new string[0];
        public bool empresa_possui_email_config = false;
        public string nbs_padrao = "";
        public string codigo_municipio_servico_prestado = "";
        public string codigo_municipio_incidencia = "";
        public string inscricao_estadual = "";
        /// <summary>
        /// Tax bases that CalcularImpostosTotais fills and GeraValidaXML then passes to cria_xml;
        /// they are only current after a recalculation.
        /// </summary>
        public double valor_aprox_tributos, base_iss, base_irrf, base_pis, base_cofins, base_csll, base_inss;
        public int Conta_caixa = 0;
        public string Nome_conta_caixa = "";
        public string msg_erro = "";
        public GerarNovaNfseEnvio dadosNFSimpliss = new GerarNovaNfseEnvio();
        public XmlNode WsNFSeItirapina;
        public monta_xml_municipio monta_xml_municipio = new monta_xml_municipio();

        public DataTable dtEmitente = new DataTable();
        public DataTable dtServicos = new DataTable();
        public DataTable dtRPS = new DataTable();
        public DataTable dtPedido = new DataTable();
        public DataTable dtErrosXML = new DataTable();
        public DataTable dtCidade = new DataTable();
        public DataTable dtFinanceiro = new DataTable();
        public DataTable dtParametrosFinanceirosEspecificos = new DataTable();

        /// <summary>
        /// Folder for the saved RPS XML files, named like 151-env-RPS.xml; SalvarDados creates it
        /// when needed and tbrEstornarRPS_Click deletes the file of a reversed RPS.
        /// </summary>
        public string caminho_envio = AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\envio\\";

        public TextBox txtPesqRPS, txtPesqPedido, txtRPS, txtSerie, txtRPSubst, txtNFs, txtDiscServico, txtMsgImposto;
        public TextBox txtCodServicoPadrao, txtDescServPadrao, txtLoginSistema, txtCodigoObra, txtCodigoArt;
        public TextBox txtTotalServico, txtDeducao, txtDescIncondicionado, txtDescCondicionado, txtOutrasRetencoes, txtBaseCalculo, txtValorLiquido;
        public TextBox txtAliquotaISS, txtAliquotaPIS, txtAliquotaCofins, txtAliquotaInss, txtAliquotaIRRF, txtAliquotaCSLL;
        public TextBox txtValorISS, txtValorPIS, txtValorCofins, txtValorINSS, txtValorIRRF, txtValorCSLL, txtValorISSRetido;
        public TextBox txtCEPPrestacao, txtEnderecoPrestacao, txtNumeroPrestacao, txtBairroPrestacao, txtComplementoPrestacao;
        public Label lblCNPJEmitente, lblRazaoEmitente, lblIEEmitente, lblCidadeEmitente, lblSituacao;
        public Label lblCNPJTomador, lblNomeTomador, lblIMTomador, lblEnderecoTomador, lblNroTomador, lblComplementoTomador;
        public Label lblBairroTomador, lblCidadeTomador, lblUFTomador, lblCEPTomador;
        public ComboBox cbTipo, cbTipoRPS, cbTributacao, cbOperacao, cbOpcaoSimples, cbIncentivador, cbExigINSS, cbISSRetido, cbIssRetPadrao;
        public ComboBox cbCodServico, cbAtividade, cbCidadePrestacao, cbUFPrestacao, cbAmbiente;
        public DateTimePicker dtEmissao;
        public CheckBox ckTLS, ckNaoEmviaEmailPref;
        public NotifyIcon nfIcon;
        public ToolStrip toolStrip1;
        public ToolStripButton tbrNovo, tbrSalvar, tbrEnviar, tbrEstornarRPS, tbrCancelarRPS, tbrMonitor, tbrLote;
        public DataGridView gridServicos, gridErros;
        public Button btnTomador, btnServico, btnSalvarConfig;
        private TabControl tabControl1;

        public Ns_04_00()
        {
            // The controls are created in code here, so this call must come before anything below
            // touches a control field.
            InitializeComponent();
            ns_04_00 = this;
            // The check on ns_04_00 leaves the static handle alone when a newer instance has
            // already replaced it.
            FormClosed += delegate
            {
                nfIcon.Visible = false;
                nfIcon.Dispose();
                if (ns_04_00 == this) ns_04_00 = null;
            };
            Disposed += delegate { nfIcon.Dispose(); };

            dtServicos.Columns.Add("codigo", typeof(string));
            dtServicos.Columns.Add("produto", typeof(string));
            dtServicos.Columns.Add("produto_id", typeof(int));
            dtServicos.Columns.Add("nbs", typeof(string));
            dtServicos.Columns.Add("codigo_servico", typeof(string));
            dtServicos.Columns.Add("valor", typeof(double));
            dtErrosXML.Columns.Add("descricao", typeof(string));
            dtErrosXML.Columns.Add("campo", typeof(string));
            dtErrosXML.Columns.Add("codigo", typeof(string));
            dtErrosXML.Columns.Add("correcao", typeof(string));
            gridServicos.DataSource = dtServicos;
            gridErros.DataSource = dtErrosXML;
            // Only edits to "valor" recalculate, so grid edits update the totals immediately; the
            // limpando_dados check keeps loaders from recalculating on each row.
            dtServicos.ColumnChanged += delegate (object s, DataColumnChangeEventArgs e)
            {
                if (e.Column.ColumnName == "valor" && !limpando_dados) CalcularImpostosTotais();
            };

            // The order matters: Novo reads dtEmitente (CNAE and state), lblCidadeEmitente and
            // cbIssRetPadrao, which the two loads before it fill.
            CarregaEmitente();
            CarregaConfiguracao();
            Novo();
        }

        #region Carga

        private void CarregaEmitente()
        {
            dtEmitente = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT d.record_id, d.cgc_cic, d.nome, de.cidade, de.estado, de.endereco, de.numero_imovel, de.bairro, de.cep, " +
                " j.inscricao_municipal, j.inscricao_estadual, j.cnae_fiscal, c.codigo_municipio, c.sistema_nfse, " +
                " (SELECT dc.descricao FROM diversos_contatos dc WHERE dc.empresa_id = d.record_id AND dc.tipo = 1 LIMIT 1) AS fone " +
                " FROM diversos d LEFT JOIN diversos_enderecos de ON de.empresa_id = d.record_id AND de.tipo_endereco = 1 " +
                " LEFT JOIN diversos_juridica j ON j.empresa_id = d.record_id " +
                " LEFT JOIN estados e ON e.uf = de.estado " +
                " LEFT JOIN cidades c ON c.estado_id = e.record_id AND upper(c.nome_cidade) = upper(de.cidade) " +
                " WHERE d.record_id = @empresa LIMIT 1", new NpgsqlParameter("empresa", Empresa))).Tables[0];
            // With no company row an empty row is added, so dtEmitente.Rows[0] always exists for
            // Novo, AliquotaISSPadrao and GeraValidaXML; its fields then read as empty strings.
            if (dtEmitente.Rows.Count == 0)
                dtEmitente.Rows.Add(dtEmitente.NewRow());
            DataRow em = dtEmitente.Rows[0];
            lblCNPJEmitente.Text = utilitarios.RetornaMascaraCPFCNPJ(em["cgc_cic"].ToString());
            lblRazaoEmitente.Text = em["nome"].ToString().Trim();
            lblIEEmitente.Text = em["inscricao_municipal"].ToString().Trim();
            lblCidadeEmitente.Text = em["cidade"].ToString().Trim();
            lblCidadeEmitente.Tag = em["codigo_municipio"].ToString().Trim();
            inscricao_estadual = em["inscricao_estadual"].ToString().Trim();
            int g;
            // A missing or non-numeric sistema_nfse becomes 0, which PrevalidacaoRPS reports as
            // not configured.
            GeradorXML = int.TryParse(em["sistema_nfse"].ToString(), out g) ? g : 0;

            // Only the cities of the issuer's own state are listed; cbCidadePrestacao_TextChanged
            // looks up municipality codes in this table.
            dtCidade = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT c.codigo_municipio, c.nome_cidade, e.uf FROM cidades c, estados e WHERE c.estado_id = e.record_id AND e.uf = @uf ORDER BY c.nome_cidade",
                new NpgsqlParameter("uf", em["estado"].ToString().Trim()))).Tables[0];
            cbCidadePrestacao.Items.Clear();
            foreach (DataRow dr in dtCidade.Rows)
                cbCidadePrestacao.Items.Add(dr["nome_cidade"].ToString());
            cbUFPrestacao.Items.Clear();
            foreach (DataRow dr in sql_.RetornaDataSet("SELECT DISTINCT uf FROM estados WHERE uf IS NOT NULL ORDER BY uf").Tables[0].Rows)
                cbUFPrestacao.Items.Add(dr["uf"].ToString());

            cbCodServico.Items.Clear();
            foreach (DataRow dr in sql_.RetornaDataSet("SELECT codigo, descricao FROM servicos_lc116 ORDER BY codigo").Tables[0].Rows)
                cbCodServico.Items.Add(dr["codigo"].ToString().Trim() + " - " + dr["descricao"].ToString().Trim());
            cbAtividade.Items.Clear();
            foreach (DataRow dr in sql_.RetornaDataSet("SELECT DISTINCT cnae FROM aliquota_cnae WHERE cnae IS NOT NULL ORDER BY cnae").Tables[0].Rows)
                cbAtividade.Items.Add(dr["cnae"].ToString().Trim());

            // Two company parameters are read in one query: item 26 gives the cash account (id and
            // name from contas), and item 58 gives a '|'-separated string stored in ConfigEmail.
            DataTable parametros = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT p.item, p.campo_valor, p.campo_string, c.descricao AS conta FROM empresa_parametro p " +
                " LEFT JOIN contas c ON c.auxiliar = p.campo_valor AND c.empresa_id = p.empresa_id " +
                " WHERE p.empresa_id = @empresa AND p.item IN (26, 58)", new NpgsqlParameter("empresa", Empresa))).Tables[0];
            foreach (DataRow dr in parametros.Rows)
            {
                if (Convert.ToInt32(dr["item"]) == 26 && dr["campo_valor"] != DBNull.Value)
                {
                    Conta_caixa = Convert.ToInt32(dr["campo_valor"]);
                    Nome_conta_caixa = dr["conta"].ToString();
                }
                else if (Convert.ToInt32(dr["item"]) == 58)
                {
                    ConfigEmail = dr["campo_string"].ToString().Split('|');
                    // E-mail counts as configured only when the string has at least five parts and
                    // parts 0 and 3 are not blank; for example "a|b|c|d|e" passes and "a|b||" does
                    // not.
                    empresa_possui_email_config = ConfigEmail.Length >= 5 && ConfigEmail[0].Trim().Length > 0 && ConfigEmail[3].Trim().Length > 0;
                }
            }
        }

        /// <summary>Preferências desta tela neste computador (ambiente, TLS, login, serviço padrão, ISS retido padrão).</summary>
        private void CarregaConfiguracao()
        {
            // Settings are keyed by the form's Name, so they belong to this screen on this
            // computer.
            config = new custom_settings(Name);
            // Defaults come first, so a missing or unreadable stored value leaves the second entry
            // of each list selected; each read below has its own try for the same reason.
            cbAmbiente.SelectedIndex = 1;
            cbIssRetPadrao.SelectedIndex = 1;
            // The stored environment is the code 1 or 2, not the list index: 1 selects index 0,
            // and anything else selects index 1.
            try { cbAmbiente.SelectedIndex = Convert.ToInt32(config.RetornaPropriedade("ambiente")) == 1 ? 0 : 1; } catch { }
            try { ckTLS.Checked = Convert.ToBoolean(config.RetornaPropriedade("tls")); } catch { }
            try { txtLoginSistema.Text = config.RetornaPropriedade("login").ToString(); } catch { }
            try { txtCodServicoPadrao.Text = config.RetornaPropriedade("servico_codigo").ToString(); } catch { }
            try { txtCodServicoPadrao.Tag = Convert.ToInt32(config.RetornaPropriedade("servico_id")); } catch { txtCodServicoPadrao.Tag = 0; }
            try { txtDescServPadrao.Text = config.RetornaPropriedade("servico_descricao").ToString(); } catch { }
            try { nbs_padrao = config.RetornaPropriedade("servico_nbs").ToString(); } catch { }
            try { cbIssRetPadrao.SelectedIndex = Convert.ToInt32(config.RetornaPropriedade("iss_retido")); } catch { }
            try { ckNaoEmviaEmailPref.Checked = Convert.ToBoolean(config.RetornaPropriedade("nao_envia_email")); } catch { }
            // The field is derived from the combo after the reads, so it matches whichever entry
            // ended up selected.
            ambiente_nfse = cbAmbiente.SelectedIndex == 0 ? 1 : 2;
        }

        private void btnSalvarConfig_Click(object sender, EventArgs e)
        {
            // The code written below is the same 1/2 code that CarregaConfiguracao maps back to an
            // index, so saving and reloading keep the selection.
            ambiente_nfse = cbAmbiente.SelectedIndex == 0 ? 1 : 2;
            config.SalvarCofig(new List<DictionaryEntry>
            {
                new DictionaryEntry("ambiente", ambiente_nfse), new DictionaryEntry("tls", ckTLS.Checked),
                new DictionaryEntry("login", txtLoginSistema.Text.Trim()), new DictionaryEntry("servico_codigo", txtCodServicoPadrao.Text.Trim()),
                new DictionaryEntry("servico_id", txtCodServicoPadrao.Tag ?? 0), new DictionaryEntry("servico_descricao", txtDescServPadrao.Text.Trim()),
                new DictionaryEntry("servico_nbs", nbs_padrao), new DictionaryEntry("iss_retido", cbIssRetPadrao.SelectedIndex),
                new DictionaryEntry("nao_envia_email", ckNaoEmviaEmailPref.Checked)
            });
            MessageBox.Show("Configuração salva!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Limpa a tela para um novo RPS.</summary>
        public void Novo()
        {
            // Raised first so that clearing rows and resetting text boxes does not start
            // recalculations; it is lowered at the end of the method.
            limpando_dados = true;
            numero_RPS = 0;
            pedido = 0;
            tomador_id = 0;
            drTomador = null;
            dtServicos.Rows.Clear();
            // The RPS, order, financial and specific-parameter tables are replaced with new empty
            // tables that have no columns. Rows.Count checks on them return 0 until a loader
            // assigns a filled table.
            dtRPS = new DataTable();
            dtPedido = new DataTable();
            dtFinanceiro = new DataTable();
            dtErrosXML.Rows.Clear();
            dtParametrosFinanceirosEspecificos = new DataTable();
            foreach (TextBox t in new[] { txtPesqRPS, txtPesqPedido, txtRPS, txtRPSubst, txtDiscServico, txtMsgImposto, txtCodigoObra, txtCodigoArt,
                                          txtCEPPrestacao, txtEnderecoPrestacao, txtNumeroPrestacao, txtBairroPrestacao, txtComplementoPrestacao })
                t.Text = "";
            foreach (TextBox t in new[] { txtTotalServico, txtDeducao, txtDescIncondicionado, txtDescCondicionado, txtOutrasRetencoes, txtBaseCalculo,
                                          txtValorLiquido, txtValorISS, txtValorPIS, txtValorCofins, txtValorINSS, txtValorIRRF, txtValorCSLL, txtValorISSRetido,
                                          txtAliquotaPIS, txtAliquotaCofins, txtAliquotaInss, txtAliquotaIRRF, txtAliquotaCSLL })
                t.Text = 0.ToString("n2");
            // The default ISS rate comes from the issuer's CNAE through AliquotaISSPadrao, so a
            // new RPS starts with that rate rather than 0,00.
            txtAliquotaISS.Text = AliquotaISSPadrao().ToString("n2");
            foreach (Label l in new[] { lblCNPJTomador, lblNomeTomador, lblIMTomador, lblEnderecoTomador, lblNroTomador, lblComplementoTomador,
                                        lblBairroTomador, lblCidadeTomador, lblUFTomador, lblCEPTomador, lblSituacao })
                l.Text = "";
            lblCNPJTomador.Tag = null;
            // a série dos RPS da empresa (parâmetro 33), a mesma de Ns_01_00: o monitor consulta a NFS-e pela série desta tela
            txtSerie.Text = sql_.RetornaDataSet(comandos_sql.ComParametros("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @empresa AND item = 33",
                new NpgsqlParameter("empresa", Empresa))).Tables[0].Rows.Cast<DataRow>().Select(r => r["campo_valor"].ToString()).DefaultIfEmpty("1").First();
            // No NFS-e number yet; GeraValidaXML parses this text and gets 0.
            txtNFs.Text = "0";
            cbTipo.SelectedIndex = 0;
            cbTipoRPS.SelectedIndex = 0;
            cbTributacao.SelectedIndex = 0;
            cbOperacao.SelectedIndex = 0;
            cbOpcaoSimples.SelectedIndex = 1;
            cbIncentivador.SelectedIndex = 1;
            cbExigINSS.SelectedIndex = 0;
            // A negative index means no default is selected, so the second entry of the
            // ISS-retained list is used.
            cbISSRetido.SelectedIndex = cbIssRetPadrao.SelectedIndex < 0 ? 1 : cbIssRetPadrao.SelectedIndex;
            cbCodServico.SelectedIndex = -1;
            cbCodServico.Text = "";
            cbAtividade.Text = dtEmitente.Rows.Count > 0 ? dtEmitente.Rows[0]["cnae_fiscal"].ToString().Trim() : "";
            // Setting the text fires cbCidadePrestacao_TextChanged; the two lines after it then
            // set both municipality codes from the issuer's code held in lblCidadeEmitente.Tag.
            cbCidadePrestacao.Text = lblCidadeEmitente.Text;
            cbUFPrestacao.Text = dtEmitente.Rows.Count > 0 ? dtEmitente.Rows[0]["estado"].ToString().Trim() : "";
            codigo_municipio_servico_prestado = Convert.ToString(lblCidadeEmitente.Tag);
            codigo_municipio_incidencia = codigo_municipio_servico_prestado;
            dtEmissao.Value = DateTime.Now;
            tbrEstornarRPS.Visible = false;
            tbrCancelarRPS.Visible = false;
            tbrSalvar.Enabled = true;
            tbrEnviar.Enabled = true;
            // Lowered without a recalculation; totals stay at the zeros written above until values
            // change.
            limpando_dados = false;
        }

        private double AliquotaISSPadrao()
        {
            // With no company row or a blank CNAE the rate is 0 and no query runs.
            if (dtEmitente.Rows.Count == 0 || string.IsNullOrEmpty(dtEmitente.Rows[0]["cnae_fiscal"].ToString().Trim()))
                return 0;
            DataTable dt = sql_.RetornaDataSet(comandos_sql.ComParametros("SELECT percentual FROM aliquota_cnae WHERE cnae = @cnae LIMIT 1",
                new NpgsqlParameter("cnae", dtEmitente.Rows[0]["cnae_fiscal"].ToString().Trim()))).Tables[0];
            // A missing row or a NULL percentual also gives 0; only the first row matching the
            // CNAE is used.
            return dt.Rows.Count > 0 && dt.Rows[0]["percentual"] != DBNull.Value ? Convert.ToDouble(dt.Rows[0]["percentual"]) : 0;
        }

        /// <summary>Enter na pesquisa: txtPesqRPS carrega o RPS, txtPesqPedido o pedido de venda (tomador e serviços).</summary>
        public void txtPesqPedido_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter, Return or Tab triggers the search; other keys are ignored.
            if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Return && e.KeyCode != Keys.Tab)
                return;
            TextBox origem = sender as TextBox;
            int numero;
            // The text is passed through RetornaNumeros, and anything that does not parse to a
            // positive int is ignored without a message.
            if (origem == null || !int.TryParse(utilitarios.RetornaNumeros(origem.Text), out numero) || numero <= 0)
                return;
            // Both search boxes share this handler, so the sender decides which load runs.
            if (origem == txtPesqRPS)
                CarregaRPS(numero);
            else
                CarregaPedido(numero);
        }

        private void CarregaRPS(int numero)
        {
            // The newest row wins when the same number exists more than once, because of the
            // descending record_id order with LIMIT 1.
            DataTable dt = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT * FROM nota WHERE empresa_id = @empresa AND uso = 12 AND modelo_nota = 12 AND nota = @nota ORDER BY record_id DESC LIMIT 1",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("nota", numero))).Tables[0];
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("RPS " + numero.ToString() + " não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Novo clears everything and lowers limpando_dados, so the flag is raised again right
            // after it to cover the field-by-field fill below.
            Novo();
            limpando_dados = true;
            dtRPS = dt;
            DataRow n = dt.Rows[0];
            numero_RPS = numero;
            txtRPS.Text = numero.ToString();
            txtPesqRPS.Text = numero.ToString();
            txtSerie.Text = n["serie"].ToString();
            txtNFs.Text = n["numero"] == DBNull.Value ? "0" : n["numero"].ToString();
            if (n["data_emissao"] != DBNull.Value) dtEmissao.Value = Convert.ToDateTime(n["data_emissao"]);
            pedido = n["pedido"] == DBNull.Value ? 0 : Convert.ToInt32(n["pedido"]);
            // The substituted RPS number is stored in the transportadora column; 0 or NULL means
            // there is none, and that also sets the RPS type to normal.
            txtRPSubst.Text = n["transportadora"] == DBNull.Value || Convert.ToInt32(n["transportadora"]) == 0 ? "" : n["transportadora"].ToString();
            cbTipoRPS.SelectedIndex = txtRPSubst.Text.Length > 0 ? 1 : 0;
            // SalvarDados stores the first character of each combo in reused nota columns: type in
            // placa_veiculo, regime in di, operation in descricao_cfop, Simples in especie and
            // incentive in uf_veiculo. Seleciona picks the entry starting with that code.
            Seleciona(cbTipo, n["placa_veiculo"].ToString());
            Seleciona(cbTributacao, n["di"].ToString());
            Seleciona(cbOperacao, n["descricao_cfop"].ToString());
            Seleciona(cbOpcaoSimples, n["especie"].ToString());
            Seleciona(cbIncentivador, n["uf_veiculo"].ToString());
            // nota_paulista holds the ISS-retained flag; true selects index 0 ("1 - Sim").
            cbISSRetido.SelectedIndex = n["nota_paulista"] != DBNull.Value && Convert.ToBoolean(n["nota_paulista"]) ? 0 : 1;
            cbCodServico.Text = n["natureza_operacao"].ToString();
            cbAtividade.Text = n["tipo_nota"].ToString();
            txtDiscServico.Text = n["info_complementares"].ToString();
            txtMsgImposto.Text = n["descricao"].ToString();
            // Value columns are reused too: outras holds deductions, icms_s the unconditional
            // discount, icms the conditional discount and ipi other withholdings. The PIS, COFINS,
            // IRRF and CSLL rates are in peso_bruto, peso_liquido, irrf and ii.
            txtDeducao.Text = Dbl(n["outras"]).ToString("n2");
            txtDescIncondicionado.Text = Dbl(n["icms_s"]).ToString("n2");
            txtDescCondicionado.Text = Dbl(n["icms"]).ToString("n2");
            txtOutrasRetencoes.Text = Dbl(n["ipi"]).ToString("n2");
            txtAliquotaISS.Text = Dbl(n["aliquota_iss"]).ToString("n2");
            txtAliquotaPIS.Text = Dbl(n["peso_bruto"]).ToString("n2");
            txtAliquotaCofins.Text = Dbl(n["peso_liquido"]).ToString("n2");
            txtAliquotaInss.Text = Dbl(n["aliquota_inss"]).ToString("n2");
            txtAliquotaIRRF.Text = Dbl(n["irrf"]).ToString("n2");
            txtAliquotaCSLL.Text = Dbl(n["ii"]).ToString("n2");
            // local_embarque holds the place of service as eight '¥'-separated fields: CEP,
            // street, number, district, complement, city, state and municipality code, in the
            // order SalvarDados joins them. With fewer than eight parts the defaults from Novo
            // stay.
            string[] local = n["local_embarque"].ToString().Split('¥');
            if (local.Length >= 8)
            {
                txtCEPPrestacao.Text = local[0]; txtEnderecoPrestacao.Text = local[1]; txtNumeroPrestacao.Text = local[2];
                txtBairroPrestacao.Text = local[3]; txtComplementoPrestacao.Text = local[4];
                // The city text is set before the code on purpose: setting the text fires
                // cbCidadePrestacao_TextChanged, and the stored code assigned afterwards wins.
                cbCidadePrestacao.Text = local[5]; cbUFPrestacao.Text = local[6]; codigo_municipio_servico_prestado = local[7];
            }
            if (n["cliente_id"] != DBNull.Value)
                CarregaTomador(Convert.ToInt32(n["cliente_id"]));

            DataTable itens = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT codigo, produto, estoque_id, ncm, codigo_servico, total FROM nota_item WHERE empresa_id = @empresa AND uso = 12 AND modelo_nota = 12 AND nota = @nota ORDER BY item",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("nota", numero))).Tables[0];
            // The stored NBS comes back from the ncm column, and each item's total becomes the row
            // value; these adds fire ColumnChanged but do not recalculate because limpando_dados
            // is raised.
            foreach (DataRow i in itens.Rows)
                dtServicos.Rows.Add(i["codigo"].ToString(), i["produto"].ToString(), i["estoque_id"] == DBNull.Value ? 0 : Convert.ToInt32(i["estoque_id"]),
                                    i["ncm"].ToString(), i["codigo_servico"].ToString(), Dbl(i["total"]));
            // The order row is loaded so that CaixaDoRPS can use the order's cash id when the RPS
            // is reversed or cancelled.
            if (pedido > 0)
                dtPedido = CarregaDadosPedido(pedido);
            // One recalculation after the whole fill rebuilds the totals and the tax message from
            // the loaded items and rates.
            limpando_dados = false;
            CalcularImpostosTotais();

            bool status = n["status"] != DBNull.Value && Convert.ToBoolean(n["status"]);
            bool estornada = n["estornada"] != DBNull.Value && Convert.ToBoolean(n["estornada"]);
            int nfse = n["numero"] == DBNull.Value ? 0 : Convert.ToInt32(n["numero"]);
            // Precedence is reversed first, then status false as cancelled, then a nonzero NFS-e
            // number; for example status true, estornada false and numero 0 shows "RPS NÃO
            // TRANSMITIDO".
            lblSituacao.Text = estornada ? "ESTORNADO" : (!status ? "CANCELADO" : (nfse > 0 ? "NFS-e " + nfse.ToString() : "RPS NÃO TRANSMITIDO"));
            // Reversing is offered only for an active RPS with no NFS-e, and cancelling only once
            // an NFS-e number exists; the two never show together.
            tbrEstornarRPS.Visible = status && !estornada && nfse == 0;
            tbrCancelarRPS.Visible = status && !estornada && nfse > 0;
            // A loaded RPS cannot be saved again, and sending stays enabled only while it is
            // active and not yet transmitted; tbrEnviar_Click uses the disabled save button to
            // skip straight to sending.
            tbrSalvar.Enabled = false;
            tbrEnviar.Enabled = status && !estornada && nfse == 0;
        }

        private DataTable CarregaDadosPedido(int numero)
        {
            // COALESCE turns NULL situacao into false and NULL caixa_id into 0, so CaixaDoRPS can
            // convert id_caixa without a DBNull check.
            return sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT pedido, cliente_id, COALESCE(situacao, false) AS situacao_pedido, COALESCE(caixa_id, 0) AS id_caixa, total_pedido " +
                " FROM pedido WHERE empresa_id = @empresa AND uso = 1 AND pedido = @pedido",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", numero))).Tables[0];
        }

        private void CarregaPedido(int numero)
        {
            DataTable dt = CarregaDadosPedido(numero);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Pedido " + numero.ToString() + " não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Novo runs only after the order is found, so a wrong number leaves the current screen
            // untouched.
            Novo();
            limpando_dados = true;
            dtPedido = dt;
            pedido = numero;
            txtPesqPedido.Text = numero.ToString();
            if (dt.Rows[0]["cliente_id"] != DBNull.Value)
                CarregaTomador(Convert.ToInt32(dt.Rows[0]["cliente_id"]));
            DataTable itens = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT codigo, nome, produto_id, total FROM pedido_item WHERE empresa_id = @empresa AND uso = 1 AND pedido = @pedido ORDER BY item",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", numero))).Tables[0];
            // Novo emptied dtServicos, so each BuscaProduto call appends one row in the same order
            // as itens, with value 0 and an empty NBS.
            foreach (DataRow i in itens.Rows)
                BuscaProduto(i["codigo"].ToString(), i["nome"].ToString(), i["produto_id"] == DBNull.Value ? 0 : Convert.ToInt32(i["produto_id"]), "");
            // Values are copied afterwards by matching index; row i of dtServicos is the service
            // added for order item i.
            for (int i = 0; i < itens.Rows.Count; i++)
                dtServicos.Rows[i]["valor"] = Dbl(itens.Rows[i]["total"]);
            limpando_dados = false;
            // The description is built after the values are filled, so each line shows the item's
            // real amount.
            GeraDiscriminacao();
            CalcularImpostosTotais();
        }

        /// <summary>Tomador (diversos) com endereço principal, contatos e município.</summary>
        public void CarregaTomador(int id)
        {
            DataTable dt = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT d.record_id, d.cgc_cic, d.nome, de.endereco, de.numero_imovel, de.complemento, de.bairro, de.cidade, de.estado, de.cep, " +
                " dj.inscricao_municipal, dj.tipo_empresa, c.codigo_municipio, p.nome AS pais, " +
                " (SELECT dc.descricao FROM diversos_contatos dc WHERE dc.empresa_id = d.record_id AND dc.tipo = 1 LIMIT 1) AS fone, " +
                " (SELECT dc.descricao FROM diversos_contatos dc WHERE dc.empresa_id = d.record_id AND dc.tipo = 3 LIMIT 1) AS email " +
                " FROM diversos d LEFT JOIN diversos_enderecos de ON de.empresa_id = d.record_id AND de.tipo_endereco = 1 " +
                " LEFT JOIN diversos_juridica dj ON dj.empresa_id = d.record_id LEFT JOIN estados e ON e.uf = de.estado " +
                " LEFT JOIN pais p ON p.record_id = e.pais_id " +
                " LEFT JOIN cidades c ON c.estado_id = e.record_id AND upper(c.nome_cidade) = upper(de.cidade) " +
                " WHERE d.record_id = @id LIMIT 1", new NpgsqlParameter("id", id))).Tables[0];
            // When the client is not found the previous tomador, labels and tomador_id stay as
            // they were.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Tomador não localizado !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow dr = dt.Rows[0];
            // The whole row is kept because PrevalidacaoRPS and GeraValidaXML later read
            // tipo_empresa, email, fone and pais from it, and none of those are shown on a label.
            drTomador = dr;
            tomador_id = id;
            lblCNPJTomador.Tag = dr["record_id"].ToString();
            lblCNPJTomador.Text = utilitarios.RetornaMascaraCPFCNPJ(dr["cgc_cic"].ToString());
            lblIMTomador.Text = dr["inscricao_municipal"].ToString();
            // Name, street, district and city go through RemoverAcentos and
            // RemoverCaracteresEspeciais before display, and GeraValidaXML sends these label
            // texts, not the raw row.
            lblNomeTomador.Text = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(dr["nome"].ToString()));
            lblCEPTomador.Text = utilitarios.RetornaMascaraCep(dr["cep"].ToString());
            lblEnderecoTomador.Text = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(dr["endereco"].ToString()));
            lblNroTomador.Text = dr["numero_imovel"].ToString();
            lblComplementoTomador.Text = dr["complemento"].ToString();
            lblBairroTomador.Text = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(dr["bairro"].ToString()));
            lblCidadeTomador.Text = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(dr["cidade"].ToString()));
            lblUFTomador.Text = dr["estado"].ToString();
        }

        private void btnTomador_Click(object sender, EventArgs e)
        {
            // Ge_63_00 is a modal search; drRetorno stays null when nothing is picked, and then
            // the current tomador is kept.
            padrao.Ge_63_00 ge_63_00 = new padrao.Ge_63_00(Name);
            ge_63_00.TipoFiltro = 1;
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
                CarregaTomador(Convert.ToInt32(ge_63_00.drRetorno["record_id"]));
        }

        private void btnServico_Click(object sender, EventArgs e)
        {
            // Adds the default service from the configuration tab; a null Tag counts as product id
            // 0, so SelecionaServicoLC116 then looks it up by code.
            BuscaProduto(txtCodServicoPadrao.Text, txtDescServPadrao.Text, txtCodServicoPadrao.Tag == null ? 0 : Convert.ToInt32(txtCodServicoPadrao.Tag), nbs_padrao);
            GeraDiscriminacao();
        }

        private void cbCidadePrestacao_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled so a city name with an apostrophe still forms a valid
            // DataTable filter expression.
            DataRow[] dr = dtCidade.Select("nome_cidade = '" + cbCidadePrestacao.Text.Replace("'", "''") + "'");
            // The name must match a listed city exactly; otherwise both codes keep their previous
            // values.
            if (dr.Length > 0)
            {
                codigo_municipio_servico_prestado = dr[0]["codigo_municipio"].ToString();
                codigo_municipio_incidencia = codigo_municipio_servico_prestado;
            }
        }

        #endregion

        #region Serviços e impostos

        /// <summary>Acrescenta o serviço (código, descrição, produto, NBS) à lista, com o código da LC 116 escolhido.</summary>
        public void BuscaProduto(string codigo, string descricao, int produto_id, string nbs)
        {
            // A blank description falls back to the code, so the grid and the description never
            // get an empty service name.
            if (string.IsNullOrWhiteSpace(descricao))
                descricao = codigo;
            // The LC 116 code is looked up only while none is chosen; the first service decides it
            // and later services reuse the current selection.
            if (CodigoServicoLC116().Length == 0)
                SelecionaServicoLC116(codigo, produto_id);
            // The value starts at 0 and is filled in the grid or by CarregaPedido; editing it
            // there recalculates through ColumnChanged.
            dtServicos.Rows.Add(codigo.Trim(), descricao.Trim(), produto_id, nbs ?? "", CodigoServicoLC116(), 0d);
        }

        /// <summary>
        /// Sem código da LC 116 escolhido, vale o do cadastro do serviço (estoque.codigo_servico, sem pontos: 1401 é o
        /// 14.01), procurado pelo id ou, sem id (serviço padrão das configurações), pelo código.
        /// </summary>
        private void SelecionaServicoLC116(string codigo, int produto_id)
        {
            // The descending sort on (record_id = @id) puts an id match ahead of a code match, so
            // product id 0 finds the service by its code alone.
            DataTable dt = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT codigo_servico FROM estoque WHERE empresa_id = @empresa AND (record_id = @id OR codigo = @codigo) ORDER BY (record_id = @id) DESC LIMIT 1",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("id", produto_id), new NpgsqlParameter("codigo", codigo.Trim()))).Tables[0];
            // Dots are dropped on both sides, so "14.01" in the table and the combo item "14.01 -
            // ..." both compare as "1401". An empty or "0" value leaves the combo unchanged.
            string lc = dt.Rows.Count > 0 ? dt.Rows[0]["codigo_servico"].ToString().Replace(".", "").Trim() : "";
            if (lc.Length == 0 || lc == "0")
                return;
            // The first item whose text before the first '-' matches is selected, and the rest are
            // skipped.
            foreach (object item in cbCodServico.Items)
                if (item.ToString().Split('-')[0].Replace(".", "").Trim() == lc)
                {
                    cbCodServico.SelectedItem = item;
                    return;
                }
        }

        private string CodigoServicoLC116()
        {
            string t = cbCodServico.Text;
            int i = t.IndexOf('-');
            // Takes the text before the first hyphen, so "14.01 - Description" gives "14.01"; with
            // no hyphen, or one in the first position, the whole trimmed text is returned.
            return (i > 0 ? t.Substring(0, i) : t).Trim();
        }

        /// <summary>Discriminação do serviço: uma linha por serviço, com o valor.</summary>
        public void GeraDiscriminacao()
        {
            List<string> linhas = new List<string>();
            foreach (DataRow dr in dtServicos.Rows)
                if (dr.RowState != DataRowState.Deleted)
                    linhas.Add(dr["produto"].ToString().Trim() + " - R$ " + Dbl(dr["valor"]).ToString("n2"));
            txtDiscServico.Text = string.Join(Environment.NewLine, linhas);
        }

        /// <summary>
        /// Total dos serviços, base de cálculo (total - deduções - desconto incondicionado), ISS e as
        /// retenções federais pelas alíquotas, ISS retido e valor líquido da NFS-e.
        /// </summary>
        public void CalcularImpostosTotais()
        {
            // The guard lets loaders fill many fields without a recalculation per change; they
            // call this method once when they finish.
            if (limpando_dados)
                return;
            double total = 0;
            foreach (DataRow dr in dtServicos.Rows)
                if (dr.RowState != DataRowState.Deleted)
                    total += Dbl(dr["valor"]);
            double deducao = Num(txtDeducao), desc_incond = Num(txtDescIncondicionado), desc_cond = Num(txtDescCondicionado), outras = Num(txtOutrasRetencoes);
            // Only deductions and the unconditional discount lower the ISS base, and the base
            // never goes below 0; for example total 1.000,00, deductions 100,00 and discount 50,00
            // give a base of 850,00.
            double base_calculo = Math.Max(0, total - deducao - desc_incond);
            base_iss = base_calculo;
            // PIS, COFINS, CSLL, IRRF and INSS are computed on the full service total, not on the
            // reduced base.
            base_pis = base_cofins = base_csll = base_irrf = base_inss = total;
            // Each tax is rounded to cents: 850,00 at 5% gives an ISS of 42,50, and 1.000,00 at
            // 0,65% gives a PIS of 6,50.
            double iss = Math.Round(base_iss * Num(txtAliquotaISS) / 100, 2);
            double pis = Math.Round(base_pis * Num(txtAliquotaPIS) / 100, 2);
            double cofins = Math.Round(base_cofins * Num(txtAliquotaCofins) / 100, 2);
            double inss = Math.Round(base_inss * Num(txtAliquotaInss) / 100, 2);
            double irrf = Math.Round(base_irrf * Num(txtAliquotaIRRF) / 100, 2);
            double csll = Math.Round(base_csll * Num(txtAliquotaCSLL) / 100, 2);
            // The ISS is subtracted from the net value only when "1 - Sim" (index 0) is selected.
            double iss_retido = cbISSRetido.SelectedIndex == 0 ? iss : 0;
            // With the numbers above, ISS retained and no other rates: 1.000,00 - 6,50 - 42,50 -
            // 50,00 = 901,00. Both discounts reduce the net value, but deductions do not.
            double liquido = Math.Round(total - pis - cofins - inss - irrf - csll - outras - iss_retido - desc_incond - desc_cond, 2);

            txtTotalServico.Text = total.ToString("n2");
            txtBaseCalculo.Text = base_calculo.ToString("n2");
            txtValorISS.Text = iss.ToString("n2");
            txtValorPIS.Text = pis.ToString("n2");
            txtValorCofins.Text = cofins.ToString("n2");
            txtValorINSS.Text = inss.ToString("n2");
            txtValorIRRF.Text = irrf.ToString("n2");
            txtValorCSLL.Text = csll.ToString("n2");
            txtValorISSRetido.Text = iss_retido.ToString("n2");
            txtValorLiquido.Text = liquido.ToString("n2");
            // The approximate tax total adds ISS whether or not it is retained, and the message is
            // blanked when the sum is 0.
            valor_aprox_tributos = Math.Round(iss + pis + cofins + inss + irrf + csll, 2);
            txtMsgImposto.Text = valor_aprox_tributos > 0 ? "Valor aproximado dos tributos: R$ " + valor_aprox_tributos.ToString("n2") : "";
        }

        private void Valores_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            // Text that does not parse becomes 0,00; the reformatted text then goes into the
            // recalculation.
            t.Text = Num(t).ToString("n2");
            CalcularImpostosTotais();
        }

        #endregion

        #region Validação, XML, gravação e envio

        /// <summary>Erros que impedem gerar o RPS (descricao, campo, codigo, correcao).</summary>
        public void InserirErro(string descricao, string campo, string codigo, string correcao, Control controle)
        {
            dtErrosXML.Rows.Add(descricao, campo, codigo, correcao);
            // The matching control is tinted so the user can find the problem; rows without a
            // control appear only in the grid.
            if (controle != null)
                controle.BackColor = Color.MistyRose;
        }

        /// <summary>Confere o que o RPS precisa antes de gerar o XML; os problemas vão para dtErrosXML.</summary>
        public void PrevalidacaoRPS()
        {
            // Errors from a previous attempt are cleared first, so after this call dtErrosXML
            // holds only the current problems; SalvarDados stops whenever any row remains.
            dtErrosXML.Rows.Clear();
            if (GeradorXML <= 0)
                InserirErro("O município do emitente não tem o sistema de NFS-e configurado (cidades.sistema_nfse)!", "lblCidadeEmitente", null, null, null);
            if (utilitarios.RetornaNumeros(lblIEEmitente.Text).Length == 0)
                InserirErro("Emitente sem inscrição municipal!", "lblIEEmitente", null, null, null);
            if (drTomador == null)
                InserirErro("Tomador não informado!", "lblCNPJTomador", null, null, null);
            else
            {
                // The CPF/CNPJ must have 11 or 14 digits, except for clients with tipo_empresa
                // "4", who skip this check.
                if (drTomador["tipo_empresa"].ToString() != "4" && utilitarios.RetornaNumeros(lblCNPJTomador.Text).Length != 11 && utilitarios.RetornaNumeros(lblCNPJTomador.Text).Length != 14)
                    InserirErro("CPF/CNPJ do tomador inválido!", "lblCNPJTomador", null, null, null);
                if (lblEnderecoTomador.Text.Trim().Length == 0 || lblCidadeTomador.Text.Trim().Length == 0)
                    InserirErro("Endereço do tomador incompleto!", "lblEnderecoTomador", null, null, null);
            }
            // Rows.Count also includes rows marked as deleted in the grid's table.
            if (dtServicos.Rows.Count == 0)
                InserirErro("Nenhum serviço informado!", "gridServicos", null, null, gridServicos);
            if (Num(txtTotalServico) <= 0)
                InserirErro("Valor dos serviços deve ser maior que zero!", "txtTotalServico", null, null, txtTotalServico);
            if (CodigoServicoLC116().Length == 0)
                InserirErro("Código do serviço (LC 116) não informado!", "cbCodServico", null, null, cbCodServico);
            if (txtDiscServico.Text.Trim().Length == 0)
                InserirErro("Discriminação do serviço não informada!", "txtDiscServico", null, null, txtDiscServico);
            if (codigo_municipio_servico_prestado.Trim().Length == 0)
                InserirErro("Município da prestação do serviço não informado!", "cbCidadePrestacao", null, null, cbCidadePrestacao);
            if (cbTipoRPS.SelectedIndex == 1 && utilitarios.RetornaNumeros(txtRPSubst.Text).Length == 0)
                InserirErro("Informe o RPS substituído!", "txtRPSubst", null, null, txtRPSubst);
        }

        private void CarregaCertificado()
        {
            // Cleared first, so a failed search leaves no certificate from an earlier RPS in
            // place.
            monta_xml_municipio.oCertificado = null;
            try
            {
                X509Store st = new X509Store("MY", StoreLocation.CurrentUser);
                st.Open(OpenFlags.OpenExistingOnly);
                // The search matches the current user's personal store by the exact subject
                // distinguished name from the settings and takes the first hit; any exception
                // leaves oCertificado null.
                X509Certificate2Collection achados = st.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, nome_certificado ?? "", false);
                if (achados.Count > 0)
                    monta_xml_municipio.oCertificado = achados[0];
            }
            catch
            {
            }
        }

        /// <summary>Monta o XML do RPS da tela (e, para o Simpliss e Itirapina, os dados que o envio usa).</summary>
        public void GeraValidaXML()
        {
            CarregaCertificado();
            // The e-mail is omitted when the "do not send e-mail" preference is checked or no
            // tomador is set.
            string email_tomador = ckNaoEmviaEmailPref.Checked || drTomador == null ? "" : drTomador["email"].ToString().Trim();
            DataTable dt = new DataTable();
            dt.Columns.Add("codigo_servico", typeof(string));
            dt.Columns.Add("produto", typeof(string));
            // The layout receives a single service line with the LC 116 code and the whole
            // discrimination text; the detailed rows go separately as dtServicos at the end of the
            // call.
            dt.Rows.Add(CodigoServicoLC116(), txtDiscServico.Text.Trim());
            int rps_subst = 0;
            // A substituted RPS number is sent only for RPS type "1 - Substituto"; otherwise it is
            // 0.
            if (cbTipoRPS.SelectedIndex == 1) int.TryParse(utilitarios.RetornaNumeros(txtRPSubst.Text), out rps_subst);
            int nfse = 0;
            int.TryParse(txtNFs.Text, out nfse);
            DataRow em = dtEmitente.Rows[0];

            // Combo values are passed as their first character, such as "1" from "1 - Tributação
            // no município". Amounts are read back from the formatted text boxes, so a
            // recalculation must run before this call.
            monta_xml_municipio.cria_xml(utilitarios.RetornaNumeros(lblCNPJEmitente.Text), lblRazaoEmitente.Text, lblCidadeEmitente.Text,
                utilitarios.RetornaNumeros(em["fone"].ToString()), lblIEEmitente.Text, txtSerie.Text, txtRPS.Text, cbTipo.Text, dtEmissao.Value,
                cbTributacao.Text.Substring(0, 1), cbOperacao.Text.Substring(0, 1), cbOpcaoSimples.Text.Substring(0, 1), cbIncentivador.Text.Substring(0, 1),
                utilitarios.RetornaNumeros(lblCNPJTomador.Text), lblNomeTomador.Text, lblIMTomador.Text, lblEnderecoTomador.Text, lblNroTomador.Text,
                lblComplementoTomador.Text, lblBairroTomador.Text, lblCidadeTomador.Text, lblUFTomador.Text, lblCEPTomador.Text, email_tomador,
                drTomador == null ? "" : utilitarios.RetornaNumeros(drTomador["fone"].ToString()),
                Num(txtTotalServico), Num(txtBaseCalculo), Num(txtValorLiquido), Num(txtDescIncondicionado), Num(txtDescCondicionado), Num(txtDeducao),
                Num(txtOutrasRetencoes), Num(txtValorISS), Num(txtValorPIS), Num(txtValorCofins), Num(txtValorINSS), Num(txtValorIRRF), Num(txtValorCSLL),
                Num(txtAliquotaISS), Num(txtAliquotaPIS), Num(txtAliquotaCofins), Num(txtAliquotaInss), Num(txtAliquotaIRRF), Num(txtAliquotaCSLL),
                cbISSRetido.SelectedIndex == 0 ? "true" : "false", Num(txtValorISSRetido), "N", dt, cbAtividade.Text, txtMsgImposto.Text, rps_subst,
                codigo_municipio_servico_prestado, txtCodigoObra.Text.Trim(), txtCodigoArt.Text.Trim(),
                drTomador != null && drTomador["tipo_empresa"].ToString() == "4", GeradorXML, em["cnae_fiscal"].ToString(),
                Convert.ToInt32(cbExigINSS.Text.Substring(0, 1)), codigo_municipio_incidencia, inscricao_estadual, valor_aprox_tributos,
                base_iss, base_irrf, base_pis, base_cofins, base_csll, base_inss, drTomador == null ? "" : drTomador["pais"].ToString(),
                false, "", cbISSRetido.Text, nfse, dtFinanceiro, txtCEPPrestacao.Text.Trim(), txtEnderecoPrestacao.Text.Trim(),
                txtNumeroPrestacao.Text.Trim(), txtBairroPrestacao.Text.Trim(), txtComplementoPrestacao.Text.Trim(), cbCidadePrestacao.Text,
                cbUFPrestacao.Text, dtServicos);
            // Any message from cria_xml stops SalvarDados before anything is written to the
            // database.
            msg_erro = monta_xml_municipio.msg_erro;

            // Layout 8 also gets a GerarNovaNfseEnvio header with the issuer, the codes parsed
            // from the combos and an id of "rps" plus the RPS number; the service, tomador,
            // intermediary and construction parts start empty.
            if (GeradorXML == 8)
            {
                dadosNFSimpliss = new GerarNovaNfseEnvio();
                dadosNFSimpliss.Prestador = new tcIdentificacaoPrestador { Cnpj = utilitarios.RetornaNumeros(lblCNPJEmitente.Text), InscricaoMunicipal = lblIEEmitente.Text };
                dadosNFSimpliss.InformacaoNfse = new tcInfNovaNfse
                {
                    Competencia = dtEmissao.Value,
                    NaturezaOperacao = Convert.ToSByte(cbOperacao.Text.Substring(0, 1)),
                    RegimeEspecialTributacao = Convert.ToSByte(cbTributacao.Text.Substring(0, 1)),
                    OptanteSimplesNacional = Convert.ToSByte(cbOpcaoSimples.Text.Substring(0, 1)),
                    IncentivadorCultural = Convert.ToSByte(cbIncentivador.Text.Substring(0, 1)),
                    Status = 1,
                    Servico = new tcDadosServico(),
                    Tomador = new tcDadosTomador(),
                    IntermediarioServico = new tcIdentificacaoIntermediarioServico(),
                    ContrucaoCivil = new tcDadosConstrucaoCivil(),
                    id = "rps" + txtRPS.Text.Trim()
                };
            }
            else if (GeradorXML == 9 && string.IsNullOrEmpty(msg_erro))
            {
                // Layout 9 uses the signed XML as a loaded document element, built only when
                // cria_xml reported no error.
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(monta_xml_municipio.xml_assinado);
                WsNFSeItirapina = doc.DocumentElement;
            }
        }

        /// <summary>
        /// Grava o RPS: número novo (parâmetro 39), nota e nota_item (uso/modelo 12), as parcelas do
        /// financeiro (dtFinanceiro) e, havendo pedido, o pedido como faturado; depois o XML do RPS.
        /// </summary>
        public void SalvarDados()
        {
            msg_erro = "";
            PrevalidacaoRPS();
            // Validation errors only fill msg_erro and return here without a message box;
            // tbrSalvar_Click shows them.
            if (dtErrosXML.Rows.Count > 0)
            {
                msg_erro = string.Join("\n", dtErrosXML.Rows.Cast<DataRow>().Select(r => r["descricao"].ToString()));
                return;
            }
            DataTable par = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @empresa AND item = 39", new NpgsqlParameter("empresa", Empresa))).Tables[0];
            // The numbering needs parameter 39; without it nothing is written and the user is
            // told.
            if (par.Rows.Count == 0 || par.Rows[0]["campo_valor"] == DBNull.Value)
            {
                msg_erro = "Parâmetro 39 - Número sequência da Nota Fiscal de Serviço não implantado !!!";
                MessageBox.Show(msg_erro, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Parameter 39 holds the last number used: 150 gives RPS 151, and the first statement
            // of the batch writes 151 back.
            int numero = Convert.ToInt32(par.Rows[0]["campo_valor"]) + 1;
            // The number goes into the box before the XML is built because GeraValidaXML reads it
            // from txtRPS; it is cleared again on failure.
            txtRPS.Text = numero.ToString();
            GeraValidaXML();
            if (!string.IsNullOrEmpty(msg_erro))
            {
                MessageBox.Show(msg_erro, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtRPS.Text = "";
                return;
            }

            int rps_subst = 0;
            if (cbTipoRPS.SelectedIndex == 1) int.TryParse(utilitarios.RetornaNumeros(txtRPSubst.Text), out rps_subst);
            List<string> sqls = new List<string>();
            // The number update is part of the same statement list as the inserts, handed to
            // RetornaUpdate in one call.
            sqls.Add(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = @numero WHERE empresa_id = @empresa AND item = 39",
                new NpgsqlParameter("numero", numero), new NpgsqlParameter("empresa", Empresa)));
            // These eight fields are the layout that CarregaRPS splits on '¥'.
            string local = string.Join("¥", new[] { txtCEPPrestacao.Text.Trim(), txtEnderecoPrestacao.Text.Trim(), txtNumeroPrestacao.Text.Trim(),
                txtBairroPrestacao.Text.Trim(), txtComplementoPrestacao.Text.Trim(), cbCidadePrestacao.Text.Trim(), cbUFPrestacao.Text.Trim(), codigo_municipio_servico_prestado });
            // The new row starts with numero 0, status true and estornada false, and the net value
            // goes into the total column; CarregaRPS reads this as "RPS NÃO TRANSMITIDO".
            sqls.Add(comandos_sql.ComParametros(
                "INSERT INTO nota (empresa_id, nota, serie, marca, uso, modelo_nota, data_emissao, lancamento, hora_saida, cliente_id, pedido, " +
                " servico, base_icms, total, icms_s, icms, outras, ipi, iss, pis, cofins, inss, imposto_renda, csll, aliquota_iss, peso_bruto, " +
                " peso_liquido, aliquota_inss, irrf, ii, nota_paulista, base_icms_s, placa_veiculo, di, descricao_cfop, especie, uf_veiculo, " +
                " natureza_operacao, tipo_nota, info_complementares, descricao, local_embarque, cidade, uf, transportadora, numero, status, " +
                " estornada, email, lote_nfe, recibo_nfe, protocolo_nfe, motivo_erro_retorno_nfe, itens) VALUES (@empresa, @nota, @serie, @serie, 12, 12, " +
                " @emissao, @emissao, @hora, @cliente, @pedido, @servico, @base, @total, @desc_incond, @desc_cond, @deducao, @outras, @iss, @pis, " +
                " @cofins, @inss, @ir, @csll, @aliq_iss, @aliq_pis, @aliq_cofins, @aliq_inss, @aliq_ir, @aliq_csll, @iss_retido, @valor_iss_retido, " +
                " @tipo, @tributacao, @operacao, @simples, @incentivador, @servico_lc, @atividade, @discriminacao, @msg, @local, @cidade, @uf, " +
                " @rps_subst, 0, true, false, false, '', '', '', '', @itens)",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("nota", numero), new NpgsqlParameter("serie", txtSerie.Text.Trim()),
                new NpgsqlParameter("emissao", dtEmissao.Value.Date), new NpgsqlParameter("hora", DateTime.Now.TimeOfDay),
                new NpgsqlParameter("cliente", tomador_id), new NpgsqlParameter("pedido", pedido),
                new NpgsqlParameter("servico", Num(txtTotalServico)), new NpgsqlParameter("base", Num(txtBaseCalculo)), new NpgsqlParameter("total", Num(txtValorLiquido)),
                new NpgsqlParameter("desc_incond", Num(txtDescIncondicionado)), new NpgsqlParameter("desc_cond", Num(txtDescCondicionado)),
                new NpgsqlParameter("deducao", Num(txtDeducao)), new NpgsqlParameter("outras", Num(txtOutrasRetencoes)), new NpgsqlParameter("iss", Num(txtValorISS)),
                new NpgsqlParameter("pis", Num(txtValorPIS)), new NpgsqlParameter("cofins", Num(txtValorCofins)), new NpgsqlParameter("inss", Num(txtValorINSS)),
                new NpgsqlParameter("ir", Num(txtValorIRRF)), new NpgsqlParameter("csll", Num(txtValorCSLL)), new NpgsqlParameter("aliq_iss", Num(txtAliquotaISS)),
                new NpgsqlParameter("aliq_pis", Num(txtAliquotaPIS)), new NpgsqlParameter("aliq_cofins", Num(txtAliquotaCofins)), new NpgsqlParameter("aliq_inss", Num(txtAliquotaInss)),
                new NpgsqlParameter("aliq_ir", Num(txtAliquotaIRRF)), new NpgsqlParameter("aliq_csll", Num(txtAliquotaCSLL)),
                new NpgsqlParameter("iss_retido", cbISSRetido.SelectedIndex == 0), new NpgsqlParameter("valor_iss_retido", Num(txtValorISSRetido)),
                new NpgsqlParameter("tipo", Codigo(cbTipo)), new NpgsqlParameter("tributacao", Codigo(cbTributacao)), new NpgsqlParameter("operacao", Codigo(cbOperacao)),
                new NpgsqlParameter("simples", Codigo(cbOpcaoSimples)), new NpgsqlParameter("incentivador", Codigo(cbIncentivador)),
                new NpgsqlParameter("servico_lc", cbCodServico.Text.Trim()), new NpgsqlParameter("atividade", cbAtividade.Text.Trim()),
                new NpgsqlParameter("discriminacao", txtDiscServico.Text.Trim()), new NpgsqlParameter("msg", txtMsgImposto.Text.Trim()),
                new NpgsqlParameter("local", local), new NpgsqlParameter("cidade", cbCidadePrestacao.Text.Trim()), new NpgsqlParameter("uf", cbUFPrestacao.Text.Trim()),
                new NpgsqlParameter("rps_subst", rps_subst), new NpgsqlParameter("itens", dtServicos.Rows.Count)));
            int item = 0;
            int lc;
            // The LC code is reduced to digits for nota_item, so "14.01" is stored as 1401 (as
            // short); a code that does not parse stores 0.
            int.TryParse(utilitarios.RetornaNumeros(CodigoServicoLC116()), out lc);
            // Items are numbered from 1 in grid order, and deleted rows neither get a number nor
            // an insert.
            foreach (DataRow dr in dtServicos.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                item++;
                sqls.Add(comandos_sql.ComParametros(
                    "INSERT INTO nota_item (empresa_id, nota, uso, modelo_nota, item, codigo, produto, estoque_id, ncm, codigo_servico, quantidade, unitario, " +
                    " total, total_produto, cliente_id, data_emissao, serie, atividade, status) VALUES (@empresa, @nota, 12, 12, @item, @codigo, @produto, " +
                    " @produto_id, @nbs, @lc, 1, @valor, @valor, @valor, @cliente, @emissao, @serie, @atividade, true)",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("nota", numero), new NpgsqlParameter("item", item),
                    new NpgsqlParameter("codigo", dr["codigo"].ToString()), new NpgsqlParameter("produto", dr["produto"].ToString()),
                    new NpgsqlParameter("produto_id", dr["produto_id"] == DBNull.Value ? 0 : Convert.ToInt32(dr["produto_id"])),
                    new NpgsqlParameter("nbs", dr["nbs"].ToString()), new NpgsqlParameter("lc", (short)lc), new NpgsqlParameter("valor", Dbl(dr["valor"])),
                    new NpgsqlParameter("cliente", tomador_id), new NpgsqlParameter("emissao", dtEmissao.Value.Date),
                    new NpgsqlParameter("serie", txtSerie.Text.Trim()), new NpgsqlParameter("atividade", cbAtividade.Text.Trim())));
            }
            // Installments come from dtFinanceiro; Novo replaces it with an empty table, so only
            // rows filled after the last reset are written.
            sqls.AddRange(Financeiro(numero));
            // A linked order is marked invoiced with this RPS number and released (em_uso false);
            // tbrEstornarRPS_Click undoes situacao and possui_nota.
            if (pedido > 0)
                sqls.Add(comandos_sql.ComParametros(
                    "UPDATE pedido SET situacao = true, possui_nota = true, nota = @nota, em_uso = false WHERE empresa_id = @empresa AND uso = 1 AND pedido = @pedido",
                    new NpgsqlParameter("nota", numero), new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", pedido)));
            try
            {
                // A failure clears the number box and returns before numero_RPS is set, so "Salvar
                // e Enviar" has nothing to send.
                sql_.RetornaUpdate(sqls);
            }
            catch (Exception ex)
            {
                msg_erro = "Problemas ao gravar o RPS !!!\n\n[Erro]\n" + ex.Message;
                MessageBox.Show(msg_erro, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtRPS.Text = "";
                return;
            }

            // From here the RPS exists in the database, so EnviaRPS can send it even when the XML
            // file below cannot be written.
            numero_RPS = numero;
            try
            {
                Directory.CreateDirectory(caminho_envio);
                File.WriteAllText(Path.Combine(caminho_envio, numero.ToString() + "-env-RPS.xml"), monta_xml_municipio.xml_assinado);
            }
            catch (Exception ex)
            {
                msg_erro = "RPS gravado, mas o XML não pôde ser salvo: " + ex.Message;
            }
            // the screen shows the RPS as saved (to send, reverse or print)
            string erro = msg_erro;
            CarregaRPS(numero);
            // A failed XML write leaves msg_erro set after the reload, and tbrEnviar_Click then
            // stops instead of sending.
            msg_erro = erro;
        }

        /// <summary>
        /// Allowed caixa_movimento columns; only names in this list are copied from dtFinanceiro
        /// into the SQL text.
        /// </summary>
        private static readonly string[] colunas_caixa = { "agencia", "auxiliar", "banco", "caixa_id", "cfo", "cheque", "cnpj_cic", "codigo_barra", "conta",
            "data", "desconto", "diversos_id", "forma", "historico", "nome_conta", "numero", "parcela", "parcelas", "percentual_titulo", "saldo", "status",
            "tipo", "titulo", "valor", "vencimento" };

        /// <summary>As parcelas que o plano de pagamento (Ns_04_10 / Fi_26_00) deixou em dtFinanceiro, gravadas em caixa_movimento para o RPS.</summary>
        private List<string> Financeiro(int numero)
        {
            List<string> sqls = new List<string>();
            foreach (DataRow dr in dtFinanceiro.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                // Every installment carries the company, RPS number, modelo_nota 12, uso 1 and the
                // order number, whatever dtFinanceiro holds.
                List<string> cols = new List<string> { "empresa_id", "nota", "modelo_nota", "uso", "pedido" };
                List<NpgsqlParameter> p = new List<NpgsqlParameter> { new NpgsqlParameter("empresa_id", Empresa), new NpgsqlParameter("nota", numero),
                    new NpgsqlParameter("modelo_nota", 12), new NpgsqlParameter("uso", 1), new NpgsqlParameter("pedido", pedido) };
                foreach (string c in colunas_caixa)
                {
                    // Listed columns that are missing from dtFinanceiro, or NULL in this row, are
                    // left out of the insert, so the database handles them.
                    if (!dtFinanceiro.Columns.Contains(c) || dr[c] == DBNull.Value)
                        continue;
                    cols.Add(c);
                    p.Add(new NpgsqlParameter(c, dr[c]));
                }
                // For example, a row with only parcela, valor and vencimento gives INSERT INTO
                // caixa_movimento (empresa_id, nota, modelo_nota, uso, pedido, parcela, valor,
                // vencimento) with one parameter for each column.
                sqls.Add(comandos_sql.ComParametros("INSERT INTO caixa_movimento (" + string.Join(", ", cols) + ") VALUES (" +
                    string.Join(", ", cols.Select(c => "@" + c)) + ")", p.ToArray()));
            }
            return sqls;
        }

        /// <summary>Transmite o RPS gravado (numero_RPS) pelo monitor Ns_04_20.</summary>
        public void EnviaRPS()
        {
            // Only a saved or loaded RPS is sent; a new screen has 0 and nothing happens.
            if (numero_RPS <= 0)
                return;
            Monitor().EnviarLote(numero_RPS);
        }

        private Ns_04_20 Monitor()
        {
            // A monitor is created and shown inside the same MDI parent when none is open or the
            // last one was disposed.
            if (Ns_04_20.ns_04_20 == null || Ns_04_20.ns_04_20.IsDisposed)
            {
                Ns_04_20 monitor = new Ns_04_20();
                monitor.MdiParent = MdiParent;
                monitor.Show();
            }
            // The static Ns_04_20.ns_04_20 field is returned rather than the local variable.
            return Ns_04_20.ns_04_20;
        }

        private void tbrNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        private void tbrSalvar_Click(object sender, EventArgs e)
        {
            // Recalculating first makes the totals read by validation and the XML match the
            // current fields.
            CalcularImpostosTotais();
            SalvarDados();
            // Only validation problems are shown here; number, XML and database errors already
            // showed their own message inside SalvarDados.
            if (dtErrosXML.Rows.Count > 0)
                MessageBox.Show("O RPS tem pendências:\n\n" + msg_erro, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void tbrEnviar_Click(object sender, EventArgs e)
        {
            // The save button is enabled only for a new RPS, so a new one is saved before sending
            // and a loaded, not-yet-sent one goes straight to EnviaRPS.
            if (tbrSalvar.Enabled)
            {
                tbrSalvar_Click(sender, e);
                // Nothing is sent when saving reported any message or no number was assigned.
                if (!string.IsNullOrEmpty(msg_erro) || numero_RPS <= 0)
                    return;
            }
            EnviaRPS();
        }

        /// <summary>Estorna o RPS aberto ainda não convertido em NFS-e (nota estornada, financeiro desfeito, XML apagado).</summary>
        public void tbrEstornarRPS_Click(object sender, EventArgs e)
        {
            // Works only on a loaded RPS; dtRPS has no rows for a new one.
            if (dtRPS.Rows.Count == 0)
                return;
            if (MessageBox.Show("Deseja estornar o RPS " + numero_RPS.ToString() + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The reverse action receives this screen's name, the RPS number, model 12, the
            // company and the cash id from CaixaDoRPS; EstornoConcluido reloads the RPS
            // afterwards.
            new Mestre.classes.estorno("Ns_04_00", numero_RPS.ToString(), 12, Empresa, CaixaDoRPS());
            // The linked order is reopened so it can be invoiced again.
            if (pedido > 0)
                sql_.RetornaUpdate(comandos_sql.ComParametros(
                    "UPDATE pedido SET situacao = false, possui_nota = false, em_uso = false WHERE empresa_id = @empresa AND uso = 1 AND pedido = @pedido",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", pedido)));
            // The XML saved by SalvarDados is deleted if it is present.
            string xml = Path.Combine(caminho_envio, numero_RPS.ToString() + "-env-RPS.xml");
            if (File.Exists(xml))
                File.Delete(xml);
        }

        /// <summary>Chamado pelo estorno ao terminar: recarrega o RPS.</summary>
        public void EstornoConcluido()
        {
            // Reloading shows the new status and switches the toolbar buttons.
            if (numero_RPS > 0)
                CarregaRPS(numero_RPS);
        }

        /// <summary>Cancela na prefeitura a NFS-e do RPS aberto (pelo monitor) e estorna o RPS no sistema.</summary>
        public void tbrCancelarRPS_Click(object sender, EventArgs e)
        {
            if (dtRPS.Rows.Count == 0)
                return;
            if (MessageBox.Show("Deseja cancelar a NFS-e " + txtNFs.Text + " na prefeitura?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The local reverse runs only when the monitor reports a successful cancellation.
            if (Monitor().CancelaRPS())
                new Mestre.classes.estorno("Ns_04_00", numero_RPS.ToString(), 12, Empresa, CaixaDoRPS());
        }

        private int CaixaDoRPS()
        {
            // A loaded order gives its caixa_id, already turned to 0 when NULL by
            // CarregaDadosPedido.
            if (dtPedido.Rows.Count > 0)
                return Convert.ToInt32(dtPedido.Rows[0]["id_caixa"]);
            // Without an order, the highest cash id among this RPS's movements is used; COALESCE
            // gives 0 when there are none.
            DataTable dt = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT COALESCE(MAX(caixa_id), 0) AS caixa_id FROM caixa_movimento WHERE empresa_id = @empresa AND nota = @nota AND modelo_nota = 12",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("nota", numero_RPS))).Tables[0];
            return dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0]["caixa_id"]) : 0;
        }

        private void tbrMonitor_Click(object sender, EventArgs e)
        {
            Monitor().Activate();
        }

        private void tbrLote_Click(object sender, EventArgs e)
        {
            Ns_04_50 lote = new Ns_04_50();
            lote.MdiParent = MdiParent;
            lote.Show();
        }

        /// <summary>Diz se há uma tela aberta com esse nome.</summary>
        public bool Verifica_Aberto(string nome)
        {
            // Compares form Name values, not captions.
            return Application.OpenForms.Cast<Form>().Any(f => f.Name == nome);
        }

        #endregion

        #region Auxiliares

        private static double Dbl(object o)
        {
            return o == null || o == DBNull.Value ? 0 : Convert.ToDouble(o);
        }

        private static double Num(TextBox t)
        {
            double v;
            // Parses with the current culture, so text written with ToString("n2"), such as
            // "1.234,56" under pt-BR, reads back; anything unparsable is 0.
            return double.TryParse(t.Text.Trim(), out v) ? v : 0;
        }

        private static string Codigo(ComboBox cb)
        {
            // First character of the combo text, such as "3" from "3 - Isenção"; empty text gives
            // "".
            return cb.Text.Length > 0 ? cb.Text.Substring(0, 1) : "";
        }

        private static void Seleciona(ComboBox cb, string codigo)
        {
            for (int i = 0; i < cb.Items.Count; i++)
                if (codigo.Trim().Length > 0 && cb.Items[i].ToString().StartsWith(codigo.Trim()))
                {
                    cb.SelectedIndex = i;
                    return;
                }
        }

        #endregion

        #region Tela

        /// <summary>
        /// Top of the row being laid out; InitializeComponent sets it before each row, and Campo
        /// places both the label and the control from it.
        /// </summary>
        private int y;

        /// <summary>
        /// Adds a caption at (x, y) and the control 16 pixels below it, at the given width, to the
        /// parent; it returns the control so it can be assigned to its field in one line.
        /// </summary>
        private T Campo<T>(Control pai, string rotulo, T c, int x, int largura) where T : Control
        {
            pai.Controls.Add(new Label { Text = rotulo, Location = new Point(x, y), AutoSize = true });
            c.Location = new Point(x, y + 16);
            c.Width = largura;
            pai.Controls.Add(c);
            return c;
        }

        private static ComboBox Lista(bool fixa, params string[] itens)
        {
            // Fixed lists use DropDownList, so only listed entries can be chosen; open lists also
            // accept typed text, which the service, CNAE and city fields rely on.
            ComboBox cb = new ComboBox { DropDownStyle = fixa ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown };
            cb.Items.AddRange(itens);
            return cb;
        }

        /// <summary>
        /// All controls, tabs and event hookups are created here in code, so each instance wires
        /// its handlers once. The search boxes share one PreviewKeyDown handler, and the editable
        /// value and rate boxes share Valores_Leave.
        /// </summary>
        private void InitializeComponent()
        {
            Name = "Ns_04_00";
            Text = "EMISSÃO DE RPS / NFS-e";
            ClientSize = new Size(900, 620);
            SuspendLayout();

            toolStrip1 = new ToolStrip();
            tbrNovo = new ToolStripButton("Novo");
            tbrSalvar = new ToolStripButton("Salvar");
            tbrEnviar = new ToolStripButton("Salvar e Enviar");
            tbrEstornarRPS = new ToolStripButton("Estornar RPS");
            tbrCancelarRPS = new ToolStripButton("Cancelar NFS-e");
            tbrMonitor = new ToolStripButton("Monitor de RPS");
            tbrLote = new ToolStripButton("Lote de RPS");
            toolStrip1.Items.AddRange(new ToolStripItem[] { tbrNovo, tbrSalvar, tbrEnviar, tbrEstornarRPS, tbrCancelarRPS, new ToolStripSeparator(), tbrMonitor, tbrLote });
            tbrNovo.Click += tbrNovo_Click;
            tbrSalvar.Click += tbrSalvar_Click;
            tbrEnviar.Click += tbrEnviar_Click;
            tbrEstornarRPS.Click += tbrEstornarRPS_Click;
            tbrCancelarRPS.Click += tbrCancelarRPS_Click;
            tbrMonitor.Click += tbrMonitor_Click;
            tbrLote.Click += tbrLote_Click;

            tabControl1 = new TabControl { Dock = DockStyle.Fill };
            TabPage tabRps = new TabPage("RPS");
            TabPage tabServico = new TabPage("Serviço e valores");
            TabPage tabErros = new TabPage("Pendências");
            TabPage tabConfig = new TabPage("Configuração");
            tabControl1.TabPages.AddRange(new[] { tabRps, tabServico, tabErros, tabConfig });

            // RPS: pesquisa, identificação, emitente, tomador e local da prestação
            y = 6;
            txtPesqRPS = Campo(tabRps, "Pesquisar RPS", new TextBox(), 8, 90);
            txtPesqPedido = Campo(tabRps, "Pesquisar pedido", new TextBox(), 110, 90);
            txtRPS = Campo(tabRps, "RPS", new TextBox { ReadOnly = true }, 212, 70);
            txtSerie = Campo(tabRps, "Série", new TextBox(), 294, 50);
            dtEmissao = Campo(tabRps, "Emissão", new DateTimePicker { Format = DateTimePickerFormat.Short }, 356, 110);
            txtNFs = Campo(tabRps, "NFS-e", new TextBox { ReadOnly = true }, 478, 70);
            lblSituacao = Campo(tabRps, "Situação", new Label { ForeColor = Color.DarkRed }, 560, 250);
            txtPesqRPS.PreviewKeyDown += txtPesqPedido_PreviewKeyDown;
            txtPesqPedido.PreviewKeyDown += txtPesqPedido_PreviewKeyDown;
            y = 50;
            cbTipo = Campo(tabRps, "Tipo", Lista(true, "1 - RPS", "2 - Nota Fiscal Conjugada (Mista)", "3 - Cupom"), 8, 150);
            cbTipoRPS = Campo(tabRps, "RPS", Lista(true, "0 - Normal", "1 - Substituto"), 170, 110);
            txtRPSubst = Campo(tabRps, "RPS substituído", new TextBox(), 292, 90);
            cbOperacao = Campo(tabRps, "Natureza da operação", Lista(true, "1 - Tributação no município", "2 - Tributação fora do município", "3 - Isenção",
                "4 - Imune", "5 - Exigibilidade suspensa por decisão judicial", "6 - Exigibilidade suspensa por procedimento administrativo"), 394, 250);
            cbTributacao = Campo(tabRps, "Regime especial", Lista(true, "0 - Nenhum", "1 - Microempresa municipal", "2 - Estimativa",
                "3 - Sociedade de profissionais", "4 - Cooperativa", "5 - MEI", "6 - ME/EPP"), 656, 200);
            y = 94;
            cbOpcaoSimples = Campo(tabRps, "Optante Simples", Lista(true, "1 - Sim", "2 - Não"), 8, 110);
            cbIncentivador = Campo(tabRps, "Incentivador cultural", Lista(true, "1 - Sim", "2 - Não"), 130, 120);
            cbExigINSS = Campo(tabRps, "Exigibilidade do ISS", Lista(true, "1 - Exigível", "2 - Não incidência", "3 - Isenção", "4 - Exportação",
                "5 - Imunidade", "6 - Suspensa por decisão judicial", "7 - Suspensa por processo administrativo"), 262, 220);

            GroupBox gbEmitente = new GroupBox { Text = "Emitente", Location = new Point(8, 140), Size = new Size(860, 60) };
            tabRps.Controls.Add(gbEmitente);
            y = 14;
            lblCNPJEmitente = Campo(gbEmitente, "CNPJ", new Label(), 8, 130);
            lblRazaoEmitente = Campo(gbEmitente, "Razão social", new Label(), 150, 360);
            lblIEEmitente = Campo(gbEmitente, "Inscrição municipal", new Label(), 520, 130);
            lblCidadeEmitente = Campo(gbEmitente, "Município", new Label(), 660, 190);

            GroupBox gbTomador = new GroupBox { Text = "Tomador", Location = new Point(8, 206), Size = new Size(860, 104) };
            tabRps.Controls.Add(gbTomador);
            y = 14;
            lblCNPJTomador = Campo(gbTomador, "CPF/CNPJ", new Label(), 8, 130);
            lblNomeTomador = Campo(gbTomador, "Nome", new Label(), 150, 360);
            lblIMTomador = Campo(gbTomador, "Inscrição municipal", new Label(), 520, 130);
            btnTomador = new Button { Text = "Tomador...", Location = new Point(760, 26), Width = 90 };
            btnTomador.Click += btnTomador_Click;
            gbTomador.Controls.Add(btnTomador);
            y = 56;
            lblEnderecoTomador = Campo(gbTomador, "Endereço", new Label(), 8, 250);
            lblNroTomador = Campo(gbTomador, "Nº", new Label(), 264, 50);
            lblComplementoTomador = Campo(gbTomador, "Complemento", new Label(), 320, 110);
            lblBairroTomador = Campo(gbTomador, "Bairro", new Label(), 436, 130);
            lblCidadeTomador = Campo(gbTomador, "Cidade", new Label(), 572, 150);
            lblUFTomador = Campo(gbTomador, "UF", new Label(), 728, 30);
            lblCEPTomador = Campo(gbTomador, "CEP", new Label(), 764, 80);

            GroupBox gbPrestacao = new GroupBox { Text = "Local da prestação", Location = new Point(8, 316), Size = new Size(860, 104) };
            tabRps.Controls.Add(gbPrestacao);
            y = 14;
            cbCidadePrestacao = Campo(gbPrestacao, "Município", Lista(false), 8, 200);
            cbUFPrestacao = Campo(gbPrestacao, "UF", Lista(false), 216, 60);
            txtCEPPrestacao = Campo(gbPrestacao, "CEP", new TextBox(), 284, 90);
            txtEnderecoPrestacao = Campo(gbPrestacao, "Endereço", new TextBox(), 382, 250);
            txtNumeroPrestacao = Campo(gbPrestacao, "Nº", new TextBox(), 640, 60);
            y = 56;
            txtBairroPrestacao = Campo(gbPrestacao, "Bairro", new TextBox(), 8, 200);
            txtComplementoPrestacao = Campo(gbPrestacao, "Complemento", new TextBox(), 216, 200);
            txtCodigoObra = Campo(gbPrestacao, "Código da obra", new TextBox(), 424, 120);
            txtCodigoArt = Campo(gbPrestacao, "ART", new TextBox(), 552, 120);
            cbCidadePrestacao.TextChanged += cbCidadePrestacao_TextChanged;

            // Serviço e valores
            y = 6;
            cbCodServico = Campo(tabServico, "Serviço (LC 116)", Lista(false), 8, 420);
            cbAtividade = Campo(tabServico, "Código de tributação / CNAE", Lista(false), 436, 160);
            btnServico = new Button { Text = "Incluir serviço padrão", Location = new Point(610, 20), Width = 160 };
            btnServico.Click += btnServico_Click;
            tabServico.Controls.Add(btnServico);
            gridServicos = new DataGridView { Location = new Point(8, 50), Size = new Size(860, 130), AllowUserToAddRows = false };
            tabServico.Controls.Add(gridServicos);
            y = 186;
            txtDiscServico = Campo(tabServico, "Discriminação", new TextBox { Multiline = true, Height = 60 }, 8, 860);
            y = 266;
            txtTotalServico = Campo(tabServico, "Total serviços", new TextBox { ReadOnly = true }, 8, 100);
            txtDeducao = Campo(tabServico, "Deduções", new TextBox(), 116, 100);
            txtDescIncondicionado = Campo(tabServico, "Desc. incondicionado", new TextBox(), 224, 100);
            txtDescCondicionado = Campo(tabServico, "Desc. condicionado", new TextBox(), 332, 100);
            txtOutrasRetencoes = Campo(tabServico, "Outras retenções", new TextBox(), 440, 100);
            txtBaseCalculo = Campo(tabServico, "Base de cálculo", new TextBox { ReadOnly = true }, 548, 100);
            txtValorLiquido = Campo(tabServico, "Valor líquido", new TextBox { ReadOnly = true }, 656, 100);
            y = 310;
            txtAliquotaISS = Campo(tabServico, "% ISS", new TextBox(), 8, 100);
            txtAliquotaPIS = Campo(tabServico, "% PIS", new TextBox(), 116, 100);
            txtAliquotaCofins = Campo(tabServico, "% COFINS", new TextBox(), 224, 100);
            txtAliquotaInss = Campo(tabServico, "% INSS", new TextBox(), 332, 100);
            txtAliquotaIRRF = Campo(tabServico, "% IRRF", new TextBox(), 440, 100);
            txtAliquotaCSLL = Campo(tabServico, "% CSLL", new TextBox(), 548, 100);
            cbISSRetido = Campo(tabServico, "ISS retido", Lista(true, "1 - Sim", "2 - Não"), 656, 100);
            y = 354;
            txtValorISS = Campo(tabServico, "ISS", new TextBox { ReadOnly = true }, 8, 100);
            txtValorPIS = Campo(tabServico, "PIS", new TextBox { ReadOnly = true }, 116, 100);
            txtValorCofins = Campo(tabServico, "COFINS", new TextBox { ReadOnly = true }, 224, 100);
            txtValorINSS = Campo(tabServico, "INSS", new TextBox { ReadOnly = true }, 332, 100);
            txtValorIRRF = Campo(tabServico, "IRRF", new TextBox { ReadOnly = true }, 440, 100);
            txtValorCSLL = Campo(tabServico, "CSLL", new TextBox { ReadOnly = true }, 548, 100);
            txtValorISSRetido = Campo(tabServico, "ISS retido", new TextBox { ReadOnly = true }, 656, 100);
            y = 398;
            txtMsgImposto = Campo(tabServico, "Mensagem de tributos", new TextBox(), 8, 860);
            foreach (TextBox t in new[] { txtDeducao, txtDescIncondicionado, txtDescCondicionado, txtOutrasRetencoes, txtAliquotaISS, txtAliquotaPIS,
                                          txtAliquotaCofins, txtAliquotaInss, txtAliquotaIRRF, txtAliquotaCSLL })
                t.Leave += Valores_Leave;
            cbISSRetido.SelectedIndexChanged += delegate { CalcularImpostosTotais(); };

            gridErros = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            tabErros.Controls.Add(gridErros);

            // Configuração (preferências deste computador)
            y = 6;
            cbAmbiente = Campo(tabConfig, "Ambiente", Lista(true, "1 - Produção", "2 - Homologação"), 8, 150);
            ckTLS = Campo(tabConfig, "", new CheckBox { Text = "Utilizar TLS 1.2" }, 170, 140);
            txtLoginSistema = Campo(tabConfig, "Login do sistema da prefeitura", new TextBox(), 320, 200);
            y = 50;
            txtCodServicoPadrao = Campo(tabConfig, "Código do serviço padrão", new TextBox(), 8, 150);
            txtDescServPadrao = Campo(tabConfig, "Descrição do serviço padrão", new TextBox(), 170, 350);
            cbIssRetPadrao = Campo(tabConfig, "ISS retido padrão", Lista(true, "1 - Sim", "2 - Não"), 530, 100);
            y = 94;
            ckNaoEmviaEmailPref = Campo(tabConfig, "", new CheckBox { Text = "Não enviar o e-mail do tomador à prefeitura" }, 8, 320);
            btnSalvarConfig = new Button { Text = "Salvar configuração", Location = new Point(8, 140), Width = 160 };
            btnSalvarConfig.Click += btnSalvarConfig_Click;
            tabConfig.Controls.Add(btnSalvarConfig);

            nfIcon = new NotifyIcon { Icon = SystemIcons.Information, Text = "NFS-e", Visible = true };

            Controls.Add(tabControl1);
            Controls.Add(toolStrip1);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
