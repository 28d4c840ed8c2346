/*
 * Implements a Windows Forms screen for building an invoice from service or product lines, a
 * recipient, an issuer and a payment plan. When the form is first shown, it loads issuer data,
 * configuration, salespeople and company parameters. It then reads the default salesperson and the
 * two required accounts from parameters 9, 72 and 26, and aborts with a message if either account
 * is missing. It calls Novo and, if the Ge_23_23 form is open with an order number, loads that
 * order through the search box's Enter handler. Lines live in dtServicos, and every grid edit,
 * insertion or deletion recomputes the total through CalculaTotal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using NpgsqlTypes;
using Meus_Controles;
using Mestre;
using System.Xml.Schema;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Xsl;
using Ionic.Zip;
using System.Threading.Tasks;
using System.Xml.Serialization;
using CrystalDecisions.Shared;
using System.Net.NetworkInformation;


namespace nota
{
    public partial class Nt_06_00 : Form
    {
        /// <summary>
        /// Set in the constructor to the instance being built, so each new form replaces the
        /// previous reference.
        /// </summary>
        public static Nt_06_00 nt_06_00;
        /// <summary>
        /// Holds the whole recipient row; it is filled either by the lookup dialog in
        /// btnPesquisaTomador_Click or by CarregarDadosTomador.
        /// </summary>
        public DataRow drDestinario;
        private Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        private Mestre.classes.sql_padrao1 SQLPadrao = new Mestre.classes.sql_padrao1();

        /// <summary>
        /// Record id of the chosen recipient; CarregarDadosTomador filters on it, and it stays 0
        /// until a recipient is chosen or loaded.
        /// </summary>
        public int id_destinatario = 0;
        public int numero_nf = 0;
        public int caixa_id = 0;
        /// <summary>
        /// Read once when the form is created and concatenated into every query below, so all reads
        /// and inserts are scoped to this company.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public bool nf_fechada = false;
        public bool nota_cancelada = false;
        public bool nota_estornada = false;
        public bool nota_fechada = false;
        public bool possui_nota = false;
        public string Nome_conta_caixa = "";
        public string Nome_Conta_Debito = "";
        public string protocolo = "";
        public string recibo = "";
        public string nome_conta_creditoVendas = "";
        /// <summary>
        /// Fallback unit used by BuscaProduto when no price row is found; cod_unidade_padrao is
        /// parsed with Convert.ToInt32 there, so it must remain a numeric string.
        /// </summary>
        public string unidade_padrao = "UN";
        public string cod_unidade_padrao = "3";
        /// <summary>
        /// Conta_Debito_vendas comes from parameter 72, Conta_caixa from parameter 26 and
        /// nro_vendedorPadrao from parameter 9, all assigned in Nt_06_00_Shown.
        /// </summary>
        public int conta_duplicata = 0;
        public int conta_credito_vendas = 0;
        public int Conta_caixa = 0;
        public int Conta_Debito_vendas = 0;
        public int nro_vendedorPadrao = 0;

        padrao.Ge_63_00 ge_63_00;
        padrao.Re_05_00 re_05_00;
        financeiro.Ge_23_23 ge_23_23;
        public BindingSource bsVendedores = new BindingSource();

        /// <summary>
        /// Filled by CarregaParametros with only items 9, 26 and 72, each joined to its account
        /// description under the alias conta.
        /// </summary>
        DataTable dtEmpresaParametro = new DataTable();
        DataTable dtEmitente = new DataTable();
        DataTable dtPedido = new DataTable();
        /// <summary>
        /// CarregaVendedores replaces this reference with a new table, so it is bound to
        /// bsVendedores only after the loaders have finished.
        /// </summary>
        DataTable dtVendedores = new DataTable();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel painelGradiente_Controles;
        private System.Windows.Forms.PictureBox imgAtalhos;
        public System.Windows.Forms.Label label_Controles;
        public System.Windows.Forms.BindingSource bsServicos;
        public System.Data.DataSet ds;
        public System.Data.DataTable dtErrosXML;
        private System.Data.DataColumn dataColumn55;
        private System.Data.DataColumn dataColumn56;
        private System.Data.DataColumn dataColumn210;
        private System.Data.DataColumn dataColumn211;
        private System.Data.DataColumn dataColumn225;
        private System.Data.DataColumn dataColumn226;
        private System.Data.DataColumn dataColumn227;
        public System.Data.DataTable dtDiversos;
        public System.Data.DataTable dtParametros;
        public System.Data.DataTable dtRPS;
        public System.Data.DataTable dtFinanceiro;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        public System.Data.DataTable dtServicos;
        public System.Data.DataTable dtServAtividade;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        public System.Data.DataTable dtCodigosServicos;
        private System.Data.DataTable dtImpostos;
        public System.Windows.Forms.BindingSource bsFinanceiro;
        public System.Windows.Forms.BindingSource bsServAtividade;
        private System.Windows.Forms.ImageList imageList1;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton tbrNovo;
        public System.Windows.Forms.ToolStripButton tbrSalvarNF;
        public System.Windows.Forms.ToolStripButton tbrEstornarNF;
        public System.Windows.Forms.ToolStripButton tbrImprimir;
        public System.Windows.Forms.BindingSource bsServAtivInt;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;
        public System.Windows.Forms.BindingSource bsImpostos;
        public System.Windows.Forms.TabPage tabNF;
        private System.Windows.Forms.Panel pnServicos;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public Meus_Controles.Grid3 gridServicos;
        public Meus_Controles.TextBox_global txtInfo;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel pnTopoServicos;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Panel pnFinanceiro;
        public Meus_Controles.Grid3 gridFaturamento;
        private System.Windows.Forms.Panel pnTopoFinanceiro;
        public System.Windows.Forms.CheckBox ckGerarFinanceiro;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel pnDadosGerais;
        public Meus_Controles.TextBox_global txtPedido;
        private System.Windows.Forms.Label label40;
        public Meus_Controles.TextBox_global txtContrato;
        public Meus_Controles.TextBox_global txtNF;
        private System.Windows.Forms.DateTimePicker dtEmissao;
        private System.Windows.Forms.Label label_numero_nota;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Panel pnTopoDadosGerais;
        private System.Windows.Forms.Label lblDadosGerais;
        private System.Windows.Forms.Panel pnDadosTomador;
        public System.Windows.Forms.Label lblComplementoTomador;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label lblNroTomador;
        public System.Windows.Forms.Label label27;
        public System.Windows.Forms.Label lblIMTomador;
        public System.Windows.Forms.Label lblCNPJTomador;
        public System.Windows.Forms.Label lblNomeTomador;
        public System.Windows.Forms.Label lblCEPTomador;
        public System.Windows.Forms.Label label73;
        public System.Windows.Forms.Label lblBairroTomador;
        public System.Windows.Forms.Label lblUFTomador;
        public System.Windows.Forms.Label lblCidadeTomador;
        public System.Windows.Forms.Label lblEnderecoTomador;
        public System.Windows.Forms.Label label83;
        public System.Windows.Forms.Label label84;
        public System.Windows.Forms.Label label85;
        public System.Windows.Forms.Label label86;
        public System.Windows.Forms.Label label87;
        public System.Windows.Forms.Label label88;
        public System.Windows.Forms.Label label89;
        private System.Windows.Forms.Panel pnTopoDadosTomador;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnEmitente;
        public System.Windows.Forms.Label lblComplementoEmitente;
        public System.Windows.Forms.Label label48;
        public System.Windows.Forms.Label lblNumeroEmitente;
        public System.Windows.Forms.Label label44;
        public System.Windows.Forms.Label lblIEEmitente;
        public System.Windows.Forms.Label lblCNPJEmitente;
        public System.Windows.Forms.Label lblRazaoEmitente;
        public System.Windows.Forms.Label lblCEPEmitente;
        public System.Windows.Forms.Label label28;
        public System.Windows.Forms.Label lblBairroEmitente;
        public System.Windows.Forms.Label lblUFEmitente;
        public System.Windows.Forms.Label lblCidadeEmitente;
        public System.Windows.Forms.Label lblEnderecoEmitente;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.Label label21;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label label_;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label50;
        private System.Windows.Forms.Panel pnTopoEmitente;
        private System.Windows.Forms.Label lblDadosEmitente;
        public System.Windows.Forms.TabPage tabConfig;
        private System.Windows.Forms.Panel PnPesquisas;
        public Meus_Controles.TextBox_global txtPesqContrato;
        public System.Windows.Forms.PictureBox picNFSeAnt;
        public System.Windows.Forms.PictureBox picNFSeProx;
        public Meus_Controles.TextBox_global txtPesqPedido;
        public Meus_Controles.TextBox_global txtPesqNF;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.PictureBox picPedAnt;
        public System.Windows.Forms.PictureBox picRPSAnt;
        public System.Windows.Forms.PictureBox picPedProx;
        public System.Windows.Forms.PictureBox picRPSProx;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel pnTotalizadores;
        public Meus_Controles.TextBox_Monetario txtTotal;
        private System.Windows.Forms.Label label18;
        public Meus_Controles.GroupBoxCustom groupBoxCustom2;
        public Meus_Controles.TextBox_global txtFaturaBens;
        public Meus_Controles.GroupBoxCustom groupBoxCustom1;
        public Meus_Controles.TextBox_global txtInformacoesComp;
        private System.Windows.Forms.DataGridViewImageColumn colExcluirProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtde;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colestoque_id;
        public System.Windows.Forms.ComboBox cbVendedores;
        public System.Windows.Forms.MaskedTextBox txtNumeroVendedor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox ckMostrarVendedor;
        private System.Windows.Forms.DateTimePicker dtDataSaida;
        private System.Windows.Forms.Label label7;
        public Meus_Controles.BotaoGrad2 btnFinanceiro;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label8;
        private Meus_Controles.BotaoGrad2 btnSalvaConfig;
        public Meus_Controles.BotaoGrad2 btnLocalizaRPS;
        public Meus_Controles.BotaoGrad2 btnLocPedido;
        public Meus_Controles.BotaoGrad2 btnLocServico;
        public Meus_Controles.BotaoGrad2 btnVendedor;
        public Meus_Controles.BotaoGrad2 btnPesquisaTomador;
        public Meus_Controles.FlatTabControl tabMae;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn parcelaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTpConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_conta;

        /// <summary>
        /// Builds the designer controls, publishes the instance through nt_06_00, sizes the form
        /// against the main window and adds the runtime columns of dtRPS, dtServicos and
        /// dtFinanceiro.
        /// </summary>
        public Nt_06_00()
        {
            InitializeComponent();
            nt_06_00 = this;
            // Centres the form horizontally on Ge_00_00.mestre and makes it 100 pixels shorter.
            // For example, a main window 1200 wide and a form 800 wide give Left = 600 - 400 =
            // 200.
            this.Left = Ge_00_00.mestre.Width / 2 - this.Width / 2;
            this.Height = Ge_00_00.mestre.Height - 100;

            txtFaturaBens.BackColor = Color.White;
            #region data table RPS
            // Guarantees the natureza_operacao column exists before CarregarNFSeRPS merges any
            // nota row into dtRPS.
            dtRPS.Columns.Add("natureza_operacao", typeof(string));
            #endregion

            #region data table servicos
            // Columns are cleared first so the schema below is the only one. Later merges can
            // still add extra result columns, such as unitario, because they use
            // MissingSchemaAction.Add.
            dtServicos.Columns.Clear();
            dtServicos.Columns.Add("record_id", typeof(long));
            // Rows created with NewRow in BuscaProduto get record_id -1, -2, -3 and so on. Rows
            // merged from the database keep their stored record_id values.
            dtServicos.Columns[0].AutoIncrement = true;
            dtServicos.Columns[0].AutoIncrementSeed = -1;
            dtServicos.Columns[0].AutoIncrementStep = -1;
            dtServicos.Columns.Add("codigo_servico", typeof(string));
            dtServicos.Columns.Add("produto", typeof(string));
            // quantidade and valor are doubles. CalculaTotal and the grid's colQtde and colValor
            // work on these two columns.
            dtServicos.Columns.Add("quantidade", typeof(double));
            dtServicos.Columns.Add("valor", typeof(double));
            dtServicos.Columns.Add("estoque_id", typeof(int));
            dtServicos.Columns.Add("unidade", typeof(string));
            dtServicos.Columns.Add("unidade_nro", typeof(int));
            #endregion

            #region data table financeiro
            // Appends the payment plan columns to the designer table. btnFinanceiro_Click and the
            // Ns_04_10 dialog operate on this table.
            dtFinanceiro.Columns.Add("banco", typeof(string));
            dtFinanceiro.Columns.Add("agencia", typeof(string));
            dtFinanceiro.Columns.Add("conta", typeof(string));
            dtFinanceiro.Columns.Add("cheque", typeof(string));
            dtFinanceiro.Columns.Add("tipo", typeof(int));
            dtFinanceiro.Columns.Add("tipo_string", typeof(string));
            dtFinanceiro.Columns.Add("caixa_id", typeof(int));
            dtFinanceiro.Columns.Add("empresa_id", typeof(int));
            dtFinanceiro.Columns.Add("pedido", typeof(int));
            dtFinanceiro.Columns.Add("uso", typeof(int));
            dtFinanceiro.Columns.Add("parcelas", typeof(System.Int16));
            dtFinanceiro.Columns.Add("diversos_id", typeof(int));
            dtFinanceiro.Columns.Add("historico", typeof(int));
            dtFinanceiro.Columns.Add("hora", typeof(string));
            dtFinanceiro.Columns.Add("nota", typeof(int));
            dtFinanceiro.Columns.Add("cupom", typeof(int));
            dtFinanceiro.Columns.Add("convenio_id", typeof(int));
            dtFinanceiro.Columns.Add("data", typeof(DateTime));
            dtFinanceiro.Columns.Add("status", typeof(bool));
            dtFinanceiro.Columns.Add("numero", typeof(long));
            dtFinanceiro.Columns.Add("nrocomum", typeof(long));
            dtFinanceiro.Columns.Add("titulo", typeof(long));
            dtFinanceiro.Columns.Add("modelo_nota", typeof(Int16));
            #endregion
        }
        /// <summary>
        /// Loads every lookup table, validates the required company parameters and resets the form.
        /// Any exception here is shown to the user and the form is closed.
        /// </summary>
        private void Nt_06_00_Shown(object sender, EventArgs e)
        {
            ParallelOptions parallelOptions = new ParallelOptions();
            // The four loaders are scheduled on the UI synchronization context, and
            // Parallel.Invoke returns only after all of them have completed. That ordering is why
            // dtVendedores and dtEmpresaParametro are already filled when the try block reads
            // them.
            parallelOptions.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Parallel.Invoke(parallelOptions, new Action(CarregarDadosEmitente), new Action(CarregarConfiguracoes), new Action(CarregaVendedores), new Action(CarregaParametros));

            try
            {
                bsVendedores.DataSource = dtVendedores;
                // DisplayMember and ValueMember refer to the nome and numero columns returned by
                // CarregaVendedores.
                cbVendedores.DataSource = bsVendedores;
                cbVendedores.DisplayMember = "nome";
                cbVendedores.ValueMember = "numero";

                // Item 9 holds the default salesperson number. If that number has no matching row
                // in dtVendedores, dr_vend is empty and no default salesperson is selected.
                DataRow[] drVendedores = dtEmpresaParametro.Select("item = 9");
                if (drVendedores.Length != 0)
                {
                    // The filter is built from the parameter's campo_valor text. A value of 12,
                    // for example, becomes "numero = 12".
                    DataRow[] dr_vend = dtVendedores.Select("numero = " + drVendedores[0]["campo_valor"].ToString());
                    if (dr_vend.Length != 0)
                    {
                        cbVendedores.Text = dr_vend[0]["nome"].ToString();
                        txtNumeroVendedor.Text = dr_vend[0]["numero"].ToString();
                        nro_vendedorPadrao = Convert.ToInt32(dr_vend[0]["numero"]);
                    }
                }

                // Parameter 72 is the invoice's default debit account. A stored value of 0 is
                // treated the same as a missing parameter and aborts loading.
                DataRow[] drContaDebito = dtEmpresaParametro.Select("item = 72");
                if (drContaDebito.Length != 0)
                {
                    
                    Conta_Debito_vendas = Convert.ToInt32(drContaDebito[0]["campo_valor"]);
                    Nome_Conta_Debito = drContaDebito[0]["descricao"].ToString();
                    if (Conta_Debito_vendas == 0)
                        throw new Exception("Conta padrão da Nota Fatura não definida! ");

                }
                else
                {
                    // Before aborting, inserts a parameter-72 row for this company with status
                    // false, so the row exists on the next load.
                    ConsultaSQL.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id,item, status,usuario,grupo,tabela ) VALUES(" + Empresa + ", 72, false, 4, 1,2)");
                    throw new Exception("Conta padrão da Nota Fatura não definida! ");
                    
                }
               
                // Parameter 26 is required. Campo_valor resolves to the campo_valor column because
                // DataRow column names are matched case-insensitively when there is no exact
                // match, and conta is the account description joined in CarregaParametros.
                DataRow[] dr2 = dtEmpresaParametro.Select("item = 26");
                if (dr2.Length == 0) throw new Exception("Falta o parâmetro 26 - CONTA DE BAIXA CAIXA");
                Conta_caixa = Convert.ToInt32(dr2[0]["Campo_valor"]);
                Nome_conta_caixa = dr2[0]["conta"].ToString();
               
                // Reached only after all three parameter checks pass; any exception above skips it
                // and goes straight to the catch block.
                Novo();
                // When Ge_23_23 is open and its order box is not blank, that order number is
                // copied into the search box and the Enter key handler is called directly to load
                // it.
                if(Verifica_Aberto("Ge_23_23")) { 
                    if(!string.IsNullOrEmpty(financeiro.Ge_23_23.ge_23_00.txtPedido.Text.Trim()))
                    {
                        txtPesqPedido.Text = financeiro.Ge_23_23.ge_23_00.txtPedido.Text.Trim();
                        txtPesqPedido_PreviewKeyDown(txtPesqPedido, new PreviewKeyDownEventArgs(Keys.Enter));
                    }
                  }

            }
            catch (Exception ex)
            {
                // Any failure while loading parameters closes the form after the message. The
                // focus call after the catch still runs in both cases.
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }

            txtPesqPedido.Focus();
        }
        private void Nt_06_00_Resize(object sender, EventArgs e)
        {
            // Keeps the bottom of the tab control 80 pixels above the toolbar whenever the form is
            // resized.
            tabMae.Height = toolStrip1.Top - 80;
        }

        /// <summary>
        /// Replaces the lines with the stored items of the invoice in txtNF (uso 20), using each
        /// item's total as valor. txtNF must hold an integer, or Convert.ToInt64 throws before any
        /// query runs.
        /// </summary>
        public void CarregarServicosNota()
        {
            Mestre.classes.comandos_sql consultaServicos = new Mestre.classes.comandos_sql();
            dtServicos.Rows.Clear();
            dtServicos.Merge(consultaServicos.RetornaDataSet(@"SELECT record_id, codigo as codigo_servico,produto, total as valor, estoque_id, quantidade, unidade, unidade_nro, unitario "
                + @" FROM nota_item WHERE empresa_id = " + Empresa + " and nota = " + Convert.ToInt64(txtNF.Text.Trim()) + " and uso = 20 ").Tables[0], true, MissingSchemaAction.Add);
        }
        /// <summary>
        /// Replaces the lines with the items of the order in txtPesqPedido (uso 1). Unlike
        /// CarregarServicosNota, valor here is the unit price. The inner join with estoque leaves
        /// out items whose estoque_id has no stock row.
        /// </summary>
        public void CarregarServicosPedido()
        {
            Mestre.classes.comandos_sql consultaServicos = new Mestre.classes.comandos_sql();
            dtServicos.Rows.Clear();
            dtServicos.Merge(consultaServicos.RetornaDataSet(@"SELECT pi.record_id, pi.codigo as codigo_servico,produto, pi.unitario as valor, pi.estoque_id, pi.quantidade, pi.unidade,pi.unidade_nro "
                + @" FROM pedido_item  pi, estoque e "
                + @" WHERE  pi.estoque_id = e.record_id AND pi.empresa_id = " + Empresa + " and pi.pedido = " + Convert.ToInt64(txtPesqPedido.Text.Trim()) + " and pi.uso = 1").Tables[0], true, MissingSchemaAction.Add);
        }
        /// <summary>
        /// Reloads the recipient identified by id_destinatario and fills the recipient labels. Name
        /// and address fields have accents and special characters stripped, and the CPF/CNPJ and
        /// CEP are masked. When no row matches, the labels and drDestinario keep their previous
        /// values.
        /// </summary>
        public void CarregarDadosTomador()
        {
            DataTable dtDados = SQLPadrao.CarregaDiversos(" AND d.record_id = " + id_destinatario, new List<string>() { "1" });
            if (dtDados.Rows.Count > 0)
            {
                drDestinario = dtDados.Rows[0];
                id_destinatario = Convert.ToInt32(dtDados.Rows[0]["record_id"].ToString());
                lblCNPJTomador.Tag = dtDados.Rows[0]["record_id"].ToString();
                lblCNPJTomador.Text = padrao.utilitarios.RetornaMascaraCPFCNPJ(dtDados.Rows[0]["cgc_cic"].ToString());
                lblIMTomador.Text = dtDados.Rows[0]["inscricao_municipal"].ToString();
                lblNomeTomador.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtDados.Rows[0]["nome"].ToString()));
                lblCEPTomador.Text = padrao.utilitarios.RetornaMascaraCep(dtDados.Rows[0]["cep"].ToString());
                lblEnderecoTomador.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtDados.Rows[0]["endereco"].ToString()));
                lblNroTomador.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtDados.Rows[0]["numero_imovel"].ToString()));
                lblBairroTomador.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtDados.Rows[0]["bairro"].ToString()));
                lblCidadeTomador.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtDados.Rows[0]["cidade"].ToString()));
                lblUFTomador.Text = dtDados.Rows[0]["estado"].ToString();
                lblComplementoTomador.Text = dtDados.Rows[0]["complemento"].ToString();
            }
        }
        /// <summary>
        /// Runs only when possui_nota is set. It reloads the nota header for the number in txtNF,
        /// restricted to uso 20 and modelo_nota 20, with hora_saida cast to an interval.
        /// </summary>
        private void CarregarNFSeRPS()
        {
            if (possui_nota)
            {
                Mestre.classes.comandos_sql consultaRPS = new Mestre.classes.comandos_sql();
                dtRPS.Rows.Clear();
                dtRPS.Merge(consultaRPS.RetornaDataSet(@"SELECT CAST(hora_saida as interval) as hora_saida, * FROM nota WHERE empresa_id = " + Empresa + " and uso = 20 "
                        + " and nota = " + Convert.ToInt64(txtNF.Text.Trim()) + " AND modelo_nota = 20").Tables[0], true, MissingSchemaAction.Add);
            }
        }
        /// <summary>
        /// Loads the name, document and number of each client registered for this company with
        /// tipo_cadastro 4. The number is the value the combo box binds to.
        /// </summary>
        private void CarregaVendedores()
        {
            Mestre.classes.comandos_sql consultaVendedores = new Mestre.classes.comandos_sql();
            dtVendedores = consultaVendedores.RetornaDataSet(@"SELECT d.nome,d.cgc_cic,ec.numero FROM diversos d, empresa_clientes ec "
                        + "WHERE ec.empresa_id =" + Empresa + " AND ec.tipo_cadastro = 4 AND d.record_id = ec.cliente_id").Tables[0];
        }
        /// <summary>
        /// The LEFT JOIN keeps parameter rows whose campo_valor matches no account; their conta
        /// column is then null and reads as an empty string.
        /// </summary>
        private void CarregaParametros()
        {
            Mestre.classes.comandos_sql consultaParametros = new Mestre.classes.comandos_sql();
            dtEmpresaParametro.Rows.Clear();
            dtEmpresaParametro.Merge(consultaParametros.RetornaDataSet(@"SELECT *, c.descricao as conta FROM empresa_parametro ep "
                    + "LEFT JOIN contas c ON ep.campo_valor = c.auxiliar AND ep.empresa_id = c.empresa_id  "
                    + "WHERE  ep.item in (9, 26, 72) and ep.empresa_id = " + Empresa + "").Tables[0], true, MissingSchemaAction.Add);
        }
        
        /// <summary>
        /// Opens the recipient lookup modally with filter type 1. Only a non-null drRetorno changes
        /// the selection, so cancelling the dialog leaves the current recipient as it is.
        /// </summary>
        private void btnPesquisaTomador_Click(object sender, EventArgs e)
        {
            ge_63_00 = new padrao.Ge_63_00(this.Name);
            ge_63_00.TipoFiltro = 1;
            ge_63_00.label_Controles.Text = "PESQUISA DESTINATÁRIO/REMETENTE";
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
            {
                drDestinario = ge_63_00.drRetorno;
                id_destinatario = Convert.ToInt32(ge_63_00.drRetorno["record_id"]);
                lblCNPJTomador.Tag = ge_63_00.drRetorno["record_id"].ToString();
                lblCNPJTomador.Text = padrao.utilitarios.RetornaMascaraCPFCNPJ(ge_63_00.drRetorno["cgc_cic"].ToString());
                lblIMTomador.Text = ge_63_00.drRetorno["inscricao_municipal"].ToString();
                lblNomeTomador.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(ge_63_00.drRetorno["nome"].ToString()));
                lblCEPTomador.Text = padrao.utilitarios.RetornaMascaraCep(ge_63_00.drRetorno["cep"].ToString());
                lblEnderecoTomador.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(ge_63_00.drRetorno["endereco"].ToString()));
                lblNroTomador.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(ge_63_00.drRetorno["numero_imovel"].ToString()));
                lblBairroTomador.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(ge_63_00.drRetorno["bairro"].ToString()));
                lblCidadeTomador.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(ge_63_00.drRetorno["cidade"].ToString()));
                lblUFTomador.Text = ge_63_00.drRetorno["estado"].ToString();
                lblComplementoTomador.Text = ge_63_00.drRetorno["complemento"].ToString();
            }
        }
        /// <summary>
        /// A payment plan can be built only when the total is positive. txtTotal.Text is parsed
        /// with the current culture, and the Ns_04_10 dialog receives this form's Name.
        /// </summary>
        private void btnFinanceiro_Click(object sender, EventArgs e)
        {
            if (Convert.ToDouble(txtTotal.Text) > 0)
            {
                DataTable dt = new DataTable();
                dt.Rows.Clear();
                dt.Merge(dtFinanceiro, true, MissingSchemaAction.Add);

                Ns_04_10 ns_04_10form = new Ns_04_10(Name);
                ns_04_10form.ShowDialog();
                gridFaturamento.Focus();
            }
            else MessageBox.Show("Não é possível gerar plano de pagamento com valor igual a zero !!!", "ATENÇÃO !!!", MessageBoxButtons.OK);
        }
        /// <summary>
        /// Opens the stock search with the service option selected and routes its grid double-click
        /// to gridbusca_DoubleClick, which adds the picked item.
        /// </summary>
        private void btnLocServico_Click(object sender, EventArgs e)
        {
            re_05_00 = new padrao.Re_05_00(this.Name);
            re_05_00.rbServico.Checked = true;
            re_05_00.grid31.DoubleClick += gridbusca_DoubleClick;
            re_05_00.ShowDialog();
        }
        /// <summary>
        /// Finds the picked item in the dialog's dtEstoque by the code in the first cell of the
        /// current row, adds it as a line, enables saving, recomputes the total and closes the
        /// dialog. Any exception, for example when there is no current row, is ignored, and the
        /// dialog stays open.
        /// </summary>
        private void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            Grid3 g = sender as Grid3;
            re_05_00 = (padrao.Re_05_00)g.Parent;

            try
            {
                DataRow[] dr = re_05_00.dtEstoque.Select("codigo='" + re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString() + "'");  //retorna a linha selec
                BuscaProduto(dr[0]["codigo"].ToString(), dr[0]["nome"].ToString(), Convert.ToInt32(dr[0]["record_id"].ToString()));
                tbrSalvarNF.Enabled = true;
                CalculaTotal();
                re_05_00.Close();
            }
            catch { }
        }
        /// <summary>
        /// Adds one line with quantity 1 for the given stock item, priced from estoque_venda table
        /// 1. For example, code ABC priced 12.50 in unit KG gives a line with valor 12.50 and
        /// unidade KG. An empty code adds nothing.
        /// </summary>
        private void BuscaProduto(string codigo, string descricao, int estoque_id)
        {
            if (!string.IsNullOrEmpty(codigo))
            {
                DataTable dt_serv = ConsultaSQL.RetornaDataSet("SELECT ev.valor, e.unidade AS unidade_nro , u.abreviado AS unidade " 
                    + "FROM estoque_venda ev, estoque e, unidade u WHERE e.unidade = u.record_id AND e.empresa_id = ev.empresa_id AND e.codigo = ev.codigo "
                    + "AND ev.empresa_id = " + Empresa + " AND ev.codigo = '" + codigo.Replace("'", "''") + "' AND ev.tabela = 1").Tables[0];
                double valor = 0;
                if (dt_serv.Rows.Count > 0)
                    valor = Convert.ToDouble(dt_serv.Rows[0]["valor"]);
                else
                    dt_serv = ConsultaSQL.RetornaDataSet(Mestre.classes.comandos_sql.ComParametros("SELECT e.unidade AS unidade_nro, u.abreviado AS unidade FROM estoque e, unidade u " +
                        "WHERE e.unidade = u.record_id AND e.record_id = @id", new NpgsqlParameter("id", estoque_id))).Tables[0];
                       
                DataRow dr = dtServicos.NewRow();
                dr["estoque_id"] = estoque_id;
                dr["codigo_servico"] = codigo;
                dr["produto"] = descricao;
                dr["valor"] = valor;
                // When no price row was found, the line is added with a zero price and the stock
                // item's own unit (the default unit if it has none).
                dr["unidade"] = dt_serv.Rows.Count > 0 ? dt_serv.Rows[0]["unidade"] : unidade_padrao;
                dr["unidade_nro"] = dt_serv.Rows.Count > 0 ? dt_serv.Rows[0]["unidade_nro"] : Convert.ToInt32(cod_unidade_padrao);
                dr["quantidade"] = 1;
                dtServicos.Rows.Add(dr);
            }
        }
        /// <summary>
        /// A blank or "0" value cell is replaced with "0,00", written with a comma decimal
        /// separator, and the edit is committed. The total is recomputed only when the cell being
        /// validated is in the quantity or value column. Exceptions, such as no current row, are
        /// ignored.
        /// </summary>
        private void gridServicos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(gridServicos.CurrentRow.Cells["colValor"].EditedFormattedValue.ToString().Trim()) || gridServicos.CurrentRow.Cells["colValor"].EditedFormattedValue.ToString().Trim() == "0")
                {
                    gridServicos.CurrentRow.Cells["colValor"].Value = "0,00";
                    gridServicos.EndEdit();
                }
                gridServicos.EndEdit();
            }
            catch { }

            switch (gridServicos.Columns[e.ColumnIndex].Name)
            {
                case "colQtde":
                case "colValor":
                    CalculaTotal();
                    break;
            }
        }
        private void gridServicos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The index checks skip header clicks, where RowIndex or ColumnIndex is -1.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && gridServicos.Columns[e.ColumnIndex].Name == "colExcluirProduto")
            {
                ((DataRowView)bsServicos.Current).Delete();
                CalculaTotal();
            }
        }
        /// <summary>
        /// Attaches the key and validation handlers each time a text cell enters edit mode, because
        /// they belong to the editing control rather than the grid.
        /// </summary>
        private void gridControlShowing_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.Control.KeyPress += new KeyPressEventHandler(gridKeyPress);
                e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(gridKeyDown);
                e.Control.Validating += new CancelEventHandler(gridEditValidating);
            }
        }
        /// <summary>
        /// Handling the event at all stops DataGridView from showing its default error dialog, so
        /// conversion errors are silently ignored.
        /// </summary>
        private void gridServicos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        /// <summary>
        /// In the services grid, Enter or Tab commits the cell being edited and recomputes the
        /// total before the grid moves on.
        /// </summary>
        private void gridKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            DataGridView grid_referencia = ((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView;

            switch (grid_referencia.Name)
            {
                #region Produto

                case "gridServicos":
                    {
                        if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
                        {
                            gridServicos.EndEdit();
                            CalculaTotal();
                        }
                        break;
                    }

                #endregion
            }
        }
        /// <summary>
        /// When the value cell of the current row is empty, it is set to "0,00" and committed.
        /// Errors, such as a null cell value, are ignored.
        /// </summary>
        private void gridEditValidating(object sender, CancelEventArgs e)
        {
            try
            {
                DataGridView grid_referencia = ((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView;

                switch (grid_referencia.Name)
                {
                    #region Produto

                    case "gridServicos":
                        {
                            if (string.IsNullOrEmpty(gridServicos.CurrentRow.Cells["colValor"].Value.ToString().Trim()))
                            {
                                gridServicos.CurrentRow.Cells["colValor"].Value = "0,00";
                                gridServicos.EndEdit();
                            }

                            break;
                        }

                        #endregion
                }
            }
            catch { }
        }
    }
}
