/*
 * Keeps one Windows Forms screen for service invoices ("NFS-e" in its own messages), scoped to a
 * single company. Lookup handlers copy a code picked in a Re_05_00 grid into txtCodigoItem.
 * Loaders fill dtImposto, dtDespesa and dtParametros from the contas and empresa_parametro tables,
 * each filtered by the Empresa setting. Imprimir gathers the invoice's control values, dtNFSe and
 * a taker row into the Ns_01_30 report. ConsultaSQL and Empresa are shared by every query, and
 * InitializeComponent must run before any control is touched.
 */
using Mestre;
using Mestre.classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Linq.Expressions;
using dataset;
using Meus_Controles;
using System.Security.Cryptography.X509Certificates;
using padrao;

namespace nota
{
    public partial class Ns_05_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Static handle to the most recently constructed form; the constructor overwrites it, so
        /// with several forms open it refers only to the newest one.
        /// </summary>
        public static Ns_05_00 ns_05_00;
        public padrao.Ge_63_00 ge_63_00;
        /// <summary>
        /// Single query helper used by CarregaImposto, CarregaDespesa and CarregarParametros; each
        /// of them reads only Tables[0] of the DataSet it returns.
        /// </summary>
        private Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        private padrao.Re_05_00 re_05_00;
        /// <summary>
        /// Read once, when the field is initialised, from the application settings. A later change
        /// to the setting does not affect this instance. It is concatenated as a number into every
        /// WHERE clause here.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Data source bound to the report's "nota" table in Imprimir; nothing in this file fills
        /// it, so it must be populated before printing.
        /// </summary>
        public DataTable dtNFSe = new DataTable();
        /// <summary>
        /// Filled by CarregarParametros with the columns item, auxiliar and descricao; it is
        /// cleared on every call rather than appended to.
        /// </summary>
        public DataTable dtParametros = new DataTable();
        public int caixa_id = 0;
        public string CodigoAtual;

        int numero_RPS = 0;

        public int auxiliar_de_credito = 0;
        public int auxiliar_de_caixa = 0;
        public int auxiliar_de_despesa = 0;
        public int auxiliar_credito_imposto = 0;

        string conta_credito_imposto = "";

        public string conta_credito = "";
        public string conta_caixa = "";
        public string conta_despesa = "";
        public string StrSQL = "";

        DataTable dtBkfinanceiro = new DataTable();

        private Button btnImportaXml;
        private Panel panel3;
        private Label label18;
        private Label label17;
        private Label lblSituacao;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label3;
        private Label lblOutrosDados;
        private Panel panel4;
        private Label lblDescricaoServico;
        private Panel panel5;
        private Panel panel6;
        public Meus_Controles.TextBox_Monetario txtAliquotaCSLL;
        public Meus_Controles.TextBox_Monetario txtAliquotaCofins;
        public Meus_Controles.TextBox_Monetario txtAliquotaPIS;
        public Meus_Controles.TextBox_Monetario txtAliquotaInss;
        public Meus_Controles.TextBox_Monetario txtAliquotaIRRF;
        public Meus_Controles.TextBox_Monetario txtAliquotaISS;
        public Meus_Controles.TextBox_Monetario txtValorISS;
        public Meus_Controles.TextBox_Monetario txtValorCSLL;
        public Meus_Controles.TextBox_Monetario txtValorCofins;
        public Meus_Controles.TextBox_Monetario txtValorPIS;
        public Meus_Controles.TextBox_Monetario txtValorINSS;
        public Meus_Controles.TextBox_Monetario txtValorIRRF;
        public Meus_Controles.TextBox_Monetario txtTotalPagar;
        public Meus_Controles.TextBox_Monetario txtOutrasRetencoes;
        public Meus_Controles.TextBox_Monetario txtValorISSRetido;
        public Meus_Controles.TextBox_Monetario txtDeducao;
        public ComboBox combISSRetido;
        public Meus_Controles.TextBox_Monetario txtBaseCalculo;
        public Meus_Controles.TextBox_Monetario txtValorLiquido;
        public Meus_Controles.TextBox_Monetario txtDescCondicionado;
        public Meus_Controles.TextBox_Monetario txtTotalServico;
        public Meus_Controles.TextBox_Monetario txtDescIncondicionado;
        private Label label_valor_iss_retido;
        private Label label29;
        private Label label19;
        private Label label_outras_retencoes;
        private Label label_deducao;
        private Label label_base_calculo;
        private Label label_valor_liquido;
        private Label label_des_condicionado;
        private Label label_desc_incondicionado;
        private Label label_total_servico;
        private Label label_iss;
        private Label label_csll;
        private Label label_cofins;
        private Label label_pis;
        private Label label_inss;
        private Label label_irrf;
        private Label lblImpostosTotais;
        private Panel panel7;
        private Label lblFinanceiro;
        private Panel pnDadosGerais;
        private Label label20;
        private ToolStrip toolStrip1;
        private ToolStripButton btnNovaNFSe;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnEstornarNFSe;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnCancelarNFSe;
        private Label label21;
        public DataSet ds;
        private int caixaid = 0;
        public DataTable dtFinanceiro;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        private BotaoGrad2 btnDefinirFinanceiro;
        public BindingSource bsFinanceiro;
        private DataTable dtCidades;
        private DataColumn dataColumn4;
        private DataTable dtEstados;
        private DataColumn dataColumn5;
        public Grid3 gridFinanceiro;
        private DataColumn dataColumn6;
        private Label label22;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        public TextBox txtDescricaoServico;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private ToolStripSeparator toolStripSeparator4;
        public ToolStripButton btnImprimirNFSe;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataTable dtDespesa;
        private DataColumn dataColumn14;
        private DataColumn dataColumn16;
        private Label label30;
        public ComboBox combCidade;
        public ComboBox combUF;
        public DateTimePicker dataEmissaoCompetencia;
        public ToolStripButton btnSalvarNFSe;
        public Meus_Controles.TextBox_global txtCodigoAtividade;
        public Meus_Controles.TextBox_global txtCodigoServico;
        public Meus_Controles.TextBox_global txtNSerie;
        public Meus_Controles.TextBox_global txtNNFSe;
        public Meus_Controles.TextBox_global txtNRPS;
        public ComboBox combDespesa;
        private Button btnIntegrarNFSe;
        private Panel pnIntegra;
        private Label label31;
        private BindingSource bsImporta;
        public Meus_Controles.Grid3 gridNotas;
        private DataGridViewButtonColumn colNota;
        private DataGridViewTextBoxColumn emissaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn empresa_id;
        private DataGridViewTextBoxColumn nome;
        private PictureBox picFechaPn;
        private DataTable dtXML;
        private DataColumn dataColumn15;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataTable dtCorrente;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        private ToolTip toolTip1;
        public Meus_Controles.TextBox_global txtPedidoNF;
        private Label label33;
        private Panel panel8;
        private Panel pnConsultas;
        public Meus_Controles.TextBox_global txtPedido;
        private Label label32;
        public Meus_Controles.TextBox_global txtPesqNFs;
        public Meus_Controles.TextBox_global txtPesqRPS;
        public Meus_Controles.BotaoGrad2 btnLocalizaRPS;
        private Label label143;
        private Label label28;
        private Panel pnIss;
        private ComboBox combContaImposto;
        private RadioButton rbMunicipal;
        private RadioButton rbNaoMunicipal;
        public DateTimePicker dataVencimentoImposto;
        private Label label38;
        private Label label37;
        public BotaoGrad2 btnExcluirCliente;
        private Meus_Controles.TextBox_global txtRazaoNome;
        private Meus_Controles.TextBox_global txtCnpjCpf;
        private Label label35;
        private Label label36;
        public BotaoGrad2 btnPesquisaCliente;
        private CheckBox chLancaIss;
        private DataTable dtImposto;
        private DataColumn dataColumn23;
        private DataColumn dataColumn26;
        private Meus_Controles.BotaoGrad2 btnVerificaLancImposto;
        private Label label39;
        private Label label40;
        private Panel panel2;
        public Label lblRegimeTributario;
        private Label label12;
        public Meus_Controles.BotaoGrad2 btnPesquisarPrestador;
        public Label lblCidadePrestador;
        private Label label11;
        public Label lblUFPrestador;
        private Label label10;
        public Label lblBairroPrestador;
        private Label label9;
        public Label lblComplementoPrestador;
        private Label label8;
        public Label lblNImovelPrestador;
        private Label label6;
        public Label lblEnderecoPrestador;
        private Label label7;
        public Label lblCEPPrestador;
        private Label label5;
        public Label lblRazaoSocialPrestador;
        private Label label4;
        public Label lblIMPrestador;
        private Label label2;
        public Label lblCNPJCPFPrestador;
        private Label label1;
        private Label lblDadosEmitente;
        private PictureBox btnFechar;
        private Panel panel9;
        private Label label34;
        public Meus_Controles.BotaoGrad2 btnPesquisaServico;
        private Label label41;
        public Meus_Controles.TextBox_global txtCodigoItem;
        private Label label42;
        private Label label43;
        private DataGridViewTextBoxColumn parcelaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn banco;
        private DataGridViewTextBoxColumn agencia;
        private DataGridViewTextBoxColumn conta;
        private DataGridViewTextBoxColumn cheque;
        private DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Valor;
        private DataGridViewTextBoxColumn nome_conta;
        private DataGridViewTextBoxColumn colTpConta;
        private bool tem_dinheiro = false;
        string DataEmissao = "";
        int NumeroComum1 = 0;
        private IContainer components = null;
        public int conta_financeira = 0;

        /// <summary>
        /// Positions and sizes the window from the main window held in Mestre.Ge_00_00.mestre, so
        /// that window must already exist when this form is created.
        /// </summary>
        public Ns_05_00()
        {
            // Creates every designer control, so it must come before any line below that reads or
            // sets a control property.
            InitializeComponent();
            ns_05_00 = this;
            // Height follows the main window: a main window 900 pixels tall gives this form 700.
            this.Height = Mestre.Ge_00_00.mestre.Height - 200;
            // Centres the form horizontally against the main window's width: with a 1200-pixel
            // main window and an 800-pixel form, Left = 600 - 400 = 200.
            this.Left = Mestre.Ge_00_00.mestre.Width / 2 - this.Width / 2;
            // The Tag starts as the boxed integer 0 rather than null; txtCnpjCpf below gets the
            // same starting value.
            lblCNPJCPFPrestador.Tag = 0;

            // Centres the query panel inside this form, using the form's width as it stands after
            // InitializeComponent. An 800-wide form and a 300-wide panel give Left = 250.
            pnConsultas.Left = this.Width / 2 - pnConsultas.Width / 2;
            // Overrides whatever width the designer gave the integration panel.
            pnIntegra.Width = 405;
            txtCnpjCpf.Tag = 0;

            // The tax due date defaults to the current date and time at construction, not at
            // display.
            dataVencimentoImposto.Value = DateTime.Now;
        }

        /// <summary>
        /// Lets the Enter key act like a double-click on the lookup grid. In WinForms Keys.Enter
        /// and Keys.Return are the same value, so both tests catch the same key. KeyCode ignores
        /// modifiers, so Shift+Enter also matches.
        /// </summary>
        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyData == Keys.Return)
            {
                // re_05_00 must already refer to the open lookup window, because its grid31 is
                // passed on as the sender.
                this.gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());
            }

        }

        /// <summary>
        /// Takes the chosen row from a lookup grid and closes the lookup window. The grid's direct
        /// Parent must be a Re_05_00; the cast happens before the try block, so any other parent
        /// raises an exception that this handler does not catch.
        /// </summary>
        private void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            Meus_Controles.Grid3 gridbusca = sender as Meus_Controles.Grid3;

            // Stores the lookup window in the field as well, which the Enter handler above then
            // depends on.
            re_05_00 = (padrao.Re_05_00)gridbusca.Parent;

            try
            {
                // CodigoAtual is emptied before the item code is written, so it no longer holds an
                // earlier value when the text changes.
                CodigoAtual = "";
                // Only the first cell of the current row is used. With no current row, or a null
                // cell, the exception is swallowed and Close below is skipped, so the lookup
                // window stays open and txtCodigoItem keeps its old text.
                txtCodigoItem.Text = gridbusca.Rows[gridbusca.CurrentRow.Index].Cells[0].Value.ToString();
                re_05_00.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Reloads the tax account list for the current company, sorted by description. An empty
        /// result warns the user and closes the whole form.
        /// </summary>
        public void CarregaImposto()
        {
            // Clearing rows keeps the columns, so calling this twice does not duplicate rows.
            dtImposto.Rows.Clear();
            // Merge with MissingSchemaAction.Add creates the auxiliar and descricao columns if the
            // designer table lacks them, and true keeps pending changes on conflicting rows.
            dtImposto.Merge(ConsultaSQL.RetornaDataSet("SELECT auxiliar, descricao FROM contas WHERE empresa_id = " + Empresa + " AND grupo = 5 AND situacao = 3 ORDER BY descricao").Tables[0], true, MissingSchemaAction.Add);

            if (dtImposto.Rows.Count <= 0)
            {
                MessageBox.Show("Nenhuma conta contábil de imposto cadastrada!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Close is called from inside this method, so a caller that continues afterwards
                // is working on a form that is closing.
                this.Close();
            }
        }
        /// <summary>
        /// Same pattern as CarregaImposto, but for the expense account group; an empty list also
        /// warns and closes the form.
        /// </summary>
        public void CarregaDespesa()
        {
            dtDespesa.Rows.Clear();
            dtDespesa.Merge(ConsultaSQL.RetornaDataSet("SELECT auxiliar, descricao FROM contas WHERE empresa_id = " + Empresa + " AND grupo = 3 AND situacao = 3 ORDER BY descricao").Tables[0], true, MissingSchemaAction.Add);

            if (dtDespesa.Rows.Count <= 0)
            {
                MessageBox.Show("Nenhuma conta contábil de despesa cadastrada!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
        }

        /// <summary>
        /// Fills the Ns_01_30 report and shows it. Data comes from dtNFSe, the on-screen issuer
        /// labels and invoice fields, and the company's own taker row. Any exception, such as a
        /// missing parameter name or a non-numeric total, is reported in a message box instead of
        /// propagating.
        /// </summary>
        public void Imprimir()
        {
            try
            {

                DataTable dtTomador = new DataTable();
                sql_padrao1 dd = new sql_padrao1();
                // dtTomador.Rows[0] is read for every taker field below. If the company has no matching
                // row, an index error falls into the catch and the print is abandoned.
                dtTomador = dd.CarregaDiversos(" AND d.record_id = " + Empresa, new List<String>() { "1" });

                Ns_01_30 rp = new Ns_01_30();

                // The report's "nota" table is bound to dtNFSe as it is at this moment, so that
                // table must already hold the invoice data.
                rp.Database.Tables["nota"].SetDataSource(dtNFSe);

                rp.DataDefinition.ParameterFields["nota"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtNNFSe.Text.Trim()));
                // Issue date goes out as day/month/four-digit year, while the "competencia"
                // parameter below uses only month and two-digit year.
                rp.DataDefinition.ParameterFields["data"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataEmissaoCompetencia.Value.ToString("dd/MM/yyyy")));

                // Several parameters here and below (verification, phones, e-mails, work and ART
                // codes, regime, nature) are always sent as empty strings.
                rp.DataDefinition.ParameterFields["verificacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                rp.DataDefinition.ParameterFields["cnpj_prestador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblCNPJCPFPrestador.Text.Trim()));
                rp.DataDefinition.ParameterFields["nome_prestador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblRazaoSocialPrestador.Text.Trim()));
                // Builds street + "," + number + " - CEP: " + postcode. The number label is not
                // trimmed, unlike the street and postcode.
                rp.DataDefinition.ParameterFields["endereco_prestador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblEnderecoPrestador.Text.Trim() + "," + lblNImovelPrestador.Text + " - CEP: " + lblCEPPrestador.Text.Trim()));
                // Joins city and state with " - "; neither label is trimmed.
                rp.DataDefinition.ParameterFields["municipio_prestador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblCidadePrestador.Text + " - " + lblUFPrestador.Text));
                rp.DataDefinition.ParameterFields["im__prestador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblIMPrestador.Text.Trim()));
                rp.DataDefinition.ParameterFields["telefone_prestador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));

                rp.DataDefinition.ParameterFields["cnpj_tomador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtTomador.Rows[0]["cgc_cic"].ToString()));
                rp.DataDefinition.ParameterFields["nome_tomador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtTomador.Rows[0]["nome"].ToString()));
                rp.DataDefinition.ParameterFields["im_tomador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtTomador.Rows[0]["inscricao_municipal"].ToString()));
                rp.DataDefinition.ParameterFields["endereco_tomador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtTomador.Rows[0]["endereco"].ToString()));
                rp.DataDefinition.ParameterFields["telefone_tomador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtTomador.Rows[0]["fone"].ToString()));
                rp.DataDefinition.ParameterFields["municipio_tomador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtTomador.Rows[0]["cidade"].ToString() + " - " + dtTomador.Rows[0]["estado"].ToString()));
                // Service code and activity code are sent as one value joined by "/".
                rp.DataDefinition.ParameterFields["codigo_servico"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtCodigoServico.Text.Trim() + "/" + txtCodigoAtividade.Text.Trim()));
                rp.DataDefinition.ParameterFields["competencia"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataEmissaoCompetencia.Value.ToString("MM/yy")));
                rp.DataDefinition.ParameterFields["descricao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtDescricaoServico.Text.Trim()));
                // Each monetary field falls back to "0" when blank or whitespace, so the report
                // never receives an empty amount for these parameters.
                rp.DataDefinition.ParameterFields["pis"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(String.IsNullOrEmpty(txtValorPIS.Text.Trim()) == true ? "0" : txtValorPIS.Text.Trim()));
                rp.DataDefinition.ParameterFields["cofins"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(String.IsNullOrEmpty(txtValorCofins.Text.Trim()) == true ? "0" : txtValorCofins.Text.Trim()));
                rp.DataDefinition.ParameterFields["ir"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(String.IsNullOrEmpty(txtValorIRRF.Text.Trim()) == true ? "0" : txtValorIRRF.Text.Trim()));
                rp.DataDefinition.ParameterFields["inss"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(String.IsNullOrEmpty(txtValorINSS.Text.Trim()) == true ? "0" : txtValorINSS.Text.Trim()));
                rp.DataDefinition.ParameterFields["iss"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(String.IsNullOrEmpty(txtValorISS.Text.Trim()) == true ? "0" : txtValorISS.Text.Trim()));
                rp.DataDefinition.ParameterFields["valor_deducao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(String.IsNullOrEmpty(txtDeducao.Text.Trim()) == true ? "0" : txtDeducao.Text.Trim()));
                rp.DataDefinition.ParameterFields["desc_incondicionados"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(String.IsNullOrEmpty(txtDescIncondicionado.Text.Trim()) == true ? "0" : txtDescIncondicionado.Text.Trim()));
                rp.DataDefinition.ParameterFields["desc_condicionados"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(String.IsNullOrEmpty(txtDescCondicionado.Text.Trim()) == true ? "0" : txtDescCondicionado.Text.Trim()));
                // Only index 0 marks "Sim"; any other index, including -1 when nothing is
                // selected, marks "Não".
                rp.DataDefinition.ParameterFields["iss_reter"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(combISSRetido.SelectedIndex == 0 ? "(X) Sim ( )Não" : "( ) Sim (X)Não"));
                rp.DataDefinition.ParameterFields["simples"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                rp.DataDefinition.ParameterFields["csll"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(String.IsNullOrEmpty(txtValorCSLL.Text.Trim()) == true ? "0" : txtValorCSLL.Text.Trim()));
                rp.DataDefinition.ParameterFields["valor_nota"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(String.IsNullOrEmpty(txtTotalServico.Text.Trim()) == true ? "0" : txtTotalServico.Text.Trim()));
                rp.DataDefinition.ParameterFields["val_liquido"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(String.IsNullOrEmpty(txtTotalPagar.Text.Trim()) == true ? "0" : txtTotalPagar.Text.Trim()));
                rp.DataDefinition.ParameterFields["base_calculo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(String.IsNullOrEmpty(txtBaseCalculo.Text.Trim()) == true ? "0" : txtBaseCalculo.Text.Trim()));
                rp.DataDefinition.ParameterFields["aliquota_iss"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(String.IsNullOrEmpty(txtAliquotaISS.Text.Trim()) == true ? "0" : txtAliquotaISS.Text.Trim()));
                rp.DataDefinition.ParameterFields["outras_retencoes"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(String.IsNullOrEmpty(txtOutrasRetencoes.Text.Trim()) == true ? "0" : txtOutrasRetencoes.Text.Trim()));
                rp.DataDefinition.ParameterFields["codigo_obra"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                rp.DataDefinition.ParameterFields["codigo_art"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                // The place of service comes from the two combo boxes' displayed text, not their
                // selected values.
                rp.DataDefinition.ParameterFields["cidade_prestacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(combCidade.Text + " - " + combUF.Text));
                rp.DataDefinition.ParameterFields["email_prestador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                rp.DataDefinition.ParameterFields["email_tomador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                // Unlike the amounts above, the retained ISS text is passed as is, with no trim
                // and no "0" fallback.
                rp.DataDefinition.ParameterFields["iss_retido"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtValorISSRetido.Text));
                rp.DataDefinition.ParameterFields["incentivador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                rp.DataDefinition.ParameterFields["regime_tributacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                rp.DataDefinition.ParameterFields["natureza_operacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                rp.DataDefinition.ParameterFields["total_servico"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Convert.ToDouble(txtTotalServico.Text).ToString("n2")));

                // Hands the fully parameterised report to relatorios_crystal.AbreTela; it is
                // reached only if every parameter above was set without an exception.
                relatorios_crystal.AbreTela(rp);

            }
            catch(Exception w)
            {
                // The exception text is appended on a new line so the user sees which step failed.
                MessageBox.Show("Problemas ao imprimir a NFS-e!"+Environment.NewLine+w.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads the company's parameter rows for three item numbers, each joined to the account
        /// named by its campo_valor. Aliasing campo_valor as auxiliar gives these rows the same key
        /// column name as dtImposto and dtDespesa. Because of the join, a parameter whose value
        /// matches no account for the same company is left out.
        /// </summary>
        public void CarregarParametros()
        {
            try
            {
                // Rows are cleared before the query runs, so if the query fails the table stays
                // empty rather than keeping old values.
                dtParametros.Rows.Clear();
                dtParametros.Merge(ConsultaSQL.RetornaDataSet("SELECT ep.item, ep.campo_valor as auxiliar, c.descricao " +
                                                              " FROM empresa_parametro ep, contas c " +
                                                              " WHERE ep.empresa_id = c.empresa_id " +
                                                              " AND ep.campo_valor = c.auxiliar " +
                                                              " AND ep.empresa_id = " + Empresa + " AND ep.item IN(26, 66, 71)").Tables[0], true, MissingSchemaAction.Add);
            }
            catch
            {
                // Failure is only shown as a warning; the method returns normally, and callers get
                // no signal other than an empty dtParametros.
                MessageBox.Show("Problemas ao carregar parâmetros!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
