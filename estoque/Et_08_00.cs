/*
 * Builds a stock movement report for the period chosen on screen, either for all active products
 * or for one product group picked in a tree. The constructor loads the group table and builds the
 * tree. btnRelatorio_Click queries each product's incoming and outgoing totals, normalises empty
 * and negative totals, and hands the table to the Et_08_11 report with company, user, date and
 * column-visibility parameters. CarregaGrupos and Buscar share dtGrupoProdutos, nodeItem and
 * indice while the tree is built.
 */
using Mestre;
using Mestre.classes;
using Mestre.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace estoque
{
    public class Et_08_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Root node of the group tree, built from row 0 of dtGrupoProdutos.
        /// </summary>
        private TreeNode nodeMestre;

        /// <summary>
        /// Scratch field that is overwritten for every node that CarregaGrupos and Buscar create.
        /// Its value after the tree is built means nothing.
        /// </summary>
        private TreeNode nodeItem;

        /// <summary>
        /// Set by the constructor to the most recently created instance. btnRelatorio_Click reads
        /// the column checkboxes through this reference.
        /// </summary>
        public static Et_08_00 et_08_00;

        private int indice = 0;

        /// <summary>
        /// Company id taken from the settings. It is concatenated as a number into the group and
        /// stock queries.
        /// </summary>
        public int Empresa = Settings.Default.SettingEmpresa;

        /// <summary>
        /// Reused on every report run and cleared before each query.
        /// </summary>
        private DataTable dtEstoque = new DataTable();

        /// <summary>
        /// Filled once by CarregaGrupos. Buscar reads node descriptions from it.
        /// </summary>
        private DataTable dtGrupoProdutos = new DataTable();

        private IContainer components = null;

        public CheckBox ckCusto;

        public CheckBox ckMarca;

        public CheckBox ckUnidade;

        private Panel panel7;

        public DateTimePicker dtFinal;

        private Label label4;

        private Label label1;

        private RadioButton rbGrupo;

        private RadioButton rbTodos;

        private combtree.ComboTree comboTree1;

        public Meus_Controles.painel_com_bordas group_produto;

        private Panel panel6;

        public DateTimePicker dtInicial;

        private Label label2;

        public Meus_Controles.painel_com_bordas painel_com_bordas1;

        private Label label7;

        private Label label5;

        public Meus_Controles.painel_com_bordas painel_com_bordas2;

        private Label label6;

        public Meus_Controles.BotaoGrad2 btnRelatorio;

        public Et_08_00()
        {
            // Must run before CarregaGrupos, which fills comboTree1, and before the checkbox
            // visibility is set.
            InitializeComponent();
            et_08_00 = this;
            CarregaGrupos();
            // Only the "GERENTE" user sees the cost option. For anyone else ckCusto stays hidden
            // and unchecked, so colCusto is sent as true.
            if (Settings.Default.SettingUsuario == "GERENTE") ckCusto.Visible = true; else ckCusto.Visible = false;
            
        }

        /// <summary>
        /// Builds the group tree. Row 0 of the query is taken as the root, and this assumes
        /// InsereGrupoZero leaves that row first after sorting. If the query returns no rows,
        /// indexing Rows[0] throws.
        /// </summary>
        private void CarregaGrupos()
        {
            comandos_sql banco = new comandos_sql();
            sql_padrao1 padrao = new sql_padrao1();

            // Called before the group query, so whatever it inserts is among the rows read below.
            padrao.InsereGrupoZero();

            // Merge with MissingSchemaAction.Add creates the columns from the first result, so the
            // table needs no schema of its own.
            dtGrupoProdutos.Rows.Clear();

            // The sort on filho, descricao and sequencia decides which row becomes row 0 and the
            // order of siblings in the tree.
            dtGrupoProdutos.Merge(banco.RetornaDataSet("SELECT * FROM empresa_grupo WHERE empresa_id = " + this.Empresa.ToString() + " ORDER BY filho,  descricao, sequencia").Tables[0], true, MissingSchemaAction.Add);
            this.comboTree1.Limpar();
            nodeMestre = new TreeNode();
            nodeMestre.ForeColor = Color.Red;
            nodeMestre.Tag = dtGrupoProdutos.Rows[0]["record_id"].ToString();
            nodeMestre.Name = dtGrupoProdutos.Rows[0]["numero"].ToString();
            nodeMestre.NodeFont = new Font("Arial", 9, FontStyle.Bold);
            // The root's text shows sequencia, while every other node shows record_id.
            nodeMestre.Text = dtGrupoProdutos.Rows[0]["sequencia"].ToString() + " - " + dtGrupoProdutos.Rows[0]["descricao"].ToString();
            this.comboTree1.Arvore.Nodes.Add(this.nodeMestre);
            string valorProcurado = dtGrupoProdutos.Rows[0]["record_id"].ToString();
            // The first level holds rows whose "filho" equals the root's record_id.
            for (int i = 0; i < dtGrupoProdutos.Rows.Count; i++)
            {
                if (valorProcurado == dtGrupoProdutos.Rows[i]["filho"].ToString())
                {
                    nodeItem = new TreeNode();
                    nodeItem.Name = dtGrupoProdutos.Rows[i]["numero"].ToString();
                    nodeItem.Tag = dtGrupoProdutos.Rows[i]["record_id"].ToString();
                    nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                    nodeItem.Text = dtGrupoProdutos.Rows[i]["record_id"].ToString() + " - " + dtGrupoProdutos.Rows[i]["descricao"].ToString();
                    nodeItem.ForeColor = Color.Navy;
                    // Nodes[nodeMestre.Index] is nodeMestre itself, so first-level groups become
                    // its children.
                    this.comboTree1.Arvore.Nodes[this.nodeMestre.Index].Nodes.Add(this.nodeItem);
                }
            }

            // indice is a field on purpose: Buscar reads the current row's description through it.
            // It must point at the row being placed while Buscar runs.
            indice = 0;
            // Marks rows already attached so later passes cannot add them twice.
            bool[] colocado = new bool[dtGrupoProdutos.Rows.Count];
            // Passes repeat until one attaches nothing. For example, if row C's parent P sorts
            // after C, pass 1 skips C and attaches P, pass 2 attaches C, and pass 3 changes
            // nothing and ends. Rows whose parent never appears are never attached.
            for (bool mudou = true; mudou; )
            {
                mudou = false;
                for (indice = 0; indice < dtGrupoProdutos.Rows.Count; indice++)
                {
                    // Every deeper row is attached under whatever node already has its parent's
                    // record_id as Tag. A child whose parent row sorts after it waits for a later
                    // pass.
                    if (!colocado[indice] && dtGrupoProdutos.Rows[indice]["filho"].ToString() != dtGrupoProdutos.Rows[0]["record_id"].ToString() && global::padrao.Ge_53_00.ExisteTag(dtGrupoProdutos.Rows[indice]["filho"].ToString(), this.comboTree1.Arvore.Nodes))
                    {
                        // The new node gets numero as its Name and record_id as its Tag, so the
                        // row's own children can later find it by Tag.
                        Buscar(dtGrupoProdutos.Rows[indice]["filho"].ToString(), dtGrupoProdutos.Rows[indice]["numero"].ToString(),
                                dtGrupoProdutos.Rows[indice]["record_id"].ToString(), this.comboTree1.Arvore.Nodes);
                        // Setting mudou forces one more pass, which may now place children of this
                        // row.
                        colocado[indice] = mudou = true;
                    }
                }
            }
        }

        /// <summary>
        /// Searches the whole tree depth-first and adds a new node under each node whose Tag
        /// matches valorProcurado. The recursion runs before the match test, so children added in
        /// this call are searched only after their own subtree.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            // x follows nodo's position, so treeview[x] is nodo.
            int x = 0;
            foreach (TreeNode nodo in treeview)
            {
                Buscar(valorProcurado, nome, componente, treeview[x].Nodes);
                // Every node carrying this Tag gets its own new child, not only the first one
                // found.
                if (nodo.Tag.ToString() == valorProcurado)
                {
                    // An exception while building or adding the node is caught here, and the loop
                    // moves on to the next node.
                    try
                    {
                        this.nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                        // The text comes from the row at indice, not from the parameters, so it
                        // depends on indice still pointing at the row being placed.
                        nodeItem.Text = dtGrupoProdutos.Rows[indice]["record_id"].ToString() + " - " + dtGrupoProdutos.Rows[indice]["descricao"].ToString();
                        nodeItem.ForeColor = Color.RoyalBlue;
                        treeview[x].Nodes.Add(nodeItem);
                    }
                    catch
                    {
                    }
                }
                x += 1;
            }
            // This runs at every level of the recursion, including each return from a nested call.
            this.comboTree1.Arvore.ExpandAll();
        }

        /// <summary>
        /// The designer starts with rbTodos checked and comboTree1 disabled, which matches this
        /// rule before any click.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            // This handler is wired to both radio buttons, so the tree stays enabled only while
            // "Por Grupo" is checked.
            comboTree1.Enabled = rbGrupo.Checked;            
        }

        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            comandos_sql consulta = new comandos_sql();

            // Upper bound is the last second of the final day, so movements at any time on dtFinal
            // are counted. For example, a final date of 10/03 gives 10/03 23:59:59. The dates are
            // formatted with the current culture, so the database must read that format.
            string clausula = " AND p.emissao BETWEEN '" + dtInicial.Value.Date.ToString() + "' AND '" + dtFinal.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "'";
            string grupo = "";
            // Concatenating with "" turns a null chave into an empty string, so no selection
            // filters on codigo1 = ''. Quotes are doubled for the SQL literal.
            if (rbGrupo.Checked) grupo = " AND e.codigo1 = '" + (comboTree1.chave + "").Replace("'", "''") + "'";
            // The alias "minimo" holds quantity in (operacao true, uso 7, 2 or 5). The alias
            // "maximo" holds quantity out (operacao false, uso 1, 3 or 5). Both count only items
            // that updated stock within the period. Column names and aliases must match the fields
            // of the Et_08_11 report.
            string sql = "SELECT e.codigo, e.nome, e.quantidade as giro, eg.descricao AS codigo1, e.custo_mercadoria, e.marca, u.abreviado  AS aliquota," +
                "e.codigo, e.nome, e.quantidade, eg.descricao AS cf_codigo, e.custo_mercadoria, e.marca, u.abreviado  AS aliquota, \n" +
                "(SELECT SUM(pi.quantidade) FROM pedido_item pi, pedido p WHERE p.empresa_id = e.empresa_id AND e.codigo = pi.codigo AND (pi.uso = 7 OR pi.uso = 2 or pi.uso = 5) AND pi.operacao=true \n" +
                " AND p.pedido = pi.pedido and p.uso = pi.uso and p.empresa_id = pi.empresa_id  " + clausula + " AND pi.atualizou_estoque = true) AS minimo, \n" +
                " (SELECT SUM(pi.quantidade) FROM pedido_item pi, pedido p WHERE p.empresa_id = e.empresa_id AND e.codigo = pi.codigo AND (pi.uso = 1 OR pi.uso = 3 or pi.uso = 5) AND pi.operacao=false \n" +
                " AND p.pedido = pi.pedido and p.uso = pi.uso and p.empresa_id = pi.empresa_id " + clausula + " AND pi.atualizou_estoque = true) AS maximo  \n" +
                " FROM estoque e, empresa_grupo eg, unidade u \n WHERE e.empresa_id = " + Empresa.ToString() + " AND e.codigo1 = CAST(eg.numero AS TEXT) AND e.empresa_id = eg.empresa_id " +
                " AND u.record_id = e.unidade " + grupo + " AND e.situacao = true\n ORDER BY e.nome ";

            // Constraints are cleared along with the rows so that the next Merge of the query
            // result cannot fail on a key left from an earlier run.
            dtEstoque.Rows.Clear();
            dtEstoque.Constraints.Clear();

            // On the first run, MissingSchemaAction.Add takes the columns from the query result.
            dtEstoque.Merge(consulta.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);

            // This branch is skipped only when no active product matches the company and group
            // filter. A product with no movement still produces a row whose totals become 0.
            if (dtEstoque.Rows.Count > 0)
            {
                for (int n = 0; n < dtEstoque.Rows.Count; n++)
                {
                    // A SUM over no items is NULL, and DBNull converts to an empty string, so both
                    // totals become 0 before the sign check below.
                    if (string.IsNullOrEmpty(dtEstoque.Rows[n]["maximo"].ToString())) dtEstoque.Rows[n]["maximo"] = 0;
                    if (string.IsNullOrEmpty(dtEstoque.Rows[n]["minimo"].ToString())) dtEstoque.Rows[n]["minimo"] = 0;

                    // Outgoing quantities may be stored as negatives. They are turned positive so
                    // the report shows both totals as amounts. For example, -12 becomes 12.
                    if (Convert.ToDouble(dtEstoque.Rows[n]["maximo"].ToString()) < 0)
                        dtEstoque.Rows[n]["maximo"] = Convert.ToDouble(dtEstoque.Rows[n]["maximo"].ToString()) * -1;
                }
                // The report reads the data through its "estoque" table, and the parameter names
                // below must exist in that report.
                Et_08_11 ListaPedidos = new Et_08_11();

                ListaPedidos.Database.Tables["estoque"].SetDataSource(dtEstoque);

                ListaPedidos.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_00_00.mestre.nome_empresa));
                ListaPedidos.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Settings.Default.SettingUsuario));
                // The dates are sent as short-date text in the current culture, not as date
                // values.
                ListaPedidos.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtInicial.Value.Date.ToShortDateString()));
                ListaPedidos.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFinal.Value.Date.ToShortDateString()));
                // The report parameters receive the negation of each checkbox. A checked box sends
                // false, so the report must read these values as "hide column".
                ListaPedidos.DataDefinition.ParameterFields["colUnidade"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!Et_08_00.et_08_00.ckUnidade.Checked));
                ListaPedidos.DataDefinition.ParameterFields["colMarca"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!Et_08_00.et_08_00.ckMarca.Checked));
                ListaPedidos.DataDefinition.ParameterFields["colCusto"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!Et_08_00.et_08_00.ckCusto.Checked));

                // The report is shown only after the data source and every parameter have been
                // set.
                relatorios_crystal.AbreTela(ListaPedidos);
            }
            else MessageBox.Show("Não há movimentações no período!","Sem movimento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }       

        /// <summary>
        /// Standard designer disposal. components holds the bordered panels and the button created
        /// with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Both radio buttons are wired to rbTodos_CheckedChanged and btnRelatorio
        /// to btnRelatorio_Click. The painelGradiente_Controles, label_Controles,
        /// checkBox_controles and pictureBox_helpControles controls come from the base form and are
        /// only adjusted here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Et_08_00));
            this.ckCusto = new CheckBox();
            this.ckMarca = new CheckBox();
            this.ckUnidade = new CheckBox();
            this.panel7 = new Panel();
            this.dtFinal = new DateTimePicker();
            this.label4 = new Label();
            this.label1 = new Label();
            this.rbGrupo = new RadioButton();
            this.rbTodos = new RadioButton();
            this.comboTree1 = new combtree.ComboTree();
            this.group_produto = new Meus_Controles.painel_com_bordas(this.components);
            this.panel6 = new Panel();
            this.dtInicial = new DateTimePicker();
            this.label2 = new Label();
            this.painel_com_bordas1 = new Meus_Controles.painel_com_bordas(this.components);
            this.label7 = new Label();
            this.label5 = new Label();
            this.painel_com_bordas2 = new Meus_Controles.painel_com_bordas(this.components);
            this.label6 = new Label();
            this.btnRelatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel7.SuspendLayout();
            this.group_produto.SuspendLayout();
            this.panel6.SuspendLayout();
            this.painel_com_bordas1.SuspendLayout();
            this.painel_com_bordas2.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = DockStyle.Top;
            this.painelGradiente_Controles.Location = new Point(0, 0);
            this.painelGradiente_Controles.Size = new Size(388, 30);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new Point(901, 3);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new Point(80, 4);
            this.label_Controles.Size = new Size(207, 18);
            this.label_Controles.Text = "MOVIMENTAÇÃO NO ESTOQUE";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new Point(846, 12);
            this.checkBox_controles.Visible = false;
            // 
            // ckCusto
            // 
            this.ckCusto.AutoSize = true;
            this.ckCusto.BackColor = Color.Gainsboro;
            this.ckCusto.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ckCusto.ForeColor = Color.RoyalBlue;
            this.ckCusto.Location = new Point(244, 30);
            this.ckCusto.Name = "ckCusto";
            this.ckCusto.Size = new Size(62, 17);
            this.ckCusto.TabIndex = 3;
            this.ckCusto.Text = "Custo";
            this.ckCusto.UseVisualStyleBackColor = false;
            // 
            // ckMarca
            // 
            this.ckMarca.AutoSize = true;
            this.ckMarca.BackColor = Color.Gainsboro;
            this.ckMarca.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ckMarca.ForeColor = Color.RoyalBlue;
            this.ckMarca.Location = new Point(158, 30);
            this.ckMarca.Name = "ckMarca";
            this.ckMarca.Size = new Size(65, 17);
            this.ckMarca.TabIndex = 2;
            this.ckMarca.Text = "Marca";
            this.ckMarca.UseVisualStyleBackColor = false;
            // 
            // ckUnidade
            // 
            this.ckUnidade.AutoSize = true;
            this.ckUnidade.BackColor = Color.Gainsboro;
            this.ckUnidade.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ckUnidade.ForeColor = Color.RoyalBlue;
            this.ckUnidade.Location = new Point(59, 30);
            this.ckUnidade.Name = "ckUnidade";
            this.ckUnidade.Size = new Size(79, 17);
            this.ckUnidade.TabIndex = 1;
            this.ckUnidade.Text = "Unidade";
            this.ckUnidade.UseVisualStyleBackColor = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.DodgerBlue;
            this.panel7.Controls.Add(this.dtFinal);
            this.panel7.Controls.Add(this.label4);
            this.panel7.ForeColor = Color.Navy;
            this.panel7.Location = new Point(121, 27);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(100, 35);
            this.panel7.TabIndex = 46;
            // 
            // dtFinal
            // 
            this.dtFinal.CalendarFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtFinal.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtFinal.Format = DateTimePickerFormat.Short;
            this.dtFinal.Location = new Point(0, 14);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new Size(100, 21);
            this.dtFinal.TabIndex = 24;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(31, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(39, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Final";
            // 
            // label1
            // 
            this.label1.BackColor = Color.DodgerBlue;
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(231, 16);
            this.label1.TabIndex = 47;
            this.label1.Text = "Período Movimentação";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // rbGrupo
            // 
            this.rbGrupo.AutoSize = true;
            this.rbGrupo.BackColor = Color.Gainsboro;
            this.rbGrupo.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rbGrupo.ForeColor = Color.RoyalBlue;
            this.rbGrupo.Location = new Point(14, 46);
            this.rbGrupo.Name = "rbGrupo";
            this.rbGrupo.Size = new Size(90, 17);
            this.rbGrupo.TabIndex = 1;
            this.rbGrupo.Text = "Por Grupo";
            this.rbGrupo.UseVisualStyleBackColor = false;
            this.rbGrupo.CheckedChanged += new EventHandler(this.rbTodos_CheckedChanged);
            // 
            // rbTodos
            // 
            this.rbTodos.AutoSize = true;
            this.rbTodos.BackColor = Color.Gainsboro;
            this.rbTodos.Checked = true;
            this.rbTodos.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rbTodos.ForeColor = Color.RoyalBlue;
            this.rbTodos.Location = new Point(14, 23);
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Size = new Size(64, 17);
            this.rbTodos.TabIndex = 0;
            this.rbTodos.TabStop = true;
            this.rbTodos.Text = "Todos";
            this.rbTodos.UseVisualStyleBackColor = false;
            this.rbTodos.CheckedChanged += new EventHandler(this.rbTodos_CheckedChanged);
            // 
            // comboTree1
            // 
            this.comboTree1.BackColor = Color.Gainsboro;
            this.comboTree1.CorLetra = Color.RoyalBlue;
            this.comboTree1.CorSelecionadaEnter = Color.SkyBlue;
            this.comboTree1.CorSelecionadaSair = Color.White;
            this.comboTree1.Enabled = false;
            this.comboTree1.Font = new Font("Verdana", 8.25F);
            this.comboTree1.ForeColor = Color.DodgerBlue;
            this.comboTree1.Location = new Point(13, 128);
            this.comboTree1.Name = "comboTree1";
            this.comboTree1.Size = new Size(361, 21);
            this.comboTree1.TabIndex = 52;
            this.comboTree1.Tipo = default(combtree.ComboTree.TipoCaminho);
            // 
            // group_produto
            // 
            this.group_produto.Arredondamento_borda = 5;
            this.group_produto.BackColor = Color.White;
            this.group_produto.Controls.Add(this.panel6);
            this.group_produto.Controls.Add(this.panel7);
            this.group_produto.Controls.Add(this.label1);
            this.group_produto.Cor_borda = Color.DodgerBlue;
            this.group_produto.Cor_fundo = Color.Gainsboro;
            this.group_produto.Font = new Font("Verdana", 8.25F);
            this.group_produto.ForeColor = Color.Navy;
            this.group_produto.largura_borda = 1;
            this.group_produto.Location = new Point(13, 35);
            this.group_produto.Name = "group_produto";
            this.group_produto.Size = new Size(231, 73);
            this.group_produto.TabIndex = 4012;
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.DodgerBlue;
            this.panel6.Controls.Add(this.dtInicial);
            this.panel6.Controls.Add(this.label2);
            this.panel6.ForeColor = Color.Navy;
            this.panel6.Location = new Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(100, 35);
            this.panel6.TabIndex = 45;
            // 
            // dtInicial
            // 
            this.dtInicial.CalendarFont = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtInicial.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtInicial.Format = DateTimePickerFormat.Short;
            this.dtInicial.Location = new Point(0, 14);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Size = new Size(100, 21);
            this.dtInicial.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(26, 1);
            this.label2.Name = "label2";
            this.label2.Size = new Size(48, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Inicial";
            // 
            // painel_com_bordas1
            // 
            this.painel_com_bordas1.Arredondamento_borda = 5;
            this.painel_com_bordas1.BackColor = Color.White;
            this.painel_com_bordas1.Controls.Add(this.rbGrupo);
            this.painel_com_bordas1.Controls.Add(this.label7);
            this.painel_com_bordas1.Controls.Add(this.rbTodos);
            this.painel_com_bordas1.Cor_borda = Color.DodgerBlue;
            this.painel_com_bordas1.Cor_fundo = Color.Gainsboro;
            this.painel_com_bordas1.Font = new Font("Verdana", 8.25F);
            this.painel_com_bordas1.ForeColor = Color.Navy;
            this.painel_com_bordas1.largura_borda = 1;
            this.painel_com_bordas1.Location = new Point(250, 35);
            this.painel_com_bordas1.Name = "painel_com_bordas1";
            this.painel_com_bordas1.Size = new Size(124, 73);
            this.painel_com_bordas1.TabIndex = 4013;
            // 
            // label7
            // 
            this.label7.BackColor = Color.DodgerBlue;
            this.label7.Dock = DockStyle.Top;
            this.label7.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(124, 16);
            this.label7.TabIndex = 47;
            this.label7.Text = "Produtos";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.White;
            this.label5.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.label5.ForeColor = Color.DodgerBlue;
            this.label5.Location = new Point(9, 112);
            this.label5.Name = "label5";
            this.label5.Size = new Size(53, 13);
            this.label5.TabIndex = 4014;
            this.label5.Text = "Grupos";
            // 
            // painel_com_bordas2
            // 
            this.painel_com_bordas2.Arredondamento_borda = 5;
            this.painel_com_bordas2.BackColor = Color.White;
            this.painel_com_bordas2.Controls.Add(this.ckCusto);
            this.painel_com_bordas2.Controls.Add(this.label6);
            this.painel_com_bordas2.Controls.Add(this.ckMarca);
            this.painel_com_bordas2.Controls.Add(this.ckUnidade);
            this.painel_com_bordas2.Cor_borda = Color.DodgerBlue;
            this.painel_com_bordas2.Cor_fundo = Color.Gainsboro;
            this.painel_com_bordas2.Font = new Font("Verdana", 8.25F);
            this.painel_com_bordas2.ForeColor = Color.Navy;
            this.painel_com_bordas2.largura_borda = 1;
            this.painel_com_bordas2.Location = new Point(13, 160);
            this.painel_com_bordas2.Name = "painel_com_bordas2";
            this.painel_com_bordas2.Size = new Size(361, 56);
            this.painel_com_bordas2.TabIndex = 4015;
            // 
            // label6
            // 
            this.label6.BackColor = Color.DodgerBlue;
            this.label6.Dock = DockStyle.Top;
            this.label6.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(361, 16);
            this.label6.TabIndex = 47;
            this.label6.Text = "Colunas a serem impressas";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.BackColor = Color.DodgerBlue;
            this.btnRelatorio.BackgroundImage = ((Image)(resources.GetObject("btnRelatorio.BackgroundImage")));
            this.btnRelatorio.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnRelatorio.CorClique = Color.LightYellow;
            this.btnRelatorio.CorFim = Color.DodgerBlue;
            this.btnRelatorio.CorFocus = Color.DodgerBlue;
            this.btnRelatorio.CorHover = Color.LightGreen;
            this.btnRelatorio.CorInicio = Color.DodgerBlue;
            this.btnRelatorio.CorPadrao = Color.DodgerBlue;
            this.btnRelatorio.Degrade = true;
            this.btnRelatorio.FlatAppearance.BorderColor = Color.White;
            this.btnRelatorio.FlatAppearance.BorderSize = 0;
            this.btnRelatorio.FlatStyle = FlatStyle.Flat;
            this.btnRelatorio.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnRelatorio.ForeColor = Color.White;
            this.btnRelatorio.Image = ((Image)(resources.GetObject("btnRelatorio.Image")));
            this.btnRelatorio.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRelatorio.Location = new Point(138, 233);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new Size(112, 30);
            this.btnRelatorio.TabIndex = 4016;
            this.btnRelatorio.Text = "Relatório";
            this.btnRelatorio.TextAlign = ContentAlignment.MiddleRight;
            this.btnRelatorio.UseVisualStyleBackColor = false;
            this.btnRelatorio.Click += new EventHandler(this.btnRelatorio_Click);
            // 
            // Et_08_00
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(388, 273);
            this.Color2 = Color.White;
            this.Controls.Add(this.comboTree1);
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.painel_com_bordas2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.painel_com_bordas1);
            this.Controls.Add(this.group_produto);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Et_08_00";
            this.Controls.SetChildIndex(this.group_produto, 0);
            this.Controls.SetChildIndex(this.painel_com_bordas1, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.painel_com_bordas2, 0);
            this.Controls.SetChildIndex(this.btnRelatorio, 0);
            this.Controls.SetChildIndex(this.comboTree1, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.group_produto.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.painel_com_bordas1.ResumeLayout(false);
            this.painel_com_bordas1.PerformLayout();
            this.painel_com_bordas2.ResumeLayout(false);
            this.painel_com_bordas2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
