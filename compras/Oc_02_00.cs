/*
 * Runs the purchase order header window: it sizes itself to the primary screen, publishes itself
 * through the static oc_02_00 field, and when first shown opens the companion Oc_01_00 item window
 * directly below it inside the same MDI parent. Lookup buttons open modal dialogs and copy the
 * chosen row's document number, record id and name into text boxes and their Tag. Picking a
 * supplier also reaches into Oc_01_00.oc_01_00, so that static must already be assigned when these
 * handlers run. On Shown the form hides several tabs, prepares the financial grid, and looks for
 * unimported orders sent to this company by others in its company group, showing an import button
 * only when some are found.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using padrao;
using Mestre.classes;
using CrystalDecisions.CrystalReports.Engine;
using Mestre;
using Npgsql;
using Ionic.Zip;

namespace compras
{
    public partial class Oc_02_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Company id read from the application settings when the form is built;
        /// VerificaPedidoFilial skips all work unless it is above zero and uses it both to find the
        /// company group and as the customer id of the orders it looks for.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private int largura = 0;
        /// <summary>
        /// Holds the most recently constructed instance, assigned in the constructor, so other
        /// forms can reach this window without a reference being passed to them.
        /// </summary>
        public static Oc_02_00 oc_02_00;
        /// <summary>
        /// Record id of the supplier chosen in btnFornecedor_Click; the same value is also stored
        /// in txtCgcCic.Tag.
        /// </summary>
        public int cliente_id;
        private Co_07_00 co_07_00;
        private Ge_63_00 ge_63_00;
        private nota.Ns_05_00 ns_05_00;
        private Label label3;
        public BindingSource contasBindingSource;
        public BindingSource centro_custoBindingSource;
        public ToolTip toolTip1;
        public dataset.dts1 dts1;
        public dataset.dts2 dts2;
        public dataset.dts3 dts3;
        public DateTimePicker dtEmissao;
        public DateTimePicker dtEntrega;
        public Meus_Controles.TextBox_global txtNumero;
        private Label label6;
        private Meus_Controles.PainelGradiente painelRodapePedido;
        public Meus_Controles.TextBox_global txtNota;
        public CheckBox ckSitPedido;
        public Meus_Controles.TextBox_global txtFornecedor;
        public Meus_Controles.TextBox_global txtComprador;
        public CheckBox ckAtualizaEstoque;
        public Meus_Controles.mascara_validar_campos txtCgcComp;
        private Meus_Controles.PainelGradiente painelGradiente1;
        private Label label11;
        public CheckBox ckSitCaixa;
        public CheckBox ckTransito;
        private Meus_Controles.Button_2 btnFecha;
        private Meus_Controles.Button_2 btnSalvar;
        public Meus_Controles.TextBox_global txtCgcCic;
        private BindingSource pedidoBindingSource;
        public TextBox pedido_originalTextBox;
        public Meus_Controles.Button_2 btnAbreNota; public int PedidoemUso = 0;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Panel panel12;
        private Label label60;
        private Meus_Controles.Grid3 grid33;
        private System.Windows.Forms.ImageList imageList1;
        private Label label53;
        private Panel panel13;
        private Label label9;
        public Label lblValorTotal;
        private Label lblTotal;
        private Label label2;
        public Label lblValorDiferenca;
        public Label lblValorLancado;
        private Label label7;
        public DataSet ds;
        public DataTable dsPagamento;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn11;
        private DataTable TipoPagamentos;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        public int idCaixa = 0;
        private DataTable dsConta;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        public Meus_Controles.Grid3 grid34;
        private DataGridViewComboBoxColumn tipo;
        private DataGridViewButtonColumn valor;
        private DataGridViewTextBoxColumn saldo_;
        private DataGridViewTextBoxColumn auxiliar;
        private DataGridViewCheckBoxColumn lanca;
        private DataGridViewTextBoxColumn nome_conta;
        private DataTable dsPlano;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        public int TipoPagto = 0;
        private Label label10;
        public dataset.dts4 dts4;
        public dataset.dts1TableAdapters.caixa_movimentoTableAdapter caixa_movimentoTableAdapter;
        public BindingSource bsCaixa;
        private Label label5;
        private PictureBox btnEstornar;
        public int NumeroComum = 0;

        public int transportadora_id = 0;
        public TabPage tabPagePedido;
        public TabPage tabPageNota;
        public TabPage tabForma;
        public TabPage tabConfig;
        public TabPage tabFinanceiro;
        private Meus_Controles.Grid3 gridNotas;
        private BindingSource bsNotas;
        private Label label8;
        private Label label12;
        private Meus_Controles.Grid3 gridItens;
        private BindingSource bsItensNota;
        private Panel panel7;
        private Splitter splitter1;
        private Panel panel1;
        private DataTable dtLocPedido;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        private Meus_Controles.Grid3 grid31;
        private BindingSource bsLocNota;
        public Meus_Controles.TextBox_global txtNota2;
        private Label label13;
        private Label label16;
        public TabPage tabLocNota;
        private DataGridViewTextBoxColumn colidLocPedido;
        private DataGridViewTextBoxColumn colLocPedido;
        private DataGridViewTextBoxColumn cupomDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn emissaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pedidooriginalDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn usoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cgccicDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn modeloDataGridViewTextBoxColumn;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        public bool fechar = false;
        public int TipoFiltro = 0;
        public double Lancado = 0;
        public double Saldo = 0;
        public double ValorTotal = 0;
        public double Diferenca = 0;
        public double total_ipi = 0;
        public string[] CompradorPadrao = new string[3];
        private int pedidoAnterior = 0;
        private log_empresa log_ = new log_empresa();
        private sql_padrao1 sql_padrao_ = new sql_padrao1();
        private System.Data.DataTable TableEstoqueLogs = new System.Data.DataTable();
        private DataColumn dataColumn25;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private Meus_Controles.Grid3 grid32;
        public bool fechado_login = false;
        public bool gera_log = false;
        private comandos_sql Consulta_SQL = new comandos_sql();
        public DataRow[] drTranportadora = null;
        public System.Data.DataTable dtParametros = new System.Data.DataTable();
        public List<string> strInsert = new List<string>();
        public bool habilita_conv_medidas = false;
        /// <summary>
        /// Filled by VerificaPedidoFilial with orders from other group companies; its row count
        /// alone decides whether btnImportarPedidoFilial is shown.
        /// </summary>
        private System.Data.DataTable dtPedidosFiliais = new System.Data.DataTable();
        public TabPage tabSaldo;
        private ToolTip toolTip2;
        public Label lblVDup;
        private Label label24;
        public Label lblVP;
        private Label label22;
        private Panel panel14;
        private Label label25;
        public Label lblDif;
        private Label label17;
        public Label lblValorPago;
        public Label lblVNP;
        private Label label23;
        private DataColumn dataColumn28;
        private Panel panel16;
        private Label label27;
        private Panel panel15;
        private Label label26;
        private Panel panel18;
        private Panel panel17;
        private Label label28;
        private Label label29;
        private DataColumn dataColumn30;
        private DataColumn dataColumn29;
        private DataColumn dataColumn31;
        public Meus_Controles.Grid3 grid35;
        public TabPage tabCusto;
        private Label label31;
        private Label label30;
        private Label label35;
        private Label label34;
        private Label label33;
        private Label label32;
        public PictureBox btnGerarFinanceiro;
        public PictureBox btnLimpar;
        public PictureBox btnExcluirCusto;
        public PictureBox btnIncluirCusto;
        private Label label36;
        private Panel panel19;
        public System.Data.DataTable dtCustos;
        public Meus_Controles.TextBox_global txtCotação;
        private Label label37;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ColCusto;
        private DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn1;
        private Meus_Controles.PainelGradiente pnEmail;
        private Meus_Controles.PainelGradiente painelGradiente6;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        public Meus_Controles.TextBox_global txtSmtp;
        public Meus_Controles.TextBox_global txtSenha;
        public Meus_Controles.TextBox_global txtUsuario;
        public CheckBox ckSSL;
        public Meus_Controles.mascara_validar_campos txtPorta;
        public Meus_Controles.TextBox_global txtEmail;
        private Label label43;
        private DataGridViewTextBoxColumn codigoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn quantidadeDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn qtdNotas;
        private DataGridViewTextBoxColumn total;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn notaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn parcelaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn colVParcial;
        private DataGridViewTextBoxColumn descricao;
        private DataGridViewCheckBoxColumn colBx;
        private DataGridViewTextBoxColumn recordidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn caixaidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn bancoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn agenciaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn contaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn chequeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn parcelasDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nossonumeroDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn auxiliarDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn diversosidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomecontaDataGridViewTextBoxColumn;
        public BindingSource bsSaldo;
        public System.Data.DataTable dtSaldo;
        public BindingSource bsCustos;
        private DataGridViewTextBoxColumn horaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cupomDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn statusDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nrocomumDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tituloDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomeredeDataGridViewTextBoxColumn;
        public TabControl tabPedido;
        private Label label1;
        private Panel panel20;
        private DataGridViewTextBoxColumn recordidDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn itemDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codigo;
        private DataGridViewTextBoxColumn produtoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn quantidadeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn unitarioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn totalDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn atualizou_estoque;
        private DataGridViewTextBoxColumn unidadeDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn statusDataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn estoqueidDataGridViewTextBoxColumn;
        private TabPage tabRodape;
        private Meus_Controles.PainelGradiente painelGradiente2;
        public TextBox txtRodapePorPedido;
        private Meus_Controles.PainelGradiente painelGradiente3;
        private Label label44;
        public TextBox txtRodapePedido;
        private Meus_Controles.PainelGradiente painelGradiente4;
        public Meus_Controles.TextBox_global txtAprovador;
        private Label label46;
        public Meus_Controles.TextBox_global txtAutorizante;
        private Label label45;
        private PictureBox picAtalhos;
        public Meus_Controles.TextBox_global txtCNPJTransp;
        public Meus_Controles.TextBox_global txtRazaoTransp;
        public Meus_Controles.Button_2 btnLocTransp;
        private Label label47;
        private Label label48;
        public Label lblDadosTransp;
        public TabPage tabTransp;
        public Meus_Controles.Button_2 btnRemTransp;
        public Meus_Controles.TextBox_global txtRequisicao;
        private Label label49;
        private Panel pnRequisicao;
        public Meus_Controles.TextBox_global txtPesqReq;
        private Label label50;
        private Label label51;
        public Meus_Controles.TextBox_Monetario txtLimiteMaximo;
        public CheckBox ckDadosTecnicos;
        public Meus_Controles.painel_com_bordas painel_com_bordas1;
        private PictureBox pictureBox6;
        public PictureBox btnVoltarP;
        private Label label52;
        public PictureBox btnAvancarP;
        public Meus_Controles.painel_com_bordas painel_com_bordas2;
        private PictureBox pictureBox1;
        public PictureBox btnVoltarN;
        private Label label14;
        public PictureBox btnAvancarN;
        private Meus_Controles.painel_com_bordas painel_com_bordas3;
        public Meus_Controles.BotaoGrad2 btnLocOC;
        public Meus_Controles.BotaoGrad2 btnNota;
        public Meus_Controles.BotaoGrad2 btnComprador;
        public Meus_Controles.BotaoGrad2 btnFornecedor;
        private Meus_Controles.painel_com_bordas painel_com_bordas4;
        private Label label4;
        public Meus_Controles.BotaoGrad2 gerarPDFToolStripMenuItem;
        public Meus_Controles.BotaoGrad2 enviarEMailToolStripMenuItem;
        private Label lblPosPedido;
        public Meus_Controles.BotaoGrad2 posiçãoDoPedidoToolStripMenuItem;
        private Label label59;
        public Meus_Controles.BotaoGrad2 tbrRelatorio;
        public Meus_Controles.BotaoGrad2 tbrFechar;
        private Label label63;
        private Label label64;
        public Meus_Controles.BotaoGrad2 tbrAgrupar;
        public Meus_Controles.BotaoGrad2 tbrExportar;
        private Label label15;
        public Meus_Controles.BotaoGrad2 btnLocalizaReq;
        public Meus_Controles.BotaoGrad2 btnEstornarPedido;
        private Label lbl_estornar;
        public Meus_Controles.BotaoGrad2 btnImprimir2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem entradaDeNFeComprasToolStripMenuItem;
        private ToolStripMenuItem entradaDeNFeServiçoToolStripMenuItem;
        private DataGridViewTextBoxColumn colNID;
        private DataGridViewImageColumn colSefaz;
        private DataGridViewImageColumn colDanfe;
        private DataGridViewImageColumn colNota;
        private DataGridViewTextBoxColumn colCliente_id;
        private DataGridViewTextBoxColumn colNNota;
        private DataGridViewTextBoxColumn colNEmissao;
        private DataGridViewTextBoxColumn colNSaida;
        private DataGridViewTextBoxColumn colHSSaida;
        private DataGridViewTextBoxColumn colItens;
        private DataGridViewTextBoxColumn colModeloNome;
        private DataGridViewTextBoxColumn colTotal;
        private DataGridViewCheckBoxColumn colStatus;
        private DataGridViewTextBoxColumn colMotivo;
        private DataGridViewTextBoxColumn Colnfechaveacesso;
        private DataGridViewCheckBoxColumn colEstornada;
        private DataGridViewTextBoxColumn colModelo;
        private DataGridViewCheckBoxColumn status;
        private DataGridViewTextBoxColumn motivo_cancelamento;
        private DataGridViewTextBoxColumn coltiponota;
        public Meus_Controles.BotaoGrad2 btnImportarPedidoFilial;
        public Meus_Controles.TextBox_global txtEmailAutorizante;
        private Label label54;
        public CheckBox ckValorUnitarioProduto;
        private Label labelTopDataFecha;
        public Label lblDataFechamento;
        public CheckBox ckAtCustoPVenda;
        private System.ComponentModel.IContainer components = null;

        public Oc_02_00()
        {
            // The datasets and controls are created by InitializeComponent, so sizing and the
            // extra column additions below must come after it.
            InitializeComponent();
            // The width follows the primary screen's working area, leaving a margin, e.g. 1920
            // pixels of working width gives a form 1885 pixels wide starting at x = 15.
            largura = Screen.PrimaryScreen.WorkingArea.Width;
            Left = 15;
            Size = new System.Drawing.Size(largura - 35, 0);
            oc_02_00 = this;
            // Adds runtime columns that the typed tables do not define, once per form instance, so
            // later code can store per-row values in them: a short "baixado" on caixa_movimento
            // and three doubles on pedido_item.
            dts1.caixa_movimento.Columns.Add("baixado", typeof(short));
            dts4.pedido_item.Columns.Add("colEstoque", typeof(double));
            dts4.pedido_item.Columns.Add("custo_medio", typeof(double));
            dts4.pedido_item.Columns.Add("qtd_estocagem", typeof(double));
        }

        public void btnFornecedor_Click(object sender, EventArgs e)
        {
            // Focus moves to the CPF/CNPJ box before the dialog opens, so when the dialog closes,
            // leaving that box later raises txtCgcCic_Validating.
            txtCgcCic.Focus();
            // The dialog is built with this form's Name and filter value 2; drRetorno stays null
            // when the user closes it without picking a row, in which case no field changes.
            ge_63_00 = new Ge_63_00(Name);
            ge_63_00.TipoFiltro = 2;
            ge_63_00.ShowDialog();
            DataRow fornecedor = ge_63_00.drRetorno;
            if (fornecedor != null)
            {
                txtCgcCic.Text = fornecedor["cgc_cic"].ToString();
                // The supplier id is kept twice, in cliente_id and in the text box Tag; the Tag is
                // what the check below reads.
                cliente_id = Convert.ToInt32(fornecedor["record_id"]);
                txtCgcCic.Tag = fornecedor["record_id"];
                txtFornecedor.Text = fornecedor["nome"].ToString();
                // Once a supplier is set, the item window's new-product button is enabled.
                Oc_01_00.oc_01_00.tbrNovoProduto.Enabled = true;
            }
            // This test runs whether or not a row was picked just now, so a supplier chosen
            // earlier with an empty item table also starts a new item, e.g. Tag 57 and zero
            // pedido_item rows calls tbrNovoProduto_Click with a placeholder sender and empty
            // arguments.
            if (!string.IsNullOrEmpty(txtCgcCic.Tag.ToString()) && Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Count == 0)
                Oc_01_00.oc_01_00.tbrNovoProduto_Click(new object(), new EventArgs());
        }

        public void btnComprador_Click(object sender, EventArgs e)
        {
            txtCgcCic.Focus();
            ge_63_00 = new Ge_63_00("Oc_02_00A");
            ge_63_00.TipoFiltro = 3;
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
            {
                txtCgcComp.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                txtCgcComp.Tag = ge_63_00.drRetorno["record_id"];
                txtComprador.Text = ge_63_00.drRetorno["nome"].ToString();
            }
        }

        public void btnLocOC_Click(object sender, EventArgs e)
        {
            // Opens the order search dialog modally with mode 1 and this form's Name; its result
            // is not read here.
            Oc_03_00 localiza = new Oc_03_00(1, Name);
            localiza.ShowDialog();
        }

        private void Oc_02_00_Resize(object sender, EventArgs e)
        {
            largura = Screen.PrimaryScreen.WorkingArea.Width;
            // Setting Size here can raise Resize again; that nested call computes the same size,
            // so the size settles after one pass.
            Size = new System.Drawing.Size(largura - 40, 280);
            Left = 15;
            // The tab control is stretched to leave 20 pixels at the right edge, e.g. a 1880-pixel
            // form with the tab control at Left 10 gives a width of 1850.
            tabPedido.Width = Width - tabPedido.Left - 20;
        }

        private void Oc_02_00_Shown(object sender, EventArgs e)
        {
            // The item window is created here rather than in the constructor because its position
            // depends on this form's final Top and Height, which are only known once the form is
            // shown.
            Oc_01_00 itens = new Oc_01_00();
            itens.MdiParent = Mestre.Ge_00_00.mestre;
            MdiParent = Mestre.Ge_00_00.mestre;
            // Placing the item window at Top + Height stacks it directly beneath this header in
            // the shared MDI parent.
            itens.Top = Top + Height;
            itens.Left = Left;
            itens.Show();
            // The removed pages are still held by their fields, so they can be put back into
            // tabPedido later; only the order, config, cost and footer pages stay visible at
            // startup.
            tabPedido.TabPages.Remove(tabFinanceiro);
            tabPedido.TabPages.Remove(tabForma);
            tabPedido.TabPages.Remove(tabPageNota);
            tabPedido.TabPages.Remove(tabLocNota);
            tabPedido.TabPages.Remove(tabSaldo);
            tabPedido.TabPages.Remove(tabTransp);
            lblPosPedido.Visible = false;
            posiçãoDoPedidoToolStripMenuItem.Visible = false;
            // The financial grid is prepared on this form's thread, since it fills the tables bound
            // to grid34 and sets its cells.
            PreparaGridFinanceiro(new object());
            VerificaPedidoFilial();
            // The grouping button is shown only when the current menu table contains an entry for
            // program Ge_22_00.
            DataRow[] menus = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Ge_22_00'");
            tbrAgrupar.Visible = menus.Length != 0;
            grid35.Tamanho();
            txtNumero.Focus();
            // The requisition panel is gated the same way, on a menu entry for program Re_08_00.
            menus = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Re_08_00'");
            pnRequisicao.Visible = menus.Length != 0;
            // Whether logging is on is read once when the form is shown and kept in gera_log.
            gera_log = sql_padrao_.gera_log();
        }

        public void VerificaPedidoFilial()
        {
            // With no company set (zero or below) nothing is queried and the import button keeps
            // its designer visibility.
            if (Empresa > 0)
            {
                comandos_sql comandos = new comandos_sql();
                // The first query returns the company itself plus any company whose matriz is this
                // company.
                DataTable dtEmpresas = comandos.RetornaDataSet("SELECT d.record_id, d.nome, d.matriz FROM diversos d WHERE (d.record_id = " + Empresa.ToString() + " or d.matriz = " + Empresa.ToString() + ")").Tables[0];
                if (dtEmpresas.Rows.Count > 0)
                {
                    // Only the first returned row is checked; when its record_id differs from its
                    // matriz, the row belongs to a branch, so the head company's group is loaded
                    // too. With no ORDER BY, which row comes first depends on the database.
                    if (Convert.ToInt32(dtEmpresas.Rows[0]["record_id"]) != Convert.ToInt32(dtEmpresas.Rows[0]["matriz"]))
                    {
                        int matriz = Convert.ToInt32(dtEmpresas.Rows[0]["matriz"]);
                        // Example: Empresa 5 with matriz 1 returns row 5 first; 5 differs from 1,
                        // so rows for 1 and its branches, say 1, 5 and 8, are merged in. A matriz
                        // of zero or below adds nothing.
                        if (matriz > 0)
                            dtEmpresas.Merge(comandos.RetornaDataSet("SELECT d.record_id, d.nome, d.matriz FROM diversos d WHERE (d.record_id = " + matriz.ToString() + " or d.matriz = " + matriz.ToString() + ")").Tables[0]);
                    }
                    // More than one row means the group has at least one company besides the
                    // current one.
                    if (dtEmpresas.Rows.Count > 1)
                    {
                        List<int> filiais = new List<int>();
                        foreach (DataRow row in dtEmpresas.Rows)
                            filiais.Add(Convert.ToInt32(row["record_id"]));
                        // RemoveAll drops every entry equal to Empresa, including a duplicate
                        // brought in by the merge, so the example above leaves 1 and 8.
                        filiais.RemoveAll(id => id == Empresa);
                        if (filiais.Count > 0)
                        {
                            // The rows are cleared before merging so that calling this method
                            // again does not pile up orders from earlier calls.
                            dtPedidosFiliais.Rows.Clear();
                            // Selects orders with uso = 1 issued by a listed group company with
                            // this company as customer and after a fixed cutoff, excluding any
                            // order whose number already appears as pedido_original on a uso = 7
                            // order of this company.
                            dtPedidosFiliais.Merge(Consulta_SQL.RetornaDataSet("SELECT p.pedido, p.emissao,p.itens, p.total_pedido, d.nome, d.matriz, d.cgc_cic, p.empresa_id, d2.matriz  FROM pedido p, diversos d, diversos d2  WHERE d.record_id = p.empresa_id  AND d2.record_id = p.cliente_id  AND p.uso = 1 AND p.empresa_id in (" + string.Join(",", filiais) + ") AND  p.cliente_id = " + Empresa.ToString() + " AND emissao > '18/06/2019' AND cast(pedido as text) not in(SELECT pedido_original FROM pedido  WHERE uso = 7 AND empresa_id = " + Empresa.ToString() + " AND pedido_original <> '' AND pedido_original = cast(p.pedido as text) AND p.empresa_id = cliente_id)").Tables[0]);
                            // The import button appears only when at least one such order was
                            // found; when the filtered list is empty this line is not reached and
                            // the button keeps its earlier state.
                            btnImportarPedidoFilial.Visible = dtPedidosFiliais.Rows.Count > 0;
                        }
                    }
                }
            }
        }

        private void txtCgcCic_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Leaving the supplier box re-enables the item window's new-product button only while
            // tbrFechar is enabled; the event is never cancelled, so focus always moves on.
            if (tbrFechar.Enabled)
                Oc_01_00.oc_01_00.tbrNovoProduto.Enabled = true;
        }
    }

}
