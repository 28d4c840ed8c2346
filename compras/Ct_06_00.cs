/*
 * Windows form for editing a purchase quotation, with grids for suppliers, quoted items and extra
 * costs, plus panels for authorization and password entry. When the form is first shown it loads
 * company parameters, measurement units, payment plans and company data in parallel. It then reads
 * parameters 22, 29, 48 and 53 to set the buyer id, the decimal places of the quantity and price
 * columns, and whether the e-mail and authorization controls appear; if a required parameter is
 * missing the form closes. The company data loaded into dtEmitente is later read by the two HTML
 * message builders, which compose the quotation request sent to a supplier from NroCotacao, the
 * supplier CNPJ and an access code.
 */
namespace compras
{
    using Mestre.classes;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Meus_Controles;
    using System.Collections.Generic;
    using System.Linq;
    using System.Drawing.Printing;
    using Ionic.Zip;
    using System.Text;
    using Npgsql;
    using CrystalDecisions.CrystalReports.Engine;
    using padrao;
    using System.Threading.Tasks;

    public partial class Ct_06_00 : Form_pai2
    {
        private int largura = 0;
        /// <summary>
        /// Company id read once from the application settings when the form is created; every query
        /// in this form filters by it.
        /// </summary>
        private int Empresa = global::Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Filled in Ct_06_00_Shown from the part after the first '|' of parameter 48's text, split
        /// on ';'. Entry 6 becomes email_autorizante.
        /// </summary>
        private string[] sep;
        private int id_comprador;
        private bool enviou_email = false;
        private padrao.Ge_63_00 ge_63_00;
        private int vScroll = 0;
        private padrao.Re_05_00 re_05_00;
        private bool SalvarEscolhido = false;
        public bool fechado_login = false;
        public bool mudouCheck = false;
        public bool Editando = false;
        public int pedido_PROV = 999999;
        public int num_req_importada = 0;
        private int cotacaoAnterior = 0;
        private IContainer components = null;
        public bool atualcheck;
        private int IdForn = 0;
        private int IDFornecedor = 0;
        private Label label8;
        private Label label9;
        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fornecedorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Entrada;
        private BindingSource cotacaoBindingSource;
        private Meus_Controles.Button_2 btnLocCot;
        public bool importada = false;
        public bool importou_requisicao = false;
        public BindingSource fornecedoresBindingSource;
        public Meus_Controles.TextBox_global txtNumero;
        public DateTimePicker dtEmissao;
        public Grid3 gridFornecedores;
        private Panel panel5;
        private Label label2;
        public ToolStrip toolStrip1;
        public ToolStripButton tbrBuscaForn;
        private Panel panel1;
        private Label label5;
        public Label lblPedidos;
        public bool autoriza_fechar_cotacao = true;
        private Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();
        private Mestre.classes.sql_padrao1 SqlPadrao = new Mestre.classes.sql_padrao1();
        private Mestre.classes.log_empresa log_ = new Mestre.classes.log_empresa();
        private Label label11;
        public ToolStripTextBox txtReq;
        private ToolStripDropDownButton tbrTipoImport;
        private ToolStripMenuItem tbrReq;
        private ToolStripMenuItem tbrCot;
        private ToolTip toolTip1;
        /// <summary>
        /// Raw joined rows of payment-plan conditions and plans for this company. CriarPlanos
        /// merges query results into it and reads it back through a DataView.
        /// </summary>
        private DataTable dtPlanos = new DataTable();
        private DataTable dtListaEmails = new DataTable();
        public TextBox txtObs;
        private Label label10;
        public PictureBox btnAvancarP;
        public PictureBox btnVoltarP;
        private Label label12;
        private DataTable dtBkFornecedores = new DataTable();
        private DataTable dtBkItensCotacao = new DataTable();
        private Panel panel2;
        private DataSet ds;
        /// <summary>
        /// One row per payment plan, filled by CriarPlanos: idplano plus condicao, the plan's day
        /// values joined by '/'.
        /// </summary>
        private DataTable dsPlano;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private ToolTip toolTip2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private Label label13;
        private BindingSource bsCustos;
        private ToolStrip toolStrip2;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        public DataTable dtCusto;
        public ToolStripButton tbrAddCusto;
        public ToolStripButton tbrDelCusto;
        private BindingSource bsPlanos;
        private ToolStripButton tbrPlanosPagto;
        private bool nao_editar_obs = false;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        public DataTable dtEmail;
        private PictureBox picAtalhos;
        public Grid3 cotacaoGrid3;
        private Panel panel4;
        private Label label16;
        private Panel panel8;
        private Label label17;
        private Panel panel9;
        private Panel panel10;
        private Label label18;
        public CheckBox ckEspelharQtd;
        private Panel panel11;
        private Label label23;
        public Label lblTotItens;
        private Label label21;
        public Label lblTotCustos;
        private Label label19;
        public Label lblTotal;
        private DataGridViewImageColumn colExcluirForn;
        private Panel pnBarra;
        private DataGridViewImageColumn colProd;
        private DataGridViewTextBoxColumn ColID;
        private DataGridViewTextBoxColumn CNPJ;
        private DataGridViewTextBoxColumn fornecedor;
        private DataGridViewTextBoxColumn ColEntrada;
        private DataGridViewTextBoxColumn Prazo;
        private DataGridViewTextBoxColumn Condicoes;
        private DataGridViewTextBoxColumn total_custos;
        private DataGridViewTextBoxColumn Total;
        private DataGridViewTextBoxColumn colObs;
        private DataGridViewTextBoxColumn colEmail;
        private DataGridViewCheckBoxColumn ColSel;
        private DataGridViewTextBoxColumn plano_pagamento_id;
        private DataGridViewTextBoxColumn clienteidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn colRIDForn;
        private DataGridViewTextBoxColumn empresaidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn usoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn colPedFornecedor;
        private DataGridViewTextBoxColumn freteDataGridViewTextBoxColumn;
        private DataGridViewImageColumn colListaEmails;
        private DataGridViewTextBoxColumn enviou_email_cotacao;
        private DataGridViewImageColumn colExcluirProduto;
        private GroupBoxCustom groupBoxCustom1;
        private DataGridViewTextBoxColumn item;
        private DataGridViewTextBoxColumn codigo;
        private DataGridViewTextBoxColumn produto;
        private DataGridViewTextBoxColumn quantidade;
        private DataGridViewComboBoxColumn unidade;
        private DataGridViewTextBoxColumn qtd_estocagem;
        private DataGridViewTextBoxColumn valor;
        private DataGridViewTextBoxColumn custo_medio;
        private DataGridViewTextBoxColumn ipi;
        private DataGridViewTextBoxColumn v_ipi;
        private DataGridViewTextBoxColumn icms;
        private DataGridViewTextBoxColumn colTotal;
        private DataGridViewCheckBoxColumn Selecionado;
        private DataGridViewTextBoxColumn fornecedor_id;
        private DataGridViewTextBoxColumn recordidDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn produto_id;
        private DataGridViewTextBoxColumn cfop_entrada;
        private DataGridViewImageColumn colHistorico;
        private DataGridViewTextBoxColumn observacao;
        /// <summary>
        /// Company address data filled by CarregaDadosEmpresa. Only row 0 is read, by CriarMensagem
        /// and CriarMensagemNovo, and they skip the address block while it is empty.
        /// </summary>
        private DataTable dtEmitente = new DataTable();
        private DataTable dtUnidade;
        /// <summary>
        /// Replaced as a whole by CarregarParametros with the rows for parameter items 22, 29, 48
        /// and 53, which Ct_06_00_Shown then selects by item.
        /// </summary>
        private DataTable dtParametro;
        private DataTable dtFornecedores;
        private Label lblItensFornecedor;
        private Mestre.classes.sql_padrao1 sql_padrao_ = new Mestre.classes.sql_padrao1();
        private Color CorConcluida = Color.DarkBlue;
        private Color corInicio = Color.LightBlue;
        private PainelGradiente pnAutorizar;
        public BotaoGrad2 btnAutorizar;
        private Panel panel16;
        private Label lblAutorizar;
        private Panel pnSenha;
        private TextBox_global txtSenha;
        private ComboBox cbUsuario;
        private Label label24;
        private Label label25;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        public DataTable dtMensagens;
        private DataTable dtCotacaoItens;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private DataColumn dataColumn28;
        private DataColumn dataColumn29;
        private DataColumn dataColumn30;
        private DataColumn dataColumn31;
        private DataColumn dataColumn32;
        private DataColumn dataColumn33;
        private DataColumn dataColumn34;
        private DataColumn dataColumn35;
        private DataColumn dataColumn36;
        private DataColumn dataColumn37;
        private DataColumn dataColumn38;
        private DataColumn dataColumn39;
        private DataColumn dataColumn40;
        private DataColumn dataColumn41;
        private DataColumn dataColumn56;
        private DataColumn dataColumn42;
        private DataColumn dataColumn43;
        private DataColumn dataColumn44;
        private DataColumn dataColumn45;
        private CheckBox ckSituacao;
        private DataTable dtSenha;
        private DataColumn dataColumn46;
        private DataColumn dataColumn47;
        private Label label26;
        private DataColumn dataColumn48;
        private Panel panel18;
        private PainelGradiente painelGradiente12;
        private Panel panel19;
        private Label label22;
        public Label lblFechada;
        public Label lblAut;
        public Label lblAguardAut;
        public Label lblAberta;
        public Grid3 gridCusto;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn colCusto;
        private DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn tipo;
        private DataGridViewTextBoxColumn colIDfornecedor;
        public BotaoGrad2 btnEmail;
        private DataColumn dataColumn49;
        /// <summary>
        /// Copied from the status column of parameter 48 in Ct_06_00_Shown; while it is false the
        /// authorization panel stays hidden.
        /// </summary>
        private bool habilita_autorizar = false;
        /// <summary>
        /// Defaults that Ct_06_00_Shown overwrites from parameters 53 (quantity) and 29 (unit
        /// price) before it builds the "N" format strings of the grid columns.
        /// </summary>
        public int casas_quantidade = 0;
        public int casas_unitario = 2;
        public int NroCotacao = 0;
        public BotaoGrad2 btnSalvarRequisicao;
        public BotaoGrad2 btnFechar;
        private Label label1;
        private string strSQL = "";
        /// <summary>
        /// Set from entry 6 of sep. An empty value hides btnEmail.
        /// </summary>
        private string email_autorizante = "";
        private Label label63;
        private Label label64;
        public BotaoGrad2 btnPDF;
        public BotaoGrad2 btnEnviarEmail;
        public BotaoGrad2 btnImprimir;
        public BotaoGrad2 btnNovaRequisição;
        public BotaoGrad2 btnNovoProduto;
        private ContextMenuStrip ctxRelatorio;
        private ToolStripMenuItem imprimirACotaçãoToolStripMenuItem;
        private ToolStripMenuItem relatórioComOpçõesToolStripMenuItem;
        public BotaoGrad2 btnMelhorPreco;
        public BotaoGrad2 btnCancelar;
        public BotaoGrad2 btnOKpnSenha;
        public GroupBoxCustom PanelQuantidade;
        public TextBox_global txtForno;
        private Label label4;
        private Label label3;
        private Label lblRequisitante;
        private DataColumn dataColumn50;
        private Panel panel3;
        private Label label6;
        private Panel rectFechada;
        private Panel rectAguarda;
        private Panel rectAut;
        private Panel rectAberta;
        public ToolStripButton tbrLocReq;
        private DataColumn dataColumn51;
        private DataColumn dataColumn52;
        private DataColumn dataColumn53;
        public CheckBox ckSelAllItens;

        /// <summary>
        /// Builds the designer controls first, because every line after InitializeComponent touches
        /// controls it creates. It then fixes the starting position, the password panel size and
        /// the right alignment of the numeric supplier and cost columns, and clears the requester
        /// label.
        /// </summary>
        public Ct_06_00()
        {
            this.InitializeComponent();
            // The mirror-quantity checkbox is unchecked only when the configured company id is one
            // of these two values; for every other company it keeps its designer state.
            List<int> empresasLista = new List<int>()
            {19219, 11997};
            if (empresasLista.Contains(Empresa))
                ckEspelharQtd.Checked = false;
            // Stores this instance in ct_06_00 so that code holding that field reaches the open
            // form.
            ct_06_00 = this;
            base.Left = 15;
            pnSenha.Size = new Size(253, 145);
            // Sizes the form from the main window Ge_00_00.mestre, 10 pixels narrower and 100
            // pixels shorter. Ct_06_00_Resize applies its own margins whenever the resize handler
            // runs.
            base.Size = new Size(global::Mestre.Ge_00_00.mestre.Width - 10, global::Mestre.Ge_00_00.mestre.Height - 100);
            total_custos.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Total.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            valorDataGridViewTextBoxColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            lblRequisitante.Text = "";
        }

      private ToolStripMenuItem mapaComparativoDePreçosToolStripMenuItem;

      /// <summary>
      /// Runs once, when the form first appears. It loads data, applies the parameter-driven
      /// visibility and number formats, and right-aligns the numeric item columns. The order
      /// matters: every parameter lookup below depends on the parallel load having finished.
      /// </summary>
      private void Ct_06_00_Shown(object sender, EventArgs e)
        {
       
            // Parallel.Invoke returns only after all four loaders finish. Each loader fills its
            // own table (dtParametro, dtUnidade, dtPlanos and dsPlano, dtEmitente), so dtParametro
            // is complete before the Select calls below.
            Parallel.Invoke(CarregarParametros, carregaUnidades, CriarPlanos, CarregaDadosEmpresa);
            txtNumero.Focus();
            // The payment-plans toolbar button is shown only when the user's menu items include
            // the program Fa_30_00.
            DataRow[] menuPlanos = global::Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fa_30_00'");
            this.tbrPlanosPagto.Visible = menuPlanos.Length != 0;
            DataRow[] parametroComprador = this.dtParametro.Select("item = 22");
            DataRow[] parametroCasasQuantidade = this.dtParametro.Select("item = 53");
            DataRow[] parametroCasasUnitario = this.dtParametro.Select("item = 29");
            DataRow[] parametroEmail = this.dtParametro.Select("item = 48");
            // Parameter 48 controls e-mail sending and authorization. If its row is missing, or
            // its text is blank, btnEnviarEmail is disabled. The authorization panel's visibility
            // is set only when the row exists.
            if (parametroEmail.Length != 0)
            {
                if (parametroEmail[0]["campo_string"].ToString().Trim() != "")
                {
                    // The text is expected to look like "prefix|v0;v1;...;v6;...". partes[1] is
                    // the part after the first '|'.
                    string[] partes = parametroEmail[0]["campo_string"].ToString().Split('|');
                    this.sep = partes[1].Split(';');
                    // If the ';' list has fewer than seven entries, sep[6] throws
                    // IndexOutOfRangeException; the catch turns that case into a hidden btnEmail.
                    try
                    {
                        this.email_autorizante = this.sep[6];
                        this.btnEmail.Visible = email_autorizante != "";
                    }
                    catch
                    {
                        this.btnEmail.Visible = false;
                    }
                }
                else
                    this.btnEnviarEmail.Enabled = false;
                // Convert.ToBoolean reads the status column. The result drives
                // pnAutorizar.Visible, and it is kept in habilita_autorizar for later checks.
                this.habilita_autorizar = Convert.ToBoolean(parametroEmail[0]["status"]);
                this.pnAutorizar.Visible = this.habilita_autorizar;
            }
            else
                this.btnEnviarEmail.Enabled = false;
            // Each missing parameter shows its own message and calls Close. Close does not stop
            // this method, so all three messages can appear one after another.
            if (parametroCasasQuantidade.Length == 0)
            {
                MessageBox.Show("Falta parâmetro: CASAS DECIMAIS QUANTIDADE(53)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }
            if (parametroCasasUnitario.Length == 0)
            {
                MessageBox.Show("Falta parâmetro: CASAS DECIMAIS VALOR (29)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }
            if (parametroComprador.Length == 0)
            {
                MessageBox.Show("Falta parâmetro: COMPRADOR VALOR (22)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }
            // Close only queues the form's closing, so this check is what keeps the lines below
            // from indexing [0] on an empty array.
            if (parametroCasasQuantidade.Length == 0 || parametroCasasUnitario.Length == 0 || parametroComprador.Length == 0)
                return;
            // Convert.ToInt16 throws OverflowException for a campo_valor outside the short range.
            // casas_quantidade and casas_unitario take their values from here.
            this.casas_quantidade = Convert.ToInt16(parametroCasasQuantidade[0]["campo_valor"]);
            this.casas_unitario = Convert.ToInt16(parametroCasasUnitario[0]["campo_valor"]);
            this.id_comprador = Convert.ToInt32(parametroComprador[0]["campo_valor"]);
            // With casas_unitario = 2 the format is "N2", so 1234.5 shows as 1,234.50 under an
            // en-US culture. valor, custo_medio and qtd_estocagem use casas_unitario; quantidade
            // uses casas_quantidade.
            this.valor.DefaultCellStyle.Format = "N" + this.casas_unitario.ToString();
            this.quantidade.DefaultCellStyle.Format = "N" + this.casas_quantidade.ToString();
            this.custo_medio.DefaultCellStyle.Format = "N" + this.casas_unitario.ToString();
            this.qtd_estocagem.DefaultCellStyle.Format = "N" + this.casas_unitario.ToString();
            // Right-aligns every bound item column whose source column in dtCotacaoItens is
            // Double, Decimal or Single. Each DataPropertyName on cotacaoGrid3 must name an
            // existing column of dtCotacaoItens, or the Columns lookup returns null.
            for (int index = 0; index < this.cotacaoGrid3.Columns.Count; ++index)
            {
                if (this.cotacaoGrid3.Columns[index].DataPropertyName.Trim() != "")
                {
                    string name = this.dtCotacaoItens.Columns[this.cotacaoGrid3.Columns[index].DataPropertyName].DataType.ToString();
                    // Each type test yields 1 or 0 and the results are combined with a bitwise OR,
                    // so the test is true when the type name matches any of the three floating or
                    // decimal types. Integer columns keep their left alignment.
                    if (((name == "System.Double" ? 1 : (name == "System.Decimal" ? 1 : 0)) | (name == "System.Single" ? 1 : 0)) != 0)
                        this.cotacaoGrid3.Columns[index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
        }

        /// <summary>
        /// Re-applies fixed margins on every resize: width is the main window's width minus 40,
        /// height is the primary screen's working height minus 120, and Left is reset to 15.
        /// </summary>
        private void Ct_06_00_Resize(object sender, EventArgs e)
        {
            // largura keeps the primary screen's working width from the latest resize.
            this.largura = Screen.PrimaryScreen.WorkingArea.Width;
            this.Size = new Size(global::Mestre.Ge_00_00.mestre.Width - 40, Screen.PrimaryScreen.WorkingArea.Height - 120);
            this.Left = 15;
        }

        /// <summary>
        /// Reloads the company's address row into dtEmitente. Clearing first keeps repeated calls
        /// from stacking rows, since the message builders read only row 0.
        /// </summary>
        public void CarregaDadosEmpresa()
        {
           
            Mestre.classes.sql_padrao1 sql = new Mestre.classes.sql_padrao1();
            this.dtEmitente.Rows.Clear();
            // CarregaDiversos receives an extra SQL condition restricting d.record_id to this
            // company, plus a list holding "1"; the merged result keeps dtEmitente's existing rows
            // replaced by the new ones.
            this.dtEmitente.Merge(sql.CarregaDiversos(" AND d.record_id = " + Empresa.ToString(), new List<string>()
      {
          "1"
      }));
        }

        /// <summary>
        /// Loads the four parameter items this form reads (22, 29, 48, 53) for the current company.
        /// </summary>
        public void CarregarParametros()
        {
         

            Mestre.classes.comandos_sql comandosSql = new Mestre.classes.comandos_sql();
            this.dtParametro.Rows.Clear();
            // Rows.Clear acts on the old table, and the assignment then points dtParametro at the
            // new result table. Lookups afterward see only the rows this query returned.
            this.dtParametro = comandosSql.RetornaDataSet("SELECT status, campo_valor, item, campo_string FROM empresa_parametro WHERE item in (22, 29,48,53) and empresa_id = " + Empresa.ToString()).Tables[0];
        }

        /// <summary>
        /// Fills dtUnidade with every unit, ordered by its abbreviation, presumably for the unit
        /// combo column of the item grid.
        /// </summary>
        public void carregaUnidades()
        {

            Mestre.classes.comandos_sql comandosSql = new Mestre.classes.comandos_sql();
            this.dtUnidade.Rows.Clear();
            // Merge with MissingSchemaAction.Add adds any result column dtUnidade does not yet
            // have, so the table takes the query's schema on first load.
            this.dtUnidade.Merge(comandosSql.RetornaDataSet("SELECT * FROM unidade ORDER BY abreviado").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Rebuilds dsPlano: for each distinct plan id in the joined plan and condition rows, it
        /// concatenates the dias values of that plan's rows in their table order.
        /// </summary>
        private void CriarPlanos()
        {
            
            this.dsPlano.Rows.Clear();
            // A DataView is a live view of its table, so this view, created before the Merge,
            // still sees the merged rows when its RowFilter is set below.
            DataView dataView = new DataView(this.dtPlanos);
            Mestre.classes.comandos_sql comandosSql = new Mestre.classes.comandos_sql();
            this.dtPlanos.Merge(comandosSql.RetornaDataSet("SELECT * FROM planos_condicoes pc, planos_pagamento pp WHERE pp.record_id = pc.plano_id AND pp.empresa_id = " + Empresa.ToString()).Tables[0], true, MissingSchemaAction.Add);
            // Distinct on DataRow objects compares references, so it removes no rows. Duplicate
            // ids come out only through the second Distinct on the projected plano_id values in
            // the foreach.
            IQueryable<object> idsPlanos = this.dtPlanos.AsEnumerable().AsQueryable().Distinct().Select(pl => pl["plano_id"]);
            // Each plano_id is unboxed to int, so the column must hold Int32 values. Example: a
            // plan with condition rows of 30, 60 and 90 days makes condicao "30/60/90/", trimmed
            // below to "30/60/90".
            foreach (int idPlano in idsPlanos.Distinct().AsQueryable())
            {
                dataView.RowFilter = "plano_id = " + idPlano.ToString();
                string condicao = "";
                // ToTable copies the filtered rows into a new table; the loop appends each row's
                // dias followed by '/'.
                for (int index = 0; index < dataView.ToTable().Rows.Count; ++index)
                    condicao = condicao + dataView.ToTable().Rows[index]["dias"].ToString() + "/";
                DataRow row = this.dsPlano.NewRow();
                row["idplano"] = idPlano;
                // Drops the trailing '/'. Every id comes from at least one row, so condicao is never
                // empty here.
                row["condicao"] = condicao.Remove(condicao.Length - 1);
                this.dsPlano.Rows.Add(row);
            }
        }

        /// <summary>
        /// Commits the cell being edited in the supplier grid before recoloring, so ColorirGrid
        /// works on committed values instead of a pending edit.
        /// </summary>
        private void btnFecha_Click(object sender, EventArgs e)
        {
            this.gridFornecedores.EndEdit();
            this.ColorirGrid();
        }

        /// <summary>
        /// Builds the HTML body of a quotation request for one supplier, in the variant whose link
        /// already carries the quotation number, the supplier CNPJ, the client CNPJ from the
        /// settings and the access code as query parameters. The same values are also listed as
        /// text for manual entry. NroCotacao must be set before the call, because both the link and
        /// the text read it.
        /// </summary>
        public string CriarMensagemNovo(string fornecedor, int senha, string cnpj)
        {

            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("<strong>SISTEMA DE COTAÇÃO ONLINE - WELNOZO INFORMÁTICA</strong>  <br /> <br />");
            stringBuilder.AppendLine("À <br /> <br />");
            stringBuilder.AppendLine(fornecedor + " <br /> <br />");
            stringBuilder.AppendLine("Ao Departamento de Vendas <br /> <br /> <br />");
            stringBuilder.AppendLine("Vimos por meio deste e-mail solicitar a cotação de preços dos materiais que constam na relação abaixo, tanto preços à vista quanto as condições de parcelamento disponíveis, assim como prazos de entrega. <br />");
            // The values are concatenated into the URL as they are, with no URL encoding, so they
            // are expected to contain only URL-safe characters such as digits.
            stringBuilder.AppendLine("Por favor, acesse o site: <a href=\"http://www.cotacao-online.example/cotacaoonline/index.php?cotacao=" + this.NroCotacao.ToString() + "&cnpj_fornecedor=" + cnpj + "&cnpj_cliente=" + Mestre.Properties.Settings.Default.SettingCnpj + "&senha=" + senha.ToString() + "\">Cotação Online Welnozo</a> e entre com os dados da cotação. <br /> <br /> <br />");
            stringBuilder.AppendLine("<strong>Atenção:</strong> Caso haja algum problema no link acima, <a href=\"http://www.cotacao-online.example/cotacaoonline/\">clique aqui </a> e entre com os dados descritos abaixo: <br /> <br /> <br />");
            stringBuilder.AppendLine("<strong>CNPJ/CPF do Fornecedor:</strong> " + cnpj + " <br />");
            stringBuilder.AppendLine("<strong>CNPJ/CPF do Cliente:</strong> " + Mestre.Properties.Settings.Default.SettingCnpj + " <br />");
            stringBuilder.AppendLine("<strong>Nº Cotação:</strong> " + this.NroCotacao.ToString() + " <br />");
            stringBuilder.AppendLine("<strong>Código:</strong> " + senha.ToString() + " <br /> <br /> <br />");
            stringBuilder.AppendLine("Agradecemos antecipadamente pela presteza e aguardamos a sua cotação. <br /><br /><br />");
            stringBuilder.AppendLine("Atenciosamente, <br /><br /><br />");
            // The signature lines for name, role and e-mail are added only when the current user's
            // configuration has a non-empty value; the company CNPJ and name lines always follow.
            if (!string.IsNullOrEmpty(global::Mestre.Ge_00_00.mestre.configUsuario.NomeCompleto))
                stringBuilder.AppendLine("<strong> " + global::Mestre.Ge_00_00.mestre.configUsuario.NomeCompleto + "</strong> <br />");
            if (!string.IsNullOrEmpty(global::Mestre.Ge_00_00.mestre.configUsuario.Cargo))
                stringBuilder.AppendLine("<strong>Cargo:</strong> " + global::Mestre.Ge_00_00.mestre.configUsuario.Cargo + " <br />");
            if (!string.IsNullOrEmpty(global::Mestre.Ge_00_00.mestre.configUsuario.ConfigEmail.Email))
                stringBuilder.AppendLine("<strong>E-Mail:</strong> " + global::Mestre.Ge_00_00.mestre.configUsuario.ConfigEmail.Email + " <br /> <br />");
            // The stored CNPJ is shown through RetornaMascaraCPFCNPJ, while the request link above
            // uses the unformatted setting value.
            stringBuilder.AppendLine("<strong>CNPJ: </strong>" + padrao.utilitarios.RetornaMascaraCPFCNPJ(Mestre.Properties.Settings.Default.SettingCnpj) + " <br />");
            stringBuilder.AppendLine("<strong>Empresa: </strong>" + global::Mestre.Ge_00_00.mestre.nome_empresa + " <br />");
            // The address block and map link appear only after CarregaDadosEmpresa has loaded a
            // row into dtEmitente.
            if (this.dtEmitente.Rows.Count > 0)
            {
                stringBuilder.AppendLine(this.dtEmitente.Rows[0]["endereco"]?.ToString() + ", " + this.dtEmitente.Rows[0]["numero_imovel"]?.ToString() + " " + this.dtEmitente.Rows[0]["complemento"]?.ToString() + " - " + this.dtEmitente.Rows[0]["bairro"]?.ToString() + " <br />");
                stringBuilder.AppendLine(this.dtEmitente.Rows[0]["cidade"]?.ToString() + "/" + this.dtEmitente.Rows[0]["estado"]?.ToString() + " <br />");
                // The map query is state, city, street and number separated by commas, with spaces
                // in city and street replaced by '+'. Example: city "Sao Paulo" becomes
                // "Sao+Paulo".
                stringBuilder.AppendLine("<a href=\"http://maps.google.com/maps?q=" + this.dtEmitente.Rows[0]["estado"]?.ToString() + "," + this.dtEmitente.Rows[0]["cidade"].ToString().Replace(" ", "+") + "," + this.dtEmitente.Rows[0]["endereco"].ToString().Replace(" ", "+") + "," + this.dtEmitente.Rows[0]["numero_imovel"].ToString() + "\">Nossa Localização</a> <br />");
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Builds the same HTML request as CriarMensagemNovo, except that the link points to a
        /// fixed page and the supplier types in the listed values. Here the client CNPJ is labeled
        /// as the receiver and comes before the supplier's own CNPJ.
        /// </summary>
        public string CriarMensagem(string fornecedor, int senha, string cnpj)
        {
            
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("<strong>SISTEMA DE COTAÇÃO ONLINE - WELNOZO INFORMÁTICA</strong>  <br /> <br />");
            stringBuilder.AppendLine("À <br /> <br />");
            stringBuilder.AppendLine(fornecedor + " <br /> <br />");
            stringBuilder.AppendLine("Ao Departamento de Vendas <br /> <br /> <br />");
            stringBuilder.AppendLine("Vimos por meio deste e-mail solicitar a cotação de preços dos materiais que constam na relação abaixo, tanto preços à vista quanto as condições de parcelamento disponíveis, assim como prazos de entrega. <br />");
            // This link carries no query parameters, so the CNPJs, quotation number and code below
            // are the only way the supplier identifies the quotation.
            stringBuilder.AppendLine("Por favor, acesse o site: <a href=\"http://ws.cotacao-online.example/cotacao.aspx\">Cotação Online Welnozo</a> e entre com os dados descritos abaixo: <br /> <br /> <br />");
            // SettingCnpj is the client company's CNPJ, while the cnpj argument is the supplier's.
            // The labels give them in the reverse order from CriarMensagemNovo.
            stringBuilder.AppendLine("<strong>CNPJ/CPF Receptor:</strong> " + Mestre.Properties.Settings.Default.SettingCnpj + " <br />");
            stringBuilder.AppendLine("<strong>CNPJ/CPF sua Empresa:</strong> " + cnpj + " <br />");
            stringBuilder.AppendLine("<strong>Nº Cotação:</strong> " + this.NroCotacao.ToString() + " <br />");
            stringBuilder.AppendLine("<strong>Código:</strong> " + senha.ToString() + " <br /> <br /> <br />");
            stringBuilder.AppendLine("Agradecemos antecipadamente pela presteza e aguardamos a sua cotação. <br /><br /><br />");
            stringBuilder.AppendLine("Atenciosamente, <br /><br /><br />");
            if (!string.IsNullOrEmpty(global::Mestre.Ge_00_00.mestre.configUsuario.NomeCompleto))
                stringBuilder.AppendLine("<strong> " + global::Mestre.Ge_00_00.mestre.configUsuario.NomeCompleto + "</strong> <br />");
            if (!string.IsNullOrEmpty(global::Mestre.Ge_00_00.mestre.configUsuario.Cargo))
                stringBuilder.AppendLine("<strong>Cargo:</strong> " + global::Mestre.Ge_00_00.mestre.configUsuario.Cargo + " <br />");
            if (!string.IsNullOrEmpty(global::Mestre.Ge_00_00.mestre.configUsuario.ConfigEmail.Email))
                stringBuilder.AppendLine("<strong>E-Mail:</strong> " + global::Mestre.Ge_00_00.mestre.configUsuario.ConfigEmail.Email + " <br /> <br />");
            stringBuilder.AppendLine("<strong>CNPJ: </strong>" + padrao.utilitarios.RetornaMascaraCPFCNPJ(Mestre.Properties.Settings.Default.SettingCnpj) + " <br />");
            stringBuilder.AppendLine("<strong>Empresa: </strong>" + global::Mestre.Ge_00_00.mestre.nome_empresa + " <br />");
            if (this.dtEmitente.Rows.Count > 0)
            {
                stringBuilder.AppendLine(this.dtEmitente.Rows[0]["endereco"]?.ToString() + ", " + this.dtEmitente.Rows[0]["numero_imovel"]?.ToString() + " " + this.dtEmitente.Rows[0]["complemento"]?.ToString() + " - " + this.dtEmitente.Rows[0]["bairro"]?.ToString() + " <br />");
                stringBuilder.AppendLine(this.dtEmitente.Rows[0]["cidade"]?.ToString() + "/" + this.dtEmitente.Rows[0]["estado"]?.ToString() + " <br />");
                stringBuilder.AppendLine("<a href=\"http://maps.google.com/maps?q=" + this.dtEmitente.Rows[0]["estado"]?.ToString() + "," + this.dtEmitente.Rows[0]["cidade"].ToString().Replace(" ", "+") + "," + this.dtEmitente.Rows[0]["endereco"].ToString().Replace(" ", "+") + "," + this.dtEmitente.Rows[0]["numero_imovel"].ToString() + "\">Nossa Localização</a> <br />");
            }
            return stringBuilder.ToString();
        }
    }
}
