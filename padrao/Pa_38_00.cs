/*
 * Builds a vertical analysis of ledger sums. The plan tree is loaded for the current company, and
 * checking plans loads their accounts into gridContas. The user then picks a year range and ticks
 * accounts. btnAnalise_Click queries yearly sums per account into dtAnalise. From those it derives
 * per-plan totals in dtPlanos and dtTotContas, and per-account yearly values and percentages in
 * dtAnaliseV, and binds the last two to the result grids. Clicking a plan filters the account
 * results, and printing reruns the analysis and maps dtAnaliseV into a fixed-column table for the
 * Pa_38_10 report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using Npgsql;
using Mestre;
using Mestre.classes;
using dataset;

namespace padrao
{
    public partial class Pa_38_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// The constructor overwrites this static field, so it always refers to the most recently
        /// created instance.
        /// </summary>
        public static Pa_38_00 pa_38_00 = new Pa_38_00();

        /// <summary>
        /// Read once when the form is created. Every query on this form filters by this company id,
        /// so a later change to the setting does not reach an open form.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Runs every query on the form. Only the first table of each returned DataSet is merged
        /// into the local tables.
        /// </summary>
        public comandos_sql Consulta = new comandos_sql();
        /// <summary>
        /// This sets the N format used for the value and AV columns of the grid.
        /// </summary>
        public int casas_decimais = 2;
        /// <summary>
        /// Position in CurrentNodeMatches of the next node to select. It is reset to 0 whenever a
        /// new set of matches is collected.
        /// </summary>
        private int LastNodeIndex = 0;
        /// <summary>
        /// The text that CurrentNodeMatches was collected for. A different text triggers a fresh
        /// collection.
        /// </summary>
        private string LastSearchText = "";
        /// <summary>
        /// Nodes whose text contains the search text, in the depth-first order that SearchNodes
        /// visits them.
        /// </summary>
        private List<TreeNode> CurrentNodeMatches = new List<TreeNode>();
        /// <summary>
        /// Scratch node shared by Monta_TreeView and Buscar. Each use assigns a new TreeNode before
        /// setting its properties, so no node object is reused.
        /// </summary>
        private TreeNode nodeItem = null;
        /// <summary>
        /// Monta_TreeView's second loop uses this field as its counter, and Buscar reads it. Loops
        /// elsewhere declare a local i that hides this field.
        /// </summary>
        private int i = 0;
        /// <summary>
        /// Plan ids of the checked tree nodes. treeView_planos_AfterCheck keeps it in step with the
        /// check boxes, and it becomes the IN list of the accounts query.
        /// </summary>
        private List<int> listaTags = new List<int>();
        /// <summary>
        /// Years present in the last analysis result, in the order PegaAno returns them. They name
        /// the year columns of dtTotContas and dtAnaliseV and fill the report's year parameters.
        /// </summary>
        private List<int> listaAnos = new List<int>();
        /// <summary>
        /// Distinct account keys from dtAnalise. Index i here is row i of dtAnaliseV, and the
        /// percentage loop relies on that pairing.
        /// </summary>
        private List<Int64> listaAuxiliar = new List<Int64>();

        /// <summary>
        /// Raw result of the analysis query, with one row per year and account. It is not part of
        /// ds, so no grid shows it. Every derived table is computed from it.
        /// </summary>
        private DataTable dtAnalise = new DataTable();
        private System.Windows.Forms.Panel panel4;

        /// <summary>
        /// Holds the binding sources and custom components created in InitializeComponent. Dispose
        /// releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        // Construtor principal
        public Pa_38_00()
        {
            // InitializeComponent must run first, because it creates the controls and the ds
            // tables that every handler uses.
            InitializeComponent();
            pa_38_00 = this;
        }

        /// <summary>
        /// Runs once the form is displayed. It builds the tree first and then fills both year
        /// combos with the same list of years.
        /// </summary>
        private void Pa_38_00_Shown(object sender, EventArgs e)
        {
            Monta_TreeView();

            // Years are listed newest first, from the current year down to 2008.
            for (int i = DateTime.Now.Year; i >= 2008; i--)
            {
                // Both combos get identical items, so the same index means the same year in each.
                // SelectedIndex = 1 below needs at least two items, which holds while the current
                // year is after 2008.
                cbAnoIni.Items.Add(i);
                cbAnoFim.Items.Add(i);
            }
   
            // Index 1 is the previous year and index 0 is the current year, so the default range
            // covers the last two years.
            cbAnoIni.SelectedIndex = 1;
            cbAnoFim.SelectedIndex = 0;
        }

        // Gera o Treeview
        public void Monta_TreeView()
        {
            // A failed query or tree build lands in the catch below, which shows the message and
            // closes the form.
            try
            {
                // zera colunas nao fixas
                dtPlanos.Rows.Clear();

                // Incluir pelo filho = 0
                dtPlanos.Merge(Consulta.RetornaDataSet("SELECT * FROM plano WHERE empresa_id=" + Empresa + " ORDER BY filho,sequencia").Tables[0], true, MissingSchemaAction.Add);

                // Verifica se há planos
                if (dtPlanos.Rows.Count > 0)
                {
                    // Inicia zerando totalizacao
                    for (int i = 0; i < dtPlanos.Rows.Count; i++)
                    {
                        // Every plan total restarts at 0. btnAnalise_Click later keeps only plans
                        // whose total is above 0 in dtTotContas.
                        dtPlanos.Rows[i]["total"] = 0;
                    }

                    // The tree is cleared before it is rebuilt, so a second run does not duplicate
                    // nodes.
                    treeView_planos.Nodes.Clear();

                    // Sets nodes
                    nodeMestre = new TreeNode();
                    // Row 0 becomes the root because the query sorts by filho first. The row with
                    // the smallest filho, then the smallest sequencia, heads the tree. Colours
                    // mark depth: red root, navy first level, RoyalBlue deeper levels.
                    nodeMestre.ForeColor = System.Drawing.Color.Red;
                    // Tag holds record_id as a string. treeView_planos_AfterCheck converts it back
                    // with Convert.ToInt32, and Buscar compares it to filho as a string.
                    nodeMestre.Tag = dtPlanos.Rows[0]["record_id"].ToString();
                    // Name holds the description. The search in LocalizarNo matches on Text, not
                    // on Name.
                    nodeMestre.Name = dtPlanos.Rows[0]["descricao"].ToString();
                    nodeMestre.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                    // The root shows sequencia in its text, while the child nodes built below show
                    // record_id.
                    nodeMestre.Text = dtPlanos.Rows[0]["sequencia"].ToString() + " - " + dtPlanos.Rows[0]["descricao"].ToString() + "    ";
                    // The root is the only node in the top-level collection, so nodeMestre.Index
                    // is 0 below and Nodes[0] elsewhere always means this node.
                    treeView_planos.Nodes.Add(nodeMestre);

                    // Create Child nodes and add to the Parent Node
                    string filho = dtPlanos.Rows[0]["record_id"].ToString();

                    // Rows whose filho equals the root's record_id become first-level nodes. They
                    // are added in the query's sequencia order.
                    for (int j = 0; j < dtPlanos.Rows.Count; j++)
                    {
                        // Both sides go through ToString, so the integer ids are compared as their
                        // text.
                        if (filho == dtPlanos.Rows[j]["filho"].ToString())
                        {
                            nodeItem = new TreeNode();
                            nodeItem.Name = dtPlanos.Rows[j]["descricao"].ToString();
                            nodeItem.Tag = dtPlanos.Rows[j]["record_id"].ToString();
                            nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                            nodeItem.Text = dtPlanos.Rows[j]["record_id"].ToString() + " - " + dtPlanos.Rows[j]["descricao"].ToString() + "    ";
                            nodeItem.ForeColor = System.Drawing.Color.Navy;
                            // Nodes[nodeMestre.Index] is nodeMestre itself. The child is appended
                            // after any earlier first-level nodes.
                            treeView_planos.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                        }
                    }

                    // If the database has additional childs
                    for (i = 0; i < dtPlanos.Rows.Count; i++)
                    {
                        // First-level plans were already added above. Every other row is placed by
                        // searching the tree for its parent node.
                        if (dtPlanos.Rows[i]["filho"].ToString() != dtPlanos.Rows[0]["record_id"].ToString())
                        {
                            // The search starts from the top-level collection, so every existing
                            // node can be found as a parent. Buscar labels the node from
                            // dtPlanos.Rows[i], which is why this loop uses the field i.
                            Buscar(dtPlanos.Rows[i]["filho"].ToString(), dtPlanos.Rows[i]["descricao"].ToString(), dtPlanos.Rows[i]["record_id"].ToString(), treeView_planos.Nodes);
                        }
                    }
                }
                else
                {
                    // An empty plan table is treated as an error. The catch shows the message and
                    // closes the form.
                    throw new Exception("Não existem planos cadastrados.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The form closes when it has no plans or when the tree fails to build, so the
                // later handlers can assume at least one root node.
                this.Close();
            }
        }

        // Consulta
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            // Buscar attaches a plan under every node whose Tag equals valorProcurado, at any
            // depth. A plan whose parent node has not been created yet is not attached, so the
            // ORDER BY filho,sequencia in Monta_TreeView decides which deep levels appear.
            int k = 0;
            // k counts the position of oNodo in the collection, so treeview[k] is the same node as
            // oNodo.
            foreach (TreeNode oNodo in treeview)
            {
                // Children are searched before this node is tested. A node added here goes into
                // treeview[k].Nodes, not into the collection being enumerated, so the foreach is
                // not disturbed.
                Buscar(valorProcurado, nome, componente, treeview[k].Nodes);
                // Tags and valorProcurado are both record_id text. If two nodes carried the same
                // id, each would get its own copy of the new child.
                if (oNodo.Tag.ToString() == valorProcurado)
                {
                    try
                    {
                        // A fresh node is created for each matching parent. No single TreeNode is
                        // ever added to two collections.
                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                        // The text comes from dtPlanos.Rows[i], where i is the class field set by
                        // the caller's loop, not from the nome and componente arguments. Calling
                        // Buscar from anywhere else would label the node with whatever row i last
                        // pointed at.
                        nodeItem.Text = dtPlanos.Rows[i]["record_id"].ToString() + " - " + dtPlanos.Rows[i]["descricao"].ToString() + "    ";
                        nodeItem.ForeColor = System.Drawing.Color.RoyalBlue;
                        // The new node goes after the existing children, so siblings keep the
                        // order of the rows in dtPlanos.
                        treeview[k].Nodes.Add(nodeItem);
                    }
                    catch { }
                }
                // k advances for every node visited, matched or not, to keep treeview[k] aligned
                // with oNodo.
                k += 1;
            }
        }

        /// <summary>
        /// PreviewKeyDown sees Tab before the focus leaves the box, so Tab can trigger a search
        /// too.
        /// </summary>
        private void txtLoc_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // Clearing LastSearchText forces a fresh collection of matches that starts near
                // the current selection. Without it, Enter and Tab would only step to the next
                // match already found.
                LastSearchText = "";
                // With LastSearchText cleared, LocalizarNo collects matches starting from the
                // current selection, which is usually the last match shown.
                LocalizarNo();
            }
        }

        /// <summary>
        /// Each keystroke sends the search back to the root. Because the text differs from
        /// LastSearchText, LocalizarNo collects a new set of matches.
        /// </summary>
        private void txtLoc_TextChanged(object sender, EventArgs e)
        {
            // Seta o treeview no node principal
            treeView_planos.SelectedNode = treeView_planos.Nodes[0];
            LocalizarNo();
        }

        // Realizar a consulta pelo nome do treenode
        public void LocalizarNo()
        {
            // A box holding only spaces does nothing. Any other text is searched exactly as typed,
            // spaces included.
            if (!String.IsNullOrEmpty(txtLoc.Text.Trim()))
            {
                string SearchText = txtLoc.Text;
                if (String.IsNullOrEmpty(SearchText))
                {
                    return;
                }
                // When the text matches the last search, no new matches are collected and only the
                // step to the next stored match below runs.
                if (LastSearchText != SearchText)
                {
                    CurrentNodeMatches.Clear();
                    LastSearchText = SearchText;
                    int node_anterior = LastNodeIndex;
                    // Matches are selected from the start of the new list.
                    LastNodeIndex = 0;
                    try
                    {
                        int k = 0;

                        // The search starts at the first child of the selection. If the selection
                        // has no children, it starts at the next sibling of the nearest ancestor
                        // that has one. When no such sibling exists, the index throws and the
                        // catch falls back to the root.
                        if (treeView_planos.SelectedNode.Nodes.Count > 0)
                        {
                            // With children, the search starts one level down. The selected node
                            // itself is not tested again.
                            treeView_planos.SelectedNode = treeView_planos.SelectedNode.Nodes[0];
                        }
                        else
                        {
                            if (treeView_planos.SelectedNode.Parent != null)
                            {
                                // The selection climbs one level per try. When no index works at
                                // any level, the loop stops at a node with no parent, and the
                                // search starts from that node.
                                while (treeView_planos.SelectedNode.Parent != null)
                                {
                                    try
                                    {
                                        treeView_planos.SelectedNode = treeView_planos.SelectedNode.Parent;
                                        treeView_planos.SelectedNode = treeView_planos.SelectedNode.Nodes[treeView_planos.SelectedNode.Index + 1];
                                        break;
                                    }
                                    catch
                                    {
                                        treeView_planos.SelectedNode = treeView_planos.SelectedNode.Parent;
                                    }
                                }
                            }
                        }
                        // SearchNodes visits the start node, its descendants and its later
                        // siblings. Nodes before the start, or under ancestors' later siblings,
                        // are not collected in this pass.
                        SearchNodes(SearchText, treeView_planos.SelectedNode);
                    }
                    catch
                    {
                        // The root has no siblings, so starting from it collects matches from the
                        // whole tree.
                        SearchNodes(SearchText, treeView_planos.Nodes[0]);
                    }
                }

                // LastNodeIndex moves one step per call. Once it passes the last match, nothing
                // more is selected until the text changes or Enter or Tab resets the search.
                if (LastNodeIndex >= 0 && CurrentNodeMatches.Count > 0 && LastNodeIndex < CurrentNodeMatches.Count)
                {
                    TreeNode m = CurrentNodeMatches[LastNodeIndex];
                    // The index advances before the node is shown, so the next call with the same
                    // matches selects the following node.
                    LastNodeIndex++;
                    treeView_planos.SelectedNode = m;
                    treeView_planos.SelectedNode.Expand();
                    // The yellow highlight stays until a later SearchNodes pass visits the node
                    // and resets it to white.
                    treeView_planos.SelectedNode.BackColor = System.Drawing.Color.Yellow;
                    // The tree is selected so the highlight is drawn. Focus then returns to txtLoc
                    // with the caret at the end, so typing goes on extending the search text.
                    treeView_planos.Select();
                    txtLoc.Focus();
                    txtLoc.SelectionStart = txtLoc.Text.Length;
                }
            }
        }

        /// <summary>
        /// Collects matches depth first. Each node is tested before its children, and its children
        /// come before its next sibling.
        /// </summary>
        private void SearchNodes(string SearchText, TreeNode StartNode)
        {
            TreeNode node = null;
            while (StartNode != null)
            {
                // Every node that is visited loses its yellow highlight before testing, so only
                // the current match stays marked.
                StartNode.BackColor = Color.White; 
                // The match ignores case and looks anywhere in the node text, which includes the
                // number prefix and the trailing spaces.
                if (StartNode.Text.ToLower().Contains(SearchText.ToLower()))
                {
                    CurrentNodeMatches.Add(StartNode);
                }
                // Recursing on the first child walks that child's whole sibling chain, so the
                // entire subtree is visited.
                if (StartNode.Nodes.Count != 0)
                {
                    node = StartNode.Nodes[0];
                    SearchNodes(SearchText, node);//  recursive Search 
                }
                // NextNode is null after the last sibling, which ends this level.
                StartNode = StartNode.NextNode;
            }
        }

        // Marca todos os nodes
        private void ck_SelecionaTree_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked on each node raises AfterCheck for that node. Selecting the whole
            // tree therefore reruns the accounts query once per node.
            foreach (TreeNode oNodo in treeView_planos.Nodes)
            {
                // The tree has a single root, so this loop reaches every node through
                // SelecionaNodes' recursion.
                SelecionaNodes(oNodo);
            }
        }

        /// <summary>
        /// Sets this node and all its descendants to the state of ck_SelecionaTree, parents before
        /// children.
        /// </summary>
        public void SelecionaNodes(TreeNode treeNode)
        {
            if (ck_SelecionaTree.Checked)
            {
                treeNode.Checked = true;
            }
            else
            {
                treeNode.Checked = false;
            }
            // Recursion covers every depth that Monta_TreeView built.
            foreach (TreeNode tn in treeNode.Nodes)
            {
                SelecionaNodes(tn);
            }
        }

        // Seleciona os nodes para a tree que serão pesquisados na grid
        private void treeView_planos_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // remove se estiver nao checado
            if (e.Node.Checked)
            {
                // Each checked node adds its plan id once, and each uncheck removes one
                // occurrence. The accounts query below is rebuilt from this list on every check
                // change.
                listaTags.Add(Convert.ToInt32(e.Node.Tag.ToString()));
            }
            else
            {
                // Remove drops only the first occurrence of the id. An id that is not in the list
                // leaves it unchanged.
                listaTags.Remove(Convert.ToInt32(e.Node.Tag.ToString()));
            }

            // Montar o gridContas            
            dtContas.Rows.Clear();
            // dtContas was cleared just above, so any tick the user set by hand is lost. Every
            // check change resets the account ticks to the select-all state. Unchecking the last
            // plan leaves the grid empty and shows the warning.
            if (listaTags.Count != 0)
            {
                // Popula a grid de contas
                dtContas.Merge(Consulta.RetornaDataSet("SELECT c.*, p.descricao as pai FROM contas c, plano p " +
                    " WHERE c.empresa_id = " + Empresa + " AND c.empresa_id = p.empresa_id AND c.filho = p.record_id" +
                    " AND c.filho IN(" + String.Join(",", listaTags) + ") ORDER BY c.filho ASC").Tables[0], true, MissingSchemaAction.Add);

                // Por default selecina todos
                foreach (DataGridViewRow oRow in gridContas.Rows)
                {
                    // Rows repopulated by the merge take their check state from the "select all"
                    // box, so a new plan selection keeps the current choice.
                    if (ck_SelecionaTudo.Checked) { oRow.Cells["ck_planos"].Value = true; } else { oRow.Cells["ck_planos"].Value = false; }
                }
            }
            else
            {
                MessageBox.Show("Selecione ao menos 1 plano.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // Seleciona todos o campo selecionar
        private void ck_SelecionaTudo_CheckedChanged(object sender, EventArgs e)
        {
            // With no accounts loaded, toggling the box only shows the warning. Nothing else
            // changes.
            try
            {
                // Por default selecina todos
                if (dtContas.Rows.Count > 0)
                {
                    // ck_planos is an unbound column, so these values live only in the grid cells,
                    // not in dtContas.
                    foreach (DataGridViewRow oRow in gridContas.Rows)
                    {
                        if (ck_SelecionaTudo.Checked) { oRow.Cells["ck_planos"].Value = true; } else { oRow.Cells["ck_planos"].Value = false; }
                    }
                }
                else
                {
                    throw new Exception("Selecione ao menos 1 plano.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // Valida o ano
        public bool VerificaAno()
        {
            // A text that cannot be converted throws here. The catch below then shows the message
            // and clears the results, the same as a failed range check.
            try
            {
                // Both texts are converted before the empty checks run. With DropDownList combos
                // that already have a selection, the texts are normally numeric.
                int ano1 = Convert.ToInt32(cbAnoIni.Text);
                int ano2 = Convert.ToInt32(cbAnoFim.Text);

                if (String.IsNullOrEmpty(cbAnoIni.Text))
                {
                    throw new Exception("Escolha o ano de início.");
                }
                else if (String.IsNullOrEmpty(cbAnoFim.Text))
                {
                    throw new Exception("Escolha o ano fim.");
                }
                else if(!(ano1 < ano2))
                {
                    throw new Exception("O ano fim deve ser maior que o ano de início.");
                }
                else if (ano2 - ano1 > 5)
                {
                    // The difference may be at most 5. For example, 2019 to 2024 passes with six
                    // years, while 2018 to 2024 fails with a difference of 6.
                    throw new Exception("A análise é permitida por um período máximo de 5 anos.");
                }
                else if (!(ano2 - ano1 > 0))
                {
                    throw new Exception("Diferença entre anos incompativel. Favor digitar novamente.");
                }
                else {
                    // Only this branch returns true. Every failure path goes through the catch and
                    // returns false.
                    return true;
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // On a failed check the previous results are cleared, so the grids never show
                // figures from a range that no longer matches the combos.
                dtAnalise.Rows.Clear();
                dtAnaliseV.Rows.Clear();
                dtAnaliseV.Columns.Clear();
                dtTotContas.Rows.Clear();
                return false;
            }
        }


        // Realiza o cálculo da analise vertical e salva esses dados em dataset
        private void btnAnalise_Click(object sender, EventArgs e)
        {
            /* Realiza a consulta no banco para trazer as soma das notas fiscais por
             * periodo de datas selecionados (NÃO FILTRA POR MOVIMENTO)
             * e seta a grid com esse resultado*/
            if (VerificaAno())
            {
                // Captura os auxiliares
                List<int> aux = new List<int>();
                aux.Clear();
                // Ticks are read from the grid rows. An account is included only when its
                // ck_planos cell is set.
                for (int i = 0; i < gridContas.Rows.Count; i++)
                {
                    // Convert.ToBoolean turns a null cell into false, so a cell that was never set
                    // counts as unticked.
                    if (Convert.ToBoolean(gridContas.Rows[i].Cells["ck_planos"].Value) == true)
                    {
                        // The hidden auxiliar column carries the account key. This list feeds the
                        // IN clause of the analysis query.
                        aux.Add(Convert.ToInt32(gridContas.Rows[i].Cells["auxiliarDataGridViewTextBoxColumn"].Value));
                    }
                }

                // Se o contador nao tiver contas selecionadas tira a pergunta do usuario
                if (aux.Count != 0)
                {
                    // Rows from the previous run are cleared, so the merge below holds only the
                    // current range and accounts.
                    dtAnalise.Rows.Clear();

                    // The CAST to integer lets PegaAno unbox the year as int. The sum is grouped
                    // per year and per account, and only entries with situacao, contra and status
                    // all true are counted.
                    dtAnalise.Merge(Consulta.RetornaDataSet("SELECT CAST(date_part('year', c.data) AS integer) AS ano, SUM(c.valor) as soma, c.auxiliar_conta, c.nome_conta, d.descricao, d.filho, p.descricao AS pai " +
                        " FROM corrente c, contas d, plano p" +
                        " WHERE c.empresa_id = " + Empresa + " AND c.empresa_id = d.empresa_id" +
                        " AND c.auxiliar_conta = d.auxiliar AND d.filho = p.record_id " +
                        " AND c.situacao = true AND c.contra = true AND c.status = true " +
                        " AND d.auxiliar IN(" + String.Join(",", aux) + ") " +
                        " AND date_part('year', c.data) BETWEEN " + Convert.ToInt32(cbAnoIni.Text) + " AND " + Convert.ToInt32(cbAnoFim.Text) +
                        " GROUP BY date_part('year', c.data), p.record_id, p.descricao, c.auxiliar_conta, c.nome_conta, d.filho, d.descricao").Tables[0], true, MissingSchemaAction.Add);

                    // When nothing matches, the years and the derived rows are cleared. The grids
                    // keep their columns but show no rows.
                    if (dtAnalise.Rows.Count == 0)
                    {
                        listaAnos.Clear();
                        dtAnaliseV.Rows.Clear();
                        dtTotContas.Rows.Clear();
                        MessageBox.Show("Não existem lançamentos para a seleção.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // The rest of the analysis runs only when the query returned at least one row.
                    if (dtAnalise.Rows.Count > 0)
                    {
                        // inicia montagem dos totalizadores dos planos de contas - calculo usado no relatorio comparativo dre
                        for (int i = 0; i < dtPlanos.Rows.Count; i++)
                        {
                            // Only accounts whose filho is exactly this plan are summed. Accounts
                            // under a child plan are not added to the parent's total.
                            try
                            {
                                // The plan total is the sum of soma over every year and every
                                // account whose filho is this plan. If the lookup fails, the total
                                // falls back to 0 and the plan is left out of dtTotContas.
                                dtPlanos.Rows[i]["total"] = PegaSomaValor(dtPlanos.Rows[i]["record_id"].ToString());
                            }
                            catch { dtPlanos.Rows[i]["total"] = 0; }
                        }

                        // Atualiza lista com anos
                        listaAnos.Clear();
                        // PegaAno returns a new list, which replaces the old one.
                        listaAnos = PegaAno();

                        // Montagem de totalizadores por ano
                        dtTotContas.Rows.Clear();
                        // The columns are rebuilt on every run because the set of years can change
                        // between runs.
                        dtTotContas.Columns.Clear();
                        dtTotContas.Columns.Add("record_id", typeof(System.Int32));
                        dtTotContas.Columns.Add("descricao", typeof(System.String));
                        dtTotContas.Columns.Add("total", typeof(System.Double));

                        // listaAnos has at most six entries, because VerificaAno limits the range
                        // to a difference of 5.
                        for (int i = 0; i < listaAnos.Count; i++)
                        {
                            // One column is added per year present in the results, named "a" plus
                            // the year, for example a2023. Years with no entries get no column.
                            dtTotContas.Columns.Add("a" + listaAnos[i].ToString(), typeof(System.Double));
                        }

                        // The rows of dtTotContas follow the dtPlanos order, which is the query's
                        // filho and sequencia order.
                        for (int i = 0; i < dtPlanos.Rows.Count; i++)
                        {
                            // Only plans with a positive total get a row. Percentages below are
                            // computed only for accounts whose plan has a row here.
                            if (Convert.ToDouble(dtPlanos.Rows[i]["total"]) > 0)
                            {
                                DataRow dr = dtTotContas.NewRow();
                                dr["record_id"] = dtPlanos.Rows[i]["record_id"];
                                dr["descricao"] = dtPlanos.Rows[i]["descricao"];

                                for (int j = 0; j < listaAnos.Count; j++)
                                {
                                    // Worked example: plan 7 with rows (2023, 400), (2023, 600)
                                    // and (2024, 300) gets a2023 = 1000, a2024 = 300 and total =
                                    // 1300.
                                    dr["a" + listaAnos[j].ToString()] = SomaValorAno(Convert.ToInt32(dtPlanos.Rows[i]["record_id"]), Convert.ToInt32(listaAnos[j]));
                                }

                                dr["total"] = dtPlanos.Rows[i]["total"];
                                // Only plans with a positive total are added, so the percentage
                                // loop below can find a plan row only for those plans.
                                dtTotContas.Rows.Add(dr);
                            }
                        }

                        // Geração da grid analisevertical
                        dtAnaliseV.Rows.Clear();
                        dtAnaliseV.Columns.Clear();
                        // conta holds the account description. pai holds the account's plan id as
                        // a double, which the numeric filter in gridTotContas_CellClick compares
                        // against.
                        dtAnaliseV.Columns.Add("conta", typeof(string));
                        dtAnaliseV.Columns.Add("pai", typeof(double));

                        for (int i = 0; i < listaAnos.Count; i++)
                        {
                            // The columns alternate per year: "A2023" holds the value and "AV2023"
                            // holds the percentage. The grid formatting loop below relies on this
                            // pairing.
                            dtAnaliseV.Columns.Add("A" + listaAnos[i].ToString(), typeof(double));
                            dtAnaliseV.Columns.Add("AV" + listaAnos[i].ToString(), typeof(double));
                        }
                        
                        // retorna lista de auxiliaes
                        listaAuxiliar.Clear();
                        // One dtAnaliseV row is built for each key, in this order. Index i of
                        // listaAuxiliar stays equal to row i of dtAnaliseV.
                        listaAuxiliar = PegaAux();

                        // Every distinct account gets a row, even one with entries in only some of
                        // the years.
                        for (int i = 0; i < listaAuxiliar.Count; i++)
                        {
                            DataRow dr = dtAnaliseV.NewRow();

                            // Each year fills the A column for this account. conta and pai come
                            // from whichever year has data, and they are the same for every year
                            // of one account.
                            for (int j = 0; j < listaAnos.Count; j++)
                            {
                                // Each account has at most one row per year, because the query
                                // groups by year and account, so foundRows[0] is that year's sum.
                                DataRow[] foundRows = dtAnalise.Select("auxiliar_conta = " + listaAuxiliar[i] + " AND ano = " + listaAnos[j]);
                                if (foundRows.Length != 0)
                                {
                                    dr["conta"] = foundRows[0]["descricao"].ToString();
                                    dr["pai"] = foundRows[0]["filho"];
                                    dr["A" + listaAnos[j]] = foundRows[0]["soma"];
                                }
                                else
                                {
                                    // A year with no entries writes 0 into its A column, so the
                                    // later conversions never meet a null value there. conta and
                                    // pai are filled only if no earlier year set them.
                                    if (dr.IsNull("conta")) { dr["conta"] = ""; }
                                    if (dr.IsNull("pai")) { dr["pai"] = 0; }
                                    dr["A" + listaAnos[j]] = 0;
                                }
                            }
                            
                            // The AV columns are still null at this point. The loop below fills
                            // them.
                            dtAnaliseV.Rows.Add(dr);                         
                        }

                        //atualizar colunas com percentuais dos planos de contas

                        for (int i = 0; i < dtAnaliseV.Rows.Count; i++)
                        {
                            // For each account and year, every plan row is tried. Only the
                            // account's own plan matches the filho and account filter, so at most
                            // one plan writes that AV cell.
                            for (int j = 0; j < listaAnos.Count; j++)
                            {
                                for (int p = 0; p < dtTotContas.Rows.Count; p++)
                                {
                                    // This lookup does not depend on the year j. The same plan row
                                    // is found for every year, and only the column being written
                                    // changes.
                                    DataRow[] foundRows = dtAnalise.Select("filho = " + dtTotContas.Rows[p]["record_id"] + " AND auxiliar_conta = " + listaAuxiliar[i]);

                                    // An account whose plan has no row in dtTotContas matches
                                    // nothing here, so its AV columns stay null.
                                    if (foundRows.Length != 0)
                                    {
                                        // This finds the same plan row as dtTotContas.Rows[p],
                                        // because the filter above already required filho to equal
                                        // its record_id.
                                        DataRow[] foundRows1 = dtTotContas.Select("record_id = " + foundRows[0]["filho"]);
                                        if (foundRows1.Length != 0)
                                        {
                                            // AV is the account's share of its plan in that year.
                                            // For example, 250 out of a plan year total of 1000
                                            // gives 250 * 100 / 1000 = 25. A zero plan total for
                                            // the year gives Infinity or NaN here rather than an
                                            // exception, because the division is done on doubles.
                                            dtAnaliseV.Rows[i]["AV" + listaAnos[j]] = Convert.ToDouble(dtAnaliseV.Rows[i]["A" + listaAnos[j]]) * 100 / Convert.ToDouble(foundRows1[0]["a" + listaAnos[j]]);
                                        }
                                    }
                                }
                            }
                        }

                        // Popula a gridAnaliseV
                        bsAnaliseV.DataMember = "dtAnaliseV";
                        // The data source is rebound and EndInit is called so the grids pick up
                        // the columns that were just rebuilt in dtAnaliseV and dtTotContas.
                        bsAnaliseV.DataSource = ds;
                        // Clearing the grid's data source before reattaching makes the grid drop
                        // its old column set.
                        gridAnaliseV.DataSource = null;
                        ((System.ComponentModel.ISupportInitialize)(bsAnaliseV)).EndInit();
                        gridAnaliseV.DataSource = bsAnaliseV;
                        // The year columns are created at run time, so the grid must generate its
                        // columns from the table.
                        gridAnaliseV.AutoGenerateColumns = true;

                        // Popula a gridTotContas
                        bsTotContas.DataMember = "dtTotContas";
                        bsTotContas.DataSource = ds;
                        gridTotContas.DataSource = null;
                        ((System.ComponentModel.ISupportInitialize)(bsTotContas)).EndInit();
                        gridTotContas.DataSource = bsTotContas;
                        gridTotContas.AutoGenerateColumns = true;

                        // Ajusta colunas da gridAnaliseV
                        for (int i = 0; i < gridAnaliseV.Columns.Count; i++)
                        {
                            if (gridAnaliseV.Columns[i].HeaderText == "conta")
                            {
                                gridAnaliseV.Columns[i].HeaderText = "Conta";
                                gridAnaliseV.Columns[i].FillWeight = 150;
                            }
                            else if(gridAnaliseV.Columns[i].HeaderText == "pai")
                            {
                                gridAnaliseV.Columns[i].Visible = false;
                            }
                            else
                            {
                                // The i < Count - 1 check keeps i + 1 inside the column range,
                                // because each year column is handled together with the AV column
                                // after it.
                                if (i < gridAnaliseV.Columns.Count - 1)
                                {
                                    //Coluna do ano
                                    gridAnaliseV.Columns[i].HeaderText = gridAnaliseV.Columns[i].HeaderText.Replace("A", "") + " (R$)";
                                    // With casas_decimais = 2 the format is N2, for example 1234.5
                                    // shows as 1,234.50 under a culture that groups with commas.
                                    gridAnaliseV.Columns[i].DefaultCellStyle.Format = "N" + casas_decimais;
                                    gridAnaliseV.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                                    //Coluna da AV
                                    gridAnaliseV.Columns[i + 1].HeaderText = "AV (%)";
                                    gridAnaliseV.Columns[i + 1].DefaultCellStyle.Format = "N" + casas_decimais;
                                    gridAnaliseV.Columns[i + 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                                    //Adiciona +1 no i para garantir que a coluna de AV nao seja pesquisada
                                    i++;
                                }
                            }
                        }

                        // Aujusta colunas da gridTotContas
                        for (int i = 0; i < gridTotContas.Columns.Count; i++)
                        {
                            // Only descricao stays visible. total and the a-year columns stay in
                            // the table but are hidden in the grid.
                            if (gridTotContas.Columns[i].HeaderText == "descricao")
                            {
                                gridTotContas.Columns[i].HeaderText = "Descrição";
                                gridTotContas.Columns[i].FillWeight = 150;
                            }
                            else
                            {
                                // Only the description stays visible. record_id stays in the row,
                                // hidden, because gridTotContas_CellClick reads it to filter.
                                gridTotContas.Columns[i].Visible = false;
                            }
                        }
                    }
                }
            }
        }

        // relatorio
        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            // Any failure while building the table, setting parameters or opening the report is
            // caught below and only shown as a message.
            try
            {
                // The filter is removed first, so the analysis rerun below works on every row of
                // dtAnaliseV.
                bsAnaliseV.RemoveFilter();
                // The analysis is rebuilt from the current combos and selections before printing,
                // so the report matches what is on screen.
                this.btnAnalise_Click(new object(), new EventArgs()); //gera analise vertical
                // A new report object is created on every print, so no parameter values from an
                // earlier print carry over.
                Pa_38_10 form = new Pa_38_10();

                DataTable dt = new DataTable();

                // This builds Conta, descricao_cfop and totalplano, then the pairs ano1/av1
                // through ano5/av5 for j from 3 to 7. j = 8 adds nothing.
                for (int j = 0; j < 9; j++)
                {
                    // Every column here is text. Numbers are stored already formatted.
                    if (j == 0) { dt.Columns.Add("Conta", typeof(string)); }
                    else if (j == 1) { dt.Columns.Add("descricao_cfop", typeof(string)); }
                    else if (j == 2) { dt.Columns.Add("totalplano", typeof(string)); }
                    else if (j < 8)
                    {
                        dt.Columns.Add("ano" + (j - 2).ToString(), typeof(string));
                        dt.Columns.Add("av" + (j - 2).ToString(), typeof(string));
                    }
                }

                dt.Rows.Clear();
                //percorre a grid
                for (int f = 0; f < dtAnaliseV.Rows.Count; f++)
                {
                    DataRow dr = dt.NewRow();

                    dr["Conta"] = dtAnaliseV.Rows[f]["conta"];

                    // pai holds the plan id, and record_id is compared to it as a number. Without
                    // a matching plan row, descricao_cfop and totalplano stay null.
                    DataRow[] foundRows1 = dtTotContas.Select("record_id = " + dtAnaliseV.Rows[f]["pai"]);
                    if (foundRows1.Length != 0)
                    {
                        dr["descricao_cfop"] = foundRows1[0]["descricao"];
                        // The total is rounded and then formatted with the current culture's
                        // separators. For example, 1234.567 becomes 1234.57.
                        dr["totalplano"] = Math.Round(Convert.ToDouble(foundRows1[0]["total"]), 2).ToString("n2");
                    }

                    for (int i = 0; i < listaAnos.Count; i++)
                    {
                        int j = i + 1;
                        // Only years with a matching column are written. The
                        // ano and av columns exist only for j from 1 to 5.
                        if (dt.Columns.Contains("ano" + j))
                        {
                            // A always has a value, because the analysis writes 0 for missing
                            // years, so this conversion does not fail.
                            dr["ano" + j] = Math.Round(Convert.ToDouble(dtAnaliseV.Rows[f]["A" + listaAnos[i]]),2).ToString("n2");
                            try
                            {
                                // AV is DBNull for accounts whose plan has no row in dtTotContas.
                                // The conversion then throws, and the cell is left empty.
                                dr["av" + j] = Math.Round(Convert.ToDouble(dtAnaliseV.Rows[f]["AV" + listaAnos[i]]), 2).ToString("n2");
                            }
                            catch
                            {
                                dr["av" + j] = "";
                            }
                        }
                    }
                    dt.Rows.Add(dr);
                }

                // The report table "nota" reads the yearly values through these numeric columns.
                // ano1 to ano5 are copied into them in order.
                dt.Columns.Add("base_icms", typeof(double));
                dt.Columns.Add("base_icms_s", typeof(double));
                dt.Columns.Add("icms", typeof(double));
                dt.Columns.Add("icms_s", typeof(double));
                dt.Columns.Add("mercadoria", typeof(double));

                // When the range has fewer than five years, the unused ano columns are null, and
                // so are their numeric copies.
                for (int i = 0; i < dt.Rows.Count; i++) {
                    dt.Rows[i]["base_icms"] = dt.Rows[i]["ano1"];
                    dt.Rows[i]["base_icms_s"] = dt.Rows[i]["ano2"];
                    dt.Rows[i]["icms"] = dt.Rows[i]["ano3"];
                    dt.Rows[i]["icms_s"] = dt.Rows[i]["ano4"];
                    dt.Rows[i]["mercadoria"] = dt.Rows[i]["ano5"];
                }

                // The report reads its rows from the table named nota. dt must keep the column
                // names set up above.
                form.Database.Tables["nota"].SetDataSource(dt);

                // The usuario parameter is filled from the user name in the application settings.
                form.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));

                // All six year parameters are blanked first, so a shorter range prints no years
                // left over from an earlier run. A parameter the report does not define is skipped
                // by the catch.
                for (int i = 0; i < 6; i++)
                {
                    try
                    {
                        form.DataDefinition.ParameterFields["ano" + (i + 1).ToString()].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                    }
                    catch { }
                }

                // This loop has no inner catch, unlike the blanking loop. Any failure here goes to
                // the outer catch, and the report is not opened.
                for (int i = 0; i < listaAnos.Count; i++)
                {
                    // The year parameters follow the order of listaAnos, which matches the column
                    // order ano1, ano2 and so on.
                    form.DataDefinition.ParameterFields["ano" + (i + 1).ToString()].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(listaAnos[i]));
                }

                // The report opens only after the table and all parameters are set.
                relatorios_crystal.AbreTela(form);
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // Filtra a grid pelo click nos valores de coluna
        private void gridTotContas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row has index -1 and is ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // The filter matches the hidden "pai" column of dtAnaliseV, which holds the
                // account's plan id (filho). Clicking a plan therefore shows only that plan's
                // accounts.
                bsAnaliseV.Filter = "pai = " + gridTotContas.CurrentRow.Cells["record_id"].Value;
            }
        }

        // Limpa o filtro da grid
        private void btnLimpaFiltro_Click(object sender, EventArgs e)
        {
            // Shows every account again. Only the binding source is filtered, so dtAnaliseV itself
            // is never changed.
            bsAnaliseV.RemoveFilter();
        }

        // funcao que retorna calculo de agrupamento para passar valores pre calculados para formula dos relatorios
        public double PegaSomaValor(string filho)
        {
            // filho is compared as text, so the plan id passed in must use the same string form
            // that ToString gives for the column.
            var total = from totalizadores in dtAnalise.AsEnumerable()
                        where totalizadores.RowState != DataRowState.Deleted &
                        totalizadores["filho"].ToString() == filho
                        select Convert.ToDouble(totalizadores["soma"]);

            return total.Sum();
        }

        /// <summary>
        /// A year with no entries for the plan returns 0. That 0 becomes the a-year value and the
        /// AV denominator.
        /// </summary>
        public double SomaValorAno(int id, int ano)
        {
            // The sum covers only rows for this plan and this year. It fills the a-year column of
            // dtTotContas and is the denominator of AV.
            var total = from totalizadores in dtAnalise.AsEnumerable()
                        where totalizadores.RowState != DataRowState.Deleted &
                        totalizadores["filho"].ToString() == id.ToString() & totalizadores["ano"].ToString() == ano.ToString()
                        select Convert.ToDouble(totalizadores["soma"]);

            return total.Sum();
        }

        // Retorna uma lista com anos
        public List<int> PegaAno()
        {
            // Each value is unboxed as int in the foreach. The CAST in the analysis query is what
            // makes that unboxing work.
            List<int> lst = new List<int>();

            // The years keep the order in which they first appear in dtAnalise. The query has no
            // ORDER BY, so that order comes from the database.
            var tdAno = from pesq in dtAnalise.AsEnumerable()
                        select pesq["ano"];

            foreach (int o in tdAno.AsQueryable().Distinct().AsEnumerable().AsQueryable().Distinct())
            {
                lst.Add(o);
            }

            return lst;
        }

        // Retorna uma lista com auxiliares
        public List<Int64> PegaAux()
        {
            // The keys are returned in the order they first appear in dtAnalise, which sets the
            // row order of dtAnaliseV.
            List<Int64> lst = new List<Int64>();

            var tdAux = from pesq in dtAnalise.AsEnumerable()
                        select pesq["auxiliar_conta"];

            // Each value is unboxed as Int64, so auxiliar_conta must come back as a bigint. Any
            // other type throws an InvalidCastException here.
            foreach (Int64 o in tdAux.AsQueryable().Distinct().AsEnumerable().AsQueryable().Distinct())
            {
                lst.Add(o);
            }

            return lst;
        }

        /// <summary>
        /// The empty DataError handlers suppress the grid's default error dialog when a cell value
        /// does not fit its column.
        /// </summary>
        private void gridAnaliseV_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void gridContas_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void gridTotContas_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// The designer components are released only when disposing is true. The base form is
        /// always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codigo gerado pelo designer

        /// <summary>
        /// The designer binds gridContas to dtContas through bsContas with a fixed column set, and
        /// ck_planos is its only unbound column. dtAnaliseV and dtTotContas start with no columns,
        /// so btnAnalise_Click must build them before binding. Both year combos are DropDownList,
        /// so their text always comes from the list of years.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_38_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.treeView_planos = new System.Windows.Forms.TreeView();
            this.gridContas = new Meus_Controles.Grid3();
            this.ck_planos = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empresaidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auxiliarDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filhoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subcontaDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titulosDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.situacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grupoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contabilDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.financeiroDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.padraoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bsContas = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtContas = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dtPlanos = new System.Data.DataTable();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dtAnaliseV = new System.Data.DataTable();
            this.dtTotContas = new System.Data.DataTable();
            this.txtLoc = new Meus_Controles.TextBox_global();
            this.label2 = new System.Windows.Forms.Label();
            this.ck_SelecionaTudo = new Meus_Controles.checkbox_padrao(this.components);
            this.ck_SelecionaTree = new Meus_Controles.checkbox_padrao(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.gridAnaliseV = new Meus_Controles.Grid3();
            this.bsAnaliseV = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btnAnalise = new Meus_Controles.BotaoGrad2(this.components);
            this.btnRelatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.bsPlanos = new System.Windows.Forms.BindingSource(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnLimpaFiltro = new Meus_Controles.BotaoGrad2(this.components);
            this.gridTotContas = new Meus_Controles.Grid3();
            this.bsTotContas = new System.Windows.Forms.BindingSource(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.cbAnoFim = new Meus_Controles.ComboBoxMultiline();
            this.cbAnoIni = new Meus_Controles.ComboBoxMultiline();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPlanos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAnaliseV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTotContas)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnaliseV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAnaliseV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPlanos)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTotContas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTotContas)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(128, 18);
            this.label_Controles.Text = "ANÁLISE VERTICAL";
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(0, 462);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(990, 45);
            // 
            // treeView_planos
            // 
            this.treeView_planos.CheckBoxes = true;
            this.treeView_planos.Location = new System.Drawing.Point(12, 75);
            this.treeView_planos.Name = "treeView_planos";
            this.treeView_planos.Size = new System.Drawing.Size(278, 152);
            this.treeView_planos.TabIndex = 3;
            this.treeView_planos.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_planos_AfterCheck);
            // 
            // gridContas
            // 
            this.gridContas.AllowUserToAddRows = false;
            this.gridContas.AllowUserToDeleteRows = false;
            this.gridContas.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridContas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridContas.AutoGenerateColumns = false;
            this.gridContas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridContas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridContas.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridContas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridContas.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridContas.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridContas.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridContas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridContas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridContas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ck_planos,
            this.descricaoDataGridViewTextBoxColumn,
            this.pai,
            this.empresaidDataGridViewTextBoxColumn,
            this.auxiliarDataGridViewTextBoxColumn,
            this.filhoDataGridViewTextBoxColumn,
            this.subcontaDataGridViewCheckBoxColumn,
            this.tipoDataGridViewTextBoxColumn,
            this.titulosDataGridViewCheckBoxColumn,
            this.situacaoDataGridViewTextBoxColumn,
            this.grupoDataGridViewTextBoxColumn,
            this.contabilDataGridViewCheckBoxColumn,
            this.financeiroDataGridViewCheckBoxColumn,
            this.padraoDataGridViewCheckBoxColumn});
            this.gridContas.colunas_decimais = null;
            this.gridContas.colunas_numerico = null;
            this.gridContas.DataSource = this.bsContas;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridContas.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridContas.EnableHeadersVisualStyles = false;
            this.gridContas.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridContas.Location = new System.Drawing.Point(296, 75);
            this.gridContas.Name = "gridContas";
            this.gridContas.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridContas.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridContas.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridContas.RowHeadersWidth = 23;
            this.gridContas.Size = new System.Drawing.Size(682, 152);
            this.gridContas.TabIndex = 4;
            this.gridContas.texto_maiusculo = true;
            this.gridContas.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridContas_DataError);
            // 
            // ck_planos
            // 
            this.ck_planos.FillWeight = 9F;
            this.ck_planos.HeaderText = "";
            this.ck_planos.Name = "ck_planos";
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            // 
            // pai
            // 
            this.pai.DataPropertyName = "pai";
            this.pai.FillWeight = 38F;
            this.pai.HeaderText = "Pai";
            this.pai.Name = "pai";
            // 
            // empresaidDataGridViewTextBoxColumn
            // 
            this.empresaidDataGridViewTextBoxColumn.DataPropertyName = "empresa_id";
            this.empresaidDataGridViewTextBoxColumn.HeaderText = "empresa_id";
            this.empresaidDataGridViewTextBoxColumn.Name = "empresaidDataGridViewTextBoxColumn";
            this.empresaidDataGridViewTextBoxColumn.Visible = false;
            // 
            // auxiliarDataGridViewTextBoxColumn
            // 
            this.auxiliarDataGridViewTextBoxColumn.DataPropertyName = "auxiliar";
            this.auxiliarDataGridViewTextBoxColumn.HeaderText = "auxiliar";
            this.auxiliarDataGridViewTextBoxColumn.Name = "auxiliarDataGridViewTextBoxColumn";
            this.auxiliarDataGridViewTextBoxColumn.Visible = false;
            // 
            // filhoDataGridViewTextBoxColumn
            // 
            this.filhoDataGridViewTextBoxColumn.DataPropertyName = "filho";
            this.filhoDataGridViewTextBoxColumn.HeaderText = "filho";
            this.filhoDataGridViewTextBoxColumn.Name = "filhoDataGridViewTextBoxColumn";
            this.filhoDataGridViewTextBoxColumn.Visible = false;
            // 
            // subcontaDataGridViewCheckBoxColumn
            // 
            this.subcontaDataGridViewCheckBoxColumn.DataPropertyName = "sub_conta";
            this.subcontaDataGridViewCheckBoxColumn.HeaderText = "sub_conta";
            this.subcontaDataGridViewCheckBoxColumn.Name = "subcontaDataGridViewCheckBoxColumn";
            this.subcontaDataGridViewCheckBoxColumn.Visible = false;
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "tipo";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "tipo";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.Visible = false;
            // 
            // titulosDataGridViewCheckBoxColumn
            // 
            this.titulosDataGridViewCheckBoxColumn.DataPropertyName = "titulos";
            this.titulosDataGridViewCheckBoxColumn.HeaderText = "titulos";
            this.titulosDataGridViewCheckBoxColumn.Name = "titulosDataGridViewCheckBoxColumn";
            this.titulosDataGridViewCheckBoxColumn.Visible = false;
            // 
            // situacaoDataGridViewTextBoxColumn
            // 
            this.situacaoDataGridViewTextBoxColumn.DataPropertyName = "situacao";
            this.situacaoDataGridViewTextBoxColumn.HeaderText = "situacao";
            this.situacaoDataGridViewTextBoxColumn.Name = "situacaoDataGridViewTextBoxColumn";
            this.situacaoDataGridViewTextBoxColumn.Visible = false;
            // 
            // grupoDataGridViewTextBoxColumn
            // 
            this.grupoDataGridViewTextBoxColumn.DataPropertyName = "grupo";
            this.grupoDataGridViewTextBoxColumn.HeaderText = "grupo";
            this.grupoDataGridViewTextBoxColumn.Name = "grupoDataGridViewTextBoxColumn";
            this.grupoDataGridViewTextBoxColumn.Visible = false;
            // 
            // contabilDataGridViewCheckBoxColumn
            // 
            this.contabilDataGridViewCheckBoxColumn.DataPropertyName = "contabil";
            this.contabilDataGridViewCheckBoxColumn.HeaderText = "contabil";
            this.contabilDataGridViewCheckBoxColumn.Name = "contabilDataGridViewCheckBoxColumn";
            this.contabilDataGridViewCheckBoxColumn.Visible = false;
            // 
            // financeiroDataGridViewCheckBoxColumn
            // 
            this.financeiroDataGridViewCheckBoxColumn.DataPropertyName = "financeiro";
            this.financeiroDataGridViewCheckBoxColumn.HeaderText = "financeiro";
            this.financeiroDataGridViewCheckBoxColumn.Name = "financeiroDataGridViewCheckBoxColumn";
            this.financeiroDataGridViewCheckBoxColumn.Visible = false;
            // 
            // padraoDataGridViewCheckBoxColumn
            // 
            this.padraoDataGridViewCheckBoxColumn.DataPropertyName = "padrao";
            this.padraoDataGridViewCheckBoxColumn.HeaderText = "padrao";
            this.padraoDataGridViewCheckBoxColumn.Name = "padraoDataGridViewCheckBoxColumn";
            this.padraoDataGridViewCheckBoxColumn.Visible = false;
            // 
            // bsContas
            // 
            this.bsContas.DataSource = this.ds;
            this.bsContas.DataMember = "dtContas";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtContas,
            this.dtPlanos,
            this.dtAnaliseV,
            this.dtTotContas});
            // 
            // dtContas
            // 
            this.dtContas.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn19});
            this.dtContas.TableName = "dtContas";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "empresa_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "descricao";
            this.dataColumn2.MaxLength = 50;
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "auxiliar";
            this.dataColumn3.DataType = typeof(long);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "filho";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "sub_conta";
            this.dataColumn5.DataType = typeof(bool);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "tipo";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "titulos";
            this.dataColumn7.DataType = typeof(bool);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "situacao";
            this.dataColumn8.DataType = typeof(int);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "grupo";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "contabil";
            this.dataColumn10.DataType = typeof(bool);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "financeiro";
            this.dataColumn11.DataType = typeof(bool);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "padrao";
            this.dataColumn12.DataType = typeof(bool);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "pai";
            // 
            // dtPlanos
            // 
            this.dtPlanos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn20});
            this.dtPlanos.TableName = "dtPlanos";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "record_id";
            this.dataColumn13.DataType = typeof(int);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "descricao";
            this.dataColumn14.MaxLength = 50;
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "filho";
            this.dataColumn15.DataType = typeof(int);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "sequencia";
            this.dataColumn16.DataType = typeof(short);
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "grupo";
            this.dataColumn17.DataType = typeof(short);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "empresa_id";
            this.dataColumn18.DataType = typeof(int);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "total";
            this.dataColumn20.DataType = typeof(double);
            // 
            // dtAnaliseV
            // 
            this.dtAnaliseV.TableName = "dtAnaliseV";
            // 
            // dtTotContas
            // 
            this.dtTotContas.TableName = "dtTotContas";
            // 
            // txtLoc
            // 
            this.txtLoc.BackColor = System.Drawing.Color.White;
            this.txtLoc.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtLoc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtLoc.Location = new System.Drawing.Point(84, 51);
            this.txtLoc.Name = "txtLoc";
            this.txtLoc.Size = new System.Drawing.Size(206, 21);
            this.txtLoc.TabIndex = 282;
            this.txtLoc.TextChanged += new System.EventHandler(this.txtLoc_TextChanged);
            this.txtLoc.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtLoc_PreviewKeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(12, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 283;
            this.label2.Text = "Localizar";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ck_SelecionaTudo
            // 
            this.ck_SelecionaTudo.AutoSize = true;
            this.ck_SelecionaTudo.BackColor = System.Drawing.Color.Transparent;
            this.ck_SelecionaTudo.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_SelecionaTudo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_SelecionaTudo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ck_SelecionaTudo.Location = new System.Drawing.Point(316, 51);
            this.ck_SelecionaTudo.Name = "ck_SelecionaTudo";
            this.ck_SelecionaTudo.Size = new System.Drawing.Size(117, 17);
            this.ck_SelecionaTudo.TabIndex = 284;
            this.ck_SelecionaTudo.Text = "Selecionar Tudo";
            this.ck_SelecionaTudo.UseVisualStyleBackColor = false;
            this.ck_SelecionaTudo.CheckedChanged += new System.EventHandler(this.ck_SelecionaTudo_CheckedChanged);
            // 
            // ck_SelecionaTree
            // 
            this.ck_SelecionaTree.AutoSize = true;
            this.ck_SelecionaTree.BackColor = System.Drawing.Color.Transparent;
            this.ck_SelecionaTree.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_SelecionaTree.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_SelecionaTree.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ck_SelecionaTree.Location = new System.Drawing.Point(12, 233);
            this.ck_SelecionaTree.Name = "ck_SelecionaTree";
            this.ck_SelecionaTree.Size = new System.Drawing.Size(117, 17);
            this.ck_SelecionaTree.TabIndex = 285;
            this.ck_SelecionaTree.Text = "Selecionar Tudo";
            this.ck_SelecionaTree.UseVisualStyleBackColor = false;
            this.ck_SelecionaTree.CheckedChanged += new System.EventHandler(this.ck_SelecionaTree_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.gridAnaliseV);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Location = new System.Drawing.Point(281, 274);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(697, 156);
            this.panel4.TabIndex = 286;
            // 
            // gridAnaliseV
            // 
            this.gridAnaliseV.AllowUserToAddRows = false;
            this.gridAnaliseV.AllowUserToDeleteRows = false;
            this.gridAnaliseV.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.gridAnaliseV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridAnaliseV.AutoGenerateColumns = false;
            this.gridAnaliseV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridAnaliseV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridAnaliseV.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridAnaliseV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridAnaliseV.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridAnaliseV.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridAnaliseV.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridAnaliseV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridAnaliseV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAnaliseV.colunas_decimais = null;
            this.gridAnaliseV.colunas_numerico = null;
            this.gridAnaliseV.DataSource = this.bsAnaliseV;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridAnaliseV.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridAnaliseV.EnableHeadersVisualStyles = false;
            this.gridAnaliseV.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridAnaliseV.Location = new System.Drawing.Point(3, 29);
            this.gridAnaliseV.Name = "gridAnaliseV";
            this.gridAnaliseV.ReadOnly = true;
            this.gridAnaliseV.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridAnaliseV.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridAnaliseV.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridAnaliseV.RowHeadersWidth = 23;
            this.gridAnaliseV.Size = new System.Drawing.Size(691, 124);
            this.gridAnaliseV.TabIndex = 1;
            this.gridAnaliseV.texto_maiusculo = true;
            this.gridAnaliseV.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridAnaliseV_DataError);
            // 
            // bsAnaliseV
            // 
            this.bsAnaliseV.DataSource = this.ds;
            this.bsAnaliseV.DataMember = "dtAnaliseV";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(697, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "Análise Vertical";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAnalise
            // 
            this.btnAnalise.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAnalise.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAnalise.BackgroundImage")));
            this.btnAnalise.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAnalise.CorClique = System.Drawing.Color.LightYellow;
            this.btnAnalise.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnAnalise.CorFocus = System.Drawing.Color.Bisque;
            this.btnAnalise.CorHover = System.Drawing.Color.LightCoral;
            this.btnAnalise.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnAnalise.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnAnalise.Degrade = true;
            this.btnAnalise.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAnalise.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnalise.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnalise.ForeColor = System.Drawing.Color.White;
            this.btnAnalise.Image = ((System.Drawing.Image)(resources.GetObject("btnAnalise.Image")));
            this.btnAnalise.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnalise.Location = new System.Drawing.Point(830, 234);
            this.btnAnalise.Name = "btnAnalise";
            this.btnAnalise.Size = new System.Drawing.Size(129, 34);
            this.btnAnalise.TabIndex = 287;
            this.btnAnalise.Text = "   Gerar Análise";
            this.btnAnalise.UseVisualStyleBackColor = true;
            this.btnAnalise.Click += new System.EventHandler(this.btnAnalise_Click);
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRelatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.BackgroundImage")));
            this.btnRelatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRelatorio.CorClique = System.Drawing.Color.LightYellow;
            this.btnRelatorio.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorFocus = System.Drawing.Color.Bisque;
            this.btnRelatorio.CorHover = System.Drawing.Color.LightCoral;
            this.btnRelatorio.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.Degrade = true;
            this.btnRelatorio.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnRelatorio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRelatorio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelatorio.ForeColor = System.Drawing.Color.White;
            this.btnRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.Image")));
            this.btnRelatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelatorio.Location = new System.Drawing.Point(413, 436);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(129, 34);
            this.btnRelatorio.TabIndex = 288;
            this.btnRelatorio.Text = "   Imprimir";
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // bsPlanos
            // 
            this.bsPlanos.DataSource = this.ds;
            this.bsPlanos.DataMember = "dtPlanos";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.btnLimpaFiltro);
            this.panel2.Controls.Add(this.gridTotContas);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(12, 274);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(263, 156);
            this.panel2.TabIndex = 289;
            // 
            // btnLimpaFiltro
            // 
            this.btnLimpaFiltro.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnLimpaFiltro.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLimpaFiltro.BackgroundImage")));
            this.btnLimpaFiltro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLimpaFiltro.CorClique = System.Drawing.Color.LightYellow;
            this.btnLimpaFiltro.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLimpaFiltro.CorFocus = System.Drawing.Color.Bisque;
            this.btnLimpaFiltro.CorHover = System.Drawing.Color.LightCoral;
            this.btnLimpaFiltro.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLimpaFiltro.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLimpaFiltro.Degrade = true;
            this.btnLimpaFiltro.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnLimpaFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimpaFiltro.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimpaFiltro.ForeColor = System.Drawing.Color.White;
            this.btnLimpaFiltro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimpaFiltro.Location = new System.Drawing.Point(152, 2);
            this.btnLimpaFiltro.Name = "btnLimpaFiltro";
            this.btnLimpaFiltro.Size = new System.Drawing.Size(108, 21);
            this.btnLimpaFiltro.TabIndex = 290;
            this.btnLimpaFiltro.Text = "Limpar Filtros";
            this.btnLimpaFiltro.UseVisualStyleBackColor = true;
            this.btnLimpaFiltro.Click += new System.EventHandler(this.btnLimpaFiltro_Click);
            // 
            // gridTotContas
            // 
            this.gridTotContas.AllowUserToAddRows = false;
            this.gridTotContas.AllowUserToDeleteRows = false;
            this.gridTotContas.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.AliceBlue;
            this.gridTotContas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.gridTotContas.AutoGenerateColumns = false;
            this.gridTotContas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridTotContas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridTotContas.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridTotContas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridTotContas.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridTotContas.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridTotContas.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTotContas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gridTotContas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTotContas.colunas_decimais = null;
            this.gridTotContas.colunas_numerico = null;
            this.gridTotContas.DataSource = this.bsTotContas;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridTotContas.DefaultCellStyle = dataGridViewCellStyle11;
            this.gridTotContas.EnableHeadersVisualStyles = false;
            this.gridTotContas.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridTotContas.Location = new System.Drawing.Point(3, 29);
            this.gridTotContas.Name = "gridTotContas";
            this.gridTotContas.ReadOnly = true;
            this.gridTotContas.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridTotContas.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTotContas.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridTotContas.RowHeadersWidth = 23;
            this.gridTotContas.Size = new System.Drawing.Size(257, 124);
            this.gridTotContas.TabIndex = 1;
            this.gridTotContas.texto_maiusculo = true;
            this.gridTotContas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTotContas_CellClick);
            this.gridTotContas.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridTotContas_DataError);
            // 
            // bsTotContas
            // 
            this.bsTotContas.DataSource = this.ds;
            this.bsTotContas.DataMember = "dtTotContas";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(263, 26);
            this.label3.TabIndex = 0;
            this.label3.Text = "Contas";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbAnoFim
            // 
            this.cbAnoFim.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbAnoFim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnoFim.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cbAnoFim.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cbAnoFim.FormattingEnabled = true;
            this.cbAnoFim.Location = new System.Drawing.Point(675, 242);
            this.cbAnoFim.Name = "cbAnoFim";
            this.cbAnoFim.Size = new System.Drawing.Size(97, 22);
            this.cbAnoFim.TabIndex = 293;
            // 
            // cbAnoIni
            // 
            this.cbAnoIni.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbAnoIni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnoIni.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cbAnoIni.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cbAnoIni.FormattingEnabled = true;
            this.cbAnoIni.Location = new System.Drawing.Point(506, 242);
            this.cbAnoIni.Name = "cbAnoIni";
            this.cbAnoIni.Size = new System.Drawing.Size(97, 22);
            this.cbAnoIni.TabIndex = 292;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.Location = new System.Drawing.Point(609, 245);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 291;
            this.label4.Text = "Ano Fim";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label5.Location = new System.Drawing.Point(427, 245);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 290;
            this.label5.Text = "Ano Início";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pa_38_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 480);
            this.Controls.Add(this.cbAnoFim);
            this.Controls.Add(this.cbAnoIni);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.btnAnalise);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.ck_SelecionaTree);
            this.Controls.Add(this.ck_SelecionaTudo);
            this.Controls.Add(this.txtLoc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.gridContas);
            this.Controls.Add(this.treeView_planos);
            this.Name = "Pa_38_00";
            this.Shown += new System.EventHandler(this.Pa_38_00_Shown);
            this.Controls.SetChildIndex(this.treeView_planos, 0);
            this.Controls.SetChildIndex(this.gridContas, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtLoc, 0);
            this.Controls.SetChildIndex(this.ck_SelecionaTudo, 0);
            this.Controls.SetChildIndex(this.ck_SelecionaTree, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.btnAnalise, 0);
            this.Controls.SetChildIndex(this.btnRelatorio, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.cbAnoIni, 0);
            this.Controls.SetChildIndex(this.cbAnoFim, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPlanos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAnaliseV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTotContas)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnaliseV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAnaliseV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPlanos)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTotContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTotContas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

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
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        /// <summary>
        /// This column has no DataType set, so it holds text: the plan description that the
        /// accounts query returns as pai.
        /// </summary>
        private DataColumn dataColumn19;
        /// <summary>
        /// Loaded by Monta_TreeView. Its total column is overwritten on each analysis run.
        /// </summary>
        public DataTable dtPlanos;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        /// <summary>
        /// Rebuilt from dtAnalise on every analysis run, with one row per account.
        /// </summary>
        public DataTable dtAnaliseV;
        /// <summary>
        /// The root node built from row 0 of dtPlanos.
        /// </summary>
        private TreeNode nodeMestre;
        public TreeView treeView_planos;
        private Meus_Controles.Grid3 gridContas;
        private Meus_Controles.TextBox_global txtLoc;
        private System.Windows.Forms.Label label2;
        private Meus_Controles.checkbox_padrao ck_SelecionaTudo;
        private Meus_Controles.checkbox_padrao ck_SelecionaTree;
        public System.Windows.Forms.BindingSource bsContas;
        public BindingSource bsPlanos;
        public BindingSource bsAnaliseV;
        /// <summary>
        /// Unbound tick column. btnAnalise_Click reads it to choose the accounts to analyse.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ck_planos;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        /// <summary>
        /// Shows the plan description that the accounts query returns as pai.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn pai;
        private System.Windows.Forms.DataGridViewTextBoxColumn empresaidDataGridViewTextBoxColumn;
        /// <summary>
        /// Hidden, but it holds the account key that btnAnalise_Click puts into the analysis query.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn auxiliarDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn filhoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn subcontaDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn titulosDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn grupoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn contabilDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn financeiroDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn padraoDataGridViewCheckBoxColumn;
        private Meus_Controles.Grid3 gridAnaliseV;
        /// <summary>
        /// Plan total column, reset to 0 when the tree loads and recomputed on each analysis.
        /// </summary>
        private System.Data.DataColumn dataColumn20;
        /// <summary>
        /// One row per plan with a positive total, with a column for each year of the analysis.
        /// </summary>
        public System.Data.DataTable dtTotContas;
        private System.Windows.Forms.Panel panel2;
        private Meus_Controles.Grid3 gridTotContas;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.BindingSource bsTotContas;
        private System.Windows.Forms.Label label1;
        private Meus_Controles.BotaoGrad2 btnAnalise;
        private Meus_Controles.BotaoGrad2 btnRelatorio;
        /// <summary>
        /// Holds dtContas, dtPlanos, dtAnaliseV and dtTotContas. dtAnalise stays outside it.
        /// </summary>
        public System.Data.DataSet ds;
        public System.Data.DataTable dtContas;
        private Meus_Controles.BotaoGrad2 btnLimpaFiltro;
        /// <summary>
        /// Read by VerificaAno and by the analysis query. It must hold a later year than cbAnoIni.
        /// </summary>
        private Meus_Controles.ComboBoxMultiline cbAnoFim;
        private Meus_Controles.ComboBoxMultiline cbAnoIni;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
    }
}
