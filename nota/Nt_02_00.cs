/*
 * Opens an electronic invoice that is already stored, found by its number or by its sales order.
 * It shows the items, totals and payment plan, checks the note, and hands it to monta_nfe for
 * transmission. The static nt_02_00 publishes the open instance so that other screens can read and
 * write its public tables; RegistraInstancia runs in the constructor and again in Load, and
 * FormClosed clears the reference only if it still points here. CarregaNota resets all per-note
 * state, fills dtNota, dsNotas and drCliente, recalculates the totals and enables sending only
 * when dtErros is empty. Any call to InserirErro disables sending again. Virtual hooks let a
 * derived screen change how the instance is registered, what extra amounts enter the total, which
 * payment plan opens and what happens after a note loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using Mestre.classes;

namespace nota
{
    /// <summary>
    /// Emissão da NF-e 4.00 / NFC-e / CF-e (menu Nt_02_00; tipo 21 NF-e, tipo 22 CF-e). A nota já
    /// gravada (tabela nota, uso 21/22) é aberta pelo número (txtNota) ou pelo pedido (txtPedido);
    /// o XML é montado e transmitido por monta_nfe (MontaNFe). As telas de apoio (Nt_02_10 volumes
    /// e veículos, Nt_02_20 pagamentos, monitor Nt_04_00, pedido/PDV) leem e escrevem por nt_02_00.
    /// </summary>
    public partial class Nt_02_00 : Meus_Controles.Form_pai2
    {
        /// <summary>A tela aberta; definida ao criar a tela (e de novo no Load).</summary>
        public static Nt_02_00 nt_02_00 = null;

        /// <summary>
        /// Empresa is read from the settings once, at construction, and every query on this screen
        /// filters by it.
        /// </summary>
        private comandos_sql ConsultaSQL = new comandos_sql();
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// EnviarNotaSefaz reads the note to send from nota_gerando and chave_acesso, which
        /// btnGerarNFe_Click sets on this object just before the call.
        /// </summary>
        public Mestre.classes.monta_nfe MontaNFe = new Mestre.classes.monta_nfe();
        public Mestre.classes.ConfiguracoesNFe Configuracoes = new Mestre.classes.ConfiguracoesNFe();
        public Mestre.ConfiguracaoEmail ConfigEmail = new Mestre.ConfiguracaoEmail();
        /// <summary>
        /// Load sets vAmbiente and vUF; every other field keeps what the constructor gives it.
        /// </summary>
        public nota_eletronica nfe = new nota_eletronica("4.00");

        #region dados da nota
        /// <summary>
        /// Zero means no note is open. Validation and sending both stop while it is zero.
        /// </summary>
        public int numero_nota = 0;
        /// <summary>
        /// Defaults to 21. Load sets 22 for CF-e and NFC-e, and CarregaNota then overwrites it with
        /// the uso column of the note it opens.
        /// </summary>
        public int def_modelo_nota = 21;
        /// <summary>
        /// Set by the caller before Load. In NotaDoPedido, "NFC-e" selects model 65 and the NFC-e
        /// series, and any other value selects 59. After authorization it also picks the CF-e or
        /// the NFC-e printed layout.
        /// </summary>
        public string modelo_enviado = "NF-e";
        public string chave_acesso = string.Empty;
        /// <summary>
        /// The value "Fn_19_00" turns on the point-of-sale path in Nt_02_00_Shown.
        /// </summary>
        public string form_externo = string.Empty;
        /// <summary>CPF/CNPJ do consumidor informado no PDV para o CF-e (Nt_02_50).</summary>
        public string cnpj_cfp_enviado = string.Empty;
        public long conta_cliente = 0;
        public string nome_conta_cliente = string.Empty;
        public decimal total_peso = 0m;
        public bool cancelamento_direto = false;
        /// <summary>
        /// When true, the note is transmitted right after it opens, and the screen closes once a
        /// send ends without errors.
        /// </summary>
        public bool fechar_pdv = false;
        /// <summary>
        /// When true, the coupon is printed right after the note is authorized.
        /// </summary>
        public bool impressao_direta = false;

        /// <summary>
        /// Replaced by a new DataTable on every open, so a reference taken before an open stops
        /// tracking the current note. dsNotas is different: it keeps the same object through
        /// Rows.Clear and Merge, so its grid binding and outside references stay valid.
        /// </summary>
        public DataTable dtNota = new DataTable();
        public DataTable dsNotas = new DataTable();
        public DataTable dtPedido = new DataTable();
        public DataTable dtVolumes = new DataTable();
        public DataTable dtLacre = new DataTable();
        public DataTable dtVeiculoTransp = new DataTable();
        public DataTable dtReboqueTransp = new DataTable();
        /// <summary>
        /// Holds the error list shown on the Monitoração tab. Whenever this table has rows, the
        /// send button is disabled.
        /// </summary>
        public DataTable dtErros = new DataTable();
        /// <summary>Parcelas da nota, definidas no plano de pagamento (Nt_02_20; Nt_08_20 na NFC-e).</summary>
        public DataTable dtFinanceiro = new DataTable();
        /// <summary>
        /// An empty array means there is no recipient, which validation rejects for model 21.
        /// </summary>
        public DataRow[] drCliente = new DataRow[0];
        public DataRow[] drEmitente = new DataRow[0];
        #endregion

        #region CONTROLES
        public TabControl tabMae;
        protected TabPage tabNota;
        public TabPage tabMonitoracao;
        public ComboBox cbModelo;
        public ComboBox cbTipoEmissao;
        public ComboBox cbPaisDestinatario;
        public TextBox txtNota;
        public TextBox txtPedido;
        public Label lblUFEmitente;
        private Label lblCliente;
        private Label lblChave;
        public Meus_Controles.TextBox_Monetario txtDesconto;
        public Meus_Controles.TextBox_Monetario txtOutrasDespesas;
        public Meus_Controles.TextBox_Monetario txtTotalNota;
        public Label lblTotalProdutos;
        public Button btnGerarNFe;
        protected Button btnFinanceiro;
        public DataGridView gridFaturamento;
        private DataGridView gridItens;
        private DataGridView gridErros;
        #endregion

        public Nt_02_00()
        {
            InitializeComponent();
            // The single descricao column is what InserirErro fills in.
            dtErros.Columns.Add("descricao", typeof(string));
            // the instalments' columns that the plans hand on (Nt_08_20 copies them by name; Nt_02_20 merges caixa_movimento's
            // rows, whose types these are)
            dtFinanceiro.Columns.Add("parcela", typeof(short));
            dtFinanceiro.Columns.Add("vencimento", typeof(DateTime));
            dtFinanceiro.Columns.Add("valor", typeof(double));
            dtFinanceiro.Columns.Add("tipo", typeof(int));
            dtFinanceiro.Columns.Add("tipo_string", typeof(string));
            dtFinanceiro.Columns.Add("auxiliar", typeof(long));
            dtFinanceiro.Columns.Add("nome_conta", typeof(string));
            gridErros.DataSource = dtErros;
            // Quem cria a tela (PDV Fn_19_00) usa nt_02_00 logo depois do CreateInstance, antes do Load.
            RegistraInstancia();
            // Only an instance that published itself in nt_02_00 sets up the transport and export
            // data. A derived screen that registers elsewhere skips this step.
            if (nt_02_00 == this) MontaTransporteExportacao();
        }

        /// <summary>
        /// Builds the controls in code. The items grid is added to the Nota tab before the docked
        /// panels so that its Fill takes only the space the top and bottom panels leave. Leaving
        /// discount or other expenses revalidates the note through Validating, and Enter in the
        /// number or order box opens a note.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabMae = new TabControl();
            this.tabNota = new TabPage("Nota");
            this.tabMonitoracao = new TabPage("Monitoração");
            this.cbModelo = new ComboBox();
            this.cbTipoEmissao = new ComboBox();
            this.cbPaisDestinatario = new ComboBox();
            this.txtNota = new TextBox();
            this.txtPedido = new TextBox();
            this.lblUFEmitente = new Label();
            this.lblCliente = new Label();
            this.lblChave = new Label();
            this.txtDesconto = new Meus_Controles.TextBox_Monetario();
            this.txtOutrasDespesas = new Meus_Controles.TextBox_Monetario();
            this.txtTotalNota = new Meus_Controles.TextBox_Monetario();
            this.lblTotalProdutos = new Label();
            this.btnGerarNFe = new Button();
            this.btnFinanceiro = new Button();
            this.gridFaturamento = new DataGridView();
            this.gridItens = new DataGridView();
            this.gridErros = new DataGridView();
            this.SuspendLayout();

            this.cbModelo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbModelo.Items.AddRange(new object[] { "NF-e", "NFC-e", "CF-e" });
            this.cbModelo.SelectedIndex = 0;
            this.cbModelo.Width = 80;
            this.cbTipoEmissao.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTipoEmissao.Items.AddRange(new object[] { "1 - Normal", "6 - Contingência SVC-AN", "7 - Contingência SVC-RS", "9 - Contingência off-line NFC-e" });
            this.cbTipoEmissao.SelectedIndex = 0;
            this.cbTipoEmissao.Width = 200;
            this.cbPaisDestinatario.Items.Add("BRASIL");
            this.cbPaisDestinatario.SelectedIndex = 0;
            this.cbPaisDestinatario.Width = 150;
            this.txtNota.Name = "txtNota";
            this.txtNota.Width = 90;
            this.txtNota.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtNota_PreviewKeyDown);
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Width = 90;
            this.txtPedido.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtPedido_PreviewKeyDown);
            this.lblUFEmitente.AutoSize = true;
            this.lblCliente.AutoSize = true;
            this.lblChave.AutoSize = true;
            this.lblTotalProdutos.AutoSize = true;
            this.txtDesconto.Validating += new CancelEventHandler(this.ChamandoValidacao_Validating);
            this.txtOutrasDespesas.Validating += new CancelEventHandler(this.ChamandoValidacao_Validating);
            this.txtTotalNota.ReadOnly = true;
            // Nt_08_20 reads these as numbers: they start at zero.
            this.txtDesconto.Text = this.txtOutrasDespesas.Text = this.txtTotalNota.Text = 0m.ToString("n2");
            this.btnGerarNFe.Text = "Gerar NFe";
            this.btnGerarNFe.AutoSize = true;
            this.btnGerarNFe.Enabled = false;
            this.btnGerarNFe.Click += new EventHandler(this.btnGerarNFe_Click);
            this.btnFinanceiro.Text = "Financeiro";
            this.btnFinanceiro.AutoSize = true;
            this.btnFinanceiro.Click += new EventHandler(this.btnFinanceiro_Click);
            this.gridFaturamento.Dock = DockStyle.Bottom;
            this.gridFaturamento.Height = 110;
            this.gridFaturamento.ReadOnly = true;
            this.gridFaturamento.AllowUserToAddRows = false;
            this.gridFaturamento.DataSource = this.dtFinanceiro;
            this.gridItens.Dock = DockStyle.Fill;
            this.gridItens.ReadOnly = true;
            this.gridItens.AllowUserToAddRows = false;
            this.gridItens.DataSource = this.dsNotas;
            this.gridErros.Dock = DockStyle.Fill;
            this.gridErros.ReadOnly = true;
            this.gridErros.AllowUserToAddRows = false;

            FlowLayoutPanel topo = new FlowLayoutPanel();
            topo.Dock = DockStyle.Top;
            topo.Height = 64;
            topo.Controls.AddRange(new Control[] {
                Rotulo("Modelo"), cbModelo, Rotulo("Nota"), txtNota, Rotulo("Pedido"), txtPedido,
                Rotulo("Emissão"), cbTipoEmissao, Rotulo("UF emitente"), lblUFEmitente,
                Rotulo("Cliente"), lblCliente, Rotulo("País"), cbPaisDestinatario, lblChave });
            FlowLayoutPanel totais = new FlowLayoutPanel();
            totais.Dock = DockStyle.Bottom;
            totais.Height = 34;
            totais.Controls.AddRange(new Control[] {
                Rotulo("Produtos"), lblTotalProdutos, Rotulo("Desconto"), txtDesconto, Rotulo("Outras despesas"), txtOutrasDespesas,
                Rotulo("Total da nota"), txtTotalNota, btnFinanceiro, btnGerarNFe });
            this.tabNota.Controls.Add(this.gridItens);
            this.tabNota.Controls.Add(this.gridFaturamento);
            this.tabNota.Controls.Add(totais);
            this.tabNota.Controls.Add(topo);
            this.tabMonitoracao.Controls.Add(this.gridErros);
            this.tabMae.Dock = DockStyle.Fill;
            this.tabMae.TabPages.Add(this.tabNota);
            this.tabMae.TabPages.Add(this.tabMonitoracao);

            this.ClientSize = new Size(900, 560);
            this.Controls.Add(this.tabMae);
            this.Name = "Nt_02_00";
            this.Text = "NOTA FISCAL ELETRÔNICA";
            this.Load += new EventHandler(this.Nt_02_00_Load);
            this.Shown += new EventHandler(this.Nt_02_00_Shown);
            this.FormClosed += new FormClosedEventHandler(this.Nt_02_00_FormClosed);
            this.ResumeLayout(false);
        }

        private static Label Rotulo(string texto)
        {
            Label l = new Label();
            l.Text = texto;
            l.AutoSize = true;
            // The top margin lines each label up with the input control next to it in the flow
            // panel.
            l.Margin = new Padding(3, 6, 3, 0);
            return l;
        }

        /// <summary>
        /// Modelo enviado pelo PDV ("CF-e") vale tipo 22; os demais são NF-e (tipo 21). Carrega
        /// emitente, configurações da nota e o e-mail do usuário.
        /// </summary>
        private void Nt_02_00_Load(object sender, EventArgs e)
        {
            // Registering again here makes nt_02_00 point back to this screen even if another
            // instance registered after the constructor ran.
            RegistraInstancia();
            // CF-e and NFC-e are both stored as uso 22 and differ only in modelo_enviado.
            if (modelo_enviado == "CF-e" || modelo_enviado == "NFC-e")
            {
                def_modelo_nota = 22;
                cbModelo.SelectedItem = modelo_enviado;
            }

            try
            {
                // The emitter is the company's own record in diversos. Its uf column is aliased as
                // estado and feeds both the label and vUF.
                drEmitente = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT d.*, d.uf AS estado FROM diversos d WHERE d.record_id = @empresa",
                    new NpgsqlParameter("@empresa", Empresa))).Tables[0].Select();
                if (drEmitente.Length > 0)
                    lblUFEmitente.Text = drEmitente[0]["estado"].ToString().Trim();

                // Replaces the default Configuracoes with the settings for the current model,
                // which is why def_modelo_nota has to be final before this line.
                Configuracoes = MontaNFe.CarregarConfiguracoes(string.Empty, 52, def_modelo_nota, "");
                ConfigEmail = Mestre.Ge_00_00.mestre.configUsuario.ConfigEmail;

                nfe.vAmbiente = Configuracoes.Ambiente_nota;
                if (drEmitente.Length > 0)
                    nfe.vUF = Convert.ToInt32(nfe.codigo_municipio(drEmitente[0]["estado"].ToString().Trim()).ToString().PadRight(2, '0').Substring(0, 2));
            }
            catch (Exception ex)
            {
                // Any failure while loading goes to the monitor list and disables sending. The
                // screen still opens.
                InserirErro(ex.Message);
            }
        }

        /// <summary>
        /// Aberta pelo PDV (form_externo Fn_19_00, com a venda gravada em dtPedido): a nota da venda é feita do pedido e
        /// aberta; sem a visualização antes (fechar_pdv) ela é transmitida em seguida.
        /// </summary>
        private void Nt_02_00_Shown(object sender, EventArgs e)
        {
            // Only the point-of-sale screen, with a stored sale in its dtPedido, triggers the
            // automatic creation of the note.
            if (form_externo != "Fn_19_00" || financeiro2.Fn_19_00.fn_19_00 == null || financeiro2.Fn_19_00.fn_19_00.dtPedido.Rows.Count == 0)
                return;
            int pedido = Convert.ToInt32(financeiro2.Fn_19_00.fn_19_00.dtPedido.Rows[0]["pedido"]);
            try
            {
                // If creating the note fails, the error is shown on the monitor and the note is
                // not opened or sent.
                NotaDoPedido(pedido);
            }
            catch (Exception ex)
            {
                InserirErro(ex.Message);
                tabMae.SelectedTab = tabMonitoracao;
                return;
            }
            txtPedido.Text = pedido.ToString();
            // Simulates Enter on the order box, which opens the highest-numbered uso 21 or 22 note
            // of the sale, normally the one just created.
            txtPedido_PreviewKeyDown(txtPedido, new PreviewKeyDownEventArgs(Keys.Return));
            // depois de aberta (a tela se fecha ao fim da transmissão)
            if (fechar_pdv && btnGerarNFe.Enabled)
                BeginInvoke(() => btnGerarNFe_Click(btnGerarNFe, EventArgs.Empty));
        }

        /// <summary>
        /// A nota (uso 22; modelo 65 na NFC-e, 59 no CF-e) da venda "pedido", uma vez: o próximo número das notas do
        /// pedido (item 44), o cliente, o total e os itens do pedido (uso 1) com o NCM do estoque e o CFOP do item; as
        /// parcelas do caixa recebem o cupom. Os cálculos da nota (Calculos_Nota) leem o pedido da tela Ge_23_23, que o
        /// PDV não abre.
        /// </summary>
        private void NotaDoPedido(int pedido)
        {
            // Makes the creation happen once per sale: if a uso 22 note already exists for the
            // order, nothing is written and the existing note is opened instead.
            if (ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT nota FROM nota WHERE empresa_id = @empresa AND pedido = @pedido AND uso = 22",
                    new NpgsqlParameter("@empresa", Empresa), new NpgsqlParameter("@pedido", pedido))).Tables[0].Rows.Count > 0)
                return;
            // The new number is item 44's campo_valor plus one; for example, 1500 gives 1501, and
            // the last command writes 1501 back. Rows[0] requires that parameter row to exist, and
            // its absence throws into the caller's catch.
            int numero = Convert.ToInt32(ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @empresa AND item = 44",
                new NpgsqlParameter("@empresa", Empresa))).Tables[0].Rows[0]["campo_valor"]) + 1;
            int modelo = modelo_enviado == "NFC-e" ? 65 : 59;
            // The header's CFOP is the smallest cfo among the sale's items. Each item's total is
            // round(quantity × unit price − discount, 2); for example, 3 × 10.50 − 1.00 gives
            // 30.50. The register movements receive the coupon number, the order is flagged with
            // possui_cupom, and the counter is advanced.
            string[] comandos =
            {
                "INSERT INTO nota (empresa_id, nota, numero, uso, modelo_nota, serie, data_emissao, lancamento, cliente_id, pedido, total, mercadoria, itens, " +
                "cfop, descricao_cfop, status, estornada, tipo, frete_por_conta) " +
                "SELECT p.empresa_id, @nota, @nota, 22, @modelo, @serie, now(), now(), p.cliente_id, p.pedido, p.total_pedido, p.total_pedido, p.itens, c.codigo, c.abreviado, true, false, 2, 9 " +
                "FROM pedido p LEFT JOIN cfo c ON c.codigo = (SELECT CAST(min(i.cfo) AS smallint) FROM pedido_item i WHERE i.empresa_id = p.empresa_id AND i.pedido = p.pedido AND i.uso = 1) " +
                "WHERE p.empresa_id = @empresa AND p.pedido = @pedido AND p.uso = 1",
                "INSERT INTO nota_item (empresa_id, nota, uso, modelo_nota, item, codigo, produto, unidade, quantidade, unitario, desconto, outras_despesas, total, cfo, ncm, estoque_id, status, cliente_id) " +
                "SELECT i.empresa_id, @nota, 22, @modelo, i.item, i.codigo, i.produto, i.unidade, i.quantidade, i.unitario, i.desconto, i.outras_despesas, " +
                "round(CAST(i.quantidade * i.unitario - i.desconto AS numeric), 2), i.cfo, e.cf_codigo, i.estoque_id, true, p.cliente_id " +
                "FROM pedido_item i JOIN pedido p ON p.empresa_id = i.empresa_id AND p.pedido = i.pedido AND p.uso = i.uso LEFT JOIN estoque e ON e.record_id = i.estoque_id " +
                "WHERE i.empresa_id = @empresa AND i.pedido = @pedido AND i.uso = 1 ORDER BY i.item",
                "UPDATE caixa_movimento SET cupom = @nota, modelo_nota = @modelo WHERE empresa_id = @empresa AND pedido = @pedido AND uso = 1",
                "UPDATE pedido SET possui_cupom = true WHERE empresa_id = @empresa AND pedido = @pedido AND uso = 1",
                "UPDATE empresa_parametro SET campo_valor = @nota WHERE empresa_id = @empresa AND item = 44"
            };
            // Every command receives the same five parameters, and the list is run with a single
            // RetornaUpdate call.
            List<string> sql = new List<string>();
            foreach (string comando in comandos)
                sql.Add(comandos_sql.ComParametros(comando, new NpgsqlParameter("@empresa", Empresa), new NpgsqlParameter("@pedido", pedido),
                    new NpgsqlParameter("@nota", numero), new NpgsqlParameter("@modelo", modelo),
                    new NpgsqlParameter("@serie", modelo == 65 ? Configuracoes.Serie_nfce : Configuracoes.Serie_nota)));
            // A result of zero or less is treated as a failed write.
            if (ConsultaSQL.RetornaUpdate(sql) <= 0)
                throw new Exception("Não foi possível gravar a nota do pedido " + pedido + "!");
        }

        /// <summary>Publica a tela aberta (nt_02_00); a tela da NFC-e (Nt_08_00) publica em nt_08_00.</summary>
        protected virtual void RegistraInstancia()
        {
            nt_02_00 = this;
        }

        /// <summary>Valores somados ao total além dos produtos e das outras despesas (frete e seguro na NFC-e).</summary>
        protected virtual decimal Acrescimos()
        {
            return 0m;
        }

        /// <summary>Plano de pagamento da nota: Nt_02_20 devolve as parcelas em dtFinanceiro.</summary>
        protected virtual void AbrePlanoPagamento()
        {
            // The dialog is modal, so the parcels are already in dtFinanceiro when this returns.
            // Nt_02_20 receives the screen's Name.
            new Nt_02_20(this.Name).ShowDialog();
        }

        private void btnFinanceiro_Click(object sender, EventArgs e)
        {
            // Recalculates first so the plan is based on the current discount and other expenses.
            // A zero, negative or unparsable total blocks the plan.
            CalcularTotais();
            decimal total;
            if (!decimal.TryParse(txtTotalNota.Text, out total) || total <= 0)
            {
                MessageBox.Show("Não é possível gerar plano de pagamento com valor igual a zero !!!", "ATENÇÃO !!!", MessageBoxButtons.OK);
                return;
            }
            AbrePlanoPagamento();
            // Rebinding through null refreshes the grid with whatever rows and columns the dialog
            // left in dtFinanceiro.
            gridFaturamento.DataSource = null;
            gridFaturamento.DataSource = dtFinanceiro;
        }

        /// <summary>Chamado depois que a nota foi aberta (cabeçalho em dtNota, itens em dsNotas).</summary>
        protected virtual void NotaCarregada()
        {
        }

        private void Nt_02_00_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the published reference only if it still points here, so closing an older
            // screen does not erase a newer one.
            if (nt_02_00 == this) nt_02_00 = null;
        }

        /// <summary>Registra um erro na aba de monitoração (e tira a liberação de gerar a nota).</summary>
        public void InserirErro(string descricao)
        {
            DataRow dr = dtErros.NewRow();
            // Removes that phrase wherever it appears in the message before listing it.
            dr["descricao"] = descricao.Replace("O valor do elemento", "");
            dtErros.Rows.Add(dr);
            btnGerarNFe.Enabled = false;
        }

        /// <summary>Enter no número abre a nota gravada (uso 21 NF-e, 22 CF-e/NFC-e).</summary>
        public void txtNota_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Enter) return;
            int nota;
            // Text that is not a number is ignored silently, and no lookup happens.
            if (!int.TryParse(txtNota.Text.Trim(), out nota)) return;
            CarregaNota(comandos_sql.ComParametros(
                "SELECT CAST(hora_saida AS interval) AS hora_saida, * FROM nota WHERE empresa_id = @empresa AND nota = @nota",
                new NpgsqlParameter("@empresa", Empresa),
                new NpgsqlParameter("@nota", nota)));
        }

        /// <summary>Enter no pedido abre a nota gerada para ele.</summary>
        public void txtPedido_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Enter) return;
            int pedido;
            if (!int.TryParse(txtPedido.Text.Trim(), out pedido)) return;

            // Replaces dtPedido. When the order is missing, the user is told and no note is
            // opened.
            dtPedido = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT * FROM pedido WHERE empresa_id = @empresa AND pedido = @pedido",
                new NpgsqlParameter("@empresa", Empresa),
                new NpgsqlParameter("@pedido", pedido))).Tables[0];
            if (dtPedido.Rows.Count == 0)
            {
                MessageBox.Show("Pedido não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Among the order's notes with uso 21 or 22, only the highest-numbered one is opened.
            CarregaNota(comandos_sql.ComParametros(
                "SELECT CAST(hora_saida AS interval) AS hora_saida, * FROM nota WHERE empresa_id = @empresa AND pedido = @pedido AND uso IN (21, 22) ORDER BY nota DESC LIMIT 1",
                new NpgsqlParameter("@empresa", Empresa),
                new NpgsqlParameter("@pedido", pedido)));
        }

        private void CarregaNota(string sql)
        {
            // The previous number decides whether the transport and export data belong to a
            // different note and must be cleared.
            int anterior = numero_nota;
            // All per-note state is reset before the result is checked, so a note that is not
            // found leaves the screen empty with numero_nota 0.
            dtErros.Rows.Clear();
            dtNota = ConsultaSQL.RetornaDataSet(sql).Tables[0];
            dsNotas.Rows.Clear();
            chave_acesso = string.Empty;
            numero_nota = 0;
            drCliente = new DataRow[0];
            lblCliente.Text = lblChave.Text = string.Empty;
            btnGerarNFe.Enabled = false;

            if (dtNota.Rows.Count == 0)
            {
                MessageBox.Show("Nota não encontrada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataRow cab = dtNota.Rows[0];
            numero_nota = Convert.ToInt32(cab["nota"]);
            if (numero_nota != anterior) LimpaTransporteExportacao();
            txtNota.Text = numero_nota.ToString();
            if (dtNota.Columns.Contains("pedido")) txtPedido.Text = cab["pedido"].ToString();
            // The model follows the stored note's uso, whatever was chosen when the screen opened.
            if (dtNota.Columns.Contains("uso") && cab["uso"] != DBNull.Value) def_modelo_nota = Convert.ToInt32(cab["uso"]);
            chave_acesso = dtNota.Columns.Contains("nfe_chave_acesso") ? cab["nfe_chave_acesso"].ToString().Trim() : string.Empty;
            lblChave.Text = chave_acesso;

            dsNotas.Merge(ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT * FROM nota_item WHERE empresa_id = @empresa AND nota = @nota ORDER BY record_id",
                new NpgsqlParameter("@empresa", Empresa),
                new NpgsqlParameter("@nota", numero_nota))).Tables[0], true, MissingSchemaAction.Add);
            // as colunas que o Merge trouxe entram na grade (o Mono não as acrescenta sozinho)
            gridItens.DataSource = null;
            gridItens.DataSource = dsNotas;

            if (dtNota.Columns.Contains("cliente_id"))
            {
                // The recipient's record is read together with its first contact of tipo 3,
                // returned as email_nfe.
                drCliente = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT d.*, (SELECT dc.descricao FROM diversos_contatos dc WHERE dc.empresa_id = d.record_id AND dc.tipo = 3 LIMIT 1) AS email_nfe FROM diversos d WHERE d.record_id = @cliente",
                    new NpgsqlParameter("@cliente", Convert.ToInt32(cab["cliente_id"])))).Tables[0].Select();
                if (drCliente.Length > 0)
                    lblCliente.Text = drCliente[0]["nome"].ToString().Trim();
                string pais = drCliente.Length > 0 ? drCliente[0]["pais"].ToString().Trim().ToUpper() : string.Empty;
                // A country missing from the list is added to it before being selected. Without a
                // country, BRASIL is selected.
                if (pais != string.Empty && !cbPaisDestinatario.Items.Contains(pais)) cbPaisDestinatario.Items.Add(pais);
                cbPaisDestinatario.SelectedItem = pais != string.Empty ? pais : "BRASIL";
            }

            total_peso = dtNota.Columns.Contains("peso_bruto") && cab["peso_bruto"] != DBNull.Value ? Convert.ToDecimal(cab["peso_bruto"]) : 0m;
            // When these columns are null, the text boxes keep their current values.
            if (dtNota.Columns.Contains("desconto") && cab["desconto"] != DBNull.Value) txtDesconto.Text = Convert.ToDecimal(cab["desconto"]).ToString("n2");
            if (dtNota.Columns.Contains("outras_despesas") && cab["outras_despesas"] != DBNull.Value) txtOutrasDespesas.Text = Convert.ToDecimal(cab["outras_despesas"]).ToString("n2");

            // The hook runs before the totals so that values it sets can enter Acrescimos.
            NotaCarregada();
            CalcularTotais();

            // Nota já autorizada: o botão passa a estornar (o monitor testa o texto).
            bool autorizada = dtNota.Columns.Contains("protocolo_nfe") && cab["protocolo_nfe"].ToString().Trim() != string.Empty;
            // The button caption changes to the reversal text when the note already has an
            // authorization protocol.
            btnGerarNFe.Text = autorizada ? "Estornar NFe" : "Gerar NFe";
            // The button is enabled only if loading and the hook listed no errors.
            btnGerarNFe.Enabled = dtErros.Rows.Count == 0;
        }

        /// <summary>Total dos produtos (itens) menos desconto mais outras despesas.</summary>
        public void CalcularTotais()
        {
            // For example, items of 100.00 and 50.00, a discount of 10.00, other expenses of 5.00
            // and no extras give 145.00. Unparsable discount or expense text counts as zero,
            // because TryParse sets the value to zero.
            decimal produtos = 0m;
            foreach (DataRow dr in dsNotas.Rows)
            {
                // Deleted rows cannot be read, and their amounts do not count.
                if (dr.RowState == DataRowState.Deleted) continue;
                if (dsNotas.Columns.Contains("total") && dr["total"] != DBNull.Value)
                    produtos += Convert.ToDecimal(dr["total"]);
            }
            decimal desconto, outras;
            decimal.TryParse(txtDesconto.Text, out desconto);
            decimal.TryParse(txtOutrasDespesas.Text, out outras);
            lblTotalProdutos.Text = produtos.ToString("n2");
            txtTotalNota.Text = (produtos - desconto + outras + Acrescimos()).ToString("n2");
        }

        /// <summary>Mudança de valor: refaz os totais e confere a nota.</summary>
        public void ChamandoValidacao_Validating(object sender, CancelEventArgs e)
        {
            CalcularTotais();
            // Clearing the list first drops any errors left over from loading. Only the checks
            // below decide whether the button is enabled.
            dtErros.Rows.Clear();
            // With no note open, the method returns without changing the button.
            if (numero_nota == 0) return;
            if (dsNotas.Rows.Count == 0) InserirErro("A nota não tem itens.");
            // A recipient is required only for model 21. CF-e and NFC-e notes can go without one.
            if (drCliente.Length == 0 && def_modelo_nota == 21) InserirErro("Destinatário não informado.");
            decimal total;
            if (decimal.TryParse(txtTotalNota.Text, out total) && total < 0) InserirErro("O total da nota não pode ser negativo.");
            btnGerarNFe.Enabled = dtErros.Rows.Count == 0;
        }

        /// <summary>
        /// Transmite a nota aberta (monta_nfe monta, assina e envia pela chave e número) e mostra a
        /// monitoração.
        /// </summary>
        public void btnGerarNFe_Click(object sender, EventArgs e)
        {
            // Revalidates with the current values. Errors or the absence of a note stop the send
            // and show the monitor tab.
            ChamandoValidacao_Validating(sender, new CancelEventArgs());
            if (dtErros.Rows.Count > 0 || numero_nota == 0)
            {
                tabMae.SelectedTab = tabMonitoracao;
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The note's number and key are handed to MontaNFe before sending, because
                // EnviarNotaSefaz reads them from that object.
                MontaNFe.nota_gerando = numero_nota;
                MontaNFe.chave_acesso = chave_acesso;
                PassaTransporteExportacao();
                MontaNFe.EnviarNotaSefaz();
                // a nota é relida depois do envio; um erro fica listado na monitoração
                txtNota_PreviewKeyDown(txtNota, new PreviewKeyDownEventArgs(Keys.Return));
                // aberta para imprimir (PDV, Nt_02_50): o cupom da nota autorizada é mostrado, como o monitor (Nt_04_00) o monta
                if (impressao_direta && dtNota.Rows.Count > 0 && dtNota.Rows[0]["protocolo_nfe"].ToString().Trim() != string.Empty)
                    relatorios_crystal.AbreTela(modelo_enviado == "CF-e" ? MontaNFe.MontaDanfeCFe(Configuracoes.Orientacao) : MontaNFe.MontaDanfeNFCe(Configuracoes.Orientacao), true, false);
            }
            catch (Exception ex)
            {
                // A send failure is listed on the monitor and disables the button, and the screen
                // then stays open.
                InserirErro(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            tabMae.SelectedTab = tabMonitoracao;
            // The point-of-sale flow closes the screen only when the send and the reload of the
            // note left no errors.
            if (fechar_pdv && dtErros.Rows.Count == 0) this.Close();
        }
    }
}
