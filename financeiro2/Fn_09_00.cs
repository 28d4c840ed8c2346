/*
 * Lets the user pick a cost centre from a tree, choose a date range and a mode (by client or by
 * product), then lists that centre's entries in a grid with colours and a total. When the form is
 * shown, monta_treeview_Centro loads the centres into dtCentros and builds tvGrupo in two passes,
 * using Buscar for deeper levels. The search box txtLocCentro drives SearchNodes through the
 * shared fields LastSearchText, LastNodeIndex and CurrentNodeMatches. Choosing a node copies its
 * text into txtGrupo. btnPesquisar_Click parses the centre code from that text, merges the query
 * result into dtDetalhes and sums the grid. The search handler reads tvGrupo.Nodes[0], so the tree
 * must be built first.
 */
using utilitarios = padrao.utilitarios;
using Mestre;
using Mestre.classes;
using Mestre.Properties;
using Meus_Controles;
using padrao;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace financeiro2
{
    public class Fn_09_00 : Form_pai2
    {

        /// <summary>
        /// Runs every query in this form; only the first table of each returned DataSet is merged.
        /// </summary>
        private comandos_sql Consulta_SQL = new comandos_sql();

        /// <summary>
        /// Read once when the form is constructed and used as the empresa_id filter in every query,
        /// so a later change to the setting does not affect an open form.
        /// </summary>
        private int Empresa = Settings.Default.SettingEmpresa;

        /// <summary>
        /// Root of tvGrupo, built from row 0 of dtCentros and drawn in red.
        /// </summary>
        private TreeNode nodeMestre;

        private TreeNode nodeMestre2;

        /// <summary>
        /// Reused by both tree-building passes for each new node, so it only ever refers to the
        /// node created last.
        /// </summary>
        private TreeNode nodeItem = null;

        private TreeNode nodeItem2;

        private int i = 0;

        private int j = 0;

        private int ultimoauxiliar;

        /// <summary>
        /// Position in CurrentNodeMatches of the next match to select; reset to 0 whenever the
        /// search text changes.
        /// </summary>
        private int LastNodeIndex = 0;

        private int LastNodeIndex2 = 0;

        /// <summary>
        /// Search text that CurrentNodeMatches was built for, compared on each keystroke to decide
        /// whether to search again.
        /// </summary>
        private string LastSearchText = "";

        private string LastSearchText2 = "";

        /// <summary>
        /// Matches from the latest SearchNodes walk, in tree display order.
        /// </summary>
        private List<TreeNode> CurrentNodeMatches = new List<TreeNode>();

        private List<TreeNode> CurrentNodeMatches2 = new List<TreeNode>();

        private IContainer components = null;

        private Label label4;

        private Label label2;

        public DateTimePicker dtFim;

        private Label label1;

        public DateTimePicker dtInicio;

        public Grid3 gridEnderecos;

        private DataSet ds;

        /// <summary>
        /// Target of every search; the designer columns are pedido, nota, cliente, total,
        /// quantidade, conta, entrada, data, tipo, codigo and estoque, and merged queries add the
        /// rest.
        /// </summary>
        private DataTable dtDetalhes;

        private DataColumn dataColumn1;

        private DataColumn dataColumn2;

        private DataColumn dataColumn3;

        private DataColumn dataColumn4;

        private Label label3;

        private DataColumn dataColumn5;

        private DataColumn dataColumn6;

        /// <summary>
        /// Holds the centre rows; the designer declares only auxiliar (long) and descricao, so
        /// record_id, filho and sequencia come from the merge.
        /// </summary>
        private DataTable dtCentros;

        private DataColumn dataColumn7;

        private DataColumn dataColumn8;

        private DataColumn dataColumn9;

        private DataColumn dataColumn10;

        private Panel panel21;

        private Label label30;

        private Panel panel22;

        private Label label32;

        private DataColumn dataColumn11;

        /// <summary>
        /// Shows the sum of colTotal formatted with "n2"; the designer starts it at "0,00".
        /// </summary>
        private Label lblTotal;

        public BotaoGrad2 btnPesquisar;

        private Panel panel1;

        /// <summary>
        /// Checked by default; selects the client query, and while it is checked the codigo and
        /// estoque columns stay hidden.
        /// </summary>
        private RadioButton rbPorCliente;

        private RadioButton rbPorProduto;

        private DataColumn dataColumn12;

        private DataColumn dataColumn13;

        private DataGridViewTextBoxColumn data;

        private DataGridViewTextBoxColumn conta;

        private DataGridViewTextBoxColumn pedidoDataGridViewTextBoxColumn;

        private DataGridViewTextBoxColumn notaDataGridViewTextBoxColumn;

        private DataGridViewTextBoxColumn codigo;

        private DataGridViewTextBoxColumn estoque;

        private DataGridViewTextBoxColumn clienteDataGridViewTextBoxColumn;

        private DataGridViewTextBoxColumn colTotal;

        private DataGridViewTextBoxColumn tipo;

        /// <summary>
        /// Hidden until btn or the search box shows it; it covers the grid area while open.
        /// </summary>
        private TreeView tvGrupo;

        /// <summary>
        /// Read-only; holds the chosen node text, which is the only centre input btnPesquisar_Click
        /// reads.
        /// </summary>
        private TextBox txtGrupo;

        private BotaoGrad2 btn;

        /// <summary>
        /// Sits at the same location as txtGrupo and covers it while visible; CharacterCasing.Upper
        /// turns typed text to upper case.
        /// </summary>
        private TextBox txtLocCentro;

        public BotaoGrad2 btnLocCentro;

        /// <summary>
        /// Only builds the controls; the centres are loaded later, in the Shown handler.
        /// </summary>
        public Fn_09_00()
        {
            this.InitializeComponent();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // An empty or whitespace-only selection skips the query and shows the "select a
            // centre" message instead.
            if (!string.IsNullOrEmpty(this.txtGrupo.Text.Trim()))
            {
                this.gridEnderecos.Max_de_linhas = 7;
                this.dtDetalhes.Rows.Clear();
                long auxiliar;
                // The centre code is the text before the first '-' of the node text "auxiliar -
                // descricao". If it does not parse, TryParse leaves auxiliar at 0 and the query
                // runs for centre 0.
                long.TryParse(this.txtGrupo.Text.Split(new char[]
                {
                    '-'
                })[0].Trim(), out auxiliar);
                // The end bound is the end date at midnight plus one day minus one second. For
                // example, dtFim 10/03 gives 10/03 23:59:59, so entries from the whole last day
                // are included. Both bounds are written with DateTime.ToString, so their text
                // follows the current culture.
                if (this.rbPorCliente.Checked)
                {
                    // Merge with MissingSchemaAction.Add keeps the designer columns of dtDetalhes
                    // and adds any extra columns the query returns. Without Rows.Clear above, rows
                    // from the previous search would remain.
                    this.dtDetalhes.Merge(this.Consulta_SQL.RetornaDataSet(string.Concat(new string[]
                    {
                        "SELECT ccm.*, ccm.valor as total, cc.descricao, ccm.pedido, ccm.nota, co.descricao as conta, d.nome as cliente  FROM centro_custo_m ccm, centro_custo cc, corrente c LEFT JOIN diversos d ON d.record_id = c.diversos_id, contas co  WHERE ccm.auxiliar_c = co.auxiliar  AND cc.auxiliar = ccm.auxiliar  AND cc.empresa_id = ccm.empresa_id AND ccm.nrocomum = c.numero  AND ccm.empresa_id = c.empresa_id  AND ccm.auxiliar_c = co.auxiliar  AND c.empresa_id = co.empresa_id AND ccm.tipo in(2,3) AND ccm.auxiliar = ",
                        auxiliar.ToString(),
                        " AND ccm.empresa_id = ",
                        this.Empresa.ToString(),
                        " AND ccm.data between '",
                        this.dtInicio.Value.Date.ToString(),
                        "' AND '",
                        this.dtFim.Value.Date.AddDays(1.0).AddSeconds(-1.0).ToString(),
                        "'"
                    })).Tables[0], true, MissingSchemaAction.Add);
                }
                else
                {
                    // The product query inner-joins estoque on ccm.id_pedido, so entries without a
                    // matching estoque record never appear in this mode.
                    this.dtDetalhes.Merge(this.Consulta_SQL.RetornaDataSet(string.Concat(new string[]
                    {
                        "SELECT (e.codigo || ' - ' || e.nome) as codigo, e.quantidade as estoque, ccm.*, ccm.valor as total, cc.descricao, ccm.pedido, ccm.nota, co.descricao as conta, d.nome as cliente  FROM centro_custo_m ccm, centro_custo cc, corrente c LEFT JOIN diversos d ON d.record_id = c.diversos_id, contas co, estoque e  WHERE e.record_id = ccm.id_pedido  AND ccm.auxiliar_c = co.auxiliar  AND cc.auxiliar = ccm.auxiliar  AND cc.empresa_id = ccm.empresa_id AND ccm.nrocomum = c.numero  AND ccm.empresa_id = c.empresa_id  AND ccm.auxiliar_c = co.auxiliar  AND c.empresa_id = co.empresa_id AND ccm.tipo in(2,3) AND ccm.auxiliar = ",
                        auxiliar.ToString(),
                        " AND ccm.empresa_id = ",
                        this.Empresa.ToString(),
                        " AND ccm.data between '",
                        this.dtInicio.Value.Date.ToString(),
                        "' AND '",
                        this.dtFim.Value.Date.AddDays(1.0).AddSeconds(-1.0).ToString(),
                        "'"
                    })).Tables[0], true, MissingSchemaAction.Add);
                }
                // Tamanho is called before colouring and again at the end, so the grid is resized
                // on both the success path and the empty-selection path.
                // the grid's table (Mono drops the designer's DataMember, and drops it again when the merge adds columns)
                this.gridEnderecos.DataMember = "dtDetalhes";
                this.gridEnderecos.Tamanho();
                // With no rows the message is shown, but the loop below still runs zero times and
                // lblTotal becomes 0 in "n2" form.
                if (this.dtDetalhes.Rows.Count == 0)
                {
                    MessageBox.Show("A Consulta não retornou nenhum resultado dentro deste período!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The total is read from the grid rows, not from dtDetalhes. colTotal is bound to
                // the "total" alias, which is ccm.valor.
                double total = 0.0;
                // This local i hides the field i used by monta_treeview_Centro and Buscar.
                for (int i = 0; i < this.gridEnderecos.Rows.Count; i++)
                {
                    // Tipo 2 and 8 are coloured green and 3 and 9 red, matching the Receita and
                    // Despesa legend panels. The queries only return tipo 2 and 3. A null tipo
                    // cell would throw on ToString.
                    if (this.gridEnderecos.Rows[i].Cells["tipo"].Value.ToString() == "2" || this.gridEnderecos.Rows[i].Cells["tipo"].Value.ToString() == "8")
                    {
                        this.gridEnderecos.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                    }
                    else if (this.gridEnderecos.Rows[i].Cells["tipo"].Value.ToString() == "3" || this.gridEnderecos.Rows[i].Cells["tipo"].Value.ToString() == "9")
                    {
                        this.gridEnderecos.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                    }
                    // The total adds every row as given, with no sign change for red rows. For
                    // example, rows of 100 and 40 show 140,00, not 60,00.
                    total += Convert.ToDouble(this.gridEnderecos.Rows[i].Cells["colTotal"].Value);
                }
                // "n2" follows the current culture. For example, 1234.5 shows as 1.234,50 under
                // pt-BR or 1,234.50 under en-US.
                this.lblTotal.Text = total.ToString("n2");
            }
            else
            {
                // Reached when txtGrupo is empty; the grid keeps whatever rows it already had.
                MessageBox.Show("Selecione o centro de custo!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            this.gridEnderecos.Tamanho();
        }

        /// <summary>
        /// Only rbPorCliente is wired. Both buttons share panel1, so checking rbPorProduto unchecks
        /// rbPorCliente and this handler runs for that change too.
        /// </summary>
        private void rbPorCliente_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing on every toggle stops rows from one query mode from showing under the other
            // mode's column set. The user has to search again.
            this.dtDetalhes.Rows.Clear();
            if (this.rbPorCliente.Checked)
            {
                // In client mode the query returns no codigo or estoque, so those columns are
                // hidden instead of showing empty cells.
                this.codigo.Visible = false;
                this.estoque.Visible = false;
                return;
            }
            this.codigo.Visible = true;
            this.estoque.Visible = true;
        }

        private void gridEnderecos_Scroll(object sender, ScrollEventArgs e)
        {
            utilitarios.DoubleBufferedGrid(this.gridEnderecos, true);
        }

        /// <summary>
        /// Toggles the tree and hides the search box, so txtGrupo is visible again under the
        /// button.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            this.tvGrupo.Visible = !this.tvGrupo.Visible;
            this.txtLocCentro.Visible = false;
        }

        private void tvGrupo_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        /// <summary>
        /// The full node text is copied, code and trailing spaces included. btnPesquisar_Click
        /// later takes the part before the first '-'.
        /// </summary>
        private void tvGrupo_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.txtGrupo.Text = e.Node.Text;
            this.tvGrupo.Visible = false;
            this.txtLocCentro.Visible = false;
        }

        /// <summary>
        /// Shows the search box over txtGrupo. SelectAll means the first key typed replaces the old
        /// text, and that change triggers txtLocCentro_TextChanged.
        /// </summary>
        private void btnLocCentro_Click(object sender, EventArgs e)
        {
            this.txtLocCentro.Visible = true;
            this.txtLocCentro.Focus();
            this.txtLocCentro.SelectAll();
        }

        /// <summary>
        /// Enter confirms the selected node in the same way as a double-click. This is how a search
        /// match gets chosen from the keyboard.
        /// </summary>
        private void tvGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtGrupo.Text = this.tvGrupo.SelectedNode.Text;
                this.tvGrupo.Visible = false;
                this.txtLocCentro.Visible = false;
            }
        }

        /// <summary>
        /// Enter in the search box only moves focus to the tree, where a second Enter
        /// (tvGrupo_KeyDown) takes the match that is selected.
        /// </summary>
        private void txtLocCentro_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.tvGrupo.Focus();
            }
        }

        private void txtLocCentro_TextChanged(object sender, EventArgs e)
        {
            // The tree is shown on every change, even when the box is cleared.
            this.tvGrupo.Visible = true;
            // Whitespace-only text leaves the current selection and highlights as they are.
            if (!string.IsNullOrEmpty(this.txtLocCentro.Text.Trim()))
            {
                string pesquisa = this.txtLocCentro.Text;
                if (string.IsNullOrEmpty(pesquisa))
                {
                    return;
                }
                string lastSearchText = this.LastSearchText;
                // A new search text rebuilds the match list starting at the root. Because every
                // keystroke changes the text, LastNodeIndex goes back to 0 and each change selects
                // the first match.
                if (lastSearchText != txtLocCentro.Text)
                {
                    this.CurrentNodeMatches.Clear();
                    this.LastSearchText = txtLocCentro.Text;
                    this.LastNodeIndex = 0;
                    // The walk starts at Nodes[0], the root, so every node in the tree is
                    // searched.
                    this.SearchNodes(txtLocCentro.Text, this.tvGrupo.Nodes[0]);
                }
                // The bounds check covers the case with no matches: nothing is selected, and
                // SearchNodes has already cleared the old highlights. For example, text matching
                // three nodes selects the first and sets LastNodeIndex to 1.
                if (this.LastNodeIndex >= 0 && this.CurrentNodeMatches.Count > 0 && this.LastNodeIndex < this.CurrentNodeMatches.Count)
                {
                    TreeNode treeNode = this.CurrentNodeMatches[this.LastNodeIndex];
                    // The index moves on after each selection, but only a repeat of the same text
                    // would reach the next match. When the list runs out, nothing more is
                    // selected.
                    this.LastNodeIndex++;
                    this.tvGrupo.SelectedNode = treeNode;
                    this.tvGrupo.SelectedNode.Expand();
                    // Matched nodes stay yellow until SearchNodes resets every visited node to
                    // white on the next new search.
                    this.tvGrupo.SelectedNode.BackColor = Color.Yellow;
                    this.tvGrupo.Select();
                    // Focus is returned to the search box and the caret is put at the end, so
                    // typing continues after the tree has been selected.
                    this.txtLocCentro.Focus();
                    this.txtLocCentro.SelectionStart = this.txtLocCentro.Text.Length;
                }
            }
        }

        /// <summary>
        /// The tree is built on Shown, not in the constructor, so monta_treeview_Centro can close
        /// the form when there are no centres.
        /// </summary>
        private void Fn_09_00_Shown(object sender, EventArgs e)
        {
            this.monta_treeview_Centro();
            this.tvGrupo.CollapseAll();
        }

        /// <summary>
        /// Also public, so callers can rebuild the tree; the rows are cleared and merged again on
        /// each call.
        /// </summary>
        public void monta_treeview_Centro()
        {
            this.dtCentros.Rows.Clear();
            // The centres come sorted by filho and then sequencia. Row 0 becomes the root, so the
            // row with the lowest filho is taken as the top of the tree.
            this.dtCentros.Merge(this.Consulta_SQL.RetornaDataSet("SELECT * FROM centro_custo WHERE (empresa_id=" + this.Empresa.ToString() + ") ORDER BY  filho,sequencia").Tables[0], true, MissingSchemaAction.Add);
            if (this.dtCentros.Rows.Count == 0)
            {
                MessageBox.Show("Nenhum centro de custo cadastrado, não é possível utilizar este recurso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // With no centres, the form closes and returns before Nodes[0] is touched in the
                // search handler.
                base.Close();
                return;
            }
            // Clearing the nodes first makes a second call rebuild the tree instead of adding a
            // second root.
            this.tvGrupo.Nodes.Clear();
            this.nodeMestre = new TreeNode();
            this.nodeMestre.ForeColor = Color.Red;
            // Tags hold record_id as a string, and filho is also compared as a string. For
            // example, a filho of 5 matches the node with Tag "5".
            this.nodeMestre.Tag = this.dtCentros.Rows[0]["record_id"].ToString();
            this.nodeMestre.Name = this.dtCentros.Rows[0]["descricao"].ToString();
            this.nodeMestre.NodeFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            // The text has the form "auxiliar - descricao    ", for example "101 - VENDAS    ".
            // Both the search and btnPesquisar_Click rely on this layout.
            this.nodeMestre.Text = this.dtCentros.Rows[0]["auxiliar"].ToString() + " - " + this.dtCentros.Rows[0]["descricao"].ToString() + "    ";
            this.tvGrupo.Nodes.Add(this.nodeMestre);
            string raiz_id = this.dtCentros.Rows[0]["record_id"].ToString();
            // First pass: direct children of the root, meaning rows whose filho equals the root's
            // record_id.
            for (int i = 0; i < this.dtCentros.Rows.Count; i++)
            {
                if (raiz_id == this.dtCentros.Rows[i]["filho"].ToString())
                {
                    this.nodeItem = new TreeNode();
                    this.nodeItem.Name = this.dtCentros.Rows[i]["descricao"].ToString();
                    this.nodeItem.Tag = this.dtCentros.Rows[i]["record_id"].ToString();
                    this.nodeItem.NodeFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
                    this.nodeItem.Text = this.dtCentros.Rows[i]["auxiliar"].ToString() + " - " + this.dtCentros.Rows[i]["descricao"].ToString() + "    ";
                    this.nodeItem.ForeColor = Color.Navy;
                    this.tvGrupo.Nodes[this.nodeMestre.Index].Nodes.Add(this.nodeItem);
                }
            }
            this.i = 0;
            // Second pass: every other row with a nonzero filho is attached under the node whose
            // Tag equals its filho. The field i is used as the loop counter because Buscar reads
            // dtCentros.Rows[i] for the node text. A parent must already be in the tree, or the
            // row is dropped, so the result depends on the filho,sequencia order. The (int) cast
            // requires filho to be an int column and not null.
            while (this.i < this.dtCentros.Rows.Count)
            {
                // This skips rows already added as children of the root and rows whose filho is 0.
                // A row with filho 0 other than row 0 is placed nowhere.
                if (this.dtCentros.Rows[this.i]["filho"].ToString() != this.dtCentros.Rows[0]["record_id"].ToString() && (int)this.dtCentros.Rows[this.i]["filho"] != 0)
                {
                    this.Buscar(this.dtCentros.Rows[this.i]["filho"].ToString(), this.dtCentros.Rows[this.i]["descricao"].ToString(), this.dtCentros.Rows[this.i]["record_id"].ToString(), this.tvGrupo.Nodes);
                }
                this.i++;
            }
            this.tvGrupo.CollapseAll();
        }

        /// <summary>
        /// Walks the whole collection recursively and adds one node under every node whose Tag
        /// equals valorProcurado. The node text comes from dtCentros.Rows[this.i], so the text is
        /// only correct while the loop in monta_treeview_Centro keeps the field i on the current
        /// row; nome is that row's descricao.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            int indice = 0;
            foreach (TreeNode node in treeview)
            {
                // Recursing before the Tag test means a child added here is not searched again for
                // this same row. It also visits the whole tree for each row, so the cost grows
                // with rows × nodes.
                this.Buscar(valorProcurado, nome, componente, treeview[indice].Nodes);
                // Every node built in this form has a string Tag, so ToString does not meet a null
                // here.
                if (node.Tag.ToString() == valorProcurado)
                {
                    // Any exception while creating the node is caught and ignored, and the row is
                    // then missing under this parent.
                    try
                    {
                        this.nodeItem = new TreeNode();
                        this.nodeItem.Name = nome;
                        this.nodeItem.Tag = componente;
                        this.nodeItem.NodeFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
                        this.nodeItem.Text = this.dtCentros.Rows[this.i]["auxiliar"].ToString() + " - " + this.dtCentros.Rows[this.i]["descricao"].ToString() + "    ";
                        this.nodeItem.ForeColor = Color.RoyalBlue;
                        // treeview[indice] is the same node as the one in the foreach loop; indice
                        // tracks its position.
                        treeview[indice].Nodes.Add(this.nodeItem);
                    }
                    catch
                    {
                    }
                }
                indice++;
            }
        }

        /// <summary>
        /// Appends to CurrentNodeMatches without clearing it, so the caller clears the list before
        /// starting a walk.
        /// </summary>
        private void SearchNodes(string SearchText, TreeNode StartNode)
        {
            // Ends after the last sibling, where NextNode returns null.
            while (StartNode != null)
            {
                // Every visited node's highlight is reset to white, so only the current matches
                // stay marked.
                StartNode.BackColor = Color.White;
                // The match is a case-insensitive substring test on the full node text, code
                // included, so typing digits matches centre codes.
                if (StartNode.Text.ToLower().Contains(SearchText.ToLower()))
                {
                    this.CurrentNodeMatches.Add(StartNode);
                }
                if (StartNode.Nodes.Count != 0)
                {
                    // Depth-first walk: children first, then siblings through NextNode. Matches
                    // are therefore listed in tree display order.
                    this.SearchNodes(SearchText, StartNode.Nodes[0]);
                }
                StartNode = StartNode.NextNode;
            }
        }

        /// <summary>
        /// The BotaoGrad2 buttons are created with this.components, so disposing the container also
        /// disposes them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and field used by the handlers, so it must run before any of them.
        /// The grid has AutoGenerateColumns off and is bound to ds/dtDetalhes, so only its nine
        /// designer columns show, each mapped through DataPropertyName to a query alias. Merged
        /// columns without a grid column stay hidden. All event handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Fn_09_00));
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.label4 = new Label();
            this.label2 = new Label();
            this.dtFim = new DateTimePicker();
            this.label1 = new Label();
            this.dtInicio = new DateTimePicker();
            this.gridEnderecos = new Grid3();
            this.data = new DataGridViewTextBoxColumn();
            this.conta = new DataGridViewTextBoxColumn();
            this.pedidoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.notaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.codigo = new DataGridViewTextBoxColumn();
            this.estoque = new DataGridViewTextBoxColumn();
            this.clienteDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.colTotal = new DataGridViewTextBoxColumn();
            this.tipo = new DataGridViewTextBoxColumn();
            this.ds = new DataSet();
            this.dtDetalhes = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.dataColumn12 = new DataColumn();
            this.dataColumn13 = new DataColumn();
            this.dtCentros = new DataTable();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.label3 = new Label();
            this.panel21 = new Panel();
            this.label30 = new Label();
            this.panel22 = new Panel();
            this.label32 = new Label();
            this.lblTotal = new Label();
            this.btnPesquisar = new BotaoGrad2(this.components);
            this.panel1 = new Panel();
            this.rbPorCliente = new RadioButton();
            this.rbPorProduto = new RadioButton();
            this.tvGrupo = new TreeView();
            this.txtGrupo = new TextBox();
            this.btn = new BotaoGrad2(this.components);
            this.txtLocCentro = new TextBox();
            this.btnLocCentro = new BotaoGrad2(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((ISupportInitialize)this.pictureBox_helpControles).BeginInit();
            ((ISupportInitialize)this.gridEnderecos).BeginInit();
            ((ISupportInitialize)this.ds).BeginInit();
            ((ISupportInitialize)this.dtDetalhes).BeginInit();
            ((ISupportInitialize)this.dtCentros).BeginInit();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.painelGradiente_Controles.BackColor = Color.DodgerBlue;
            this.painelGradiente_Controles.BackgroundImage = (Image)resources.GetObject("painelGradiente_Controles.BackgroundImage");
            this.painelGradiente_Controles.CorFim = Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = DockStyle.Top;
            this.painelGradiente_Controles.Location = new Point(0, 0);
            this.painelGradiente_Controles.Size = new Size(877, 38);
            this.pictureBox_helpControles.Location = new Point(832, 3);
            this.pictureBox_helpControles.Visible = false;
            this.label_Controles.Size = new Size(214, 18);
            this.label_Controles.Text = "PESQUISAR CENTROS DE CUSTO";
            this.checkBox_controles.Location = new Point(777, 12);
            this.checkBox_controles.Visible = false;
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.RoyalBlue;
            this.label4.Location = new Point(117, 123);
            this.label4.Name = "label4";
            this.label4.Size = new Size(176, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Escolha o Centro de Custo";
            this.label2.BackColor = Color.DodgerBlue;
            this.label2.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(412, 65);
            this.label2.Name = "label2";
            this.label2.Size = new Size(106, 16);
            this.label2.TabIndex = 11;
            this.label2.Text = "Fim";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.dtFim.CalendarFont = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtFim.Format = DateTimePickerFormat.Short;
            this.dtFim.Location = new Point(412, 81);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new Size(107, 20);
            this.dtFim.TabIndex = 10;
            this.label1.BackColor = Color.DodgerBlue;
            this.label1.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(301, 65);
            this.label1.Name = "label1";
            this.label1.Size = new Size(105, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "Início";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.dtInicio.CalendarFont = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtInicio.Format = DateTimePickerFormat.Short;
            this.dtInicio.Location = new Point(303, 81);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new Size(103, 20);
            this.dtInicio.TabIndex = 8;
            this.gridEnderecos.AllowUserToAddRows = false;
            this.gridEnderecos.AllowUserToDeleteRows = false;
            this.gridEnderecos.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle.BackColor = Color.AliceBlue;
            this.gridEnderecos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.gridEnderecos.AutoGenerateColumns = false;
            this.gridEnderecos.BackgroundColor = Color.White;
            this.gridEnderecos.BorderStyle = BorderStyle.None;
            this.gridEnderecos.ColumnHeaderCor_Final = Color.Lavender;
            this.gridEnderecos.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.gridEnderecos.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.gridEnderecos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridEnderecos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEnderecos.Columns.AddRange(new DataGridViewColumn[]
            {
                this.data,
                this.conta,
                this.pedidoDataGridViewTextBoxColumn,
                this.notaDataGridViewTextBoxColumn,
                this.codigo,
                this.estoque,
                this.clienteDataGridViewTextBoxColumn,
                this.colTotal,
                this.tipo
            });
            this.gridEnderecos.colunas_decimais = null;
            this.gridEnderecos.colunas_numerico = null;
            this.gridEnderecos.DataMember = "dtDetalhes";
            this.gridEnderecos.DataSource = this.ds;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.gridEnderecos.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridEnderecos.EnableHeadersVisualStyles = false;
            this.gridEnderecos.GridColor = Color.DodgerBlue;
            this.gridEnderecos.Location = new Point(12, 234);
            this.gridEnderecos.Max_de_linhas = 7;
            this.gridEnderecos.Name = "gridEnderecos";
            this.gridEnderecos.ReadOnly = true;
            this.gridEnderecos.RowHeaderCor_Final = Color.DodgerBlue;
            this.gridEnderecos.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.gridEnderecos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridEnderecos.RowHeadersWidth = 23;
            this.gridEnderecos.Size = new Size(853, 180);
            this.gridEnderecos.TabIndex = 20;
            this.gridEnderecos.texto_maiusculo = true;
            this.gridEnderecos.Scroll += new ScrollEventHandler(this.gridEnderecos_Scroll);
            this.data.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.data.DataPropertyName = "data";
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.data.DefaultCellStyle = dataGridViewCellStyle5;
            this.data.Frozen = true;
            this.data.HeaderText = "Emissão";
            this.data.Name = "data";
            this.data.ReadOnly = true;
            this.data.Width = 126;
            this.conta.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.conta.DataPropertyName = "conta";
            this.conta.Frozen = true;
            this.conta.HeaderText = "Conta Despesa";
            this.conta.Name = "conta";
            this.conta.ReadOnly = true;
            this.conta.Width = 126;
            this.pedidoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.pedidoDataGridViewTextBoxColumn.DataPropertyName = "pedido";
            this.pedidoDataGridViewTextBoxColumn.FillWeight = 80f;
            this.pedidoDataGridViewTextBoxColumn.Frozen = true;
            this.pedidoDataGridViewTextBoxColumn.HeaderText = "Pedido";
            this.pedidoDataGridViewTextBoxColumn.Name = "pedidoDataGridViewTextBoxColumn";
            this.pedidoDataGridViewTextBoxColumn.ReadOnly = true;
            this.notaDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.notaDataGridViewTextBoxColumn.DataPropertyName = "nota";
            this.notaDataGridViewTextBoxColumn.FillWeight = 80f;
            this.notaDataGridViewTextBoxColumn.Frozen = true;
            this.notaDataGridViewTextBoxColumn.HeaderText = "Nota";
            this.notaDataGridViewTextBoxColumn.Name = "notaDataGridViewTextBoxColumn";
            this.notaDataGridViewTextBoxColumn.ReadOnly = true;
            this.notaDataGridViewTextBoxColumn.Width = 101;
            this.codigo.DataPropertyName = "codigo";
            this.codigo.HeaderText = "Código";
            this.codigo.Name = "codigo";
            this.codigo.ReadOnly = true;
            this.codigo.Visible = false;
            this.codigo.Width = 250;
            this.estoque.DataPropertyName = "estoque";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.estoque.DefaultCellStyle = dataGridViewCellStyle6;
            this.estoque.HeaderText = "Estoque";
            this.estoque.Name = "estoque";
            this.estoque.ReadOnly = true;
            this.estoque.Visible = false;
            this.clienteDataGridViewTextBoxColumn.DataPropertyName = "cliente";
            this.clienteDataGridViewTextBoxColumn.FillWeight = 200f;
            this.clienteDataGridViewTextBoxColumn.HeaderText = "Cliente/Fornecedor";
            this.clienteDataGridViewTextBoxColumn.Name = "clienteDataGridViewTextBoxColumn";
            this.clienteDataGridViewTextBoxColumn.ReadOnly = true;
            this.clienteDataGridViewTextBoxColumn.Width = 251;
            this.colTotal.DataPropertyName = "total";
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0";
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle7;
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.Width = 126;
            this.tipo.DataPropertyName = "tipo";
            this.tipo.HeaderText = "tipo";
            this.tipo.Name = "tipo";
            this.tipo.ReadOnly = true;
            this.tipo.Visible = false;
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new DataTable[]
            {
                this.dtDetalhes,
                this.dtCentros
            });
            this.dtDetalhes.Columns.AddRange(new DataColumn[]
            {
                this.dataColumn1,
                this.dataColumn2,
                this.dataColumn3,
                this.dataColumn4,
                this.dataColumn5,
                this.dataColumn6,
                this.dataColumn9,
                this.dataColumn10,
                this.dataColumn11,
                this.dataColumn12,
                this.dataColumn13
            });
            this.dtDetalhes.TableName = "dtDetalhes";
            this.dataColumn1.ColumnName = "pedido";
            this.dataColumn1.DataType = typeof(int);
            this.dataColumn2.ColumnName = "nota";
            this.dataColumn2.DataType = typeof(int);
            this.dataColumn3.ColumnName = "cliente";
            this.dataColumn4.ColumnName = "total";
            this.dataColumn4.DataType = typeof(double);
            this.dataColumn5.ColumnName = "quantidade";
            this.dataColumn5.DataType = typeof(double);
            this.dataColumn6.ColumnName = "conta";
            this.dataColumn9.ColumnName = "entrada";
            this.dataColumn10.ColumnName = "data";
            this.dataColumn10.DataType = typeof(DateTime);
            this.dataColumn11.ColumnName = "tipo";
            this.dataColumn11.DataType = typeof(short);
            this.dataColumn12.ColumnName = "codigo";
            this.dataColumn13.ColumnName = "estoque";
            this.dataColumn13.DataType = typeof(double);
            this.dtCentros.Columns.AddRange(new DataColumn[]
            {
                this.dataColumn7,
                this.dataColumn8
            });
            this.dtCentros.TableName = "dtCentros";
            this.dataColumn7.ColumnName = "auxiliar";
            this.dataColumn7.DataType = typeof(long);
            this.dataColumn8.ColumnName = "descricao";
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(360, 41);
            this.label3.Name = "label3";
            this.label3.Size = new Size(115, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Período Emissão";
            this.panel21.BackColor = Color.Red;
            this.panel21.BorderStyle = BorderStyle.FixedSingle;
            this.panel21.Location = new Point(773, 189);
            this.panel21.Name = "panel21";
            this.panel21.Size = new Size(19, 16);
            this.panel21.TabIndex = 490;
            this.label30.AutoSize = true;
            this.label30.BackColor = Color.Transparent;
            this.label30.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label30.ForeColor = Color.DodgerBlue;
            this.label30.Location = new Point(797, 189);
            this.label30.Name = "label30";
            this.label30.Size = new Size(56, 13);
            this.label30.TabIndex = 489;
            this.label30.Text = "Despesa";
            this.panel22.BackColor = Color.Green;
            this.panel22.BorderStyle = BorderStyle.FixedSingle;
            this.panel22.Location = new Point(695, 189);
            this.panel22.Name = "panel22";
            this.panel22.Size = new Size(19, 16);
            this.panel22.TabIndex = 488;
            this.label32.AutoSize = true;
            this.label32.BackColor = Color.Transparent;
            this.label32.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label32.ForeColor = Color.DodgerBlue;
            this.label32.Location = new Point(718, 189);
            this.label32.Name = "label32";
            this.label32.Size = new Size(49, 13);
            this.label32.TabIndex = 487;
            this.label32.Text = "Receita";
            this.lblTotal.BackColor = Color.Transparent;
            this.lblTotal.Font = new Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTotal.ForeColor = Color.Red;
            this.lblTotal.Location = new Point(681, 423);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(184, 23);
            this.lblTotal.TabIndex = 491;
            this.lblTotal.Text = "0,00";
            this.lblTotal.TextAlign = ContentAlignment.MiddleRight;
            this.btnPesquisar.BackgroundImage = (Image)resources.GetObject("btnPesquisar.BackgroundImage");
            this.btnPesquisar.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPesquisar.CorClique = Color.LightYellow;
            this.btnPesquisar.CorFim = Color.DodgerBlue;
            this.btnPesquisar.CorFocus = Color.DodgerBlue;
            this.btnPesquisar.CorHover = Color.LightGreen;
            this.btnPesquisar.CorInicio = Color.DodgerBlue;
            this.btnPesquisar.CorPadrao = Color.DodgerBlue;
            this.btnPesquisar.Degrade = true;
            this.btnPesquisar.FlatAppearance.BorderColor = Color.White;
            this.btnPesquisar.FlatStyle = FlatStyle.Flat;
            this.btnPesquisar.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnPesquisar.ForeColor = Color.White;
            this.btnPesquisar.Image = (Image)resources.GetObject("btnPesquisar.Image");
            this.btnPesquisar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPesquisar.Location = new Point(368, 194);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new Size(109, 35);
            this.btnPesquisar.TabIndex = 1053;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.TextAlign = ContentAlignment.MiddleRight;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new EventHandler(this.btnPesquisar_Click);
            this.panel1.Controls.Add(this.rbPorCliente);
            this.panel1.Controls.Add(this.rbPorProduto);
            this.panel1.Location = new Point(239, 166);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(314, 22);
            this.panel1.TabIndex = 1054;
            this.rbPorCliente.AutoSize = true;
            this.rbPorCliente.BackColor = Color.Transparent;
            this.rbPorCliente.Checked = true;
            this.rbPorCliente.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbPorCliente.ForeColor = Color.Maroon;
            this.rbPorCliente.Location = new Point(53, 3);
            this.rbPorCliente.Name = "rbPorCliente";
            this.rbPorCliente.Size = new Size(88, 17);
            this.rbPorCliente.TabIndex = 14;
            this.rbPorCliente.TabStop = true;
            this.rbPorCliente.Text = "Por Cliente";
            this.rbPorCliente.UseVisualStyleBackColor = false;
            this.rbPorCliente.CheckedChanged += new EventHandler(this.rbPorCliente_CheckedChanged);
            this.rbPorProduto.AutoSize = true;
            this.rbPorProduto.BackColor = Color.Transparent;
            this.rbPorProduto.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbPorProduto.ForeColor = Color.RoyalBlue;
            this.rbPorProduto.Location = new Point(161, 3);
            this.rbPorProduto.Name = "rbPorProduto";
            this.rbPorProduto.Size = new Size(92, 17);
            this.rbPorProduto.TabIndex = 15;
            this.rbPorProduto.Text = "Por Produto";
            this.rbPorProduto.UseVisualStyleBackColor = false;
            this.tvGrupo.BorderStyle = BorderStyle.FixedSingle;
            this.tvGrupo.Location = new Point(120, 159);
            this.tvGrupo.Name = "tvGrupo";
            this.tvGrupo.Size = new Size(565, 209);
            this.tvGrupo.TabIndex = 1056;
            this.tvGrupo.Visible = false;
            this.tvGrupo.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.tvGrupo_NodeMouseClick);
            this.tvGrupo.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.tvGrupo_NodeMouseDoubleClick);
            this.tvGrupo.KeyDown += new KeyEventHandler(this.tvGrupo_KeyDown);
            this.txtGrupo.BackColor = Color.White;
            this.txtGrupo.BorderStyle = BorderStyle.FixedSingle;
            this.txtGrupo.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtGrupo.ForeColor = Color.FromArgb(0, 0, 192);
            this.txtGrupo.Location = new Point(120, 139);
            this.txtGrupo.Name = "txtGrupo";
            this.txtGrupo.ReadOnly = true;
            this.txtGrupo.Size = new Size(565, 21);
            this.txtGrupo.TabIndex = 1055;
            this.btn.BackgroundImage = (Image)resources.GetObject("btn.BackgroundImage");
            this.btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn.CorClique = Color.LightYellow;
            this.btn.CorFim = Color.DodgerBlue;
            this.btn.CorFocus = Color.DodgerBlue;
            this.btn.CorHover = Color.LightGreen;
            this.btn.CorInicio = Color.DodgerBlue;
            this.btn.CorPadrao = Color.DodgerBlue;
            this.btn.Degrade = true;
            this.btn.FlatAppearance.BorderColor = Color.White;
            this.btn.FlatAppearance.BorderSize = 0;
            this.btn.FlatStyle = FlatStyle.Flat;
            this.btn.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn.ForeColor = Color.White;
            this.btn.Image = (Image)resources.GetObject("btn.Image");
            this.btn.ImageAlign = ContentAlignment.BottomCenter;
            this.btn.Location = new Point(684, 139);
            this.btn.Name = "btn";
            this.btn.Size = new Size(29, 21);
            this.btn.TabIndex = 1057;
            this.btn.TextAlign = ContentAlignment.BottomCenter;
            this.btn.UseVisualStyleBackColor = true;
            this.btn.Click += new EventHandler(this.btn_Click);
            this.txtLocCentro.BackColor = Color.FromArgb(192, 255, 255);
            this.txtLocCentro.BorderStyle = BorderStyle.FixedSingle;
            this.txtLocCentro.CharacterCasing = CharacterCasing.Upper;
            this.txtLocCentro.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtLocCentro.ForeColor = Color.FromArgb(0, 0, 192);
            this.txtLocCentro.Location = new Point(120, 139);
            this.txtLocCentro.Name = "txtLocCentro";
            this.txtLocCentro.Size = new Size(565, 21);
            this.txtLocCentro.TabIndex = 1058;
            this.txtLocCentro.Visible = false;
            this.txtLocCentro.TextChanged += new EventHandler(this.txtLocCentro_TextChanged);
            this.txtLocCentro.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtLocCentro_PreviewKeyDown);
            this.btnLocCentro.BackColor = Color.DodgerBlue;
            this.btnLocCentro.BackgroundImage = (Image)resources.GetObject("btnLocCentro.BackgroundImage");
            this.btnLocCentro.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnLocCentro.CorClique = Color.LightYellow;
            this.btnLocCentro.CorFim = Color.DodgerBlue;
            this.btnLocCentro.CorFocus = Color.DodgerBlue;
            this.btnLocCentro.CorHover = Color.LightGreen;
            this.btnLocCentro.CorInicio = Color.DodgerBlue;
            this.btnLocCentro.CorPadrao = Color.DodgerBlue;
            this.btnLocCentro.Degrade = true;
            this.btnLocCentro.FlatStyle = FlatStyle.Flat;
            this.btnLocCentro.Font = new Font("Verdana", 8.25f);
            this.btnLocCentro.ForeColor = Color.White;
            this.btnLocCentro.Image = (Image)resources.GetObject("btnLocCentro.Image");
            this.btnLocCentro.Location = new Point(93, 135);
            this.btnLocCentro.Name = "btnLocCentro";
            this.btnLocCentro.Size = new Size(27, 26);
            this.btnLocCentro.TabIndex = 1059;
            this.btnLocCentro.TextAlign = ContentAlignment.MiddleRight;
            this.btnLocCentro.UseVisualStyleBackColor = false;
            this.btnLocCentro.Click += new EventHandler(this.btnLocCentro_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(877, 455);
            this.Color2 = Color.White;
            base.Controls.Add(this.btnLocCentro);
            base.Controls.Add(this.txtLocCentro);
            base.Controls.Add(this.tvGrupo);
            base.Controls.Add(this.txtGrupo);
            base.Controls.Add(this.btn);
            base.Controls.Add(this.lblTotal);
            base.Controls.Add(this.panel21);
            base.Controls.Add(this.panel22);
            base.Controls.Add(this.label30);
            base.Controls.Add(this.label32);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.gridEnderecos);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.dtFim);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.dtInicio);
            base.Controls.Add(this.btnPesquisar);
            base.Controls.Add(this.panel1);
            base.MaximizeBox = false;
            base.Name = "Fn_09_00";
            base.Shown += new EventHandler(this.Fn_09_00_Shown);
            base.Controls.SetChildIndex(this.panel1, 0);
            base.Controls.SetChildIndex(this.btnPesquisar, 0);
            base.Controls.SetChildIndex(this.dtInicio, 0);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.dtFim, 0);
            base.Controls.SetChildIndex(this.label2, 0);
            base.Controls.SetChildIndex(this.label4, 0);
            base.Controls.SetChildIndex(this.gridEnderecos, 0);
            base.Controls.SetChildIndex(this.label3, 0);
            base.Controls.SetChildIndex(this.label32, 0);
            base.Controls.SetChildIndex(this.label30, 0);
            base.Controls.SetChildIndex(this.panel22, 0);
            base.Controls.SetChildIndex(this.panel21, 0);
            base.Controls.SetChildIndex(this.lblTotal, 0);
            base.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            base.Controls.SetChildIndex(this.btn, 0);
            base.Controls.SetChildIndex(this.txtGrupo, 0);
            base.Controls.SetChildIndex(this.tvGrupo, 0);
            base.Controls.SetChildIndex(this.txtLocCentro, 0);
            base.Controls.SetChildIndex(this.btnLocCentro, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((ISupportInitialize)this.pictureBox_helpControles).EndInit();
            ((ISupportInitialize)this.gridEnderecos).EndInit();
            ((ISupportInitialize)this.ds).EndInit();
            ((ISupportInitialize)this.dtDetalhes).EndInit();
            ((ISupportInitialize)this.dtCentros).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
