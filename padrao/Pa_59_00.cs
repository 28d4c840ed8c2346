/*
 * Shows a company's cost centers (centro_custo rows) as a tree and prints a Crystal report of
 * either all of them or one chosen branch. When the form is shown, monta_treeview_Centro loads the
 * rows for the configured Empresa and nests nodes by each row's filho parent id, keeping record_id
 * in each node's Tag. Typing in txtLoc searches the node texts and selects a match. Printing
 * reloads the rows and can narrow them to the selected node's subtree through BuscaCentrosFilhos.
 * It then turns them into comissao rows, orders them parent before children into dtCC with
 * BuscaFilhos, indents them by grupo and hands the result to the report.
 */
using Meus_Controles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;

namespace padrao
{
    public class Pa_59_00 : Form_pai3
    {
        private delegate void delLoadCentros();

        private TreeNode nodeMestre;

        private List<int> filtro_geral;

        private BotaoGrad2 btnImprimir;

        private CheckBox ckImprimirTodos;

        private PictureBox pictureBox2;

        private TextBox_global txtLoc;

        private TreeView tvCentro;

        private Label label3;

        private BindingSource bsdadosgrid;

        private DataSet ds;

        private DataTable dtDadosGrid;

        private DataColumn dataColumn1;

        private DataColumn dataColumn2;

        private DataColumn dataColumn3;

        private DataColumn dataColumn4;

        private DataColumn dataColumn5;

        private DataColumn dataColumn6;

        private DataColumn dataColumn7;

        private DataColumn dataColumn8;

        private DataColumn dataColumn9;

        private DataColumn dataColumn10;

        public dataset.dts1 dts1;

        private dataset.dts2 dts2;

        private BindingSource bsCentros;

        public checkbox_padrao ckMostrarAux;

        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// Auxiliar codes collected for a single-branch print; slot 0 holds the selected center's
        /// own code.
        /// </summary>
        private long[] CentrosCol = new long[10000];

        /// <summary>
        /// Next free CentrosCol slot; it starts at 1 because slot 0 is reserved for the selected
        /// center.
        /// </summary>
        private int cont = 1;

        public comandos_sql ConsultaSQL = new comandos_sql();

        private dataset.dts1.centro_custo_mDataTable dtCentroM = new dataset.dts1.centro_custo_mDataTable();

        /// <summary>
        /// During a single-branch print, receives the selected center and its descendants, then
        /// replaces dts1.centro_custo.
        /// </summary>
        private dataset.dts1.centro_custoDataTable dtCentro = new dataset.dts1.centro_custoDataTable();

        public DataTable dtPrevisto = new DataTable();

        private comandos_sql sql_ = new comandos_sql();

        /// <summary>
        /// Scratch node shared by monta_treeview_Centro and Buscar; each use assigns a fresh
        /// TreeNode, so nodes already added stay in the tree.
        /// </summary>
        private TreeNode nodeItem = null;

        /// <summary>
        /// Row index of the second loop in monta_treeview_Centro; Buscar reads it to build the text
        /// of the node it adds, so it must be a field and not a local.
        /// </summary>
        private int i = 0;

        /// <summary>
        /// Position in CurrentNodeMatches of the next match to select; reset to 0 whenever the
        /// search text changes.
        /// </summary>
        private int LastNodeIndex = 0;

        private int LastNodeIndex2 = 0;

        private string LastSearchText = "";

        private string LastSearchText2 = "";

        private List<TreeNode> CurrentNodeMatches = new List<TreeNode>();

        private List<TreeNode> CurrentNodeMatches2 = new List<TreeNode>();

        private int tipo_busca = 0;

        public List<int> auxiliares_centro = new List<int>();

        /// <summary>
        /// Report rows in print order: the first comissao row, then its descendants in depth-first
        /// order, appended by BuscaFilhos.
        /// </summary>
        private DataTable dtCC = new DataTable();

        private IContainer components = null;

        public Pa_59_00()
        {
            InitializeComponent();
        }

        private void Pa_59_00_Shown(object sender, EventArgs e)
        {
            // Builds the tree once the form is visible; Invoke runs the delegate synchronously on
            // the thread that owns the form.
            Invoke(new delLoadCentros(monta_treeview_Centro));
        }

        /// <summary>
        /// Appends every descendant of id to dtCentro in depth-first pre-order, parent before its
        /// children. Each auxiliar goes into CentrosCol starting at index cont, which restarts at 1
        /// on each print, so more than 10000 entries in one print would overflow the array.
        /// </summary>
        public void BuscaCentrosFilhos(int id)
        {
            DataView dataView = new DataView();
            dataView = new DataView(dts1.centro_custo);
            dataView.RowFilter = "filho = " + id;
            // Example: if center 5 has children 8 and 9, and 8 has child 12, the call for 5
            // appends 8, 12, 9 in that order.
            for (int i = 0; i < dataView.ToTable().Rows.Count; i++)
            {
                CentrosCol[cont] = Convert.ToInt64(dataView.ToTable().Rows[i]["auxiliar"]);
                dtCentro.ImportRow(dataView.ToTable().Rows[i]);
                cont++;
                BuscaCentrosFilhos(Convert.ToInt32(dataView.ToTable().Rows[i]["record_id"]));
            }
        }

        private void Ge_40_00_Shown(object sender, EventArgs e)
        {
            Invoke(new delLoadCentros(monta_treeview_Centro));
        }

        public void monta_treeview_Centro()
        {
            comandos_sql comandos_sql = new comandos_sql();
            sql_padrao1 sql_padrao = new sql_padrao1();
            dts1.centro_custo.Rows.Clear();
            // Rows come sorted by parent id and then by sequence, so Rows[0] is a row with the
            // smallest filho, and the tree below takes it as the root.
            dts1.centro_custo.Merge(comandos_sql.RetornaDataSet("SELECT * FROM centro_custo WHERE (empresa_id=" + Empresa + ") ORDER BY  filho,sequencia").Tables[0], preserveChanges: true, MissingSchemaAction.Add);
            // With no centers yet, a root "PRESIDENCIA" row (auxiliar 1, grupo 0, filho 0) is
            // added through bsCentros, saved, and reloaded so the tree is built from the stored
            // rows.
            if (dts1.centro_custo.Rows.Count == 0)
            {
                bsCentros.AddNew();
                ((DataRowView)bsCentros.Current)["empresa_id"] = Empresa;
                ((DataRowView)bsCentros.Current)["auxiliar"] = 1;
                ((DataRowView)bsCentros.Current)["grupo"] = 0;
                ((DataRowView)bsCentros.Current)["sequencia"] = 1;
                ((DataRowView)bsCentros.Current)["filho"] = 0;
                ((DataRowView)bsCentros.Current)["descricao"] = "PRESIDENCIA";
                bsCentros.EndEdit();
                comandos_sql.RetornaUpdate(sql_padrao.UpdateCentroCusto(dts1.centro_custo));
                dts1.centro_custo.Rows.Clear();
                dts1.centro_custo.Merge(comandos_sql.RetornaDataSet("SELECT * FROM centro_custo WHERE (empresa_id=" + Empresa + ") ORDER BY  filho,sequencia").Tables[0], preserveChanges: true, MissingSchemaAction.Add);
            }
            tvCentro.Nodes.Clear();
            nodeMestre = new TreeNode();
            nodeMestre.ForeColor = Color.Red;
            // Tag holds record_id as text; Buscar, the search and the print filter all compare
            // against it.
            nodeMestre.Tag = dts1.centro_custo.Rows[0]["record_id"].ToString();
            nodeMestre.Name = dts1.centro_custo.Rows[0]["descricao"].ToString();
            nodeMestre.NodeFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            nodeMestre.Text = dts1.centro_custo.Rows[0]["auxiliar"]?.ToString() + " - " + dts1.centro_custo.Rows[0]["descricao"]?.ToString() + "    ";
            tvCentro.Nodes.Add(nodeMestre);
            string b = dts1.centro_custo.Rows[0]["record_id"].ToString();
            // First pass attaches the root's direct children, in sequencia order because rows are
            // sorted that way within each parent.
            for (int j = 0; j < dts1.centro_custo.Rows.Count; j++)
            {
                if (b == dts1.centro_custo.Rows[j]["filho"].ToString())
                {
                    nodeItem = new TreeNode();
                    nodeItem.Name = dts1.centro_custo.Rows[j]["descricao"].ToString();
                    nodeItem.Tag = dts1.centro_custo.Rows[j]["record_id"].ToString();
                    nodeItem.NodeFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
                    nodeItem.Text = dts1.centro_custo.Rows[j]["auxiliar"]?.ToString() + " - " + dts1.centro_custo.Rows[j]["descricao"]?.ToString() + "    ";
                    nodeItem.ForeColor = Color.Navy;
                    tvCentro.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                }
            }
            i = 0;
            // Second pass attaches each deeper row under the node whose Tag equals its filho; a
            // row is placed only if its parent's node is already in the tree when the row is
            // visited.
            for (; i < dts1.centro_custo.Rows.Count; i++)
            {
                // The (int) cast needs the filho column to hold Int32 values; rows with filho 0
                // are left out here as roots.
                if (dts1.centro_custo[i]["filho"].ToString() != dts1.centro_custo.Rows[0]["record_id"].ToString() && (int)dts1.centro_custo[i]["filho"] != 0)
                {
                    Buscar(dts1.centro_custo[i]["filho"].ToString(), dts1.centro_custo[i]["descricao"].ToString(), dts1.centro_custo[i]["record_id"].ToString(), tvCentro.Nodes);
                }
            }
        }

        /// <summary>
        /// Walks the whole collection recursively, descending into a node's children before testing
        /// the node itself, and adds a new node under each node whose Tag equals valorProcurado.
        /// Name and Tag come from the arguments, but Text comes from row i of the shared field.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            int indice = 0;
            foreach (TreeNode item in treeview)
            {
                Buscar(valorProcurado, nome, componente, treeview[indice].Nodes);
                if (item.Tag.ToString() == valorProcurado)
                {
                    try
                    {
                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
                        nodeItem.Text = dts1.centro_custo[i]["auxiliar"]?.ToString() + " - " + dts1.centro_custo[i]["descricao"]?.ToString() + "    ";
                        nodeItem.ForeColor = Color.RoyalBlue;
                        treeview[indice].Nodes.Add(nodeItem);
                    }
                    catch
                    {
                    }
                }
                indice++;
            }
        }

        private void cbCentros_Click(object sender, EventArgs e)
        {
            dts1.centro_custo.Clear();
            dts1.centro_custo.Merge(sql_.RetornaDataSet("SELECT * FROM centro_custo WHERE empresa_id=" + Empresa + " ORDER BY  filho,sequencia").Tables[0]);
            DataRow dataRow = dts1.centro_custo.NewRow();
            dataRow["descricao"] = "TODOS";
            dataRow["filho"] = 0;
            dataRow["grupo"] = 0;
            dataRow["sequencia"] = 0;
            dataRow["auxiliar"] = 0;
            dts1.centro_custo.Rows.Add(dataRow);
            bsCentros.Sort = "descricao";
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Pa_59_11 relatorio = new Pa_59_11();
            // Each print starts with empty working tables, a fresh CentrosCol and cont back at 1,
            // so repeated clicks do not pile up rows.
            dtCentro.Rows.Clear();
            dts1.comissao.Rows.Clear();
            CentrosCol = new long[10000];
            cont = 1;
            comandos_sql comandos_sql = new comandos_sql();
            dts1.centro_custo.Rows.Clear();
            dts1.centro_custo.Merge(comandos_sql.RetornaDataSet("SELECT * FROM centro_custo WHERE (empresa_id=" + Empresa + ") ORDER BY  filho,sequencia").Tables[0], preserveChanges: true, MissingSchemaAction.Add);
            // Prefixes each description with its auxiliar code, e.g. auxiliar 12 and "VENDAS"
            // become "12 - VENDAS"; only the in-memory rows change, and they are reloaded on the
            // next print.
            if (((CheckBox)(object)ckMostrarAux).Checked)
            {
                for (int i = 0; i < dts1.centro_custo.Rows.Count; i++)
                {
                    dts1.centro_custo[i]["descricao"] = dts1.centro_custo[i]["auxiliar"]?.ToString() + " - " + dts1.centro_custo[i]["descricao"]?.ToString();
                }
            }
            auxiliares_centro.Clear();
            // auxiliares_centro is rebuilt from whatever rows dts1.centro_custo_m holds at this
            // moment.
            for (int j = 0; j < dts1.centro_custo_m.Rows.Count; j++)
            {
                auxiliares_centro.Add(Convert.ToInt32(dts1.centro_custo_m.Rows[j]["auxiliar"]));
            }
            DataView dataView = new DataView(dts1.centro_custo);
            for (int k = 0; k < CentrosCol.Length; k++)
            {
                CentrosCol[k] = 0L;
            }
            if (!ckImprimirTodos.Checked && tvCentro.SelectedNode != null)
            {
                // The node's Tag is record_id text and is placed directly into the Select filter
                // expression.
                DataRow[] linhasCentro = dts1.centro_custo.Select("record_id = " + tvCentro.SelectedNode.Tag);
                long codigoAuxiliar = 0L;
                DataRow[] dataRows = dts1.centro_custo.Select("record_id = " + tvCentro.SelectedNode.Tag);
                if (dataRows.Length != 0)
                {
                    codigoAuxiliar = Convert.ToInt64(linhasCentro[0]["auxiliar"]);
                    CentrosCol[0] = codigoAuxiliar;
                    dataView.RowFilter = "filho = " + tvCentro.SelectedNode.Tag;
                    dtCentro.Rows.Clear();
                    dtCentro.ImportRow(linhasCentro[0]);
                    BuscaCentrosFilhos(Convert.ToInt32(tvCentro.SelectedNode.Tag));
                    dts1.centro_custo.Clear();
                    dts1.centro_custo.Merge(dtCentro);
                }
            }
            // dtCC takes comissao's schema only; BuscaFilhos fills its rows below.
            dtCC = dts1.comissao.Clone();
            // Adding a column that already exists throws, as on a second print when comissao
            // already has previsto; the empty catch lets printing go on.
            try
            {
                dtCC.Columns.Add("previsto", typeof(double));
                dts1.comissao.Columns.Add("previsto", typeof(double));
                dtCC.Columns.Add("percentual_previsto", typeof(double));
            }
            catch
            {
            }
            dtCC.Rows.Clear();
            // Widened so the indented descriptions fit.
            dtCC.Columns["produtos"].MaxLength = 50000;
            dts1.comissao.Constraints.Clear();
            // Turns off constraint checking for the typed dataset, so the comissao rows built
            // below are not checked against its constraints.
            dts1.EnforceConstraints = false;
            DataView dataView2 = new DataView(dts1.centro_custo);
            // Each center with a nonzero auxiliar becomes a comissao row that reuses its columns:
            // produtos holds the description, nrocomum the grupo used for indentation, vendedor
            // the parent record_id and empresa_id the auxiliar code.
            for (int l = 0; l < dts1.centro_custo.Rows.Count; l++)
            {
                if (Convert.ToInt64(dts1.centro_custo.Rows[l]["auxiliar"]) != 0)
                {
                    dataset.dts1.comissaoRow comissaoRow = dts1.comissao.NewcomissaoRow();
                    comissaoRow.produtos = dts1.centro_custo.Rows[l]["descricao"].ToString();
                    dataView2.RowFilter = "filho =" + dts1.centro_custo.Rows[l]["record_id"];
                    comissaoRow.valor = 0.0;
                    comissaoRow.total = 0.0;
                    comissaoRow.nrocomum = Convert.ToInt64(dts1.centro_custo.Rows[l]["grupo"]);
                    comissaoRow.record_id = Convert.ToInt32(dts1.centro_custo.Rows[l]["record_id"]);
                    comissaoRow.vendedor = Convert.ToInt32(dts1.centro_custo.Rows[l]["filho"]);
                    comissaoRow.empresa_id = Convert.ToInt32(dts1.centro_custo.Rows[l]["auxiliar"]);
                    dts1.comissao.Rows.Add(comissaoRow);
                }
            }
            // The first comissao row heads dtCC, and it is the selected center when that center's
            // auxiliar is nonzero. At least one center with a nonzero auxiliar must exist, since
            // Rows[0] is read.
            dtCC.ImportRow(dts1.comissao.Rows[0]);
            BuscaFilhos(Convert.ToInt32(dts1.comissao.Rows[0]["record_id"]));
            dtCC.Rows[0]["valor"] = 0;
            dtCC.Rows[0]["total"] = 0;
            // Indents each description by five spaces per grupo (grupo 2 gives 10 leading spaces),
            // fills empty valor and total with 0 and sets tipo to 0.
            for (int m = 0; m < dtCC.Rows.Count; m++)
            {
                dtCC.Rows[m]["produtos"] = Espacar(dtCC.Rows[m]["produtos"].ToString(), Convert.ToInt32(dtCC.Rows[m]["nrocomum"]) * 5);
                if (dtCC.Rows[m]["valor"].ToString() == "")
                {
                    dtCC.Rows[m]["valor"] = "0";
                }
                if (dtCC.Rows[m]["total"].ToString() == "")
                {
                    dtCC.Rows[m]["total"] = "0";
                }
                dtCC.Rows[m]["tipo"] = 0;
            }
            // The report is given a merged copy of dtCC rather than dtCC itself.
            DataTable dataTable = new DataTable();
            dataTable = dtCC.Clone();
            dataTable.Merge(dtCC, preserveChanges: true, MissingSchemaAction.Add);
            relatorio.Database.Tables["comissao"].SetDataSource(dataTable);
            // Passes the current user setting and the company name as report parameters, then
            // opens the report.
            relatorio.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(global::Mestre.Properties.Settings.Default.SettingUsuario));
            relatorio.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_00_00.mestre.nome_empresa));
            relatorios_crystal.AbreTela(relatorio);
        }

        /// <summary>
        /// Appends to dtCC each comissao row whose vendedor (parent record_id) equals id, zeroing
        /// valor and total, and recurses into that row at once, which gives depth-first,
        /// parent-before-children order.
        /// </summary>
        public void BuscaFilhos(int id)
        {
            DataView dataView = new DataView(dts1.comissao);
            dataView.RowFilter = "vendedor = " + id;
            dtCC.Constraints.Clear();
            for (int i = 0; i < dataView.ToTable().Rows.Count; i++)
            {
                dtCC.ImportRow(dataView.ToTable().Rows[i]);
                dtCC.Rows[dtCC.Rows.Count - 1]["valor"] = 0;
                dtCC.Rows[dtCC.Rows.Count - 1]["total"] = 0;
                BuscaFilhos(Convert.ToInt32(dataView.ToTable().Rows[i]["record_id"]));
            }
        }

        /// <summary>
        /// Returns valor after qtd leading spaces; a qtd of zero or less returns valor unchanged.
        /// Example: Espacar("RH", 3) gives "   RH".
        /// </summary>
        private string Espacar(string valor, int qtd)
        {
            string text = "";
            for (int i = 0; i < qtd; i++)
            {
                text += " ";
            }
            return text += valor;
        }

        /// <summary>
        /// Non-blank text starts a search. When the text differs from the last search, the match
        /// list is rebuilt from the first root node and the cursor goes back to 0. Then the match
        /// at the cursor is selected, expanded and painted yellow, and the cursor moves on. Past
        /// the last match nothing more is selected until the text changes.
        /// </summary>
        private void txtLoc_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtLoc.Text.Trim()))
            {
                string text = txtLoc.Text;
                if (string.IsNullOrEmpty(text))
                {
                    return;
                }
                if (tipo_busca == 0)
                {
                    if (LastSearchText != text)
                    {
                        CurrentNodeMatches.Clear();
                        LastSearchText = text;
                        LastNodeIndex = 0;
                        SearchNodes(text, tvCentro.Nodes[0]);
                    }
                    if (LastNodeIndex >= 0 && CurrentNodeMatches.Count > 0 && LastNodeIndex < CurrentNodeMatches.Count)
                    {
                        TreeNode treeNode = CurrentNodeMatches[LastNodeIndex];
                        LastNodeIndex++;
                        tvCentro.SelectedNode = treeNode;
                        tvCentro.SelectedNode.Expand();
                        tvCentro.SelectedNode.BackColor = Color.Yellow;
                        // Selecting the tree and then refocusing txtLoc shows the selection while
                        // typing continues, with the caret kept at the end of the text.
                        tvCentro.Select();
                        txtLoc.Focus();
                        txtLoc.SelectionStart = txtLoc.Text.Length;
                    }
                }
                else
                {
                    if (LastSearchText2 != text)
                    {
                        CurrentNodeMatches2.Clear();
                        LastSearchText2 = text;
                        LastNodeIndex2 = 0;
                        SearchNodes2(text, tvCentro.Nodes[0]);
                    }
                    if (LastNodeIndex2 >= 0 && CurrentNodeMatches2.Count > 0 && LastNodeIndex2 < CurrentNodeMatches2.Count)
                    {
                        TreeNode treeNode2 = CurrentNodeMatches2[LastNodeIndex2];
                        LastNodeIndex2++;
                        tvCentro.SelectedNode = treeNode2;
                        tvCentro.SelectedNode.Expand();
                        tvCentro.SelectedNode.BackColor = Color.Yellow;
                        tvCentro.Select();
                        txtLoc.Focus();
                        txtLoc.SelectionStart = txtLoc.Text.Length;
                    }
                }
            }
        }

        /// <summary>
        /// Visits StartNode, its descendants and its following siblings in pre-order, resetting
        /// each BackColor to white so older yellow highlights clear. It collects the nodes whose
        /// text contains SearchText, ignoring case; e.g. "vend" matches "12 - VENDAS    ".
        /// </summary>
        private void SearchNodes(string SearchText, TreeNode StartNode)
        {
            while (StartNode != null)
            {
                StartNode.BackColor = Color.White;
                if (StartNode.Text.ToLower().Contains(SearchText.ToLower()))
                {
                    CurrentNodeMatches.Add(StartNode);
                }
                if (StartNode.Nodes.Count != 0)
                {
                    SearchNodes(SearchText, StartNode.Nodes[0]);
                }
                StartNode = StartNode.NextNode;
            }
        }

        private void SearchNodes2(string SearchText, TreeNode StartNode)
        {
            while (StartNode != null)
            {
                StartNode.BackColor = Color.White;
                if (StartNode.Text.ToLower().Contains(SearchText.ToLower()))
                {
                    CurrentNodeMatches2.Add(StartNode);
                }
                if (StartNode.Nodes.Count != 0)
                {
                    SearchNodes2(SearchText, StartNode.Nodes[0]);
                }
                StartNode = StartNode.NextNode;
            }
        }

        private void ckImprimirTodos_CheckedChanged(object sender, EventArgs e)
        {
            tvCentro.Enabled = !ckImprimirTodos.Checked;
            ((Control)sender).ForeColor = (((CheckBox)sender).Checked ? Color.Maroon : Color.RoyalBlue);
        }

        private void tvCentro_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's component container, which holds the binding sources and the
        /// custom controls created with it, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_59_00));
            btnImprimir = new Meus_Controles.BotaoGrad2(components);
            ckImprimirTodos = new System.Windows.Forms.CheckBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            txtLoc = new Meus_Controles.TextBox_global();
            tvCentro = new System.Windows.Forms.TreeView();
            label3 = new System.Windows.Forms.Label();
            bsdadosgrid = new System.Windows.Forms.BindingSource(components);
            ds = new System.Data.DataSet();
            dtDadosGrid = new System.Data.DataTable();
            dataColumn1 = new System.Data.DataColumn();
            dataColumn2 = new System.Data.DataColumn();
            dataColumn3 = new System.Data.DataColumn();
            dataColumn4 = new System.Data.DataColumn();
            dataColumn5 = new System.Data.DataColumn();
            dataColumn6 = new System.Data.DataColumn();
            dataColumn7 = new System.Data.DataColumn();
            dataColumn8 = new System.Data.DataColumn();
            dataColumn9 = new System.Data.DataColumn();
            dataColumn10 = new System.Data.DataColumn();
            dts1 = new dataset.dts1();
            dts2 = new dataset.dts2();
            bsCentros = new System.Windows.Forms.BindingSource(components);
            ckMostrarAux = new Meus_Controles.checkbox_padrao(components);
            ((System.ComponentModel.ISupportInitialize)pic_info).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsdadosgrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ds).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtDadosGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dts1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dts2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsCentros).BeginInit();
            SuspendLayout();
            label_Controles.Size = new System.Drawing.Size(129, 18);
            label_Controles.Text = "CENTRO DE CUSTO";
            panel1.Size = new System.Drawing.Size(752, 45);
            btnImprimir.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnImprimir.BackgroundImage");
            btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnImprimir.CorClique = System.Drawing.Color.LightYellow;
            btnImprimir.CorFim = System.Drawing.Color.DodgerBlue;
            btnImprimir.CorFocus = System.Drawing.Color.Bisque;
            btnImprimir.CorHover = System.Drawing.Color.LightCoral;
            btnImprimir.CorInicio = System.Drawing.Color.DodgerBlue;
            btnImprimir.CorPadrao = System.Drawing.Color.DodgerBlue;
            btnImprimir.Degrade = true;
            btnImprimir.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnImprimir.ForeColor = System.Drawing.Color.White;
            btnImprimir.Image = (System.Drawing.Image)resources.GetObject("btnImprimir.Image");
            btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnImprimir.Location = new System.Drawing.Point(272, 257);
            btnImprimir.Name = "btnImprimir";
            btnImprimir.Size = new System.Drawing.Size(166, 43);
            btnImprimir.TabIndex = 271;
            btnImprimir.Text = "Imprimir Relatório";
            btnImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnImprimir.UseVisualStyleBackColor = true;
            btnImprimir.Click += new System.EventHandler(btnImprimir_Click);
            ckImprimirTodos.AutoSize = true;
            ckImprimirTodos.BackColor = System.Drawing.Color.Transparent;
            ckImprimirTodos.Checked = true;
            ckImprimirTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            ckImprimirTodos.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ckImprimirTodos.ForeColor = System.Drawing.Color.RoyalBlue;
            ckImprimirTodos.Location = new System.Drawing.Point(12, 56);
            ckImprimirTodos.Name = "ckImprimirTodos";
            ckImprimirTodos.Size = new System.Drawing.Size(59, 17);
            ckImprimirTodos.TabIndex = 276;
            ckImprimirTodos.Text = "Todos";
            ckImprimirTodos.UseVisualStyleBackColor = false;
            ckImprimirTodos.Click += new System.EventHandler(ckImprimirTodos_CheckedChanged);
            pictureBox2.BackColor = System.Drawing.Color.DodgerBlue;
            pictureBox2.Image = (System.Drawing.Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new System.Drawing.Point(538, 78);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(23, 18);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 275;
            pictureBox2.TabStop = false;
            txtLoc.BackColor = System.Drawing.Color.White;
            txtLoc.Cor_padrao = System.Drawing.SystemColors.Window;
            txtLoc.Font = new System.Drawing.Font("Verdana", 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtLoc.ForeColor = System.Drawing.Color.RoyalBlue;
            txtLoc.Location = new System.Drawing.Point(563, 78);
            txtLoc.Name = "txtLoc";
            txtLoc.Size = new System.Drawing.Size(176, 18);
            txtLoc.TabIndex = 274;
            txtLoc.TextChanged += new System.EventHandler(txtLoc_TextChanged);
            tvCentro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tvCentro.Enabled = false;
            tvCentro.Location = new System.Drawing.Point(12, 96);
            tvCentro.Name = "tvCentro";
            tvCentro.Size = new System.Drawing.Size(727, 155);
            tvCentro.TabIndex = 272;
            label3.BackColor = System.Drawing.Color.DodgerBlue;
            label3.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.Color.White;
            label3.Location = new System.Drawing.Point(12, 76);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(727, 20);
            label3.TabIndex = 273;
            label3.Text = "Pesquise por centro de custo";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            bsdadosgrid.DataMember = "dtDadosGrid";
            bsdadosgrid.DataSource = ds;
            ds.DataSetName = "NewDataSet";
            ds.Tables.AddRange(new System.Data.DataTable[1] { dtDadosGrid });
            dtDadosGrid.Columns.AddRange(new System.Data.DataColumn[10] { dataColumn1, dataColumn2, dataColumn3, dataColumn4, dataColumn5, dataColumn6, dataColumn7, dataColumn8, dataColumn9, dataColumn10 });
            dtDadosGrid.TableName = "dtDadosGrid";
            dataColumn1.ColumnName = "cgc_cic";
            dataColumn2.ColumnName = "nome";
            dataColumn3.ColumnName = "valor";
            dataColumn3.DataType = typeof(double);
            dataColumn4.ColumnName = "saldo";
            dataColumn4.DataType = typeof(double);
            dataColumn5.ColumnName = "data";
            dataColumn5.DataType = typeof(System.DateTime);
            dataColumn6.ColumnName = "vencimento";
            dataColumn6.DataType = typeof(System.DateTime);
            dataColumn7.ColumnName = "complemento";
            dataColumn8.ColumnName = "conta_financeira";
            dataColumn9.ColumnName = "conta_despesa";
            dataColumn10.ColumnName = "situacao";
            dts1.DataSetName = "dts1";
            dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            dts2.DataSetName = "dts2";
            dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            bsCentros.DataMember = "centro_custo";
            bsCentros.DataSource = dts1;
            ckMostrarAux.AutoSize = true;
            ckMostrarAux.BackColor = System.Drawing.Color.Transparent;
            ckMostrarAux.Cor_selecionado = System.Drawing.Color.Maroon;
            ckMostrarAux.Font = new System.Drawing.Font("Verdana", 8.25f);
            ckMostrarAux.ForeColor = System.Drawing.Color.RoyalBlue;
            ckMostrarAux.Location = new System.Drawing.Point(98, 56);
            ckMostrarAux.Name = "ckMostrarAux";
            ckMostrarAux.Size = new System.Drawing.Size(118, 17);
            ckMostrarAux.TabIndex = 4043;
            ckMostrarAux.Text = "Exibir Auxiliares";
            ckMostrarAux.UseVisualStyleBackColor = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(752, 312);
            base.Controls.Add(ckMostrarAux);
            base.Controls.Add(ckImprimirTodos);
            base.Controls.Add(pictureBox2);
            base.Controls.Add(txtLoc);
            base.Controls.Add(tvCentro);
            base.Controls.Add(label3);
            base.Controls.Add(btnImprimir);
            base.Name = "Pa_59_00";
            Shown += new System.EventHandler(Pa_59_00_Shown);
            base.Controls.SetChildIndex(panel1, 0);
            base.Controls.SetChildIndex(pic_info, 0);
            base.Controls.SetChildIndex(btnImprimir, 0);
            base.Controls.SetChildIndex(label3, 0);
            base.Controls.SetChildIndex(tvCentro, 0);
            base.Controls.SetChildIndex(txtLoc, 0);
            base.Controls.SetChildIndex(pictureBox2, 0);
            base.Controls.SetChildIndex(ckImprimirTodos, 0);
            base.Controls.SetChildIndex(ckMostrarAux, 0);
            ((System.ComponentModel.ISupportInitialize)pic_info).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsdadosgrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)ds).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtDadosGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)dts1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dts2).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsCentros).EndInit();
            ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
