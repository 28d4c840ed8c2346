/*
 * Lists the company's web-enabled products in one grid and up to 12 featured products in a second
 * grid, bound to dts3 and dts31 through bsProdutos and bsDestaque. When the form is shown,
 * CarregaDados loads web-flagged rows from the database into dts3.estoque, and CarregarDestaque
 * then copies the featured subset into dts31.estoque; CarregaGrupoProduto builds the product-group
 * tree. Products reach the web list one at a time through the Re_05_00 dialog (InserirProduto) or
 * a whole group at a time by double-clicking a tree node. Each database change is followed by a
 * reload through CarregaDados or CarregarDestaque, so the grids always show freshly queried or
 * freshly copied data. Typing in txtGrupo searches the tree and selects the next matching node.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using System;
using Meus_Controles;
using Mestre.classes;
using Npgsql;
using dataset;

namespace padrao
{
    public partial class Pa_11_00 : Form_pai3
    {
        /// <summary>
        /// Set in the constructor to the most recently built instance; gridbusca_DoubleClick calls
        /// InserirProduto through this reference rather than through this.
        /// </summary>
        public static Pa_11_00 pa_11_00;
        /// <summary>
        /// Read from settings once per instance; every query and update below filters on this
        /// company id.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Every read goes through RetornaDataSet and every write through RetornaUpdate on this
        /// helper.
        /// </summary>
        comandos_sql Consulta = new comandos_sql();
        public Pa_11_00()
        {
            InitializeComponent();
            Pa_11_00.pa_11_00 = this;
        }

        #region Controles

        /// <summary>
        /// Created anew on each btnInsertProduto_Click; the grid handlers also reassign it by
        /// casting their sender's Parent.
        /// </summary>
        Re_05_00 re_05_00;
        private Boolean codigo_digitando = false;
        /// <summary>
        /// nodeMestre is the single top-level node built from the first group row; nodeItem is a
        /// scratch reference reassigned for every child node created.
        /// </summary>
        TreeNode nodeMestre;
        TreeNode nodeItem;

        /// <summary>
        /// Walks StartNode and its following siblings depth-first in pre-order, recursing into each
        /// node's first child, so a tree A(B,C),D is visited A, B, C, D. Each visited node's
        /// background is reset to white, which clears the yellow left by an earlier search, and
        /// every case-insensitive substring match is appended to CurrentNodeMatches.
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
                    this.SearchNodes(SearchText, StartNode.Nodes[0]);//Recursive Search 
                }
                StartNode = StartNode.NextNode;
            }
        }

        /// <summary>
        /// Same traversal as SearchNodes, but it collects into CurrentNodeMatches2 so the two match
        /// lists and their cursors stay independent.
        /// </summary>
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
                    this.SearchNodes2(SearchText, StartNode.Nodes[0]);//Recursive Search 
                }
                StartNode = StartNode.NextNode;
            }
        }

        //função para buscar nos
        private Int32 tipo_busca = 0;
        /// <summary>
        /// The match list holds the search results; LastNodeIndex is the position of the next match
        /// to select; LastSearchText decides whether the list must be rebuilt.
        /// </summary>
        private List<TreeNode> CurrentNodeMatches = new List<TreeNode>();
        private List<TreeNode> CurrentNodeMatches2 = new List<TreeNode>();
        private Int32 LastNodeIndex = 0;
        private Int32 LastNodeIndex2 = 0;
        private string LastSearchText = "";
        private string LastSearchText2 = "";
        /// <summary>
        /// Shared between the loop in CarregaGrupoProduto and Buscar, which reads row indice to
        /// label the node it adds, so Buscar only labels correctly when called from inside that
        /// loop.
        /// </summary>
        private int indice = 0;
        private bool produto_inserido_na_web = false;

        /// <summary>
        /// Keeps the loaded group rows after the tree is built; tvGrupo_NodeMouseDoubleClick looks
        /// up a group's "grupo" flag here by numero.
        /// </summary>
        private DataTable dtCarregaGrupoProduto = new DataTable();

        /// <summary>
        /// Builds the group tree from the query result. Row 0 becomes the single root, rows whose
        /// filho equals the root's record_id become its direct children, and each remaining row is
        /// attached by Buscar under every node whose Tag equals that row's filho. Rows are handled
        /// in query order (filho, descricao, sequencia), so a row is attached only if its parent
        /// node is already in the tree when the row is reached.
        /// </summary>
        public void CarregaGrupoProduto()
        {
            try
            {
                // Clear followed by Merge with MissingSchemaAction.Add adds the columns on the
                // first load and reuses them on later loads.
                dtCarregaGrupoProduto.Clear();
                dtCarregaGrupoProduto.Merge(Consulta.RetornaDataSet("SELECT * FROM empresa_grupo WHERE (empresa_id= " + Empresa + ") ORDER BY filho,  descricao, sequencia").Tables[0], true, MissingSchemaAction.Add);
                // An empty result leaves the existing tree untouched.
                if (dtCarregaGrupoProduto.Rows.Count > 0)
                {
                    tvGrupo.Nodes.Clear();
                    nodeMestre = new TreeNode();
                    nodeMestre.ForeColor = Color.Red;
                    // Tag carries record_id, which Buscar matches against filho; Name carries
                    // numero, which the double-click handler parses as the group number.
                    nodeMestre.Tag = dtCarregaGrupoProduto.Rows[0]["record_id"].ToString();
                    nodeMestre.Name = dtCarregaGrupoProduto.Rows[0]["numero"].ToString();
                    nodeMestre.NodeFont = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, 0);
                    // Only the root is labelled with sequencia; every other node uses record_id -
                    // descricao.
                    nodeMestre.Text = dtCarregaGrupoProduto.Rows[0]["sequencia"].ToString() + " - " + dtCarregaGrupoProduto.Rows[0]["descricao"].ToString();
                    tvGrupo.Nodes.Add(nodeMestre); //ADICIONA OS GRUPOS MESTRE


                    string pais = dtCarregaGrupoProduto.Rows[0]["record_id"].ToString();
                    for (int i = 0; i < dtCarregaGrupoProduto.Rows.Count; i++)
                    {
                        if (pais == dtCarregaGrupoProduto.Rows[i]["filho"].ToString())
                        {
                            nodeItem = new TreeNode();
                            nodeItem.Name = dtCarregaGrupoProduto.Rows[i]["numero"].ToString();
                            nodeItem.Tag = dtCarregaGrupoProduto.Rows[i]["record_id"].ToString();
                            nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, 0);
                            nodeItem.Text = dtCarregaGrupoProduto.Rows[i]["record_id"].ToString() + " - " + dtCarregaGrupoProduto.Rows[i]["descricao"].ToString();
                            nodeItem.ForeColor = Color.Navy;
                            // The tree was just cleared and holds only the root, so
                            // nodeMestre.Index is 0.
                            tvGrupo.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                        }
                    }

                    for (indice = 0; indice < dtCarregaGrupoProduto.Rows.Count; indice++)
                    {
                        // Skips rows already added as direct children of the root in the loop
                        // above.
                        if (dtCarregaGrupoProduto.Rows[indice]["filho"].ToString() != dtCarregaGrupoProduto.Rows[0]["record_id"].ToString())
                        {
                            Buscar(dtCarregaGrupoProduto.Rows[indice]["filho"].ToString(), dtCarregaGrupoProduto.Rows[indice]["numero"].ToString(), dtCarregaGrupoProduto.Rows[indice]["record_id"].ToString(), tvGrupo.Nodes);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, for example a missing column, is shown as a warning, and the tree
                // may be left partly built.
                MessageBox.Show("" + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Recursively scans a node collection. For each node it first descends into that node's
        /// children and then, if the node's Tag equals valorProcurado, adds a child labelled from
        /// dtCarregaGrupoProduto row indice, with Name = nome (numero) and Tag = componente
        /// (record_id). Because the descent runs before the add, a newly added child is not visited
        /// again in the same call. Every node with a matching Tag receives its own copy of the
        /// child.
        /// </summary>
        private void Buscar(String valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            Int32 pos = 0;

            foreach (TreeNode node in treeview)
            {
                Buscar(valorProcurado, nome, componente, treeview[pos].Nodes);

                if (node.Tag.ToString() == valorProcurado)
                {
                    // A failure while building or adding the node is ignored, and the scan
                    // continues with the next sibling.
                    try
                    {
                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, 0);
                        nodeItem.Text = dtCarregaGrupoProduto.Rows[indice]["record_id"].ToString() + " - " + dtCarregaGrupoProduto.Rows[indice]["descricao"].ToString();
                        nodeItem.ForeColor = Color.RoyalBlue;
                        treeview[pos].Nodes.Add(nodeItem);
                    }
                    catch
                    {

                    }
                }
                pos++;
            }
            // Runs at the end of every recursion level, so the whole tree is left expanded.
            tvGrupo.ExpandAll();
            return;
        }

        /// <summary>
        /// Runs a chain of checks before publishing one product. An id of 0 is silently ignored,
        /// the price must be above 0, and grupo must be a non-empty numeric string (Convert.ToInt32
        /// throws otherwise). The group's "grupo" column must be "1", and the product must not
        /// already be in dts3.estoque. For example, id 57, price 10.5 and grupo "3", with group 3
        /// flagged 1 and 57 not listed, sets web = true and reloads.
        /// </summary>
        public void InserirProduto(Int32 id_Estoque, Double preco, string grupo)
        {
            if (id_Estoque != 0)
            {
                if (preco > 0)
                {
                    if(!string.IsNullOrEmpty(grupo))
                    {
                        int numeroGrupo = Convert.ToInt32(grupo);
                        // If no group row matches, indexing Rows[0] throws; when called from
                        // gridbusca_DoubleClick that exception is caught there and the dialog is
                        // not closed.
                        DataTable dtdescricao = Consulta.RetornaDataSet("SELECT grupo FROM empresa_grupo WHERE numero = " + numeroGrupo + " AND empresa_id = " + Empresa + "").Tables[0];
                        if (dtdescricao.Rows[0]["grupo"].ToString() == "1")
                        {
                            // dts3.estoque holds only web-flagged rows, so a match here means the
                            // product is already on the web.
                            DataRow[] drV1 = dts3.estoque.Select("record_id = " + id_Estoque + "");
                            if (drV1.Length == 0)
                            {

                                Consulta.RetornaUpdate("UPDATE estoque set web = true WHERE empresa_id = " + Empresa + " AND record_id = " + id_Estoque + "");
                                CarregaDados();
                            }
                            else
                            {
                                MessageBox.Show("Produto(s) já inserido(s) na web!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Este produto não pode ser inserido, pois o seu grupo de produto relacionado ao mesmo não está selecionado como web. Acesse o menu CADASTROS - Grupo de Produtos e verifique!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Este produto não pode ser inserido, pois o mesmo não possui vinculo com algum grupo de produto!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Este produto não pode ser inserido, pois não possui preço de venda!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Joins products with price table 1, their unit and their group, keeping only web = true
        /// products whose group has grupo = 1. e.codigo1 holds the group number as text, which is
        /// why eg.numero is cast for the comparison. Constraints are removed before the rows are
        /// cleared and merged, so the merged result is not checked against the typed table's
        /// constraints. CarregarDestaque must run afterwards because dts31 is a copy of this table.
        /// </summary>
        private void CarregaDados()
        {
            string consulta = "SELECT e.record_id, e.codigo, e.nome, e.quantidade as estoque, e.marca,e.web, " +
            "e.descricao_detalhada, e.destaque, ev.valor, u.abreviado as unidade1, eg.descricao as grupo " +
            " FROM estoque e, estoque_venda ev, unidade u, empresa_grupo eg " +
            " WHERE e.empresa_id = ev.empresa_id AND e.codigo = ev.codigo AND u.record_id = e.unidade AND Cast(eg.numero as text) = e.codigo1 and e.empresa_id = eg.empresa_id " +
            " AND e.empresa_id = " + Empresa + " and ev.tabela = 1 and e.web = true AND eg.grupo = 1 " +
            "ORDER BY codigo";
            dts3.estoque.Constraints.Clear();
            dts3.estoque.Rows.Clear();
            dts3.estoque.Merge(Consulta.RetornaDataSet(consulta).Tables[0], true, MissingSchemaAction.Add);

            // Beyond repeating the query condition, this filter hides a row as soon as its web
            // cell is set false in gridView_manual_CellClick, without waiting for a reload.
            bsProdutos.Filter = "web = true";
            CarregarDestaque();
        }

        /// <summary>
        /// Copies the rows with destaque = true from dts3.estoque into dts31.estoque, so the
        /// featured grid reflects local edits to dts3 as well as the last query. It then resizes
        /// both grids, sets tooltips and colours, and updates the counter label.
        /// </summary>
        private void CarregarDestaque()
        {
            DataView dv = new DataView(dts3.estoque);
            dv.RowFilter = "destaque = true";

            dts31.estoque.Constraints.Clear();
            dts31.estoque.Rows.Clear();
            dts31.estoque.Merge(dv.ToTable(), true, MissingSchemaAction.Add);

            grid31.Tamanho();
            gridView_manual.Tamanho();

            for (int j = 0; j < grid31.Rows.Count; ++j)
            {
                grid31.Rows[j].Cells["colRemoverD"].ToolTipText = "Remover item de destaque";
            }

            Colorir_Grids();
            // With 5 featured rows this reads "Produtos em Destaque(5 de 12)"; the 12 matches the
            // limit enforced in gridView_manual_CellClick.
            label3.Text = "Produtos em Destaque(" + bsDestaque.Count + " de 12)";

        }

        /// <summary>
        /// Sets the per-row visuals of both grids: featured products get a yellow colDestaque cell,
        /// and every row gets its action tooltips.
        /// </summary>
        private void Colorir_Grids()
        {
            for (int l = 0; l < gridView_manual.Rows.Count; ++l)
            {
                // A DBNull destaque converts to an empty string; writing false first keeps
                // Convert.ToBoolean from failing on it.
                if (string.IsNullOrEmpty(gridView_manual.Rows[l].Cells["destaque"].Value.ToString()))
                    gridView_manual.Rows[l].Cells["destaque"].Value = false;
                if (Convert.ToBoolean(gridView_manual.Rows[l].Cells["destaque"].Value))
                    gridView_manual.Rows[l].Cells["colDestaque"].Style.BackColor = Color.Yellow;

                gridView_manual.Rows[l].Cells["colRemover"].ToolTipText = "Remover item da Web";
                gridView_manual.Rows[l].Cells["colEditar"].ToolTipText = "Inserir uma descrição detalhada";
                gridView_manual.Rows[l].Cells["colDestaque"].ToolTipText = "Colocar em destaque";
            }

            for (int j = 0; j < grid31.Rows.Count; ++j)
            {
                grid31.Rows[j].Cells["colRemoverD"].ToolTipText = "Remover item de destaque";
            }
        }

        #endregion

        #region Funções


        /// <summary>
        /// Handles a pick in the Re_05_00 dialog. The sender grid's Parent is cast to the dialog,
        /// and the code in column 0 of the dialog grid's current row is looked up in its dtEstoque
        /// to get record_id and codigo1, the group number. The price comes from the "valor" cell of
        /// the sender grid. On success the dialog closes; any exception, such as no matching row,
        /// is swallowed and the dialog stays open.
        /// </summary>
        private void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            Grid3 grid = sender as Grid3;

            re_05_00 = (Re_05_00)grid.Parent;

            try
            {
                pa_11_00.InserirProduto(Convert.ToInt32(re_05_00.dtEstoque.Select("codigo='" + re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString() + "'")[0]["record_id"].ToString()),
                 Convert.ToDouble(grid.Rows[grid.CurrentRow.Index].Cells["valor"].Value), re_05_00.dtEstoque.Select("codigo='" + re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString() + "'")[0]["codigo1"].ToString());
                re_05_00.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Pressing Enter in the dialog grid takes the same path as a double-click, passing the
        /// dialog's grid as sender.
        /// </summary>
        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());
            }
        }

        /// <summary>
        /// Closes the description editor and copies the text into the bound cell only; nothing is
        /// written to the database, and the local value lasts until the next CarregaDados.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            pnDescricaoDetalhada.Visible = false;
            gridView_manual.Enabled = true;
            gridView_manual.CurrentRow.Cells["colDescDet"].Value = txtDescDet.Text;
        }

        /// <summary>
        /// The grid was disabled while the panel was open, so CurrentRow is still the row whose
        /// description was loaded. Single quotes are doubled for the SQL literal, so O'Brien is
        /// sent as 'O''Brien'.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            pnDescricaoDetalhada.Visible = false;
            gridView_manual.Enabled = true;
            gridView_manual.CurrentRow.Cells["colDescDet"].Value = txtDescDet.Text;
            Consulta.RetornaUpdate("UPDATE estoque set descricao_detalhada = '" + txtDescDet.Text.Replace("'", "''") + "' WHERE empresa_id = " + Empresa + " AND record_id = " + gridView_manual.CurrentRow.Cells["colID"].Value.ToString() + "");
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Reloads the list, then builds a fresh dialog; the handlers must be attached before
        /// ShowDialog because that call blocks until the dialog closes.
        /// </summary>
        private void btnInsertProduto_Click(object sender, EventArgs e)
        {
            tvGrupo.Visible = false;
            CarregaDados();
            this.re_05_00 = new Re_05_00(base.Name);
            this.re_05_00.grid31.DoubleClick += new EventHandler(this.gridbusca_DoubleClick);
            this.re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(this.gridbusca_PreviewKeyDown);
            this.re_05_00.ShowDialog();
        }
                
        /// <summary>
        /// Column indices follow the designer order: 0 is colRemover, 1 is colDestaque and 3 is
        /// colEditar; clicks on other columns do nothing, and header clicks (RowIndex -1) return
        /// early.
        /// </summary>
        private void gridView_manual_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            tvGrupo.Visible = false;
            if (e.RowIndex < 0)
                return;
            switch (e.ColumnIndex)
            {
                case 0:
                    // Clears web and destaque in the database and mirrors both locally. Committing
                    // the edits lets the "web = true" filter drop the row, and CarregarDestaque
                    // rebuilds the featured copy without a full reload.
                    Consulta.RetornaUpdate("UPDATE estoque set web = false, destaque = false WHERE empresa_id = " + Empresa + " AND record_id = " + gridView_manual.CurrentRow.Cells["colID"].Value.ToString() + "");
                    gridView_manual.CurrentRow.Cells["colweb"].Value = false;
                    gridView_manual.CurrentRow.Cells["destaque"].Value = false;

                    gridView_manual.EndEdit();
                    bsProdutos.EndEdit();
                    CarregarDestaque();
                    break;

                case 1:
                    // Duplicate and limit checks both use dts31, the featured copy; with 11
                    // featured rows the add is allowed and makes 12, and the next attempt is
                    // refused.
                    DataView dv = new DataView(dts31.estoque);
                    dv.RowFilter = "record_id = " + gridView_manual.CurrentRow.Cells["colID"].Value.ToString();
                    if (dv.ToTable().Rows.Count == 0)
                    {
                        if (dts31.estoque.Rows.Count < 12)
                        {
                            Consulta.RetornaUpdate("UPDATE estoque set destaque = true WHERE empresa_id = " + Empresa + " AND record_id = " + gridView_manual.CurrentRow.Cells["colID"].Value.ToString() + "");
                            // DataGridView cell lookup by column name is case-insensitive, so
                            // "Destaque" resolves to the destaque column, as "colweb" does to
                            // colWeb above.
                            gridView_manual.CurrentRow.Cells["Destaque"].Value = true;

                            gridView_manual.EndEdit();
                            bsProdutos.EndEdit();
                            CarregarDestaque();
                        }
                        else
                        {
                            MessageBox.Show("Não é possível adicionar mais de 12 produtos como destaque!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Produto já adicionado como destaque!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;

                // A DBNull description becomes an empty string. Disabling the grid keeps the
                // current row fixed until btnFechar or btnSalvar re-enables it.
                case 3:
                    txtDescDet.Text = gridView_manual.CurrentRow.Cells["colDescDet"].Value.ToString();
                    gridView_manual.Enabled = false;
                    pnDescricaoDetalhada.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Removing a featured item needs a full CarregaDados, because dts3 still has destaque true
        /// for that row and CarregarDestaque alone would copy it back.
        /// </summary>
        private void grid31_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            tvGrupo.Visible = false;
            if (e.RowIndex < 0)
                return;
            switch(e.ColumnIndex)
            {
                case 0:
                    Consulta.RetornaUpdate("UPDATE estoque set destaque = false WHERE empresa_id = " + Empresa + " AND record_id = " + grid31.CurrentRow.Cells["colIDD"].Value.ToString() + "");
                    CarregaDados();
                    break;
            }
        }

        /// <summary>
        /// Product data is loaded first, then the group tree.
        /// </summary>
        private void Pa_11_00_Shown(object sender, EventArgs e)
        {
            CarregaDados();
            CarregaGrupoProduto();
        }

        /// <summary>
        /// Only this button shows the tree; the grid clicks, the product dialog and the group
        /// double-click hide it again.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            tvGrupo.Visible = true;
        }

        /// <summary>
        /// Publishes every eligible product of the double-clicked group. Its Name is parsed as the
        /// group numero, which must exist in dtCarregaGrupoProduto, have grupo "1" and have
        /// products. Each product with valor above 0 and web false gets web = true, followed by a
        /// reload per product. Problems are collected and reported by exceptions caught below, with
        /// the price message taking precedence. Example: A (10, not web) is added, B (price 0)
        /// flags price and C (already web) flags duplicate; the price message is shown, and A stays
        /// published.
        /// </summary>
        private void tvGrupo_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                gridView_manual.EndEdit();
                bsProdutos.EndEdit();

                int numero = Convert.ToInt32(e.Node.Name);
                bool validacao_preco = true;
                bool produto_ja_existe_web = false;
                // An unknown numero only hides the tree, with no message.
                DataRow[] grupo = dtCarregaGrupoProduto.Select("numero = " + numero + "");

                if (grupo.Length != 0)
                {
                    if (grupo[0]["grupo"].ToString() == "1")
                    {

                        DataTable dtInsert = new DataTable();
                        dtInsert.Merge(Consulta.RetornaDataSet("SELECT e.record_id, e.codigo, e.nome, e.marca, e.quantidade AS estoque, ev.valor, " +
                                                       "eg.descricao AS grupo, u.abreviado AS unidade1, e.web " +
                                                       "FROM estoque e, estoque_venda ev, empresa_grupo eg, unidade u " +
                                                       "WHERE e.empresa_id = ev.empresa_id AND e.codigo = ev.codigo " +
                                                       "AND e.empresa_id = eg.empresa_id AND CAST(e.codigo1 AS INTEGER) = eg.numero " +
                                                       "AND e.medida_saida = u.record_id AND ev.tabela = 1 " +
                                                       "AND e.empresa_id = " + Empresa + " AND e.codigo1 = '" + numero + "' ").Tables[0], true, MissingSchemaAction.Add);

                        if (dtInsert.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtInsert.Rows.Count; i++)
                            {

                                if (Convert.ToDouble(dtInsert.Rows[i]["valor"]) > 0)
                                {
                                    // A DBNull web value makes Convert.ToBoolean throw, and the
                                    // catch below reports it.
                                    if (!Convert.ToBoolean(dtInsert.Rows[i]["web"]))
                                    {
                                        Consulta.RetornaUpdate("UPDATE estoque set web = true WHERE empresa_id = " + Empresa + " AND record_id = " + dtInsert.Rows[i]["record_id"] + " ");
                                        CarregaDados();
                                        tvGrupo.Visible = false;
                                    }
                                    else
                                    {
                                        produto_ja_existe_web = true;
                                    }

                                }
                                else
                                {
                                    validacao_preco = false;
                                }
                            }

                            if (!validacao_preco)
                            {
                                tvGrupo.Visible = false;
                                throw new Exception("Caso algum produto pertencente ao grupo de produto escolhido não tenha sido adicionado, significa que o mesmo está com o campo de preço de venda igual a 0(zero). Acesse o menu CADASTROS - Produto e verifique!");

                            }
                            else if (produto_ja_existe_web)
                            {
                                tvGrupo.Visible = false;
                                throw new Exception("Produto(s) pertencente(s) ao grupo de produto escolhido já inserido(s) na web!");
                            }
                            else
                            {
                                tvGrupo.Visible = false;
                            }
                        }
                        else
                        {
                            tvGrupo.Visible = false;
                            throw new Exception("Este grupo de produto não possui produtos(s) vinculado(s). Verifique!");
                        }
                    }
                    else
                    {
                        tvGrupo.Visible = false;
                        throw new Exception("Este grupo de produto não está com a opção WEB selecionada. Verifique!");
                    }
                }
                else
                {
                    tvGrupo.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Selects the next tree node matching the typed text. Whitespace-only text does nothing.
        /// When the text differs from the last search, the match list is rebuilt and the cursor
        /// reset; since every keystroke changes the text, each keystroke normally selects the first
        /// match.
        /// </summary>
        private void txtGrupo_TextChanged(object sender, EventArgs e)
        {
            this.tipo_busca = 0;
            if (!string.IsNullOrEmpty(txtGrupo.Text.Trim()))
            {
                string SearchText = txtGrupo.Text;

                if (string.IsNullOrEmpty(SearchText))
                {
                    return;
                }
                if (this.tipo_busca == 0)
                {
                    if (LastSearchText != SearchText)
                    {
                        this.CurrentNodeMatches.Clear();
                        this.LastSearchText = SearchText;
                        this.LastNodeIndex = 0;
                        // An empty tree is searched from null, which finds no matches.
                        this.SearchNodes(SearchText, tvGrupo.Nodes.Count > 0 ? tvGrupo.Nodes[0] : null);
                    }
                    // Once the cursor passes the last match, nothing more is selected until the
                    // text changes.
                    if (this.LastNodeIndex >= 0 &&
                        this.CurrentNodeMatches.Count > 0 &&
                        this.LastNodeIndex < this.CurrentNodeMatches.Count)
                    {
                        TreeNode NextNode = this.CurrentNodeMatches[this.LastNodeIndex];
                        this.LastNodeIndex++;
                        tvGrupo.SelectedNode = NextNode;
                        tvGrupo.SelectedNode.Expand();
                        tvGrupo.SelectedNode.BackColor = Color.Yellow;
                        // Selecting the tree shows the highlighted node; focus then returns to
                        // txtGrupo with the caret at the end, so the next keystroke appends.
                        tvGrupo.Select();
                        this.txtGrupo.Focus();
                        this.txtGrupo.SelectionStart = this.txtGrupo.Text.Length;

                    }
                }
                else
                {
                    // Same procedure using the second match list, its cursor and its last search
                    // text.
                    if (LastSearchText2 != SearchText)
                    {
                        this.CurrentNodeMatches2.Clear();
                        this.LastSearchText2 = SearchText;
                        this.LastNodeIndex2 = 0;
                        this.SearchNodes2(SearchText, tvGrupo.Nodes[0]);
                    }
                    if (this.LastNodeIndex2 >= 0 &&
                        this.CurrentNodeMatches2.Count > 0 &&
                        this.LastNodeIndex2 < this.CurrentNodeMatches2.Count)
                    {
                        TreeNode NextNode = this.CurrentNodeMatches2[this.LastNodeIndex2];
                        this.LastNodeIndex2++;
                        tvGrupo.SelectedNode = NextNode;
                        tvGrupo.SelectedNode.Expand();
                        tvGrupo.SelectedNode.BackColor = Color.Yellow;
                        tvGrupo.Select();
                        this.txtGrupo.Focus();
                        this.txtGrupo.SelectionStart = this.txtGrupo.Text.Length;

                    }
                }
            }
        }
        #endregion
    }
}
