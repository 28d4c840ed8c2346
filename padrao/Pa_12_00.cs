/*
 * Builds a tree of the configured company's centro_custo rows and uses it to run a Crystal report
 * of quantities and values per center and product. The Shown event fills the tree once. The print
 * button turns the filters (date range, all centers or the selected node, optionally with its
 * descendants) into a SQL fragment and runs three queries: pedido_item movements of tipo 3 and
 * tipo 2, and nota_item movements of tipo 3. It folds their results into one table keyed by codigo
 * and auxiliar, and hands that table to Pa_12_10 in the embedded viewer. The search box walks the
 * tree text and highlights matches, and closing the form while the report is showing returns to
 * the filter layout instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Odbc;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;

namespace padrao
{
    public partial class Pa_12_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Company id read from settings; it is concatenated into every query below, so every row
        /// loaded or reported belongs to this company.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private TreeNode nodeMestre;
        /// <summary>
        /// Shared by monta_treeview_Centro and Buscar, which reassign it for each node they create.
        /// </summary>
        TreeNode nodeItem = null;
        /// <summary>
        /// Class-level row index: the second loop of monta_treeview_Centro advances this field, and
        /// Buscar reads dts1.centro_custo[i] through it to build the node text, so Buscar only
        /// labels nodes correctly while that loop is running.
        /// </summary>
        int i = 0;
        /// <summary>
        /// auxiliar codes of every descendant of the chosen center, filled by VerificaFilhos;
        /// recreated on each print so earlier selections don't accumulate.
        /// </summary>
        List<int> filtro_geral;
        /// <summary>
        /// Result tables are kept between prints and cleared before each run; dtCentroM ends up
        /// holding the merged data passed to the report.
        /// </summary>
        DataTable dtCentroM = new DataTable();
        DataTable dtCentroM2 = new DataTable();
        DataTable dtCentroNota = new DataTable();
        private delegate void delLoadCentros();
        /// <summary>
        /// Search state: the match list, the position of the next match to show, and the text that
        /// produced the list, with one independent set for each value of tipo_busca.
        /// </summary>
        private int LastNodeIndex = 0;
        private int LastNodeIndex2 = 0;
        private string LastSearchText = "";
        private string LastSearchText2 = "";
        private List<TreeNode> CurrentNodeMatches = new List<TreeNode>();
        private List<TreeNode> CurrentNodeMatches2 = new List<TreeNode>();
        /// <summary>
        /// 0 selects the first set of search state in txtLoc_TextChanged; any other value selects
        /// the second.
        /// </summary>
        private int tipo_busca = 0;
        /// <summary>
        /// Supplies the update command used to save the default root center when the company has
        /// none.
        /// </summary>
        private Mestre.classes.sql_padrao1 sqlPadrao_ = new Mestre.classes.sql_padrao1();

        public Pa_12_00()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the tree once the form is on screen; Invoke runs the delegate on the form's own
        /// thread.
        /// </summary>
        private void Pa_12_00_Shown(object sender, EventArgs e)
        {
            delLoadCentros delloadcentros = new delLoadCentros(monta_treeview_Centro);
            this.Invoke(delloadcentros);
        }

        /// <summary>
        /// Root is whichever row sorts first by filho, sequencia, and children point to their
        /// parent through filho = parent record_id. A row is attached only if the node whose Tag
        /// equals its filho already exists when the loop reaches it.
        /// </summary>
        public void monta_treeview_Centro()
        {
            Mestre.classes.comandos_sql VrEntidade = new Mestre.classes.comandos_sql();
            dts1.centro_custo.Rows.Clear();
            dts1.centro_custo.Merge(VrEntidade.RetornaDataSet("SELECT * FROM centro_custo WHERE (empresa_id=" + Empresa.ToString()
                + ") ORDER BY  filho,sequencia").Tables[0], true, MissingSchemaAction.Add);
            if (dts1.centro_custo.Rows.Count == 0)
            {
                // No centers yet: a root row (auxiliar 1, filho 0, descricao PRESIDENCIA) is
                // created through the binding source so the tree always has a Rows[0].
                centro_custoBindingSource.AddNew();
                ((DataRowView)centro_custoBindingSource.Current)["empresa_id"] = Empresa;
                ((DataRowView)centro_custoBindingSource.Current)["auxiliar"] = 1;
                ((DataRowView)centro_custoBindingSource.Current)["grupo"] = 0;
                ((DataRowView)centro_custoBindingSource.Current)["sequencia"] = 1;
                ((DataRowView)centro_custoBindingSource.Current)["filho"] = 0;
                ((DataRowView)centro_custoBindingSource.Current)["descricao"] = "PRESIDENCIA";
                centro_custoBindingSource.EndEdit();
                // The returned count decides success; a positive count triggers a reload so the
                // new row has the record_id assigned by the database.
                long CadCentroBack = VrEntidade.RetornaUpdate(sqlPadrao_.UpdateCentroCusto(dts1.centro_custo));

                if (CadCentroBack > 0)
                {
                    dts1.centro_custo.Rows.Clear();
                    dts1.centro_custo.Merge(VrEntidade.RetornaDataSet("SELECT * FROM centro_custo WHERE (empresa_id=" + Empresa.ToString()
                         + ") ORDER BY  filho,sequencia").Tables[0], true, MissingSchemaAction.Add);
                }
                else
                {
                    MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }

            tvCentro.Nodes.Clear();
            nodeMestre = new TreeNode();
            nodeMestre.ForeColor = System.Drawing.Color.Red;
            // Tag holds record_id as text; Buscar and btnImprimir_Click look nodes and rows up by
            // this value.
            nodeMestre.Tag = dts1.centro_custo.Rows[0]["record_id"].ToString();
            nodeMestre.Name = dts1.centro_custo.Rows[0]["descricao"].ToString();
            nodeMestre.NodeFont = new System.Drawing.Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // Node text is "auxiliar - descricao" plus four spaces, e.g. auxiliar 1 and
            // PRESIDENCIA give "1 - PRESIDENCIA    "; the search box matches against this text, so
            // codes and descriptions are both searchable.
            nodeMestre.Text = dts1.centro_custo.Rows[0]["auxiliar"].ToString() + " - " + dts1.centro_custo.Rows[0]["descricao"].ToString() + "    ";
            tvCentro.Nodes.Add(nodeMestre);

            string nivel0 = dts1.centro_custo.Rows[0]["record_id"].ToString();
            // This loop declares its own i, hiding the field, so only direct children of the root
            // are added here.
            for (int i = 0; i < dts1.centro_custo.Rows.Count; i++)
            {
                if (nivel0 == dts1.centro_custo.Rows[i]["filho"].ToString())
                {
                    nodeItem = new TreeNode();
                    nodeItem.Name = dts1.centro_custo.Rows[i]["descricao"].ToString();
                    nodeItem.Tag = dts1.centro_custo.Rows[i]["record_id"].ToString();
                    nodeItem.NodeFont = new System.Drawing.Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    nodeItem.Text = dts1.centro_custo.Rows[i]["auxiliar"].ToString() + " - " + dts1.centro_custo.Rows[i]["descricao"].ToString() + "    ";
                    nodeItem.ForeColor = System.Drawing.Color.Navy;
                    tvCentro.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                }
            }
            // Uses the field i so Buscar can read the current row while placing deeper nodes.
            for (i = 0; i < dts1.centro_custo.Rows.Count; i++)
            {
                // Skips direct children of the root, already added above, and rows with filho 0,
                // which are roots.
                if (dts1.centro_custo[i]["filho"].ToString() != dts1.centro_custo.Rows[0]["record_id"].ToString() && (int)dts1.centro_custo[i]["filho"] != 0)
                {
                    Buscar(dts1.centro_custo[i]["filho"].ToString(), dts1.centro_custo[i]["descricao"].ToString(), dts1.centro_custo[i]["record_id"].ToString(), tvCentro.Nodes);
                }
            }

        }

        /// <summary>
        /// Switches the form to report view first; any exception from the steps below, such as
        /// choosing Escolher with no node selected, is caught and shown as a message with the
        /// viewer already visible.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            string filtro_centro = "";
            try
            {
                crv.Visible = true;
                crv.Dock = DockStyle.Fill;
                crv.BringToFront();
                this.MaximizeBox = true;
                this.WindowState = FormWindowState.Maximized;
                Pa_12_10 rel = new Pa_12_10();
                ParameterValues cur = new ParameterValues();
                filtro_geral = new List<int>();
                Mestre.classes.comandos_sql mSql = new Mestre.classes.comandos_sql();
                if (rbEscolher.Checked)
                {
                    DataRow[] drTemp = dts1.centro_custo.Select("record_id=" + tvCentro.SelectedNode.Tag);
                    if (drTemp.Length > 0)
                    {
                        // Example: a selected center with auxiliar 5 and descendants 7 and 9 gives
                        // " AND cc.auxiliar = 5" when checked and " AND cc.auxiliar in (5,7,9)"
                        // otherwise.
                        if (ckSomentePai.Checked)
                            filtro_centro = " AND cc.auxiliar = " + drTemp[0]["auxiliar"].ToString();
                        else
                        {
                            //ImprimeTodosFilhos... 
                            VerificaFilhos(Convert.ToInt32(drTemp[0]["record_id"]));

                            if (filtro_geral.Count > 0)
                                filtro_centro = " AND cc.auxiliar in (" + drTemp[0]["auxiliar"].ToString() + "," + string.Join(",", filtro_geral.ToArray()) + ")";
                            else
                                filtro_centro = " AND cc.auxiliar = " + drTemp[0]["auxiliar"].ToString();
                        }
                    }
                }

                // Entries (ccm.tipo = 3) from pedido_item, summed per center and product; the
                // saida columns are zero placeholders so the later merge finds the same column
                // names in every source. The end date is extended to its last second, e.g. an end
                // date of the 10th runs through 23:59:59 of the 10th.
                string taSql = "SELECT DISTINCT cc.auxiliar, cc.descricao, pi.codigo, pi.produto " +
                    "    ,SUM(ccm.quantidade) AS quantidade_entrada, 0.00 AS quantidade_saida " +
                    "    ,SUM(ccm.valor) AS entrada, 0.00 as saidas " +
                    "FROM centro_custo cc, pedido_item pi, centro_custo_m  ccm, pedido p " +
                    "   WHERE  p.pedido = pi.pedido AND p.uso = pi.uso AND p.empresa_id = pi.empresa_id " +
                    "    AND cc.empresa_id = pi.empresa_id  " +
                    "   AND p.nrocomum = ccm.nrocomum " +
                    "   AND ccm.id_pedido = pi.estoque_id " +
                    "   AND ccm.auxiliar = cc.auxiliar " +
                    "   AND ccm.empresa_id = cc.empresa_id " +
                    "   AND pi.empresa_id = ccm.empresa_id " +
                    "   AND pi.uso in(1,3)" +
                    " AND ccm.data between '" + dtInicio.Value.Date + "' and '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "' AND cc.empresa_id =  " + Empresa + filtro_centro +
                    " AND pi.atualizou_estoque = true " +
                    "   AND ccm.tipo = 3 " +
                    "   GROUP BY cc.auxiliar, cc.descricao,ccm.tipo,pi.codigo, pi.produto " +
                    " ORDER BY cc.descricao, pi.codigo, pi.produto ";

                // Same join as the entry query for exits (ccm.tipo = 2), with the entry columns as
                // zero placeholders.
                string taSqlSai = "SELECT DISTINCT cc.auxiliar, cc.descricao, pi.codigo, pi.produto " +
                    "    ,SUM(ccm.quantidade) AS quantidade_saida, 0.00 as quantidade_entrada " +
                    "    ,SUM(ccm.valor) AS saidas, 0 as entrada " +
                    "FROM centro_custo cc, pedido_item pi, centro_custo_m  ccm, pedido p " +
                    "   WHERE  p.pedido = pi.pedido AND p.uso = pi.uso AND p.empresa_id = pi.empresa_id " +
                    "    AND cc.empresa_id = pi.empresa_id  " +
                    "   AND p.nrocomum = ccm.nrocomum " +
                    "   AND ccm.id_pedido = pi.estoque_id " +
                    "   AND ccm.auxiliar = cc.auxiliar " +
                    "   AND ccm.empresa_id = cc.empresa_id " +
                    "   AND pi.empresa_id = ccm.empresa_id " +
                    "   AND pi.uso in(1,3)" +
                    " AND ccm.data between '" + dtInicio.Value.Date + "' and '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "' AND cc.empresa_id =  " + Empresa + filtro_centro +
                    " AND pi.atualizou_estoque = true " +
                    "   AND ccm.tipo = 2 " +
                    "   GROUP BY cc.auxiliar, cc.descricao,ccm.tipo,pi.codigo, pi.produto " +
                    " ORDER BY cc.descricao, pi.codigo, pi.produto ";

                // Entries from nota_item for non-estornada notas with status true; the extra
                // estoque_id column in select and group can yield several rows for one codigo and
                // auxiliar.
                string taSqlNotaEnt = "SELECT  ccm.auxiliar, cc.descricao, ni.codigo, ni.produto, ni.estoque_id " +
                    ", SUM(ccm.quantidade)AS quantidade_entrada, 0.00 AS quantidade_saida " +
                    ", SUM(ccm.valor) AS entrada, 0 as saidas " +
                    "FROM centro_custo_m ccm, nota_item ni, nota n, centro_custo cc " +
                    "WHERE  ccm.empresa_id = " + Empresa + " and ccm.tipo = 3 " +
                    " AND cc.empresa_id = ccm.empresa_id AND ccm.auxiliar = cc.auxiliar " +
                    " AND n.nrocomum = ccm.nrocomum " +
                    " AND ccm.id_pedido = ni.estoque_id " + filtro_centro +
                    " AND n.empresa_id = ccm.empresa_id AND n.nota = ni.nota AND n.empresa_id = ni.empresa_id " +
                    " AND n.uso = ni.uso AND n.modelo_nota = ni.modelo_nota AND n.status = true AND n.estornada = false " +
                    " AND data between '" + dtInicio.Value.Date + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "' " +
                    " GROUP BY ccm.auxiliar, cc.descricao, ccm.tipo, ni.codigo, ni.produto, ni.estoque_id " +
                    " ORDER BY cc.descricao, ni.codigo, ni.produto";

                // Clears rows and constraints left from the previous print before new results are
                // merged in.
                dtCentroM.Rows.Clear();
                dtCentroM.Constraints.Clear();
                dtCentroM2.Rows.Clear();
                dtCentroM2.Constraints.Clear();
                dtCentroNota.Rows.Clear();
                dtCentroNota.Constraints.Clear();

                // The first merge defines dtCentroM's columns; the other two tables use the same
                // column names, so ImportRow can copy their rows into it.
                dtCentroM.Merge(mSql.RetornaDataSet(taSql).Tables[0], true, MissingSchemaAction.Add);
                dtCentroM2.Merge(mSql.RetornaDataSet(taSqlSai).Tables[0], true, MissingSchemaAction.Add);
                dtCentroNota.Merge(mSql.RetornaDataSet(taSqlNotaEnt).Tables[0], true, MissingSchemaAction.Add);

                // Each exit row either joins the entry row with the same codigo and auxiliar,
                // overwriting its zero saida columns, or is imported as a new row whose entry
                // columns are zero.
                for (int i = 0; i < dtCentroM2.Rows.Count; i++)
                {
                    DataRow[] drPrimeiro = dtCentroM.Select("codigo = '" + dtCentroM2.Rows[i]["codigo"] + "' AND auxiliar = " + dtCentroM2.Rows[i]["auxiliar"]);
                    if (drPrimeiro.Length == 0)
                        dtCentroM.ImportRow(dtCentroM2.Rows[i]);
                    else
                    {
                        drPrimeiro[0]["quantidade_saida"] = dtCentroM2.Rows[i]["quantidade_saida"];
                        drPrimeiro[0]["saidas"] = dtCentroM2.Rows[i]["saidas"];
                    }
                }

                for (int i = 0; i < dtCentroNota.Rows.Count; i++)
                {
                    // Matching runs against dtCentroM after the exit merge, so a nota row can land
                    // on an exit-only row or on a nota row imported earlier; e.g.
                    // quantidade_entrada 10 plus a nota row of 4 gives 14.
                    DataRow[] drPrimeiro = dtCentroM.Select("codigo = '" + dtCentroNota.Rows[i]["codigo"] +
                        "' AND auxiliar = " + dtCentroNota.Rows[i]["auxiliar"]);
                    if (drPrimeiro.Length == 0)
                        dtCentroM.ImportRow(dtCentroNota.Rows[i]);
                    else
                    {
                        // On a match the entry quantity and the entry value are added to the
                        // matched row. Rows with no match are imported with their
                        // own entry value.
                        drPrimeiro[0]["quantidade_entrada"] = Convert.ToDecimal(drPrimeiro[0]["quantidade_entrada"]) + Convert.ToDecimal(dtCentroNota.Rows[i]["quantidade_entrada"]);
                        drPrimeiro[0]["entrada"] = Convert.ToDecimal(drPrimeiro[0]["entrada"]) + Convert.ToDecimal(dtCentroNota.Rows[i]["entrada"]);
                    }
                }

                // Empty cells (DBNull renders as an empty string) become "0" so the report
                // receives no blank quantities or values.
                for (int i = 0; i < dtCentroM.Rows.Count; i++)
                {
                    dtCentroM.Rows[i]["quantidade_entrada"] = string.IsNullOrEmpty(dtCentroM.Rows[i]["quantidade_entrada"].ToString()) ? "0"
                        : dtCentroM.Rows[i]["quantidade_entrada"].ToString();
                    dtCentroM.Rows[i]["quantidade_saida"] = string.IsNullOrEmpty(dtCentroM.Rows[i]["quantidade_saida"].ToString()) ? "0"
                        : dtCentroM.Rows[i]["quantidade_saida"].ToString();
                    dtCentroM.Rows[i]["entrada"] = string.IsNullOrEmpty(dtCentroM.Rows[i]["entrada"].ToString()) ? "0"
                        : dtCentroM.Rows[i]["entrada"].ToString();
                    dtCentroM.Rows[i]["saidas"] = string.IsNullOrEmpty(dtCentroM.Rows[i]["saidas"].ToString()) ? "0"
                        : dtCentroM.Rows[i]["saidas"].ToString();
                }

                // dtCentroM is the report's only data; the first table of Pa_12_10 is bound to it.
                rel.Database.Tables[0].SetDataSource(dtCentroM);

                ParameterDiscreteValue parameterNotaCusto = new ParameterDiscreteValue();
                parameterNotaCusto.Value = Mestre.Properties.Settings.Default.SettingUsuario;
                cur.Add(parameterNotaCusto);
                rel.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(cur);

                // A fresh ParameterValues keeps the usuario value from being applied to
                // nome_empresa as well.
                cur = new ParameterValues();
                ParameterDiscreteValue parameterNomeEmp = new ParameterDiscreteValue();
                parameterNomeEmp.Value = Mestre.Ge_00_00.mestre.nome_empresa;
                cur.Add(parameterNomeEmp);
                rel.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(cur);

                crv.ReportSource = rel;
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Depth-first walk: rows whose filho equals aux are children, their auxiliar codes go into
        /// filtro_geral, and each child's record_id is followed in turn. The list holds auxiliar
        /// codes, while the recursion follows record_id.
        /// </summary>
        public void VerificaFilhos(int aux)
        {
            DataRow[] di = dts1.centro_custo.Select("filho = " + aux);
            foreach (DataRow drf in di)
            {
                filtro_geral.Add(Convert.ToInt32(drf["auxiliar"]));
                VerificaFilhos(Convert.ToInt32(drf["record_id"]));
            }

        }

        /// <summary>
        /// The first close while the report is showing is cancelled and restores the 379x525 filter
        /// layout; a close with the viewer hidden proceeds normally.
        /// </summary>
        private void Pa_12_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (crv.Visible)
            {
                e.Cancel = true;
                this.WindowState = FormWindowState.Normal;
                this.MaximizeBox = false;
                this.Width = 379;
                this.Height = 525;
                crv.Visible = false;
                painelGradiente_Controles.Visible = true;
            }
        }

        /// <summary>
        /// Shared by both radio buttons: the tree is usable only in Escolher mode and gets focus so
        /// a center can be picked right away.
        /// </summary>
        private void rbTodos_Click(object sender, EventArgs e)
        {
            tvCentro.Enabled = rbEscolher.Checked;
            if (rbEscolher.Checked)
            {
                tvCentro.Focus();
            }
        }

        /// <summary>
        /// Searches the whole collection depth-first, descending into each node's children before
        /// testing the node itself, and adds a new child under every node whose Tag equals
        /// valorProcurado. ContadorNode follows the foreach position, so treeview[ContadorNode] is
        /// Node.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            int ContadorNode = 0;
            foreach (TreeNode Node in treeview)
            {
                Buscar(valorProcurado, nome, componente, treeview[ContadorNode].Nodes);
                if (Node.Tag.ToString() == valorProcurado)
                {
                    try
                    {
                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new System.Drawing.Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        // Text comes from the row at the field i, not from nome, so it is correct
                        // only while the caller's loop points i at the row being placed.
                        nodeItem.Text = dts1.centro_custo[i]["auxiliar"].ToString() + " - " + dts1.centro_custo[i]["descricao"].ToString() + "    ";
                        nodeItem.ForeColor = System.Drawing.Color.RoyalBlue;
                        treeview[ContadorNode].Nodes.Add(nodeItem);
                    }
                    catch
                    {
                    }
                }
                ContadorNode++;
            }
        }

        private void ckSomentePai_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox b = (CheckBox)sender;
            // Maroon when checked and RoyalBlue otherwise, matching the radio buttons.
            b.ForeColor = b.Checked ? Color.Maroon : Color.RoyalBlue;
        }

        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            // Shared by both radio buttons; each event recolors only the sender, and both fire
            // when the selection moves.
            rb.ForeColor = rb.Checked ? Color.Maroon : Color.RoyalBlue;
        }

        /// <summary>
        /// A text differing from the last search rebuilds the match list from the root and shows
        /// its first match; a call with the same text advances to the next match, and once the list
        /// is exhausted nothing more is selected. Text that is only spaces is ignored.
        /// </summary>
        private void txtLoc_TextChanged(object sender, EventArgs e)
        {

            if (!String.IsNullOrEmpty(txtLoc.Text.Trim()))
            {
                string searchText = txtLoc.Text;
                // Verifica se a string de pesquisa está vazia
                if (String.IsNullOrEmpty(searchText))
                {
                    return;
                }
                if (tipo_busca == 0)
                {
                    // Verifica se o texto de pesquisa alterou em relação a última vez
                    if (LastSearchText != searchText)
                    {
                        // Cria uma nova lista de resultados e reinicia o percurso
                        CurrentNodeMatches.Clear();
                        LastSearchText = searchText;
                        LastNodeIndex = 0;

                        //Chama o método que irá recuperar a lista de nodes
                        //que contém a string de pesquisa em seu texto
                        this.SearchNodes(searchText,
                                         tvCentro.Nodes[0]);
                    }
                    // Se existem nodes na lista, exibe e, caso contrário, nada será feito
                    if (LastNodeIndex >= 0 && CurrentNodeMatches.Count > 0 && LastNodeIndex < CurrentNodeMatches.Count)
                    {
                        //Exibe o próximo node que contenha a string de pesquisa
                        TreeNode node = CurrentNodeMatches[LastNodeIndex];
                        LastNodeIndex++;
                        tvCentro.SelectedNode = node;
                        // The yellow highlight stays until the next rebuild, whose SearchNodes
                        // call resets every visited node to white.
                        tvCentro.SelectedNode.Expand();
                        tvCentro.SelectedNode.BackColor = System.Drawing.Color.Yellow;
                        // The tree is selected so the highlighted node becomes current, then focus
                        // and the caret go back to the end of the search text so typing can
                        // continue.
                        tvCentro.Select();
                        txtLoc.Focus();
                        txtLoc.SelectionStart = txtLoc.Text.Length;
                    }
                }
                else
                {
                    // Verifica se o texto de pesquisa alterou em relação a última vez
                    if (LastSearchText2 != searchText)
                    {
                        // Cria uma nova lista de resultados e reinicia o percurso
                        CurrentNodeMatches2.Clear();
                        LastSearchText2 = searchText;
                        LastNodeIndex2 = 0;

                        //Chama o método que irá recuperar a lista de nodes
                        //que contém a string de pesquisa em seu texto

                        this.SearchNodes2(searchText,
                                          tvCentro.Nodes[0]);
                    }
                    // Se existem nodes na lista, exibe e, caso contrário, nada será feito
                    if (LastNodeIndex2 >= 0 && CurrentNodeMatches2.Count > 0 && LastNodeIndex2 < CurrentNodeMatches2.Count)
                    {
                        //Exibe o próximo node que contenha a string de pesquisa
                        TreeNode node = CurrentNodeMatches2[LastNodeIndex2];
                        LastNodeIndex2++;
                        tvCentro.SelectedNode = node;
                        tvCentro.SelectedNode.Expand();
                        tvCentro.SelectedNode.BackColor = System.Drawing.Color.Yellow;
                        tvCentro.Select();
                        txtLoc.Focus();
                        txtLoc.SelectionStart = txtLoc.Text.Length;
                    }
                }
            }
        }

        /// <summary>
        /// Pre-order walk: each sibling is visited through NextNode and its children through a
        /// recursive call on the first child. The comparison is a case-insensitive substring test
        /// on Text, so "presid" matches "1 - PRESIDENCIA    ".
        /// </summary>
        private void SearchNodes(string SearchText, TreeNode StartNode)
        {
            while (StartNode != null)
            {
                // Each visited node is reset to white first, which clears highlights left by the
                // previous search.
                StartNode.BackColor = Color.White;
                // Comparação da propriedade em cada node em busca de valores que atendam os critérios informados
                if (StartNode.Text.ToLower().Contains(SearchText.ToLower()))
                {
                    CurrentNodeMatches.Add(StartNode);
                }
                // Verifica se o node é um nó pai. Se verdadeiro, chama a função recursivamente para 
                // que os filhos sejam avaliados            

                if (StartNode.Nodes.Count > 0)
                {
                    SearchNodes(SearchText, StartNode.Nodes[0]);
                }
                StartNode = StartNode.NextNode;
            }
        }

        /// <summary>
        /// Same walk as SearchNodes but fills CurrentNodeMatches2, the list used when tipo_busca is
        /// not 0.
        /// </summary>
        private void SearchNodes2(string SearchText, TreeNode StartNode)
        {
            while (StartNode != null)
            {
                StartNode.BackColor = Color.White;
                // Comparação da propriedade em cada node em busca de valores que atendam os critérios informados
                if (StartNode.Text.ToLower().Contains(SearchText.ToLower()))
                {
                    CurrentNodeMatches2.Add(StartNode);
                }
                // Verifica se o node é um nó pai. Se verdadeiro, chama a função recursivamente para 
                // que os filhos sejam avaliados            

                if (StartNode.Nodes.Count > 0)
                {
                    SearchNodes2(SearchText, StartNode.Nodes[0]);
                }
                StartNode = StartNode.NextNode;
            }
        }



    }

}
