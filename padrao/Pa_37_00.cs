/*
 * Builds a checkable tree of plans from the plano table, lists the accounts of the checked plans
 * in gridContas, and sums ledger values per account and year between two chosen years into
 * dtAnaliseH, with a percentage-change column between each pair of consecutive years. When the
 * form is shown, it builds the tree and the year lists. Each check change in the tree updates
 * listaTags and reloads dtContas. btnAnalise_Click reads the ticked rows, queries and pivots the
 * totals, and btnRelatorio_Click reruns that analysis before copying the result into a positional
 * table for a Crystal report. The class fields i, listaAnos, dtAnalise and the tree search state
 * are shared between handlers, so call order matters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using CrystalDecisions.CrystalReports.Engine;


namespace padrao
{
    public partial class Pa_37_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Because the constructor assigns the static field, pa_37_00 always points to the most
        /// recently constructed form, including the one created by the static initializer below.
        /// </summary>
        public Pa_37_00()
        {
            InitializeComponent();
            pa_37_00 = this;
        }

        /// <summary>
        /// Creates one instance the first time the type is used. Each later constructor call
        /// replaces this reference with the new form.
        /// </summary>
        public static Pa_37_00 pa_37_00 = new Pa_37_00();
        /// <summary>
        /// The company id is read once at construction and concatenated into every query as the
        /// empresa_id filter.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();

        /// <summary>
        /// Sets the number of decimals in the "N" format of the analysis grid columns. The report
        /// path rounds to a fixed 2 instead.
        /// </summary>
        public int casas_decimais = 2;

        /// <summary>
        /// Both combos receive the same years, from the current year down to 2008. Index 1 is the
        /// previous year and index 0 the current year, so the default range is last year to this
        /// year. This needs at least two items, which holds while the current year is 2009 or
        /// later.
        /// </summary>
        private void Pa_37_00_Shown(object sender, EventArgs e)
        {
            Monta_TreeView();
            for (int j = DateTime.Now.Year; j >= 2008; j--)
            {
                cbAnoIni.Items.Add(j);
                cbAnoFim.Items.Add(j);
            }
            cbAnoIni.SelectedIndex = 1;
            cbAnoFim.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads the plans ordered by filho, then sequencia, and makes the first row the red root.
        /// The first loop adds the root's direct children, the rows whose filho equals the root's
        /// record_id. The second loop hands every other row to Buscar, which attaches it under an
        /// existing node whose Tag matches its filho. A row is therefore placed only if its parent
        /// node already exists when that row is reached in this order. An empty table throws, which
        /// shows the message and closes the form.
        /// </summary>
        public void Monta_TreeView()
        {
            try
            {                               
                //***TREEVIEW***
                dtPlanos.Rows.Clear();
                // Rows are cleared first because a table without a primary key only appends on
                // Merge. MissingSchemaAction.Add lets query columns that the designer schema lacks
                // be added.
                dtPlanos.Merge(Consulta.RetornaDataSet("SELECT * FROM plano WHERE empresa_id=" + Empresa.ToString() + " ORDER BY filho,sequencia").Tables[0], true, MissingSchemaAction.Add);                

                if (dtPlanos.Rows.Count > 0)
                {
                    treeView_planos.Nodes.Clear();

                    nodeMestre = new TreeNode();
                    nodeMestre.ForeColor = Color.Red;
                    // Every node's Tag holds the record_id as a string. Buscar compares it as text
                    // against filho, and AfterCheck parses it back to int.
                    nodeMestre.Tag = dtPlanos.Rows[0]["record_id"].ToString();
                    nodeMestre.Name = dtPlanos.Rows[0]["descricao"].ToString();
                    nodeMestre.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                    // The root's text is prefixed with sequencia, while the child nodes below are
                    // prefixed with record_id.
                    nodeMestre.Text = dtPlanos.Rows[0]["sequencia"].ToString() + " - " + dtPlanos.Rows[0]["descricao"].ToString()+"    ";
                    treeView_planos.Nodes.Add(nodeMestre);
                    string pai = dtPlanos.Rows[0]["record_id"].ToString();

                    for (int x = 0; x < dtPlanos.Rows.Count; x++)
                    {
                        if (pai == dtPlanos.Rows[x]["filho"].ToString())
                        {
                            nodeItem = new TreeNode();
                            nodeItem.Name = dtPlanos.Rows[x]["descricao"].ToString();
                            nodeItem.Tag = dtPlanos.Rows[x]["record_id"].ToString();                            
                            nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                            nodeItem.Text = dtPlanos.Rows[x]["record_id"].ToString() + " - " + dtPlanos.Rows[x]["descricao"].ToString()+"    ";
                            nodeItem.ForeColor = Color.Navy;
                            treeView_planos.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                        }
                    }
                    // The loop uses the class field i rather than a local variable, because Buscar
                    // reads dtPlanos.Rows[i] to build the node text. The loop and Buscar must
                    // share this index.
                    for (i = 0; i < dtPlanos.Rows.Count; i++)
                    {
                        if (dtPlanos.Rows[i]["filho"].ToString() != dtPlanos.Rows[0]["record_id"].ToString())
                        {
                            Buscar(dtPlanos.Rows[i]["filho"].ToString(), dtPlanos.Rows[i]["descricao"].ToString(), dtPlanos.Rows[i]["record_id"].ToString(), treeView_planos.Nodes);
                        }
                    }
                }
                else
                {
                    throw new Exception("Não existem planos cadastrados.");
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }
        TreeNode nodeItem = null;
        int i = 0;

        /// <summary>
        /// Walks the tree depth-first, recursing into each node's children before testing the node
        /// itself. It adds a new child under every node whose Tag equals valorProcurado. The
        /// child's Text comes from dtPlanos.Rows[i] (the shared field), while nome and componente
        /// set Name and Tag. The new child is added after the recursion into that node, so it is
        /// not revisited in the same pass. Exceptions while adding are swallowed.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            int indice = 0;
            foreach (TreeNode n in treeview)
            {
                // treeview[indice] is the same node as n; indice only mirrors the foreach position
                // so the collection can be indexed.
                Buscar(valorProcurado, nome, componente, treeview[indice].Nodes);
                if (n.Tag.ToString() == valorProcurado)
                {
                    try
                    {
                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;                        
                        nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                        nodeItem.Text = dtPlanos.Rows[i]["record_id"].ToString() + " - " + dtPlanos.Rows[i]["descricao"].ToString()+"    ";
                        nodeItem.ForeColor = Color.RoyalBlue;
                        treeview[indice].Nodes.Add(nodeItem);
                    }
                    catch { }
                }
                indice++;
            }
        }
        /// <summary>
        /// Holds the record_ids of the checked tree nodes, which become the IN list of the accounts
        /// query. Unchecking a node removes one occurrence of its id.
        /// </summary>
        List<int> listaTags = new List<int>();
        /// <summary>
        /// Sorted distinct years of the last analysis with data. btnRelatorio_Click also reads it
        /// to fill the report columns and parameters.
        /// </summary>
        List<int> listaAnos = new List<int>();
        List<long> listaAuxiliar = new List<long>();
        /// <summary>
        /// Holds the raw grouped query result, one row per year and account. It is not part of ds,
        /// so no grid binds to it.
        /// </summary>
        DataTable dtAnalise = new DataTable();

        /// <summary>
        /// Runs once per node state change, including each node changed by ck_SelecionaTree. The
        /// accounts query therefore runs once per node during a select-all.
        /// </summary>
        private void treeView_planos_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Checked)
            {
                listaTags.Add(Convert.ToInt32(e.Node.Tag.ToString()));
            }
            else
            {
                listaTags.Remove(Convert.ToInt32(e.Node.Tag.ToString()));
            }

            // Clearing first is what removes the accounts of an unchecked plan. Merge alone would
            // only append rows, since dtContas has no key. When the list becomes empty the grid
            // stays cleared and a warning is shown.
            dtContas.Rows.Clear();
            if (listaTags.Count != 0)
            {
                // Joins each account to its plan so the plan's description arrives in the column
                // named pai, which the visible Pai grid column shows.
                dtContas.Merge(Consulta.RetornaDataSet("SELECT c.*, p.descricao as pai FROM contas c, plano p " +
                                                       " WHERE c.empresa_id = " + Empresa.ToString() +
                                                       " AND c.empresa_id = p.empresa_id " +
                                                       " AND c.filho = p.record_id " +
                                                       " AND c.filho IN(" + string.Join(",", listaTags) + ")" +
                                                       " ORDER BY c.filho ASC").Tables[0], true, MissingSchemaAction.Add);

                // ck_planos is unbound, so its ticks live only in the grid cells and are lost on
                // every reload. They are reapplied here from the state of ck_SelecionaTudo.
                foreach (DataGridViewRow selectRow in gridContas.Rows)
                {
                    if (ck_SelecionaTudo.Checked)
                    {
                        selectRow.Cells["ck_planos"].Value = true;
                    }
                    else
                    {
                        selectRow.Cells["ck_planos"].Value = false;
                    }
                }
            }
            else
            {
                MessageBox.Show("Selecione ao menos 1 plano.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Ticks or unticks every account row. With no accounts loaded it only warns, and the
        /// checkbox keeps its new state.
        /// </summary>
        private void ck_SelecionaTudo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (dtContas.Rows.Count > 0)
                {
                    foreach (DataGridViewRow modRow in gridContas.Rows)
                    {
                        if (ck_SelecionaTudo.Checked)
                        {
                            modRow.Cells["ck_planos"].Value = true;
                        }
                        else
                        {
                            modRow.Cells["ck_planos"].Value = false;
                        }
                    }
                }
                else
                {
                    throw new Exception("Selecione ao menos 1 plano.");
                }
            }
            catch (Exception g)
            {
                MessageBox.Show(g.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sets every node's Checked from ck_SelecionaTree through the recursive SelecionaNodes.
        /// Each change fires treeView_planos_AfterCheck.
        /// </summary>
        private void ck_SelecionaTree_CheckedChanged(object sender, EventArgs e)
        {
            TreeNodeCollection nodes = treeView_planos.Nodes;
            foreach (TreeNode n in nodes)
            {
                SelecionaNodes(n);
            }
        }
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
            
            foreach (TreeNode node in treeNode.Nodes)
            {
                SelecionaNodes(node);
            }
        }
        /// <summary>
        /// Returns true only when the end year is greater than the start year and the span is at
        /// most 5. For example, 2019 to 2024 (span 5) passes, while 2018 to 2024 (span 6) fails. On
        /// failure it clears the rows and columns of both analysis tables, so the grid shows
        /// nothing.
        /// </summary>
        public bool VerificaAno()
        {
            try
            {
                int anoIni = Convert.ToInt32(cbAnoIni.Text);
                int anoFim = Convert.ToInt32(cbAnoFim.Text);
                if (string.IsNullOrEmpty(cbAnoIni.Text))
                {
                    throw new Exception("Escolha o ano de início.");
                }
                if (string.IsNullOrEmpty(cbAnoFim.Text))
                {
                    throw new Exception("Escolha o ano fim.");
                }
                if (anoIni >= anoFim)
                {
                    throw new Exception("O ano fim deve ser maior que o ano de início.");
                }
                if (anoFim - anoIni > 5)
                {
                    throw new Exception("A análise é permitida por um período máximo de 5 anos.");
                }
                if (anoFim - anoIni <= 0)
                {
                    throw new Exception("Diferença entre anos incompativel. Favor digitar novamente.");
                }
                return true;
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtAnalise.Rows.Clear();
                dtAnalise.Columns.Clear();
                dtAnaliseH.Rows.Clear();
                dtAnaliseH.Columns.Clear();
                return false;
            }
        }
        /// <summary>
        /// Builds dtAnaliseH with one row per account. For each year Y there is a column AY with
        /// that year's total, followed by AHY with the change to the next listed year. The last year has no AH
        /// column.
        /// </summary>
        private void btnAnalise_Click(object sender, EventArgs e)
        {            
            if (VerificaAno())
            {
                // Collects the auxiliar value of each ticked row. Convert.ToBoolean turns a
                // never-touched null cell into false, so those rows are skipped.
                List<long> lista = new List<long>();
                lista.Clear();

                for (int i = 0; i < gridContas.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(gridContas.Rows[i].Cells["ck_planos"].Value))
                    {
                        lista.Add(Convert.ToInt32(gridContas.Rows[i].Cells["auxiliarDataGridViewTextBoxColumn"].Value));
                    }
                }
                if (lista.Count != 0)
                {
                    dtAnalise.Rows.Clear();
                    // Sums valor per year and account over rows whose situacao, contra and status
                    // flags are all true, for years between the start and end inclusive. The year
                    // is cast to integer so PegaAno can unbox it as int.
                    dtAnalise.Merge(Consulta.RetornaDataSet("SELECT CAST(date_part('year', c.data) AS integer) AS ano, SUM(c.valor) AS soma, c.auxiliar_conta, c.nome_conta, d.descricao FROM corrente c, contas d " +
                                                            " WHERE c.empresa_id = " + Empresa.ToString() +
                                                            " AND c.empresa_id = d.empresa_id " +
                                                            " AND c.auxiliar_conta = d.auxiliar " +
                                                            " AND c.situacao = true AND c.contra = true AND c.status = true " +
                                                            " AND d.auxiliar IN(" + string.Join(",", lista) + ") " +
                                                            " AND date_part('year', c.data) BETWEEN " + Convert.ToInt32(cbAnoIni.Text).ToString() + " AND " + Convert.ToInt32(cbAnoFim.Text).ToString() +
                                                            " GROUP BY date_part('year', c.data), c.auxiliar_conta, c.nome_conta, d.descricao").Tables[0], true, MissingSchemaAction.Add);

                    // With no data, only the rows are cleared. The columns of the previous
                    // analysis stay in dtAnaliseH.
                    if (dtAnalise.Rows.Count == 0)
                    {
                        listaAnos.Clear();
                        dtAnaliseH.Rows.Clear();
                        MessageBox.Show("Não existem lançamentos para a seleção.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    if (dtAnalise.Rows.Count > 0)
                    {
                        listaAnos.Clear();
                        // Years are sorted ascending. Column order and the "last year" test both
                        // follow that order.
                        listaAnos = PegaAno();
                        listaAnos.Sort();
                        dtAnaliseH.Rows.Clear();
                        dtAnaliseH.Columns.Clear();
                        dtAnaliseH.Columns.Add("conta", typeof(string));
                       
                        for (int i = 0; i < listaAnos.Count; i++)
                        {
                            dtAnaliseH.Columns.Add("A" + listaAnos[i].ToString(), typeof(decimal));

                            // This compares year values rather than indexes, which works because
                            // the years are distinct. For example, 2021, 2022 and 2023 give the
                            // columns conta, A2021, AH2021, A2022, AH2022, A2023.
                            if (listaAnos[i] != listaAnos[listaAnos.Count - 1])
                            {
                                dtAnaliseH.Columns.Add("AH" + listaAnos[i].ToString(), typeof(double));
                            }
                        }

                        listaAuxiliar.Clear();
                        // Produces one row per distinct auxiliar_conta in the result. A ticked
                        // account with no entries in the range gets no row.
                        listaAuxiliar = PegaAux();
                        for (int z = 0; z < listaAuxiliar.Count; z++)
                        {
                            DataRow modRow = dtAnaliseH.NewRow();
                            for (int y = 0; y < listaAnos.Count; y++)
                            {
                                // A year with no entry for the account is filled with 0. "conta"
                                // is set to "" only while it is still null, so any year that is
                                // found later overwrites it with the account description.
                                DataRow[] dr = dtAnalise.Select("auxiliar_conta = " + listaAuxiliar[z].ToString() + " AND ano = " + listaAnos[y].ToString());
                                if (dr.Length != 0)
                                {
                                    modRow["conta"] = dr[0]["descricao"].ToString();
                                    modRow["A" + listaAnos[y].ToString()] = dr[0]["soma"];
                                }
                                else
                                {
                                    if (modRow.IsNull("conta"))
                                    {
                                        modRow["conta"] = "";
                                    }
                                    modRow["A" + listaAnos[y].ToString()] = 0;
                                }
                            }
                            dtAnaliseH.Rows.Add(modRow);
                        }
                        
                        for (int k = 0; k < dtAnaliseH.Rows.Count; k++)
                        {
                            for (int j = 0; j < listaAnos.Count; j++)
                            {
                                //AHAno = Ano/Ano anterior * 100% - 100% 
                                if (listaAnos[j] != listaAnos[listaAnos.Count - 1])
                                {
                                    // ano1 is the next year present in listaAnos, not necessarily
                                    // ano0 + 1. If the range is 2020 to 2023 and no account has
                                    // 2021 entries, AH2020 compares 2022 against 2020.
                                    int ano0 = listaAnos[j];
                                    int ano1 = listaAnos[j + 1];
                                    // The change is next year * 100 / this year - 100; for
                                    // example, 1000 then 1250 gives 25.00. It reads the column of
                                    // the next year in listaAnos. A zero base year gives double
                                    // Infinity or NaN,
                                    // not an exception.
                                    dtAnaliseH.Rows[k]["AH" + ano0.ToString()] = (Convert.ToDouble(dtAnaliseH.Rows[k]["A" + ano1.ToString()]) * 100.00 / Convert.ToDouble(dtAnaliseH.Rows[k]["A" + ano0.ToString()])) - 100.00;
                                }
                            }
                        }              
                        
                        // Rebinds the source to the rebuilt table so the grid picks up the new
                        // column set.
                        bsAnaliseH.DataMember = "dtAnaliseH";
                        bsAnaliseH.DataSource = ds;

                        // Setting DataSource to null, then back with AutoGenerateColumns on, makes
                        // the grid create its columns from the current dtAnaliseH schema.
                        gridAnaliseH.DataSource = null;                        
                        ((System.ComponentModel.ISupportInitialize)(this.bsAnaliseH)).EndInit();                     
                        
                        //INICIO CONFIGURAÇÃO DA GRIDANALISE                        
                        gridAnaliseH.DataSource = bsAnaliseH;                        
                        gridAnaliseH.AutoGenerateColumns = true;

                        // Relies on the column order conta, A, AH, …, A, where the final column is
                        // a year total. Each year column is paired with the AH column after it,
                        // and j++ skips that AH column. For example, "A2021" becomes "2021 (R$)"
                        // and the following "AH2021" becomes "AH (%)".
                        for (int j = 0; j< gridAnaliseH.Columns.Count; j++)
                        {                            
                            if (gridAnaliseH.Columns[j].HeaderText == "conta")
                            {
                                gridAnaliseH.Columns[j].HeaderText = "Conta";
                            }
                            else
                            {
                                // True when a column follows, which in this order is the AH column
                                // of the same year. Otherwise this is the last year's column.
                                if(j< gridAnaliseH.Columns.Count -1)
                                {
                                    gridAnaliseH.Columns[j].HeaderText = gridAnaliseH.Columns[j].HeaderText.Replace("A", "") + " (R$)";
                                    gridAnaliseH.Columns[j].DefaultCellStyle.Format = "N"+casas_decimais.ToString();
                                    gridAnaliseH.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                                    gridAnaliseH.Columns[j+1].HeaderText = "AH (%)";
                                    gridAnaliseH.Columns[j+1].DefaultCellStyle.Format = "N" + casas_decimais.ToString();
                                    gridAnaliseH.Columns[j+1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    j++;
                                }
                                else
                                {
                                    gridAnaliseH.Columns[j].HeaderText = gridAnaliseH.Columns[j].HeaderText.Replace("A", "") + " (R$)";
                                    gridAnaliseH.Columns[j].DefaultCellStyle.Format = "N" + casas_decimais.ToString();
                                    gridAnaliseH.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                }
                            }
                        }
                    }
                }                
            }
        }        
        /// <summary>
        /// The Distinct on DataRows keeps every row, because rows compare by reference. The
        /// Distinct on the selected boxed values removes repeated years. The list keeps
        /// first-appearance order, and the caller sorts it.
        /// </summary>
        public List<int> PegaAno()
        {
            List<int> listaAno = new List<int>();
                listaAno.Clear();
                var anos = dtAnalise.AsEnumerable()
                                    .Distinct().AsQueryable()
                                    .Select(f => f["ano"]);

                foreach (var ano in anos.Distinct().AsQueryable())
                {
                    listaAno.Add((int)ano);
                }
            return listaAno;
        }
        /// <summary>
        /// Gives the distinct auxiliar_conta values in first-appearance order. The unboxing cast
        /// needs the column to hold long values.
        /// </summary>
        public List<long> PegaAux()
        {
            List<long> listaAuxiliar = new List<long>();
            listaAuxiliar.Clear();
            var auxs = dtAnalise.AsEnumerable()
                                .Distinct().AsQueryable()
                                .Select(f => f["auxiliar_conta"]);

            foreach (var aux in auxs.Distinct().AsQueryable())
            {
                listaAuxiliar.Add((long)aux);
            }
            return listaAuxiliar;
        }
        /// <summary>
        /// Clearing LastSearchText forces LocalizarNo to rebuild the match list, starting after the
        /// current selection. So Return or Tab moves on from the node found last.
        /// </summary>
        private void txtLoc_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                LastSearchText = "";
                LocalizarNo();
            }
        }
        /// <summary>
        /// Each edit restarts from the first root node, so the search begins near the top of the
        /// tree.
        /// </summary>
        private void txtLoc_TextChanged(object sender, EventArgs e)
        {
            treeView_planos.SelectedNode = treeView_planos.Nodes[0];
            LocalizarNo();
        }
        /// <summary>
        /// Index of the next entry of CurrentNodeMatches to show. It advances on each call while
        /// the search text is unchanged.
        /// </summary>
        int LastNodeIndex = 0;
        string LastSearchText = "";
        List<TreeNode> CurrentNodeMatches = new List<TreeNode>();

        /// <summary>
        /// The matches are rebuilt only when the text differs from LastSearchText. Otherwise the
        /// call just shows the next stored match.
        /// </summary>
        public void LocalizarNo()
        {
            if (!string.IsNullOrEmpty(txtLoc.Text.Trim()))
            {
                string SearchText = txtLoc.Text;
                if (string.IsNullOrEmpty(SearchText))
                {
                    return;
                }

                if (LastSearchText != SearchText)
                {
                    CurrentNodeMatches.Clear();
                    LastSearchText = SearchText;
                    LastNodeIndex = 0;
                    try
                    {
                        // Picks the search start. A node with children starts at its first child.
                        // A leaf climbs to its parent and tries the next sibling through
                        // Nodes[Index + 1], and an out-of-range index moves one more level up in
                        // the catch. Any failure in this block starts the search from the first
                        // root node instead.
                        if (treeView_planos.SelectedNode.Nodes.Count > 0)
                        {
                            treeView_planos.SelectedNode = treeView_planos.SelectedNode.Nodes[0];
                        }
                        else
                        {
                            if (treeView_planos.SelectedNode.Parent != null)
                            {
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
                        // SearchNodes covers only the start node, its later siblings and their
                        // descendants. Nodes before the start point are not matched.
                        SearchNodes(SearchText, treeView_planos.SelectedNode);
                    }
                    catch
                    {
                        SearchNodes(SearchText, treeView_planos.Nodes[0]);
                    }
                }
                // Shows the stored match at LastNodeIndex and moves the index on. Once past the
                // last match, nothing happens until the text changes or Return or Tab is pressed.
                if (LastNodeIndex >= 0 && CurrentNodeMatches.Count > 0 && LastNodeIndex < CurrentNodeMatches.Count)
                {
                    TreeNode nodec = CurrentNodeMatches[LastNodeIndex];
                    LastNodeIndex++;
                    treeView_planos.SelectedNode = nodec;
                    treeView_planos.SelectedNode.Expand();
                    // The yellow highlight stays until SearchNodes visits that node again and
                    // resets it to white.
                    treeView_planos.SelectedNode.BackColor = Color.Yellow;
                    treeView_planos.Select();
                    txtLoc.Focus();
                    txtLoc.SelectionStart = txtLoc.Text.Length;
                }
            }
        }
       
        /// <summary>
        /// Follows the NextNode chain from StartNode and recurses into each node's first child, so
        /// matches are collected in preorder. The match is a case-insensitive substring test on
        /// Text, which includes the numeric prefix, so typing a record_id also matches.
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

        /// <summary>
        /// Reruns the analysis so that dtAnaliseH and listaAnos are current. It then copies them
        /// into a 12-column positional table: Conta, ano1, ah1 … ano5, ah5, ano6. The loop index 7
        /// adds nothing.
        /// </summary>
        private void btnRelatorio_Click(object sender, EventArgs e)
        {            
            try
            {
                btnAnalise_Click(new object(), new EventArgs());

                Pa_37_10 modRel = new Pa_37_10();

                DataTable tabela = new DataTable();                
                // The report table has positional columns: Conta, ano1, ah1, ... ano5, ah5, ano6.
                // Year labels are passed separately as the ano parameters.
                for (int i = 0; i < 8; i++)
                {
                    if (i == 0){
                        tabela.Columns.Add("Conta", typeof(string));
                    }
                    else if (i < 7)
                    {
                        tabela.Columns.Add("ano" + i.ToString(), typeof(string));
                        // Skips ah6, because the sixth year is the last one possible and has no
                        // change column.
                        if(i+1 != 7)
                        {
                            tabela.Columns.Add("ah" + i.ToString(), typeof(string));
                        }                        
                    }
                }
                tabela.Rows.Clear();
                for (int i = 0; i < dtAnaliseH.Rows.Count; i++)
                {
                    DataRow modRow = tabela.NewRow();
                    modRow["Conta"] = dtAnaliseH.Rows[i]["conta"];
                    for (int j = 0; j < listaAnos.Count; j++)
                    {
                        int y = j+1;
                        // With 12 columns this admits y up to 10. VerificaAno already limits
                        // listaAnos to at most six years (a span of 5).
                        if (y < tabela.Columns.Count - 1)
                        {
                            modRow["ano" + y.ToString()] = Math.Round(Convert.ToDouble(dtAnaliseH.Rows[i]["A" + listaAnos[j].ToString()]), 2).ToString("n2");
                            try
                            {
                                // The last year has no AH column in dtAnaliseH, so reading it
                                // throws and the catch leaves the cell empty. For the sixth year,
                                // the report table has no ah6 column, so nothing is written.
                                modRow["ah" + y.ToString()] = Math.Round(Convert.ToDouble(dtAnaliseH.Rows[i]["AH" + listaAnos[j].ToString()]), 2).ToString("n2");
                            }
                            catch
                            {
                                if (tabela.Columns.Contains("ah" + y.ToString()))
                                    modRow["ah" + y.ToString()] = "";
                            }
                        }
                    }
                    tabela.Rows.Add(modRow);
                }

                // The report's "nota" table takes this positional table as its data.
                modRel.Database.Tables["nota"].SetDataSource(tabela);
                modRel.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                // First blanks ano1 through ano6 so unused year labels print empty, ignoring any
                // parameter the report lacks. The loop below then fills the labels of the years
                // present.
                for (int w = 0; w < 6; w++)
                {
                    try
                    {
                        modRel.DataDefinition.ParameterFields["ano" + (w + 1).ToString()].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                    }
                    catch { }
                }
                for (int z = 0; z < listaAnos.Count; z++)
                {
                    modRel.DataDefinition.ParameterFields["ano"+(z+1).ToString()].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(listaAnos[z]));
                }
                relatorios_crystal.AbreTela(modRel);
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// An empty handler replaces the grid's default error dialog, so cell value errors are
        /// ignored silently.
        /// </summary>
        private void gridContas_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Replaces the default error dialog for the analysis grid in the same way.
        /// </summary>
        private void gridAnaliseH_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
    }
}
