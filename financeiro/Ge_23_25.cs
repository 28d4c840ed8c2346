/*
 * Lets the user split each order item's quantity across cost centers picked from a tree, or, when
 * the mode is not 1, shows a panel that summarizes centers by total value and quantity. The
 * constructor merges the given items into dts4.pedido_item and records the item index and mode. In
 * mode 1, Load builds the tree with monta_treeview and fills dtCentro_produtos from the static
 * Ge_23_23.ge_23_00.DTcentro_custo_m when that table has rows, otherwise from the database.
 * Double-clicking a center node adds a row holding the item's remaining quantity, and
 * soma_quantidade keeps lbl_qntd in step after every change. Saving assigns dtCentro_produtos to
 * Ge_23_23.ge_23_00.DTcentro_custo_m and copies conta_despesa back to that form's items.
 * TotalFinalCentros groups dtCentrosFinal into dtCentroFechado for the summary panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace financeiro
{
    public partial class Ge_23_25 : Meus_Controles.Form_pai2
    {
        private int Despesa;
        /// <summary>
        /// Written into the "linha" column of the seeded root center row in monta_treeview.
        /// </summary>
        private int linha;
        /// <summary>
        /// Per-form settings keyed by the form's Name; "ordem_centro" is read in the constructor
        /// and written back in Ge_23_25_FormClosed.
        /// </summary>
        Mestre.classes.custom_settings config;
        TreeNode nodeMestre;
        /// <summary>
        /// Set by the constructor, so it holds the most recently constructed instance.
        /// </summary>
        public static Ge_23_25 ge_23_25;
        public int dica = 0;
        /// <summary>
        /// Read once when the form is built; every query and every new allocation row is scoped to
        /// this company id.
        /// </summary>
        private int Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// The field i is the loop counter of monta_treeview's second pass, and Buscar reads it to
        /// build the text of the node it creates, so that loop must keep using this field rather
        /// than a local. When pedido is above 0, Load looks up its nrocomum; otherwise nrocomum 0
        /// is used.
        /// </summary>
        int indice_produto = 0, pedido = 0, i = 0;
        /// <summary>
        /// Filled from outside this class and read only by TotalFinalCentros, which needs "centro",
        /// "valor" and "quantidade" columns in it.
        /// </summary>
        public DataTable dtCentrosFinal = new DataTable();

        /// <summary>
        /// modo 1 - centro de custo e conta
        /// 
        /// </summary>
        int Modo = 0;

        /// <summary>
        /// The allocation rows, one per item, code and center, bound to grid_centro through
        /// centro_finalBindingSource; Load replaces this instance.
        /// </summary>
        DataTable dtCentro_produtos = new DataTable();
        /// <summary>
        /// Account descriptions keyed by "auxiliar", used to fill the Receita column of the product
        /// grid.
        /// </summary>
        DataTable dtContaAnalitica = new DataTable();
        /// <summary>
        /// ordem is spliced directly into the ORDER BY of monta_treeview; its default matches index
        /// 0 of cbOrderCentro. Centros holds the root row's record_id while the first tree level is
        /// built.
        /// </summary>
        string Centros = "", ordem = "filho,sequencia, descricao";

        public Ge_23_25(DataTable dtItens, int indice, int modo)
        {
            InitializeComponent();
            // The column is added before the merge so the Receita button column has a string field
            // to bind to even when dtItens lacks it.
            dts4.pedido_item.Columns.Add("col_receita", typeof(string));
            dts4.pedido_item.Merge(dtItens);
            indice_produto = indice;
            Modo = modo;

            // The designer sizes this panel to 13 pixels wide, so it is widened here before it is
            // shown.
            pnCentroFechado.Size = new Size(731, 181);
            config = new Mestre.classes.custom_settings(Name);
            ge_23_25 = this;
            // Modo(0) - Exibe janela de Centro final lançado na Ge_23_23
            // Modo(1) - Exibe janela de centro de custos
            if (modo == 1)
            {
                dts1.centro_custo_m.Columns.Add("descricao", typeof(string));
                pnCentroFechado.Visible = false;
                try
                {
                    // Setting SelectedIndex raises cbOrderCentro_SelectedIndexChanged, which
                    // already runs monta_treeview inside the constructor. A missing, non-numeric
                    // or out-of-range setting, or an exception in that handler, lands in the
                    // catch, which retries with index 0.
                    cbOrderCentro.SelectedIndex = Convert.ToInt32(config.RetornaPropriedade("ordem_centro"));
                }
                catch
                {
                    cbOrderCentro.SelectedIndex = 0;
                }
            }
            else
            {
                // In any mode other than 1 the product grid is hidden and the summary panel fills
                // a smaller form; Load does nothing in this mode.
                grid_produtos.Visible = false;
                pnCentroFechado.Visible = true;
                pnCentroFechado.Dock = DockStyle.Fill;
                this.Size = new Size(747, 240);
                pnCentroFechado.Dock = DockStyle.Fill;
            }
        }


        /// <summary>
        /// Reloads the company's centers in the chosen order, builds the root node from row 0, then
        /// the nodes whose parent ("filho") is the root, then every deeper level through Buscar.
        /// Row 0 becomes the root because both orderings sort by filho first, so a row with the
        /// smallest parent value (0 for the seeded root) comes first.
        /// </summary>
        public void monta_treeview()
        {
            // The table is cleared before merging, so a rebuild after an order change does not
            // duplicate rows.
            dts1.centro_custo.Rows.Clear();
            dts1.centro_custo.Merge(sql_.RetornaDataSet("SELECT * FROM centro_custo WHERE (empresa_id=" + Empresa_id.ToString() + ") ORDER BY " + ordem).Tables[0], true, MissingSchemaAction.Add);
            if (dts1.centro_custo.Rows.Count == 0)
            {
                centro_custoBindingSource.AddNew();
                ((DataRowView)centro_custoBindingSource.Current)["empresa_id"] = Empresa_id;
                ((DataRowView)centro_custoBindingSource.Current)["auxiliar"] = 1;
                ((DataRowView)centro_custoBindingSource.Current)["grupo"] = 0;
                ((DataRowView)centro_custoBindingSource.Current)["sequencia"] = 01;
                ((DataRowView)centro_custoBindingSource.Current)["filho"] = 0;
                ((DataRowView)centro_custoBindingSource.Current)["descricao"] = "PRESIDENCIA";
                ((DataRowView)centro_custoBindingSource.Current)["linha"] = linha;
                centro_custoBindingSource.EndEdit();
                List<string> sql = new List<string>();
                sql.AddRange(sql_Padrao_.UpdateCentroCusto(dts1.centro_custo));
                long codigo = sql_.RetornaUpdate(sql);
                // A result above 0 counts as success; the table is then reloaded so the new root
                // row carries the record_id the database gave it.
                if (codigo > 0)
                {
                    dts1.centro_custo.Rows.Clear();
                    dts1.centro_custo.Merge(sql_.RetornaDataSet("SELECT * FROM centro_custo WHERE (empresa_id=" + Empresa_id.ToString() + ") ORDER BY " + ordem).Tables[0], true, MissingSchemaAction.Add);
                }
                else
                {
                    MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // The nodes are cleared on every rebuild, because this method also runs on each order
            // change.
            tvCentro.Nodes.Clear();
            //alimenta o nodeMestre
            nodeMestre = new TreeNode();
            nodeMestre.ForeColor = Color.Red;
            // Tag keeps the record_id as text; later rows are matched against it through their
            // "filho" value, and the double-click handler selects by it.
            nodeMestre.Tag = dts1.centro_custo.Rows[0]["record_id"].ToString();
            nodeMestre.Name = dts1.centro_custo.Rows[0]["descricao"].ToString();
            nodeMestre.NodeFont = new Font("Arial", 9, FontStyle.Bold);
            // Alterar dados
            nodeMestre.Text = dts1.centro_custo.Rows[0]["auxiliar"].ToString() + " - " + dts1.centro_custo.Rows[0]["descricao"].ToString() + "    ";
            tvCentro.Nodes.Add(nodeMestre);

            Centros = dts1.centro_custo.Rows[0]["record_id"].ToString();

            // First level: each row whose parent is the root row becomes a direct child of
            // nodeMestre.
            for (int i = 0; i < dts1.centro_custo.Rows.Count; i++)
            {
                if (Centros == dts1.centro_custo.Rows[i]["filho"].ToString())
                {
                    nodeItem = new TreeNode();
                    nodeItem.Name = dts1.centro_custo.Rows[i]["descricao"].ToString();
                    nodeItem.Tag = dts1.centro_custo.Rows[i]["record_id"].ToString();
                    nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                    // Alterar dados
                    nodeItem.Text = dts1.centro_custo.Rows[i]["auxiliar"].ToString() + " - " + dts1.centro_custo.Rows[i]["descricao"].ToString() + "    ";
                    nodeItem.ForeColor = Color.Navy;
                    tvCentro.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                }
            }

            // Deeper levels: a row whose parent is neither the root nor 0 is attached by Buscar
            // under every node whose Tag equals its parent. The row is attached only if its
            // parent's node already exists when its turn comes. Because rows are ordered by filho
            // first, rows with lower parent ids are handled earlier.
            for (i = 0; i < dts1.centro_custo.Rows.Count; i++)
            {
                // The cast to int requires the "filho" column to hold integers; a row with filho 0
                // or a parent equal to the root was already placed by the first pass.
                if (dts1.centro_custo[i]["filho"].ToString() != dts1.centro_custo.Rows[0]["record_id"].ToString() && (int)dts1.centro_custo[i]["filho"] != 0)
                {
                    Buscar(dts1.centro_custo[i]["filho"].ToString(), dts1.centro_custo[i]["descricao"].ToString(), dts1.centro_custo[i]["record_id"].ToString(), tvCentro.Nodes);
                }
            }
        }

        /// <summary>
        /// Walks the whole collection depth first, recursing into each node's children before
        /// testing the node itself. It adds a new node under every node whose Tag equals
        /// valorProcurado, and l tracks the index that foreach is at. Any exception while building
        /// the node is swallowed.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            int l = 0;
            foreach (TreeNode tn in treeview)
            {
                // Recursion runs before the new child is added, so the node added below is not
                // visited again in this call.
                Buscar(valorProcurado, nome, componente, treeview[l].Nodes);
                if (tn.Tag.ToString() == valorProcurado)
                {
                    try
                    {
                        // Name and Tag come from the arguments, but the visible text is built from
                        // row i, the field counter that monta_treeview's loop sets before each
                        // call.
                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                        // Alterar dados
                        nodeItem.Text = dts1.centro_custo[i]["auxiliar"].ToString() + " - " + dts1.centro_custo[i]["descricao"].ToString() + "    ";
                        nodeItem.ForeColor = Color.RoyalBlue;
                        treeview[l].Nodes.Add(nodeItem);
                    }
                    catch
                    {

                    }
                }
                l++;
            }
        }

        private void Ge_23_25_Load(object sender, EventArgs e)
        {
            //modo (0)-- Exibe janela de Centro final lançado na Ge_23_23
            //modo (1)-- Exibe janela de centro de custos
            if (Modo == 1)
            {
                dtCentro_produtos.Clear();
                monta_treeview();
                txtLoc.Visible = true;
                // nrocomum 0 is used when there is no order, so the query below then asks for rows
                // under nrocomum 0.
                long localizar = 0;
                if (pedido > 0)
                    localizar = sql_.RetornaScalar("SELECT DISTINCT nrocomum FROM corrente WHERE pedido = " + pedido + " AND situacao = true");
                else
                    localizar = 0;

                dtContaAnalitica.Rows.Clear();
                dtContaAnalitica.Merge(sql_.RetornaDataSet("SELECT descricao, auxiliar FROM contas WHERE empresa_id =" + Empresa_id).Tables[0], true, MissingSchemaAction.Add);

                // The persisted allocations are loaded first to get the table's schema; both
                // branches below clear these rows.
                dtCentro_produtos = sql_.RetornaDataSet("SELECT * FROM centro_custo_m WHERE empresa_id =" + Empresa_id + " AND nrocomum =" + localizar).Tables[0];
                // When the calling form already holds allocations, those replace the database
                // rows. The extra columns are added first so the merge and the grid bindings find
                // them.
                if (Ge_23_23.ge_23_00.DTcentro_custo_m.Rows.Count > 0)
                {
                    dtCentro_produtos.Clear();
                    dtCentro_produtos.Columns.Add("codigo", typeof(string));
                    dtCentro_produtos.Columns.Add("item", typeof(Int16));
                    dtCentro_produtos.Columns.Add("descricao", typeof(string));
                    dtCentro_produtos.Columns.Add("record_id_c", typeof(Int32));
                    dtCentro_produtos.Columns.Add("conta_despesa", typeof(Int32));
                    dtCentro_produtos.Columns.Add("col_receita", typeof(string));

                    dtCentro_produtos.Merge(Ge_23_23.ge_23_00.DTcentro_custo_m);
                }
                else
                {
                    dtCentro_produtos.Rows.Clear();

                    dtCentro_produtos.Columns.Add("codigo", typeof(string));
                    dtCentro_produtos.Columns.Add("item", typeof(Int16));
                    dtCentro_produtos.Columns.Add("descricao", typeof(string));
                    dtCentro_produtos.Columns.Add("record_id_c", typeof(Int32));
                }

                // grid_centro shows dtCentro_produtos from here on; grid_produtos_Click narrows it
                // to one item.
                centro_finalBindingSource.DataSource = dtCentro_produtos;
                // Positions the product grid on the item given to the constructor, matched by its
                // "item" value.
                pedido_itemBindingSource.Position = pedido_itemBindingSource.Find("item", indice_produto);

                for (int i = 0; i < grid_produtos.Rows.Count; i++)
                {
                    // Looks up each item's expense account by its "auxiliar" code (an empty code as
                    // 0). An item whose account is not found keeps an empty description.
                    DataRow[] dr_descricao = dtContaAnalitica.Select("auxiliar = " + (string.IsNullOrEmpty(Convert.ToString(grid_produtos.Rows[i].Cells["conta_despesa"].Value)) ? "0" : grid_produtos.Rows[i].Cells["conta_despesa"].Value));
                    if (dr_descricao.Length > 0)
                        grid_produtos.Rows[i].Cells["col_receita"].Value = dr_descricao[0]["descricao"].ToString();
                }
                // Applies the filter, labels and total for the positioned item, just as a user
                // click would.
                grid_produtos_Click(sender, e);
            }
        }

        private void Ge_23_25_FormClosed(object sender, FormClosedEventArgs e)
        {
            var saveConfig = new List<System.Collections.DictionaryEntry>();
            // Saves the order index, which the constructor restores next time.
            saveConfig.Add(new System.Collections.DictionaryEntry("ordem_centro", cbOrderCentro.SelectedIndex));
            config.SalvarCofig(saveConfig);
        }

        /// <summary>
        /// Returns true unless some item's allocated rows sum to a value other than its order
        /// quantity; each mismatch shows its own message. For example, an order quantity of 10 with
        /// rows of 4 and 5 gives 9 and returns false. Items with no rows are not checked, and
        /// nothing is checked when dts1.centro_custo_m is empty.
        /// </summary>
        bool Verifica_lancamentos()
        {
            bool erro = true;
            if (dts1.centro_custo_m.Rows.Count > 0)
            {
                ///
                /// Verifica se a quantidade de um determinado item confere acom o total lançado no centro de custo
                ///
                for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                {
                    // codigo is compared as quoted text and item as a number.
                    DataRow[] dr = dtCentro_produtos.Select("codigo='" + dts4.pedido_item.Rows[i]["codigo"].ToString() + "' AND item =" + dts4.pedido_item.Rows[i]["item"].ToString());
                    if (dr.Count() > 0)
                    {
                        double total = 0;
                        for (int i2 = 0; i2 < dr.Count(); i2++)
                        {
                            total = total + (double)dr[i2]["quantidade"];
                        }
                        if (total != (double)dts4.pedido_item.Rows[i]["quantidade"])
                        {
                            erro = false;
                            MessageBox.Show("Quantidade centro de custo=" + total.ToString() + " não confere com quantidade do item no pedido =" +
                                dts4.pedido_item.Rows[i]["quantidade"].ToString(),
                                "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            return erro;
        }

        /// <summary>
        /// Shared by monta_treeview and Buscar as the node being built.
        /// </summary>
        TreeNode nodeItem = null;
        List<TreeNode> CurrentNodeMatches = new List<TreeNode>();
        /// <summary>
        /// Match list, next-match cursor and last text for the txtLoc search.
        /// </summary>
        List<TreeNode> CurrentNodeMatches2 = new List<TreeNode>();
        int LastNodeIndex = 0, LastNodeIndex2 = 0;
        string LastSearchText = "", LastSearchText2 = "";
        Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        Mestre.classes.sql_padrao1 sql_Padrao_ = new Mestre.classes.sql_padrao1();

        void SearchNodes(string SearchText, TreeNode StartNode)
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
                    SearchNodes(SearchText, StartNode.Nodes[0]);//Recursive Search 
                }
                StartNode = StartNode.NextNode;
            }
        }
        /// <summary>
        /// Visits StartNode and each of its following siblings in pre-order, descending through the
        /// first child. It resets every visited node's back color to white and collects the nodes
        /// whose text contains SearchText, ignoring case. For example, "adm" matches the node text
        /// "2 - ADMINISTRATIVO    ".
        /// </summary>
        void SearchNodes2(string SearchText, TreeNode StartNode)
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
                    SearchNodes2(SearchText, StartNode.Nodes[0]);//Recursive Search 
                }
                StartNode = StartNode.NextNode;
            }
        }

        /// <summary>
        /// Empty text does nothing and leaves the last highlight in place. Since TextChanged fires
        /// only when the text differs, each keystroke rebuilds the match list from the first root
        /// and highlights its first match; every earlier highlight returns to white during that
        /// rebuild.
        /// </summary>
        private void txtLoc_TextChanged(object sender, EventArgs e)
        {
            string txt = txtLoc.Text;
            if (string.IsNullOrEmpty(txt))
            {
            }
            else
            {
                if (LastSearchText2 != txt)
                {
                    CurrentNodeMatches2.Clear();
                    LastSearchText2 = txt;
                    LastNodeIndex2 = 0; //Change in SearchText. so Last found node index Resetting
                    // tvCentro.Nodes[0] requires the tree to hold at least one node.
                    SearchNodes2(txt, tvCentro.Nodes[0]);//Finding for the first TreeNode in treeView
                }
                if (LastNodeIndex2 >= 0 && CurrentNodeMatches2.Count > 0 && LastNodeIndex2 < CurrentNodeMatches2.Count)
                {
                    TreeNode theNode = CurrentNodeMatches2[LastNodeIndex2];
                    LastNodeIndex2++; //incrementing for search next TreeNode
                    tvCentro.SelectedNode = theNode;
                    tvCentro.SelectedNode.Expand();
                    tvCentro.SelectedNode.BackColor = Color.Yellow;
                    // The tree is selected so the highlight shows, then focus and the caret go
                    // back to the end of the text box so typing can continue.
                    tvCentro.Select();
                    txtLoc.Focus();
                    txtLoc.SelectionStart = txtLoc.Text.Length;
                }
            }

        }

        /// <summary>
        /// Sums "quantidade" over the rows in dtCentro_produtos of the current item (its item and
        /// codigo) that are not deleted or detached. Pending grid edits are committed first so the
        /// total includes them. The total is left at "0" when the grid shows no rows.
        /// </summary>
        private void soma_quantidade()
        {
            grid_produtos.EndEdit();
            centro_finalBindingSource.EndEdit();
            // grid_centro counts only the rows that pass the current item filter, so no visible
            // rows means a total of 0.
            if (grid_centro.Rows.Count > 0)
            {
                double quantidade_centro = 0;
                for (int i = 0; i < dtCentro_produtos.Rows.Count; i++)
                {
                    // The state checks come first because reading a field of a deleted row throws,
                    // and && skips the rest for such rows.
                    if (dtCentro_produtos.Rows[i].RowState.ToString() != "Deleted" &&
                        dtCentro_produtos.Rows[i].RowState != DataRowState.Detached &&
                        dtCentro_produtos.Rows[i]["item"].ToString() == ((DataRowView)pedido_itemBindingSource.Current)["item"].ToString() &&
                        dtCentro_produtos.Rows[i]["codigo"].ToString() == ((DataRowView)pedido_itemBindingSource.Current)["codigo"].ToString())
                    {
                        // For example, rows of 4 and 3 for the current item make lbl_qntd "7".
                        quantidade_centro = quantidade_centro + (double)dtCentro_produtos.Rows[i]["quantidade"];
                    }
                }
                lbl_qntd.Text = (quantidade_centro).ToString();
            }
            else
                lbl_qntd.Text = "0";
        }

        /// <summary>
        /// Refreshes the allocated total, then looks for a row of the clicked center ("auxiliar")
        /// for the current item and code. Only when none exists does it add one holding the
        /// remaining quantity, so a second double-click on the same center does nothing.
        /// </summary>
        private void tvCentro_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            soma_quantidade();
            try
            {
                // Add throws once the column exists, which the empty catch absorbs, so only the
                // first double-click creates "id_item".
                dtCentro_produtos.Columns.Add("id_item", typeof(int));
            }
            catch
            {

            }
            DataRow[] dr = dts1.centro_custo.Select("record_id=" + e.Node.Tag.ToString());
            DataRow[] dr2 = dtCentro_produtos.Select("auxiliar=" + dr[0]["auxiliar"].ToString() +
                " and codigo = '" + ((DataRowView)pedido_itemBindingSource.Current)["codigo"].ToString()
                + "' and item =" + ((DataRowView)pedido_itemBindingSource.Current)["item"].ToString());
            double quantidade_pedido;
            if (dr2.Count() == 0)
            {
                // For example, an order quantity of 10 with 7 already allocated gives a new row of
                // 3; a fully allocated item gets a row of 0.
                quantidade_pedido = (double)((DataRowView)pedido_itemBindingSource.Current)["quantidade"] - double.Parse(lbl_qntd.Text); ;

                DataRow drx = dtCentro_produtos.NewRow();
                drx["empresa_id"] = Empresa_id;
                drx["auxiliar"] = dr[0]["auxiliar"].ToString();
                drx["auxiliar_c"] = 0;
                drx["descricao"] = dr[0]["descricao"].ToString();
                drx["quantidade"] = quantidade_pedido;
                drx["id_pedido"] = ((DataRowView)pedido_itemBindingSource.Current)["estoque_id"].ToString();
                drx["codigo"] = ((DataRowView)pedido_itemBindingSource.Current)["codigo"].ToString();
                drx["item"] = ((DataRowView)pedido_itemBindingSource.Current)["item"].ToString();
                drx["record_id_c"] = dr[0]["record_id"].ToString();
                drx["id_item"] = ((DataRowView)pedido_itemBindingSource.Current)["record_id"].ToString();
                // The new row passes the grid's filter because it carries the current item and
                // code, and the recount updates the label at once.
                dtCentro_produtos.Rows.Add(drx);
                soma_quantidade();
            }
        }

        /// <summary>
        /// Narrows grid_centro to the clicked product, for example "item =2 AND codigo ='A10'", and
        /// refreshes the order-quantity label, the code label and the allocated total.
        /// </summary>
        private void grid_produtos_Click(object sender, EventArgs e)
        {
            grid_produtos.EndEdit();
            pedido_itemBindingSource.EndEdit();
            centro_finalBindingSource.Filter = "item =" + grid_produtos.CurrentRow.Cells["item"].Value + " AND codigo ='" + grid_produtos.CurrentRow.Cells["codigo"].Value + "'";
            lbl_qtde_produtos.Text = "Quantidade do pedido: " + grid_produtos.CurrentRow.Cells["quantidade"].Value.ToString();
            lbl_codigo.Text = grid_produtos.CurrentRow.Cells["codigo"].Value.ToString();
            soma_quantidade();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            centro_finalBindingSource.EndEdit();
            // The caller's current table is cleared before dtCentro_produtos is assigned in its
            // place.
            Ge_23_23.ge_23_00.DTcentro_custo_m.Clear();
            Ge_23_23.ge_23_00.DTcentro_custo_m = dtCentro_produtos;
            for (int i = 0; i < dts4.pedido_item.Count; i++)
            {
                // Each item's expense account is copied to the caller's item with the same code
                // and item number; items without a match are skipped.
                DataRow[] dr1 = Ge_23_23.ge_23_00.dts4.pedido_item.Select("codigo = '" +
                    dts4.pedido_item[i]["codigo"].ToString() + "' AND item = " +
                     dts4.pedido_item[i]["item"].ToString());
                if (dr1.Length != 0)
                {
                    dr1[0]["conta_despesa"] = dts4.pedido_item[i]["conta_despesa"];
                }
            }
            MessageBox.Show("Banco de dados atualizado com sucesso!");
            this.Close();
        }

        /// <summary>
        /// Commits the edit and recounts, so lbl_qntd follows quantities typed into grid_centro.
        /// </summary>
        private void grid_centro_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            centro_finalBindingSource.EndEdit();
            grid_produtos.EndEdit();
            soma_quantidade();
        }

        private void grid_produtos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the Receita column opens Ge_23_35, modally, with the row's product code and
            // item.
            if (e.ColumnIndex == col_receita.Index)
            {
                string codigo_produto = grid_produtos.CurrentRow.Cells["codigo"].Value.ToString();
                string item = grid_produtos.CurrentRow.Cells["item"].Value.ToString();
                Ge_23_35 ge_23_35 = new Ge_23_35();
                ge_23_35.codigo_produto = codigo_produto;
                ge_23_35.item = item;
                ge_23_35.dica = 0;
                ge_23_35.ShowDialog();
            }
        }

        private void pic_pesquisa_Click(object sender, EventArgs e)
        {
            pnLocalizar.Visible = true;
        }

        private void picFechaLocalizar_Click(object sender, EventArgs e)
        {
            pnLocalizar.Visible = false;
        }

        private void grid_centro_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Delete marks the current filtered row as Deleted, and soma_quantidade then leaves it
            // out of the total.
            if (e.ColumnIndex == grid_centro.Columns["excluir"].Index)
            {
                ((System.Data.DataRowView)(centro_finalBindingSource.Current)).Delete();
                soma_quantidade();
            }
        }

        /// <summary>
        /// Handles clicks on both radio buttons. Choosing Centros hides only the product column, so
        /// the date column keeps whatever visibility it had before.
        /// </summary>
        private void rbProdutos_Click(object sender, EventArgs e)
        {
            if (rbProdutos.Checked)
            {
                ColFinalProduto.Visible = true;
                ColFinalVencimento.Visible = true;
            }
            else
            {
                if (rbCentros.Checked)
                {
                    ColFinalProduto.Visible = false;
                }

            }
            gridCentroFechado.Tamanho();
        }

        public void TotalFinalCentros()
        {
            dtCentroFechado.Rows.Clear();
            double valor = 0, quantidade = 0;

            // DataRow does not override equality, so this Distinct keeps every row; the Distinct
            // on center names below does the grouping.
            var distinct = dtCentrosFinal.AsEnumerable().Distinct().AsQueryable();
            var lista_centros = distinct.Select(centro => centro["centro"].ToString()).Distinct();
            foreach (var item in lista_centros)
            {
                valor = 0;
                quantidade = 0;
                var filtrar = dtCentrosFinal.Select("centro = '" + item + "'");
                foreach (DataRow row in filtrar)
                {
                    valor += Convert.ToDouble(row["valor"]);
                    quantidade += Convert.ToDouble(row["quantidade"]);
                }
                var final = dtCentroFechado.NewRow();
                final["centro"] = item;
                final["valor"] = valor;
                final["quantidade"] = quantidade;
                dtCentroFechado.Rows.Add(final);
            }
            // Both columns are hidden because the summary rows leave them empty.
            ColFinalProduto.Visible = false;
            ColFinalVencimento.Visible = false;
        }

        private void cbOrderCentro_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 sorts siblings by sequence, then by description, and any other index by
            // description, then sequence. Both orderings keep filho first, which monta_treeview
            // relies on, and the tree is rebuilt at once.
            if (cbOrderCentro.SelectedIndex == 0)
                ordem = "filho,sequencia, descricao";
            else
                ordem = "filho, descricao, sequencia";
            monta_treeview();
        }
    }
}
