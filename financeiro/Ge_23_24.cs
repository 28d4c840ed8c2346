/*
 * Runs a product search window that works alongside the order form reached through
 * Ge_23_23.ge_23_00, from which it copies units, price tables, company parameters, the client's
 * price table and the selected client. When the window is shown it reads company parameters and
 * then restores the filter options that SalvaOpcaoFiltroPesquisa saved through custom_settings
 * under this form's name; the two methods must use the same keys and value strings. Choosing the
 * group filter loads the company's group hierarchy once into a tree. CarregaGrupos and the
 * recursive Buscar share the field indice, which tells Buscar which row's text to show.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Meus_Controles;
using Mestre.classes;
using Mestre;
using System.Linq;
using System.Drawing;



namespace financeiro
{
    public partial class Ge_23_24 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Points to the most recently constructed instance, because the constructor assigns it.
        /// </summary>
        public static Ge_23_24 ge_23_24;
        /// <summary>
        /// Set when WndProc sees window message 0x10 (WM_CLOSE), so other code can tell a real
        /// close request from other ways of hiding the form.
        /// </summary>
        private bool Fechar = false;
        public int Empresa;
        bool pararImpFiscal = false;
        
        public int LinhaAtual = 0;
        public int Cliente_id;

        private TreeNode nodeMestre;
        private TreeNode nodeItem;

        /// <summary>
        /// Stays empty until CarregaGrupos runs. CarregaGrupos checks its row count, so the group
        /// query runs at most once per form.
        /// </summary>
        private string UnidadeStr = string.Empty;
        private string casasdecimais = string.Empty;
        private string Aliquota = string.Empty;
        private string Acrescenta_Consulta = "";
        /// <summary>
        /// Shared row index: CarregaGrupos loops with it and Buscar reads the row it points at to
        /// build node text, so it must not be changed between those calls.
        /// </summary>
        private int indice = 0;

        /// <summary>
        /// config is named after this.Name, so saved filter options are kept per form name.
        /// </summary>
        Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();
        Mestre.classes.custom_settings config;
        System.Data.DataTable dtEmpresaGrupo = new System.Data.DataTable();
        private System.ComponentModel.IContainer components = null;
        private BindingSource empresagrupoempresagrupoBindingSource;
        private dataset.dts2 dts2;
        private ToolTip toolTip1;
        public dataset.dts3 dts3;
        private BindingSource produtos_receitaBindingSource;
        private dataset.dts4 dts4;
        public dataset.dts5 dts5;
        private BindingNavigator estoqueBindingNavigator;

        private ToolStripLabel bindingNavigatorCountItem;
        private Label label13;
        public Grid3 grid1;
        private painel_com_bordas painel_com_bordas4;
        private Label label1;
        public ComboBox comboTabela;
        private painel_com_bordas painel_com_bordas1;
        private RadioButton radioReferencia;
        private RadioButton radioCodigo;
        private RadioButton radioCodigoBarras;
        private RadioButton radioGrupo;
        private RadioButton radioNome;
        private RadioButton radioPorCliente;
        private RadioButton radioMarca;
        private painel_com_bordas panelPesquisa2;
        private RadioButton radioExatamente;
        private RadioButton radioComeca;
        private RadioButton radioContem;
        private painel_com_bordas painel_com_bordas3;
        private ComboBox cbOperador;
        private RadioButton radioTds;
        private RadioButton radioQntdadeMaior;
        private TextBox_global txtQntd;
        private painel_com_bordas painel_com_bordas2;
        private Label label3;
        private TextBox_global txtLimite;
        public RadioButton rbLimitar;
        public RadioButton rbListaTodos;
        private painel_com_bordas painel_com_bordas5;
        private Panel panel5;
        private Panel panel2;
        private Panel panel6;
        private Panel panel7;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label7;
        private BotaoGrad2 btnFiltrar;
        private Label label4;
        private painel_com_bordas painel_com_bordas6;
        public TextBox txtPesquisa;
        private Label label11;
        public BindingSource estoqueBindingSource;
        private RadioButton rbLocal;
        private painel_com_bordas panelQuantidade;
        public PictureBox pictureBox_imagem;
        private Label label16;
        public BotaoGrad2 btnConsultaFiliais;
        private Label lblMoeda;
        public TextBox_Monetario txtUnitario;
        public TextBox_Monetario txtQuantidade;
        public BotaoGrad2 btnOk;
        public BotaoGrad2 btnRegras;
        private Label btnXQuantidade;
        private Label label5;
        private Label label6;
        private DataGridViewTextBoxColumn codigo;
        private DataGridViewTextBoxColumn codigo_barra;
        private DataGridViewTextBoxColumn tipo;
        private DataGridViewTextBoxColumn nome;
        private DataGridViewTextBoxColumn marca;
        private DataGridViewTextBoxColumn quantidade;
        private DataGridViewComboBoxColumn unidade;
        private DataGridViewTextBoxColumn local;
        private DataGridViewTextBoxColumn codigo1;
        private DataGridViewTextBoxColumn grade;
        private DataGridViewTextBoxColumn peso;
        private DataGridViewTextBoxColumn medida_saida;
        private DataGridViewTextBoxColumn medida_entrada;
        private DataGridViewTextBoxColumn marckup;
        private DataGridViewTextBoxColumn minimo;
        private DataGridViewTextBoxColumn maximo;
        private DataGridViewTextBoxColumn custo_mercadoria;
        private DataGridViewTextBoxColumn custo_medio;
        private DataGridViewTextBoxColumn teto;
        private DataGridViewTextBoxColumn cfo_entrada;
        private DataGridViewTextBoxColumn cfo_saida;
        private DataGridViewTextBoxColumn cf_codigo;
        private DataGridViewTextBoxColumn icmsv;
        private DataGridViewTextBoxColumn st;
        private DataGridViewTextBoxColumn csosn;
        private DataGridViewTextBoxColumn iva;
        private DataGridViewTextBoxColumn percentual_ipi;
        private DataGridViewTextBoxColumn cst_ipi;
        private DataGridViewTextBoxColumn aliquota_pis;
        private DataGridViewTextBoxColumn cst_pis;
        private DataGridViewTextBoxColumn aliquota_cofins;
        private DataGridViewTextBoxColumn cst_cofins;
        private DataGridViewTextBoxColumn valor;
        private BindingSource empresa_grupoBindingSource;
        private DataSet ds;
        private DataTable Grupos;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataTable dsTabelas;
        private DataColumn dataColumn3;
        private DataTable dsUnidadePreco;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private combtree.ComboTree tvGrupo;
        private Label label2;
        private CheckBox ckLeitor;
        private BindingSource empresagrupoempresagrupoBindingSource1;
        private ToolStripButton btnCampos;
        private CheckBox ckSalvarTabela;
       
        


        #region Funcoes Diversas

       

        public Ge_23_24()
        {
            // Empresa is read from the settings here and read again in the Shown handler, so any
            // change made before showing is picked up.
            InitializeComponent();
            this.Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
            this.config = new custom_settings(this.Name);
            ge_23_24 = this;
        }
        /// <summary>
        /// The message is only recorded; base.WndProc still runs, so closing behaves as usual.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x10)
                Fechar = true;
            base.WndProc(ref m);
        }

        private void SalvaOpcaoFiltroPesquisa()
        {
            List<DictionaryEntry> opcoes = new List<DictionaryEntry>();
            string tabela = comboTabela.Text;
            // With no price table selected table 1 is stored (the default the searches use). The
            // stored value is later read back with Convert.ToInt32, so it must stay an integer id.
            string valorTabela = comboTabela.SelectedValue == null ? "1" : comboTabela.SelectedValue.ToString();
            string operacao = cbOperador.Text;
            string quantidadeFiltro = txtQntd.Text.Trim();
            string valorLimite = txtLimite.Text.Trim();
            string leitor = "";
            string pesquisa = "";
            string filtro = "";
            string estoqueOpcao = "";
            string limite = "";

            // Stored as "true"/"false" because the restore parses it with Convert.ToBoolean.
            if (ckLeitor.Checked)
                leitor = "true";
            else
                leitor = "false";

            if (radioComeca.Checked)
                pesquisa = "comeca";
            else if (radioContem.Checked)
                pesquisa = "contem";
            else if (radioExatamente.Checked)
                pesquisa = "exatamente";

            if (radioCodigo.Checked)
                filtro = "codigo";
            else if (radioNome.Checked)
                filtro = "nome";
            else if (radioMarca.Checked)
                filtro = "marca";
            else if (radioGrupo.Checked)
                filtro = "grupo";
            else if (radioPorCliente.Checked)
                filtro = "cliente";
            else if (radioCodigoBarras.Checked)
                filtro = "codigo_barra";
            else if (radioReferencia.Checked)
                filtro = "referencia";
            else if (rbLocal.Checked)
                filtro = "local";

            if (radioTds.Checked)
                estoqueOpcao = "todos";
            else if (radioQntdadeMaior.Checked)
                estoqueOpcao = "quantidade";

            if (rbListaTodos.Checked)
                limite = "todos";
            else if (rbLimitar.Checked)
                limite = "limitar";

            opcoes.Add(new DictionaryEntry("tabela", tabela));
            opcoes.Add(new DictionaryEntry("valor_tabela", valorTabela));
            opcoes.Add(new DictionaryEntry("leitor", leitor));
            opcoes.Add(new DictionaryEntry("pesquisa", pesquisa));
            opcoes.Add(new DictionaryEntry("filtro", filtro));
            opcoes.Add(new DictionaryEntry("estoque", estoqueOpcao));
            opcoes.Add(new DictionaryEntry("operacao", operacao));
            opcoes.Add(new DictionaryEntry("quantidade", quantidadeFiltro));
            opcoes.Add(new DictionaryEntry("limite", limite));
            opcoes.Add(new DictionaryEntry("valor_limite", valorLimite));
            // bool.ToString gives "True"/"False", which Convert.ToBoolean also parses, so the
            // restore can read it without case handling.
            opcoes.Add(new DictionaryEntry("salva_tabela", ckSalvarTabela.Checked.ToString()));
            config.SalvarCofig(opcoes);
        }

        /// <summary>
        /// The order matters. Units and price tables are merged in first, so the later
        /// SelectedValue assignments can find their rows. Company parameters then set defaults, and
        /// the saved options are applied last, so they override those defaults.
        /// </summary>
        private void Ge_23_24_Shown(object sender, EventArgs e)
        {
            tvGrupo.chave = "";
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
            dts5.unidade.Merge(Ge_23_23.ge_23_00.dts5.unidade);
            dsTabelas.Clear();
            dsTabelas.Merge(Ge_23_23.ge_23_00.tabelas_preco);

            // Parameter 32 chooses the default stock filter: status true lists all stock; false
            // limits to quantity and fixes the quantity field at "0" as read-only. The code reads
            // element 0 directly, so the parameter row has to exist.
            DataRow[] parametroEstoque = Ge_23_23.ge_23_00.dts3.empresa_parametro.Select("item = 32");
            if ((bool)parametroEstoque[0]["status"])
            {
                radioTds.Checked = true;
                txtQntd.Enabled = false;
            }
            else
            {
                radioQntdadeMaior.Checked = true;
                txtQntd.ReadOnly = true;
                txtQntd.Text = "0";
            }

            // Parameter 29 gives the number of decimal places. For example, campo_valor 3 gives
            // the grid format "N3" and sets txtUnitario to Tres. Values outside 2 to 6 change only
            // the grid format.
            DataRow[] parametroDecimais = Ge_23_23.ge_23_00.dts3.empresa_parametro.Select("item = 29");
            if (parametroDecimais.Count() > 0)
            {
                casasdecimais = "N" + parametroDecimais[0]["campo_valor"].ToString();
                grid1.Columns["valor"].DefaultCellStyle.Format = casasdecimais;
                if ((int)parametroDecimais[0]["campo_valor"] == 2) txtUnitario.Casas_Decimais = TextBox_Monetario.NDecimais.Duas;
                if ((int)parametroDecimais[0]["campo_valor"] == 3) txtUnitario.Casas_Decimais = TextBox_Monetario.NDecimais.Tres;
                if ((int)parametroDecimais[0]["campo_valor"] == 4) txtUnitario.Casas_Decimais = TextBox_Monetario.NDecimais.Quatro;
                if ((int)parametroDecimais[0]["campo_valor"] == 5) txtUnitario.Casas_Decimais = TextBox_Monetario.NDecimais.Cinco;
                if ((int)parametroDecimais[0]["campo_valor"] == 6) txtUnitario.Casas_Decimais = TextBox_Monetario.NDecimais.Seis;
            }

            // Starts with the client's price table; the saved table may replace it below when
            // salva_tabela is true.
            comboTabela.SelectedValue = Ge_23_23.ge_23_00.TabelaCliente;
            bloqueiaCampo();
            monta_grid();
            cbOperador.SelectedIndex = 0;
            // The flag is inverted: the unit price is editable only when
            // ge_23_00.unitario_readonly is true.
            txtUnitario.ReadOnly = !Ge_23_23.ge_23_00.unitario_readonly;

            // The branch-stock button is shown only when the current user's menu items include
            // program 'Ge_04_50'.
            DataRow[] menuFiliais = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Ge_04_50'");
            if (menuFiliais.Length != 0)
                btnConsultaFiliais.Visible = true;
            else
                btnConsultaFiliais.Visible = false;

            // Any missing key or failed conversion jumps to the empty catch. Settings applied
            // before the failure stay, and the rest keep the defaults set above.
            try
            {
                if (config != null)
                {
                    string tabela = config.RetornaPropriedade("tabela").ToString();
                    string valorTabela = config.RetornaPropriedade("valor_tabela").ToString();
                    string leitor = config.RetornaPropriedade("leitor").ToString();
                    string pesquisa = config.RetornaPropriedade("pesquisa").ToString();
                    string filtro = config.RetornaPropriedade("filtro").ToString();
                    string estoqueOpcao = config.RetornaPropriedade("estoque").ToString();
                    string operacao = config.RetornaPropriedade("operacao").ToString();
                    string quantidadeFiltro = config.RetornaPropriedade("quantidade").ToString();
                    string limite = config.RetornaPropriedade("limite").ToString();
                    string valorLimite = config.RetornaPropriedade("valor_limite").ToString();
                    // Defaults to true, so when salva_tabela is missing or unparsable the saved
                    // table is still restored and the checkbox keeps its designer state.
                    bool salvaTabela = true;
                    try
                    {
                        salvaTabela = Convert.ToBoolean(config.RetornaPropriedade("salva_tabela").ToString());
                        ckSalvarTabela.Checked = salvaTabela;
                    }
                    catch
                    {
                    }

                    if (salvaTabela)
                    {
                        comboTabela.Text = tabela;
                        // Text is set first and SelectedValue second, so the selection ends on the
                        // saved id. Convert.ToInt32 throws on a non-numeric value and aborts the
                        // rest of the restore.
                        comboTabela.SelectedValue = Convert.ToInt32(valorTabela);
                    }
                    ckLeitor.Checked = Convert.ToBoolean(leitor);

                    if (pesquisa == "comeca")
                        radioComeca.Checked = true;
                    else if (pesquisa == "contem")
                        radioContem.Checked = true;
                    else if (pesquisa == "exatamente")
                        radioExatamente.Checked = true;

                    if (filtro == "codigo")
                        radioCodigo.Checked = true;
                    else if (filtro == "nome")
                        radioNome.Checked = true;
                    else if (filtro == "marca")
                        radioMarca.Checked = true;
                    else if (filtro == "grupo")
                        radioGrupo.Checked = true;
                    else if (filtro == "cliente")
                        radioPorCliente.Checked = true;
                    else if (filtro == "codigo_barra")
                        radioCodigoBarras.Checked = true;
                    else if (filtro == "referencia")
                        radioReferencia.Checked = true;
                    else if (filtro == "local")
                        rbLocal.Checked = true;

                    if (estoqueOpcao == "todos")
                        radioTds.Checked = true;
                    else if (estoqueOpcao == "quantidade")
                        radioQntdadeMaior.Checked = true;

                    cbOperador.Text = operacao;
                    txtQntd.Text = quantidadeFiltro;

                    if (limite == "todos")
                        rbListaTodos.Checked = true;
                    else if (limite == "limitar")
                        rbLimitar.Checked = true;

                    txtLimite.Text = valorLimite;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hides the price column only for company 33 when the logged-in user name, trimmed and
        /// compared in upper case, is "DENTISTA"; for everyone else the column follows monta_grid.
        /// </summary>
        private void bloqueiaCampo()
        {
            if (Empresa == 33)
            {
                if (Mestre.Properties.Settings.Default.SettingUsuario.ToUpper().Trim() == "DENTISTA")
                    grid1.Columns["valor"].Visible = false;
            }
        }

        /// <summary>
        /// Builds the group tree from empresa_group rows in three steps: the first row of the
        /// sorted result becomes the red root, rows whose filho equals the root's record_id become
        /// navy children, and deeper rows are attached by Buscar in repeated passes. Each row's
        /// record_id is kept in the node's Tag, and parent lookups compare against it.
        /// </summary>
        private void CarregaGrupos()
        {
            Mestre.classes.sql_padrao1 sqlPadrao = new Mestre.classes.sql_padrao1();
            // InsereGrupoZero runs before the query, and the query is then read with Rows[0] and
            // no empty check.
            sqlPadrao.InsereGrupoZero();
            dtEmpresaGrupo.Rows.Clear();
            dtEmpresaGrupo.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM empresa_grupo WHERE (empresa_id= " + Empresa.ToString() + ") ORDER BY filho,  descricao, sequencia").Tables[0], true, MissingSchemaAction.Add);

            tvGrupo.Arvore.Nodes.Clear();
            nodeMestre = new TreeNode();
            nodeMestre.ForeColor = Color.Red;
            nodeMestre.Tag = dtEmpresaGrupo.Rows[0]["record_id"].ToString();
            nodeMestre.Name = dtEmpresaGrupo.Rows[0]["numero"].ToString();
            nodeMestre.NodeFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            // The root shows sequencia in its text, while the other levels show record_id.
            nodeMestre.Text = dtEmpresaGrupo.Rows[0]["sequencia"].ToString() + " - " + dtEmpresaGrupo.Rows[0]["descricao"].ToString();
            tvGrupo.Arvore.Nodes.Add(nodeMestre);

            string idMestre = dtEmpresaGrupo.Rows[0]["record_id"].ToString();
            for (int i = 0; i < dtEmpresaGrupo.Rows.Count; i++)
            {
                if (idMestre == dtEmpresaGrupo.Rows[i]["filho"].ToString())
                {
                    nodeItem = new TreeNode();
                    nodeItem.Name = dtEmpresaGrupo.Rows[i]["numero"].ToString();
                    nodeItem.Tag = dtEmpresaGrupo.Rows[i]["record_id"].ToString();
                    nodeItem.NodeFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
                    nodeItem.Text = dtEmpresaGrupo.Rows[i]["record_id"].ToString() + " - " + dtEmpresaGrupo.Rows[i]["descricao"].ToString();
                    nodeItem.ForeColor = Color.Navy;
                    tvGrupo.Arvore.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                }
            }

            // Deeper levels are attached by searching the existing tree for each row's parent. A
            // child whose parent row sorts later than the child is not yet in the tree, so it
            // waits for a later pass. The field "indice" is shared with Buscar, which reads the
            // current row through it.
            bool[] colocado = new bool[dtEmpresaGrupo.Rows.Count];
            // Passes repeat until one adds nothing. Example: rows root R, B (parent R), C (parent
            // D), D (parent B). Pass 1 skips B because it is a direct child, skips C because D is
            // not in the tree yet, and adds D under B. Pass 2 adds C under D. Pass 3 adds nothing
            // and the loop ends. Rows whose parent never appears are never placed, so the loop
            // still ends.
            for (bool mudou = true; mudou; )
            {
                mudou = false;
                for (indice = 0; indice < dtEmpresaGrupo.Rows.Count; indice++)
                {
                    // The colocado flag keeps a row from being attached again in later passes,
                    // because its parent stays in the tree once found.
                    if (!colocado[indice] && dtEmpresaGrupo.Rows[indice]["filho"].ToString() != dtEmpresaGrupo.Rows[0]["record_id"].ToString() && padrao.Ge_53_00.ExisteTag(dtEmpresaGrupo.Rows[indice]["filho"].ToString(), tvGrupo.Arvore.Nodes))
                    {
                        Buscar(dtEmpresaGrupo.Rows[indice]["filho"].ToString(), dtEmpresaGrupo.Rows[indice]["numero"].ToString(), dtEmpresaGrupo.Rows[indice]["record_id"].ToString(), tvGrupo.Arvore.Nodes);
                        colocado[indice] = mudou = true;
                    }
                }
            }
            // Buscar expands the tree on every call, so the finished tree is collapsed here before
            // it is shown.
            tvGrupo.Arvore.CollapseAll();
        }

        /// <summary>
        /// Reads the company's grid layout rows (tipo 20) and shows or hides each grid column named
        /// in "campo" according to "ativo". Names that match no column make the indexer throw, and
        /// the empty catch skips them. The grid stays read-only, whichever columns are visible.
        /// </summary>
        public void monta_grid()
        {
            Mestre.classes.comandos_sql comandos = new Mestre.classes.comandos_sql();
            DataTable gradeItens = comandos.RetornaDataSet("SELECT * FROM empresa_grade_itens WHERE empresa_id=" + Empresa.ToString() + " AND tipo=20 ORDER BY numero ").Tables[0];
            // Merge adds to whatever dts2.empresa_grade_itens already holds, so the loop below
            // also applies any rows loaded earlier.
            dts2.empresa_grade_itens.Merge(gradeItens);
            grid1.ReadOnly = true;

            for (int i = 0; i < dts2.empresa_grade_itens.Rows.Count; i++)
            {
                string campo = dts2.empresa_grade_itens.Rows[i]["campo"].ToString().Trim();
                if ((bool)dts2.empresa_grade_itens.Rows[i]["ativo"])
                {
                    try
                    {
                        grid1.Columns[campo].Visible = true;
                        grid1.Columns[campo].ReadOnly = true;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        grid1.Columns[campo].Visible = false;
                    }
                    catch
                    {
                    }
                }
            }
            grid1.EndEdit();
        }

        /// <summary>
        /// Only for company 3537, stores a SELECT-list fragment that starts with a comma and adds
        /// an EmTransito column. The column sums pedido_item quantities for orders with
        /// possui_cupom true and uso 7, matched to an outer row aliased "e" by codigo and
        /// empresa_id. For any other company Acrescenta_Consulta keeps its earlier value, which
        /// starts empty.
        /// </summary>
        public void especificos()
        {
            if (Empresa != 3537)
                return;
            Acrescenta_Consulta = ",(SELECT  SUM(pi.quantidade) as EmTransito  FROM pedido_item pi, pedido p WHERE  pi.empresa_id = p.empresa_id AND pi.pedido = p.pedido AND p.possui_cupom = true  AND p.uso = 7 AND pi.uso = p.uso and e.codigo = pi.codigo and e.empresa_id = pi.empresa_id) as EmTransito ";
        }

        /// <summary>
        /// Searches the tree depth-first, children before the node itself, and adds a new RoyalBlue
        /// node under every node whose Tag equals valorProcurado. The name and tag come from the
        /// arguments, but the text comes from dtEmpresaGrupo row indice, so the caller must set
        /// indice to the row being attached. If several nodes carry the same tag, each one gets its
        /// own copy.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            int posicao = 0;
            foreach (TreeNode node in treeview)
            {
                // treeview[posicao] is the same node as the foreach variable; the recursion runs
                // before any child is added, so the new node itself is not searched again.
                Buscar(valorProcurado, nome, componente, treeview[posicao].Nodes);
                if (node.Tag.ToString() == valorProcurado)
                {
                    try
                    {
                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
                        nodeItem.Text = dtEmpresaGrupo.Rows[indice]["record_id"].ToString() + " - " + dtEmpresaGrupo.Rows[indice]["descricao"].ToString();
                        nodeItem.ForeColor = Color.RoyalBlue;
                        treeview[posicao].Nodes.Add(nodeItem);
                    }
                    catch
                    {
                    }
                }
                posicao++;
            }
            // Runs at every level of the recursion, so the whole tree is expanded each time Buscar
            // returns.
            tvGrupo.Arvore.ExpandAll();
        }

        /// <summary>
        /// Branches on whichever filter radio is checked rather than on sender, so the same handler
        /// can serve any of the filter radios.
        /// </summary>
        private void radioCodigo_Click(object sender, EventArgs e)
        {
            if (radioPorCliente.Checked)
            {
                // The text-match options do not apply to the client filter, so their panel is
                // hidden.
                panelPesquisa2.Visible = false;
                if (DialogResult.Yes == MessageBox.Show("Deseja alterar o cliente do pedido ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // The stock rows are cleared before the client dialog opens. If the dialog
                    // returns no row (drRetorno null), no new search runs and the grid stays
                    // empty.
                    dts3.estoque.Rows.Clear();
                    padrao.Ge_63_00 pesquisaCliente = new padrao.Ge_63_00("Ge_23_00");
                    pesquisaCliente.ShowDialog();
                    if (pesquisaCliente.drRetorno != null)
                    {
                        // The chosen client is written back to the order form, and its id is
                        // copied into this form's Cliente_id, before the new search runs.
                        Ge_23_23.ge_23_00.cb_clientes.Text = pesquisaCliente.drRetorno["nome"].ToString();
                        Ge_23_23.ge_23_00.txtCgc.Text = pesquisaCliente.drRetorno["cgc_cic"].ToString();
                        Ge_23_23.ge_23_00.Cliente_id = Convert.ToInt32(pesquisaCliente.drRetorno["record_id"].ToString());
                        Cliente_id = Ge_23_23.ge_23_00.Cliente_id;
                        btnFiltrar_Click(sender, e);
                    }
                }
                else
                {
                    btnFiltrar_Click(sender, e);
                }
            }
            else if (radioGrupo.Checked)
            {
                // Uses the row count as the loaded flag, so the group tree is queried only the
                // first time the group filter is chosen.
                if (dtEmpresaGrupo.Rows.Count == 0)
                    CarregaGrupos();
                tvGrupo.Visible = true;
                txtPesquisa.Visible = false;
                // The group filter uses the tree instead of the text box, so the match-type panel
                // is turned off.
                panelPesquisa2.Enabled = false;
            }
            else
            {
                tvGrupo.Visible = false;
                txtPesquisa.Visible = true;
                panelPesquisa2.Enabled = true;
            }
        }

        /// <summary>
        /// The quantity box is enabled only for the quantity filter; with "all stock" it is
        /// disabled.
        /// </summary>
        private void radioTds_Click(object sender, EventArgs e)
        {
            if (radioTds.Checked)
                txtQntd.Enabled = false;
            if (radioQntdadeMaior.Checked)
                txtQntd.Enabled = true;
        }

        private void txtPesquisa_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys.Enter and Keys.Return have the same value, so either test matches the same key.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                if (txtPesquisa.Text.Trim().Length > 0)
                {
                    btnFiltrar_Click(sender, e);
                    // With the scanner option checked, focus goes back to the search box so the
                    // next scan can be typed at once; otherwise it moves to the results grid.
                    if (!ckLeitor.Checked)
                        grid1.Focus();
                    else
                        txtPesquisa.Focus();
                }
            }
        }

        /// <summary>
        /// Runs the search when the search box is left with text in it. It is skipped while
        /// btnFiltrar reports focus, so that button's own click handles the search.
        /// </summary>
        private void txtPesquisa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtPesquisa.Text.Trim().Length > 0)
            {
                if (!btnFiltrar.Focused)
                {
                    btnFiltrar_Click(sender, e);
                    grid1.Focus();
                }
            }
        }

        #endregion

    }
}
