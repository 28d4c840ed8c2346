/*
 * Shows the company's active stock items (abc 1 or 2, situacao true) in an editable grid. It reads
 * and edits their minimum, maximum, P.R. and LT values, and sets their group through a tree popup
 * or an Excel import. On load it fills dts3.estoque, builds the group tree in tvGrupo from
 * dts2.empresa_grupo, and copies that tree into tvGrupo2. The stock-level combo, the marca combo
 * and the group tree each assign estoqueBindingSource.Filter outright, so the last one chosen
 * replaces the others. Edits and imported groups stay in dts3.estoque until Salvar sends the whole
 * table in one update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using padrao;
using Mestre.classes;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using utilitarios = padrao.utilitarios;


namespace estoque
{
    public partial class Et_03_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Points to the most recently constructed instance, set in the constructor, so other code
        /// can reach the open form.
        /// </summary>
        public static Et_03_00 EstoqueMM;
        private string CodigoAtual;
        private TreeNode nodeMestre;
        /// <summary>
        /// Company id from the application settings; every query below is restricted to it.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Row index shared between CarregaGrupos and Buscar: Buscar reads
        /// dts2.empresa_grupo[indice] for the node text, so it must only run while the caller's
        /// loop has indice on the row being placed.
        /// </summary>
        private int indice = 0;
        /// <summary>
        /// Decides which search box drives the other: true after a key in txtCodigo, false after a
        /// key in txtNome.
        /// </summary>
        private bool codigo_digitando = false;
        comandos_sql Consulta_Sql = new comandos_sql();
        sql_padrao1 sqlPadrao_ = new sql_padrao1();
        private TreeNode nodeItem;

        int LastNodeIndex = 0;
        int LastNodeIndex2 = 0;

        string LastSearchText = "";
        string LastSearchText2 = "";
        /// <summary>
        /// Matches from the last tvGrupo2 search, in tree order; LastNodeIndex is the next one to
        /// highlight.
        /// </summary>
        List<TreeNode> CurrentNodeMatches = new List<TreeNode>();


        /// <summary>
        /// Excel objects from an import, kept as fields so the next import can close them first.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application excelapp = null;
        private Microsoft.Office.Interop.Excel._Workbook workbook = null;
        private Microsoft.Office.Interop.Excel._Worksheet worksheet = null;

        public Et_03_00()
        {
            InitializeComponent();
            EstoqueMM = this;
        }

        private void txtCodigo_Enter(object sender, EventArgs e)
        {
            CodigoAtual = txtCodigo.Text;
        }

        /// <summary>
        /// CarregaGrupos must run before CopyTreeNodes, because the copy reads tvGrupo.
        /// </summary>
        private void Et_03_00_Load(object sender, EventArgs e)
        {
            dts3.empresa_parametro.Rows.Clear();
            // Reads the company parameter row with item 53; its campo_valor sets the decimals of
            // the numeric columns.
            dts3.empresa_parametro.Merge(Consulta_Sql.RetornaDataSet("SELECT * FROM  empresa_parametro " +
                                                                      " WHERE empresa_id=" + Empresa.ToString() + " AND item = 53").Tables[0], true, MissingSchemaAction.Add);
            DataRow[] dr = dts3.empresa_parametro.Select("item = 53");
            if (dr.Length > 0)
            {
                var x = dr[0]["campo_valor"].ToString();
                // The value is appended to "n": for example campo_valor "3" gives "n3", so 12.5
                // shows as 12.500. LT is always shown with two decimals.
                colMinimo.DefaultCellStyle.Format = "n" + x;
                colMaximo.DefaultCellStyle.Format = "n" + x;
                colPr.DefaultCellStyle.Format = "n" + x;
                colLeadTime.DefaultCellStyle.Format = "n2";
                colEstoqueAtual.DefaultCellStyle.Format = "n" + x;
            }



            // Constraints are cleared before the merge so the joined rows load into the typed
            // table; MissingSchemaAction.Add adds the abreviado and grupo columns that come from
            // the join.
            dts3.estoque.Constraints.Clear();
            dts3.estoque.Rows.Clear();
            dts3.estoque.Merge(Consulta_Sql.RetornaDataSet("SELECT e.*, u.abreviado, eg.descricao as grupo " +
                                                            "FROM estoque e  LEFT JOIN empresa_grupo eg ON e.codigo1 = CAST(eg.numero AS TEXT) AND e.empresa_id = eg.empresa_id, unidade u " +
                                                            "WHERE e.unidade = u.record_id AND (e.unidade = u.record_id) " +
                                                            "AND (e.empresa_id = " + Empresa.ToString() + ") and abc in ('1','2') and situacao = true ").Tables[0], true, MissingSchemaAction.Add);
            estoqueBindingSource.Sort = "codigo";

            CarregaGrupos();
            CopyTreeNodes(this.tvGrupo, tvGrupo2);
            tvGrupo2.ExpandAll();
            // Setting the index raises cbMax_SelectedIndexChanged, which applies the first
            // stock-level filter.
            cbMax.SelectedIndex = 0;
            CarregaMarca();
        }

        public void CarregaMarca()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
           dt.Merge(Consulta_Sql.RetornaDataSet("SELECT DISTINCT marca from estoque WHERE marca <> '' AND empresa_id = " + Empresa.ToString()).Tables[0], true, MissingSchemaAction.Add);
            this.cbMarca.Items.Add("TODOS");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                this.cbMarca.Items.Add(dt.Rows[i]["marca"].ToString());
            }
            // On a DropDownList combo, setting Text selects the matching item and raises
            // cbMarca_SelectedIndexChanged.
            this.cbMarca.Text = "TODOS";
        }

        private void estoqueBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Both EndEdit calls commit a cell still in edit into its DataRow; without them,
                // the value being typed would be missing from the update.
                estoqueGrid3.EndEdit();
                estoqueBindingSource.EndEdit();
                var x = Consulta_Sql.RetornaUpdate(sqlPadrao_.UpdateEstoque(dts3.estoque));
                // Any result above zero from RetornaUpdate counts as success; zero shows the error
                // message.
                if (x > 0) MessageBox.Show("Estoque atualizado com sucesso!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception issue)
            {
                MessageBox.Show("Problemas ao atualizar tabelas !!! \n\nEntre em contato com o suporte técnico da WELNOZO !!!" + issue.Message,
                    "Erro ao atualizar banco dados !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Logs the form name, the method and the stack trace along with the message.
                sqlPadrao_.relata_erros(this.Name, issue.Message, utilitarios.GetCurrentMethod(), issue.StackTrace);
            }

        }

        private void btnRemFiltro_Click(object sender, EventArgs e)
        {
            estoqueBindingSource.Filter = "";
            estoqueBindingSource.DataSource = dts3.estoque;
        }

        /// <summary>
        /// Builds tvGrupo from empresa_grupo. The first row returned is taken as the root; its
        /// record_id is what children store in filho. Each node's Name holds numero and its Tag
        /// holds record_id.
        /// </summary>
        private void CarregaGrupos()
        {
           
            sql_padrao1 sql = new sql_padrao1();
            // InsereGrupoZero runs before the read, because the tree takes its root from the first
            // row of the result.
            sql.InsereGrupoZero();

            dts2.empresa_grupo.Rows.Clear();
            dts2.empresa_grupo.Merge(Consulta_Sql.RetornaDataSet("SELECT * FROM empresa_grupo WHERE (empresa_id= " + Empresa.ToString() + ") ORDER BY filho,  descricao, sequencia").Tables[0], true, MissingSchemaAction.Add);

            tvGrupo.Nodes.Clear();
            nodeMestre = new TreeNode();
            nodeMestre.ForeColor = System.Drawing.Color.Red;
            nodeMestre.Tag = dts2.empresa_grupo.Rows[0]["record_id"].ToString();
            nodeMestre.Name = dts2.empresa_grupo.Rows[0]["numero"].ToString();
            nodeMestre.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
            nodeMestre.Text = dts2.empresa_grupo.Rows[0]["sequencia"].ToString() + " - " + dts2.empresa_grupo.Rows[0]["descricao"].ToString();
            tvGrupo.Nodes.Add(nodeMestre);
            string raiz_id = dts2.empresa_grupo.Rows[0]["record_id"].ToString();

            // First level: rows whose filho equals the root's record_id become direct children of
            // the root.
            for (int i = 0; i < dts2.empresa_grupo.Rows.Count; i++)
            {
                if (raiz_id == dts2.empresa_grupo.Rows[i]["filho"].ToString())
                {
                    nodeItem = new TreeNode();
                    nodeItem.Name = dts2.empresa_grupo.Rows[i]["numero"].ToString();
                    nodeItem.Tag = dts2.empresa_grupo.Rows[i]["record_id"].ToString();
                    nodeItem.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
                    nodeItem.Text = dts2.empresa_grupo.Rows[i]["record_id"].ToString() + " - " + dts2.empresa_grupo.Rows[i]["descricao"].ToString();
                    nodeItem.ForeColor = System.Drawing.Color.Navy;
                    tvGrupo.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                }
            }
            // This pass attaches deeper groups. A child whose parent node has not been built yet
            // waits for a later pass.
            bool[] colocado = new bool[dts2.empresa_grupo.Rows.Count];
            // Repeats passes until a pass places nothing. For example, if child C precedes its
            // parent B in row order and B hangs under A, a direct child of the root, pass one
            // skips C and places B, pass two places C, and pass three stops. Rows whose parent
            // never appears are never placed, and the loop still ends.
            for (bool mudou = true; mudou; )
            {
                mudou = false;
                for (indice = 0; indice < dts2.empresa_grupo.Rows.Count; indice++)
                    if (!colocado[indice] && dts2.empresa_grupo[indice]["filho"].ToString() != dts2.empresa_grupo.Rows[0]["record_id"].ToString() && padrao.Ge_53_00.ExisteTag(dts2.empresa_grupo[indice]["filho"].ToString(), tvGrupo.Nodes))
                    {
                        // Passes the parent record_id, the group's numero and its record_id;
                        // Buscar adds the node under each node whose Tag matches.
                        Buscar(dts2.empresa_grupo[indice]["filho"].ToString(),
                                dts2.empresa_grupo[indice]["numero"].ToString(),
                                dts2.empresa_grupo[indice]["record_id"].ToString(),
                                tvGrupo.Nodes);
                        // Marking the row placed stops later passes from adding it again.
                        colocado[indice] = mudou = true;
                    }
            }
        }

        /// <summary>
        /// Depth-first search of the tree. Each node's children are searched before the node itself
        /// is tested, so a node just added is not visited in the same call. Every node whose Tag
        /// equals valorProcurado gets a child.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            int i = 0;
            // i runs alongside the foreach so that treeview[i] is the same node as aNode.
            foreach (TreeNode aNode in treeview)
            {
                Buscar(valorProcurado, nome, componente, treeview[i].Nodes);
                {
                    if (aNode.Tag.ToString() == valorProcurado)
                    {
                        try
                        {
                            nodeItem = new TreeNode();
                            nodeItem.Name = nome;
                            nodeItem.Tag = componente;
                            nodeItem.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
                            nodeItem.Text = dts2.empresa_grupo[indice]["record_id"].ToString() + " - " + dts2.empresa_grupo[indice]["descricao"].ToString();
                            nodeItem.ForeColor = System.Drawing.Color.RoyalBlue;
                            treeview[i].Nodes.Add(nodeItem);
                        }
                        catch
                        {
                        }
                    }
                }
                i++;
            }
            // Runs at the end of every call, including the recursive ones, so the tree stays
            // expanded after each insertion.
            tvGrupo.ExpandAll();
        }


        /// <summary>
        /// Copy all TreeNodes including it's children
        /// </summary>
        /// <param name="treeview1">TreeView to copy nodes from</param>
        /// <param name="treeview2">TreeView to copy nodes</param>
        public void CopyTreeNodes(TreeView treeview1, TreeView treeview2)
        {
            TreeNode tn;
            foreach (TreeNode node in treeview1.Nodes)
            {
                tn = new TreeNode(node.Text, node.ImageIndex, node.SelectedImageIndex);
                // The copy's Tag takes the original's Name (the group numero), not its record_id
                // Tag; tvGrupo2_NodeMouseClick writes this Tag into codigo1.
                tn.Tag = node.Name;
                tn.ForeColor = node.ForeColor;
                tn.NodeFont = node.NodeFont;
                CopyChildren(tn, node);
                treeview2.Nodes.Add(tn);
            }
        }

        /// <summary>
        /// Copies each child of original under parent in the same order, then descends into it, so
        /// the whole subtree is reproduced with the same Tag-from-Name mapping.
        /// </summary>
        public void CopyChildren(TreeNode parent, TreeNode original)
        {

            TreeNode tn;
            foreach (TreeNode node in original.Nodes)
            {
                tn = new TreeNode(node.Text, node.ImageIndex, node.SelectedImageIndex);
                tn.Tag = node.Name;
                tn.ForeColor = node.ForeColor;
                tn.NodeFont = node.NodeFont;
                parent.Nodes.Add(tn);
                CopyChildren(tn, node);
            }
        }



        /// <summary>
        /// Runs only while the user is typing in txtCodigo. Setting txtNome.Text below fires
        /// txtNome_TextChanged, which does nothing because the flag is true, so the two boxes do
        /// not keep updating each other.
        /// </summary>
        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            if (codigo_digitando)
            {
                BindingSource bd = new BindingSource();
                bd.DataSource = dts3.estoque;
                // Prefix match with quotes doubled: typing O'B gives codigo like 'O''B%'. The
                // first matching row in table order wins.
                bd.Filter = "codigo like '" + txtCodigo.Text.Replace("'", "''") + "%'";
                if (bd.Count > 0)
                {
                    // The filter is removed so that Find searches all rows and Position can reach
                    // the matching row.
                    estoqueBindingSource.RemoveFilter();
                    estoqueBindingSource.Position = estoqueBindingSource.Find("codigo", ((DataRowView)bd.Current)["codigo"].ToString());
                    txtNome.Text = ((DataRowView)bd.Current)["nome"].ToString();
                }
                else
                {
                    txtNome.Text = "";
                }

            }

        }

        /// <summary>
        /// Both radio buttons use this handler and sort by code or by description.
        /// </summary>
        private void rbCodigo_Click(object sender, EventArgs e)
        {
            if (rbCodigo.Checked)
                estoqueBindingSource.Sort = "codigo";
            else
                estoqueBindingSource.Sort = "nome";
        }

        /// <summary>
        /// The same lookup as txtCodigo_TextChanged, driven by the description. It runs only when
        /// the flag is false, so setting txtCodigo.Text below does not start another lookup.
        /// </summary>
        private void txtNome_TextChanged(object sender, EventArgs e)
        {
            if (!codigo_digitando)
            {
                BindingSource bd = new BindingSource();
                bd.DataSource = dts3.estoque;
                bd.Filter = "nome like '" + txtNome.Text.Replace("'", "''") + "%'";
                if (bd.Count > 0)
                {
                    estoqueBindingSource.RemoveFilter();
                    estoqueBindingSource.Position = estoqueBindingSource.Find("nome", ((DataRowView)bd.Current)["nome"].ToString());
                    txtCodigo.Text = ((DataRowView)bd.Current)["codigo"].ToString();
                }
                else
                {
                    txtCodigo.Text = "";
                }
            }

        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            codigo_digitando = true;
        }

        private void txtNome_KeyDown(object sender, KeyEventArgs e)
        {
            codigo_digitando = false;
        }

        private void cbMax_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cases follow the order of the cbMax items: 1 to 3 compare the quantity with
            // maximo and 4 to 6 compare it with minimo. For example, case 4 keeps a row with
            // quantidade 2 and minimo 5.
            switch (cbMax.SelectedIndex)
            {
                case 0:
                    estoqueBindingSource.Filter = "quantidade > -100000";
                    break;
                case 1:
                    estoqueBindingSource.Filter = "quantidade < maximo";
                    break;
                case 2:
                    estoqueBindingSource.Filter = "quantidade = maximo";
                    break;
                case 3:
                    estoqueBindingSource.Filter = "quantidade > maximo";
                    break;
                case 4:
                    estoqueBindingSource.Filter = "quantidade < minimo";
                    break;
                case 5:
                    estoqueBindingSource.Filter = "quantidade = minimo";
                    break;
                case 6:
                    estoqueBindingSource.Filter = "quantidade > minimo";
                    break;
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            tvGrupo.Visible = true;
        }

        /// <summary>
        /// A node whose Name (numero) is "0" shows every group. Any other node filters on codigo1,
        /// compared as text because the stock query joins codigo1 to numero cast to TEXT.
        /// </summary>
        private void tvGrupo_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Name.ToString() == "0") estoqueBindingSource.RemoveFilter();
            else
            {
                estoqueBindingSource.RemoveFilter();
                estoqueBindingSource.Filter = "codigo1 = '" + e.Node.Name.ToString() + "'";
            }
            txtGrupo.Text = e.Node.Text;

            tvGrupo.Visible = false;
        }

        /// <summary>
        /// Commits the cell as soon as it is validated, so the edited value reaches the DataRow and
        /// any active filter or sort is applied to it.
        /// </summary>
        private void estoqueGrid3_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            estoqueGrid3.EndEdit();
        }

        private void estoqueGrid3_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 8 is colCalcEMax in the column order added by the designer; reordering the
            // columns changes this index. The dialog receives the code, the description, LT as a
            // double and abc as an int.
            if (e.ColumnIndex == 8)
            {
                Et_03_01 f2 = new Et_03_01(
                    estoqueGrid3.CurrentRow.Cells[0].Value.ToString(),
                    estoqueGrid3.CurrentRow.Cells[1].Value.ToString(),
                    System.Convert.ToDouble(estoqueGrid3.CurrentRow.Cells["colLeadTime"].Value),
                    System.Convert.ToInt32(estoqueGrid3.CurrentRow.Cells["ColTipo"].Value));
                f2.ShowDialog();
            }

            // Clicking the Grupo cell opens the group picker; tvGrupo2_NodeMouseClick then writes
            // to the current row.
            if (e.ColumnIndex == colGrupo.Index)
            {
                pnGrupo.Visible = true;
            }
        }

        private void estoqueGrid3_Scroll(object sender, ScrollEventArgs e)
        {
            // Switches on double buffering for the grid on every scroll event.
            utilitarios.DoubleBufferedGrid(estoqueGrid3, true);
        }

        private void tvGrupo_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void txtGrupo_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            pnGrupo.Visible = false;
        }

        /// <summary>
        /// Writes the picked node's Tag (the group numero, from CopyTreeNodes) into codigo1 and its
        /// text into the grupo cell of the current row, then commits the edit.
        /// </summary>
        private void tvGrupo2_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            estoqueGrid3.CurrentRow.Cells["codigo1"].Value = e.Node.Tag;
            estoqueGrid3.CurrentRow.Cells["colgrupo"].Value = e.Node.Text;
            estoqueGrid3.EndEdit();
            pnGrupo.Visible = false;
        }

        private void cbMarca_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMarca.Text != "TODOS") estoqueBindingSource.Filter = "marca = '" + cbMarca.Text.Replace("'", "''") + "'";
            else
            {
                estoqueBindingSource.Filter = "";
            }
        }

        private void botaoGrad21_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Imports group assignments from the first worksheet: column 1 holds the product code and
        /// column 2 holds the group record_id. Only dts3.estoque is changed; Salvar writes it to
        /// the database.
        /// </summary>
        private void btnAtualizaGrupo_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes whatever an earlier import left open. On the first click the fields are
                // null, the first call throws, and the empty catch goes on to the dialog.
                workbook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                excelapp.Quit();
                Marshal.ReleaseComObject(worksheet);
                Marshal.ReleaseComObject(workbook);
                Marshal.ReleaseComObject(excelapp);
                worksheet = null;
                workbook = null;
                excelapp = null;
                GC.GetTotalMemory(false);
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.GetTotalMemory(true);
            }
            catch { }
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "Arquivos Excel(*.xls)|*.xlsx|All files (*.*)|*.*";
            op.Title = "Selecione o arquivo Excel";
            if (op.ShowDialog(this) == DialogResult.OK)
            {
                List<string> saida = new List<string>();
                excelapp = new Microsoft.Office.Interop.Excel.Application();
                workbook = excelapp.Workbooks.Open(op.FileName);

              
                worksheet = (Microsoft.Office.Interop.Excel._Worksheet)workbook.Worksheets[1];
                // Reads from row 1 and stops at the first row whose code cell comes back null.
                for (int j = 1; j < worksheet.Rows.Count; j++)
                {
                    bool erroConverter = false;
                    string codigo = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[j, Convert.ToInt32("1")]).Value);
                    string grupo = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[j, Convert.ToInt32("2")]).Value);
                   
                    if (codigo == null) break;
                  

                    try
                    {
                        // The group cell must parse as an int. For example, "12" is accepted,
                        // while "12a" or an empty cell marks the row to be skipped.
                        int j5 = Convert.ToInt32(grupo);
                    }
                    catch
                    {
                        erroConverter = true;
                    }


                    if (!erroConverter)
                    {


                        if (!string.IsNullOrEmpty(codigo.Trim()))
                        {
                            // The row is found by exact code, with quotes doubled; codes that are
                            // not in the loaded stock are ignored.
                            DataRow[] dr = dts3.estoque.Select("codigo = '" + codigo.Replace("'", "''") + "'");

                            if (dr.Length > 0)
                            {
                                // The group is looked up by record_id, but the row stores the
                                // group's numero in codigo1 and its descricao in grupo, which is
                                // the same pair the tree picker writes.
                                DataRow[] dr1 = dts2.empresa_grupo.Select("record_id = " + grupo);
                                if (dr1.Length > 0)
                                {
                                    dr[0]["grupo"] = dr1[0]["descricao"];
                                    dr[0]["codigo1"] = dr1[0]["numero"];                                
                                }
                            }

                        }
                    }
                }

                // Closes without saving and releases each COM object. The two collections around
                // WaitForPendingFinalizers let the runtime wrappers finalize so the Excel process
                // can exit.
                workbook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                excelapp.Quit();
                Marshal.ReleaseComObject(worksheet);
                Marshal.ReleaseComObject(workbook);
                Marshal.ReleaseComObject(excelapp);
                worksheet = null;
                workbook = null;
                excelapp = null;
                GC.GetTotalMemory(false);
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.GetTotalMemory(true);

                estoqueGrid3.EndEdit();
                // Shown after every completed file, however many rows matched.
                MessageBox.Show("importado com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        private void txtBuscaGrupo_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txtBuscaGrupo.Text.Trim()))
            {

                string SearchText = txtBuscaGrupo.Text.Trim();

                if (string.IsNullOrEmpty(SearchText))
                    return;

                // A new search text rebuilds the match list from the first root node and its
                // siblings and restarts at the first match. If the trimmed text is unchanged, for
                // example after a trailing space, the next match is highlighted instead. Once all
                // matches have been shown, nothing more happens.
                if (LastSearchText != SearchText)
                {
                    //Clear the current cached node matches.
                    CurrentNodeMatches.Clear();
                    LastSearchText = SearchText;
                    LastNodeIndex = 0;

                    SearchNodes(SearchText, tvGrupo2.Nodes[0]);
                }

                if (LastNodeIndex >= 0 && CurrentNodeMatches.Count > 0)
                {
                    if (LastNodeIndex < CurrentNodeMatches.Count)
                    {
                        TreeNode SelectedNode = CurrentNodeMatches[LastNodeIndex];

                        //Increment the index.
                        LastNodeIndex++;

                        //Set the selection to the specified node.
                        tvGrupo2.SelectedNode = SelectedNode;

                        //Expand the newly selected node.
                        tvGrupo2.SelectedNode.Expand();

                        //Set the backgroundcolor of the newly selected node.
                        tvGrupo2.SelectedNode.BackColor = System.Drawing.Color.Yellow;

                        //Return focus to the treeview.
                        tvGrupo2.Select();

                        //Return focus to the textbox.
                        txtBuscaGrupo.Focus();

                        //By default the cursor is placed at the front of the textbox,
                        //this resets to the end of the textbox since we had returned focus above.
                        txtBuscaGrupo.SelectionStart = txtBuscaGrupo.Text.Length;
                    }
                }
            }
        }

        /// <summary>
        /// Preorder walk over StartNode, its descendants and its following siblings. Each visited
        /// node is reset to white, which clears earlier yellow highlights, and the case-insensitive
        /// matches are appended in tree order.
        /// </summary>
        void SearchNodes(string SearchText, TreeNode StartNode)
        {
            while (StartNode != null)
            {
                //First reset the back colors.
                StartNode.BackColor = System.Drawing.Color.White;

                //Check if the node contains the search text:
                if (StartNode.Text.ToLower().Contains(SearchText.ToLower()))
                {
                    CurrentNodeMatches.Add(StartNode);
                }

                if (StartNode.Nodes.Count != 0)
                {
                    // Recursing into the first child covers all children, because the loop moves
                    // on through NextNode.
                    SearchNodes(SearchText, StartNode.Nodes[0]);//Recursive Search
                }
                StartNode = StartNode.NextNode;
            }
        }

    }
}
