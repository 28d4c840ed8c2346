/*
 * Lets the user pick cost-center accounts from a tree and record a planned value per account and
 * month in the centro_custo_m table with tipo 4. When the form is shown, it loads the company's
 * centro_custo rows into dtCarregaCentroCusto, builds tvCentro from their record_id and filho
 * links, and fills the year combo. Double-clicking an account appends a row to dtGridCentroCusto,
 * which the grid shows through bsCentroCusto; month and year edits then rewrite that row's data
 * text. btnLancarPrevisto validates the rows, matches them against stored tipo 4 records by
 * auxiliar and date, and sends one batch of INSERT and UPDATE statements.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Mestre;


namespace financeiro2
{
    public partial class Fn_19_30 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Company id, read once from the application settings; every query and statement the form
        /// builds filters by it or stamps rows with it.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Last root node created by the first loop of CarregaCentroCusto; the second loop falls
        /// back to it as the parent.
        /// </summary>
        TreeNode nodeMestre = null;
        /// <summary>
        /// Scratch node reused by CarregaCentroCusto and Buscar for each child node they create.
        /// </summary>
        TreeNode nodeItem = null;
        /// <summary>
        /// Database helper used for every read (RetornaDataSet) and for the batch write
        /// (RetornaUpdate).
        /// </summary>
        Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        Mestre.classes.sql_padrao1 sqlPadrao_ = new Mestre.classes.sql_padrao1();
        /// <summary>
        /// Holds the last INSERT built in btnLancarPrevisto_Click just before it is added to the
        /// batch.
        /// </summary>
        public string StrSQL = "";
        /// <summary>
        /// Shared row index. The third loop of CarregaCentroCusto counts with this field, not with
        /// a local, and Buscar reads dtCarregaCentroCusto.Rows[i] to label the node it adds. Buscar
        /// therefore gives correct labels only when it is called from inside that loop.
        /// </summary>
        int i = 0;
        /// <summary>
        /// Ordering text chosen through cbOrderCentro; its starting value is the one set for index
        /// 0 (Sequência).
        /// </summary>
        string ordem = "filho,sequencia, descricao";
        /// <summary>
        /// Year at construction time. The year list starts here, and new grid rows build their data
        /// text with it.
        /// </summary>
        int ano_atual = System.DateTime.Now.Year;
        public Fn_19_30()
        {
            InitializeComponent();
        }

        private void Fn_19_30_Shown(object sender, EventArgs e)
        {
            // The tree is rebuilt before the year combo is filled; if the company has no cost
            // centers, CarregaCentroCusto closes the form.
            CarregaCentroCusto();

            // Adds every year from ano_atual up to 2050 inclusive. With ano_atual N the combo gets
            // 2051 − N entries, and it stays empty once N passes 2050.
            for (int i = ano_atual; i < 2051; i++)
            {
                ano.Items.Add(i);
            }
        }

        /// <summary>
        /// Returns true only when the grid table has at least one row and every live row has a
        /// valor above zero. Otherwise it shows the reason as a warning and returns false, so
        /// callers only need to test the result.
        /// </summary>
        private bool ValidaDados()
        {
            try
            {
                if (dtGridCentroCusto.Rows.Count > 0)
                {
                    for (int i = 0; i < dtGridCentroCusto.Rows.Count; i++)
                    {
                        // Rows flagged Deleted or Detached are skipped, because reading the fields
                        // of a Deleted row throws.
                        if (dtGridCentroCusto.Rows[i].RowState != DataRowState.Deleted && dtGridCentroCusto.Rows[i].RowState != DataRowState.Detached)
                        {
                            if (Convert.ToDouble(dtGridCentroCusto.Rows[i]["valor"]) <= 0)
                            {
                                throw new Exception("O valor da(s) conta(s) de centro(s) de custo não pode ser menor ou igual a 0(zero). Verifique!");
                            }
                        }
                    }

                    return true;
                }
                else
                {
                    throw new Exception("Para realizar o lançamento do valor previsto é necessário adicionar, no mínimo, uma conta de centro de custo!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        private void cbOrderCentro_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (Sequência) picks one ordering string and any other index (Descrição) picks
            // the other; the tree is then reloaded from the database.
            if (cbOrderCentro.SelectedIndex == 0)
                ordem = "filho,sequencia, descricao";
            else
                ordem = "filho, descricao, sequencia";

            CarregaCentroCusto();
        }

        /// <summary>
        /// Depth-first walk of treeview. For each node whose Tag equals valorProcurado, it adds a
        /// child named nome, tagged componente and labelled from dtCarregaCentroCusto row i (the
        /// shared field). Children are searched before the node itself is compared, and a matching
        /// node at any depth gets the child.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            // con tracks the position of tn, so treeview[con] is the node the foreach is visiting.
            Int32 con = 0;

            foreach (TreeNode tn in treeview)
            {
                // Recursing first means nodes attached by earlier Buscar calls are searched as
                // well, so a row can be placed under a node that Buscar itself added.
                Buscar(valorProcurado, nome, componente, treeview[con].Nodes);

                if (tn.Tag.ToString() == valorProcurado)
                {
                    try
                    {
                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        // The Tag is the new row's record_id, so later rows whose filho points at
                        // it can find this node.
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        nodeItem.Text = dtCarregaCentroCusto.Rows[i]["auxiliar"].ToString() + " - " + dtCarregaCentroCusto.Rows[i]["descricao"].ToString() + "    ";
                        nodeItem.ForeColor = Color.RoyalBlue;

                        // Adding to tn's own child collection leaves treeview, the collection this
                        // foreach walks, unchanged.
                        treeview[con].Nodes.Add(nodeItem);
                    }
                    catch { }
                }

                con += 1;
            }
        }

        /// <summary>
        /// Reloads dtCarregaCentroCusto for the company and rebuilds tvCentro in three passes:
        /// roots, then children of the first row, then every other row through Buscar. Example with
        /// record_id/filho pairs 1/0, 2/1, 3/0, 4/3, 5/2: roots 1 and 3 are created, 2 goes under
        /// 1, then Buscar puts 4 under 3 and 5 under 2.
        /// </summary>
        public void CarregaCentroCusto()
        {
            try
            {
                // Clear followed by Merge replaces the previous load. Merge with
                // MissingSchemaAction.Add appends result columns the designer schema lacks, such
                // as record_id and filho, after descricao, data, valor and auxiliar, so auxiliar
                // stays at column index 3.
                dtCarregaCentroCusto.Clear();
                dtCarregaCentroCusto.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM centro_custo cc WHERE cc.empresa_id = " + Empresa + " ORDER BY cc.record_id").Tables[0], true, MissingSchemaAction.Add);

                // An empty result skips the rebuild, and the old tree stays in place; the else
                // branch closes the form and reports the problem.
                if (dtCarregaCentroCusto.Rows.Count > 0)
                {
                    tvCentro.Nodes.Clear();

                    for (int i = 0; i < dtCarregaCentroCusto.Rows.Count; i++)
                    {
                        // Rows with filho 0 become red root nodes tagged with their record_id.
                        // Convert.ToInt32 throws on a null filho, which ends the load in the
                        // catch.
                        if (Convert.ToInt32(dtCarregaCentroCusto.Rows[i]["filho"]) == 0)
                        {
                            nodeMestre = new TreeNode();
                            nodeMestre.ForeColor = Color.Red;
                            nodeMestre.Tag = dtCarregaCentroCusto.Rows[i]["record_id"].ToString();
                            nodeMestre.Name = dtCarregaCentroCusto.Rows[i]["descricao"].ToString();
                            nodeMestre.NodeFont = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                            nodeMestre.Text = dtCarregaCentroCusto.Rows[i]["auxiliar"].ToString() + " - " + dtCarregaCentroCusto.Rows[i]["descricao"].ToString() + "    ";

                            tvCentro.Nodes.Add(nodeMestre);
                        }
                    }

                    // Only children of the first row by record_id are attached here, under the
                    // root whose Tag matches that row.
                    string codigo = dtCarregaCentroCusto.Rows[0]["record_id"].ToString();
                    TreeNode nodePai = nodeMestre;
                    // Tag holds record_id as text, so this string comparison finds the root built
                    // from the first row, if that row is a root.
                    foreach (TreeNode tn in tvCentro.Nodes)
                        if (tn.Tag.ToString() == codigo)
                            nodePai = tn;

                    for (int i = 0; i < dtCarregaCentroCusto.Rows.Count; i++)
                    {
                        // filho and record_id are compared as text; a row is a child here when its
                        // filho equals the first row's record_id.
                        if (codigo == dtCarregaCentroCusto.Rows[i]["filho"].ToString())
                        {
                            nodeItem = new TreeNode();
                            nodeItem.Name = dtCarregaCentroCusto.Rows[i]["descricao"].ToString();
                            nodeItem.Tag = dtCarregaCentroCusto.Rows[i]["record_id"].ToString();
                            nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                            nodeItem.Text = dtCarregaCentroCusto.Rows[i]["auxiliar"].ToString() + " - " + dtCarregaCentroCusto.Rows[i]["descricao"].ToString() + "    ";
                            nodeItem.ForeColor = Color.Navy;

                            // nodePai falls back to the last root added in the first loop. If no
                            // row has filho 0, it is null here and the exception is shown by the
                            // catch.
                            tvCentro.Nodes[nodePai.Index].Nodes.Add(nodeItem);
                        }
                    }

                    // This loop reuses the field i, which Buscar reads to label the node it adds;
                    // after the loop, i equals Rows.Count.
                    for (i = 0; i <= dtCarregaCentroCusto.Rows.Count - 1; i++)
                    {
                        // Rows already placed as roots (filho 0) or as children of the first row
                        // are left out. The (int) cast unboxes filho, so the column must hold
                        // Int32 values. A row is placed only if its parent node already exists
                        // when its turn comes, and rows are visited in the order the query
                        // returned them, by record_id.
                        if (dtCarregaCentroCusto.Rows[i]["filho"].ToString() != dtCarregaCentroCusto.Rows[0]["record_id"].ToString() && (int)dtCarregaCentroCusto.Rows[i]["filho"] != 0)
                        {
                            Buscar(dtCarregaCentroCusto.Rows[i]["filho"].ToString(), dtCarregaCentroCusto.Rows[i]["descricao"].ToString(), dtCarregaCentroCusto.Rows[i]["record_id"].ToString(), tvCentro.Nodes);
                        }
                    }
                }
                else
                {
                    // Close runs before the throw, so the message box appears while the form is
                    // closing.
                    this.Close();
                    throw new Exception("Sua empresa não possui centro(s) de custo cadastrado(s). Verifique!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Adds the double-clicked account to the grid table as a new planned row. Pending grid
        /// edits are committed first so that the duplicate check sees current values. Root accounts
        /// (filho 0) and accounts whose auxiliar is already in the grid are refused with a message.
        /// The duplicate check runs only when the grid table has rows.
        /// </summary>
        private void tvCentro_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                gridCentroCusto.EndEdit();
                bsCentroCusto.EndEdit();

                bool guarda = true;

                // Tag holds the node's record_id text, so the filter finds the catalogue row the
                // node was built from; when nothing matches, the handler does nothing.
                DataRow[] dtCatalogo = dtCarregaCentroCusto.Select("record_id =" + e.Node.Tag?.ToString());
                if (dtCatalogo.Length > 0)
                {
                    if (dtGridCentroCusto.Rows.Count > 0)
                    {
                        //validação pra saber se é o último não
                        if (dtCatalogo[0]["filho"].ToString() == "0")
                        {
                            guarda = false;
                            throw new Exception("Não será permitido inserir está conta para lançamento!");
                        }

                        for (int i = 0; i < dtGridCentroCusto.Rows.Count; i++)
                        {
                            if (dtGridCentroCusto.Rows[i].RowState != DataRowState.Deleted && dtGridCentroCusto.Rows[i].RowState != DataRowState.Detached)
                            {
                                // Column index 3 of dtCarregaCentroCusto is auxiliar, so
                                // duplicates are detected by account code, not by description.
                                if (dtCatalogo[0][3].ToString() == dtGridCentroCusto.Rows[i]["auxiliar"].ToString())
                                {
                                    guarda = false;
                                    throw new Exception("Conta de centro de custo já inserida. Verifique!");
                                }
                            }
                        }

                        if (guarda)
                        {
                            int month = System.DateTime.Now.Month;

                            DataRow dr = dtGridCentroCusto.NewRow();
                            // Columns 0 and 3 of the catalogue row are descricao and auxiliar.
                            // valor starts at "0,00", which ValidaDados rejects until the user
                            // types an amount.
                            dr["descricao"] = dtCatalogo[0][0];
                            dr["auxiliar"] = dtCatalogo[0][3];
                            dr["valor"] = "0,00";

                            // data is stored as text, since that column of dtGridCentroCusto has
                            // no DataType, in day/month/year form on day 1. Months below 10 get a
                            // leading zero: month 3 gives "01/03/" plus ano_atual, and month 11
                            // gives "01/11/" plus ano_atual.
                            if (Convert.ToInt32(month) == 1)
                            {
                                dr["mes"] = "JANEIRO";
                                dr["data"] = "01/0" + month.ToString() + "/" + ano_atual.ToString();
                            }
                            else if (Convert.ToInt32(month) == 2)
                            {
                                dr["mes"] = "FEVEREIRO";
                                dr["data"] = "01/0" + month.ToString() + "/" + ano_atual.ToString();
                            }
                            else if (Convert.ToInt32(month) == 3)
                            {
                                dr["mes"] = "MARÇO";
                                dr["data"] = "01/0" + month.ToString() + "/" + ano_atual.ToString();
                            }
                            else if (Convert.ToInt32(month) == 4)
                            {
                                dr["mes"] = "ABRIL";
                                dr["data"] = "01/0" + month.ToString() + "/" + ano_atual.ToString();
                            }
                            else if (Convert.ToInt32(month) == 5)
                            {
                                dr["mes"] = "MAIO";
                                dr["data"] = "01/0" + month.ToString() + "/" + ano_atual.ToString();
                            }
                            else if (Convert.ToInt32(month) == 6)
                            {
                                dr["mes"] = "JUNHO";
                                dr["data"] = "01/0" + month.ToString() + "/" + ano_atual.ToString();
                            }
                            else if (Convert.ToInt32(month) == 7)
                            {
                                dr["mes"] = "JULHO";
                                dr["data"] = "01/0" + month.ToString() + "/" + ano_atual.ToString();
                            }
                            else if (Convert.ToInt32(month) == 8)
                            {
                                dr["mes"] = "AGOSTO";
                                dr["data"] = "01/0" + month.ToString() + "/" + ano_atual.ToString();
                            }
                            else if (Convert.ToInt32(month) == 9)
                            {
                                dr["mes"] = "SETEMBRO";
                                dr["data"] = "01/0" + month.ToString() + "/" + ano_atual.ToString();
                            }
                            else if (Convert.ToInt32(month) == 10)
                            {
                                dr["mes"] = "OUTUBRO";
                                dr["data"] = "01/" + month.ToString() + "/" + ano_atual.ToString();
                            }
                            else if (Convert.ToInt32(month) == 11)
                            {
                                dr["mes"] = "NOVEMBRO";
                                dr["data"] = "01/" + month.ToString() + "/" + ano_atual.ToString();
                            }
                            else if (Convert.ToInt32(month) == 12)
                            {
                                dr["mes"] = "DEZEMBRO";
                                dr["data"] = "01/" + month.ToString() + "/" + ano_atual.ToString();
                            }

                            // ano takes the current year, which the ano combo column then shows
                            // and a year edit can later change.
                            dr["ano"] = System.DateTime.Now.Year;

                            // tipo 4 ties these rows to the stored records btnLancarPrevisto_Click
                            // loads, which are filtered by the same tipo.
                            dr["tipo"] = 4;
                            dtGridCentroCusto.Rows.Add(dr);
                        }
                    }
                    else
                    {
                        //validação pra saber se é o último não
                        if (dtCatalogo[0]["filho"].ToString() == "0")
                        {
                            guarda = false;
                            throw new Exception("Não será permitido inserir está conta para lançamento!");
                        }

                        int month = System.DateTime.Now.Month;

                        DataRow dr = dtGridCentroCusto.NewRow();
                        dr["descricao"] = dtCatalogo[0][0];
                        dr["auxiliar"] = dtCatalogo[0][3];
                        dr["valor"] = "0,00";

                        // Same month-to-name and data mapping as in the branch above.
                        if (Convert.ToInt32(month) == 1)
                        {
                            dr["mes"] = "JANEIRO";
                            dr["data"] = "01/0" + month.ToString() + "/" + ano_atual.ToString();
                        }
                        else if (Convert.ToInt32(month) == 2)
                        {
                            dr["mes"] = "FEVEREIRO";
                            dr["data"] = "01/0" + month.ToString() + "/" + ano_atual.ToString();
                        }
                        else if (Convert.ToInt32(month) == 3)
                        {
                            dr["mes"] = "MARÇO";
                            dr["data"] = "01/0" + month.ToString() + "/" + ano_atual.ToString();
                        }
                        else if (Convert.ToInt32(month) == 4)
                        {
                            dr["mes"] = "ABRIL";
                            dr["data"] = "01/0" + month.ToString() + "/" + ano_atual.ToString();
                        }
                        else if (Convert.ToInt32(month) == 5)
                        {
                            dr["mes"] = "MAIO";
                            dr["data"] = "01/0" + month.ToString() + "/" + ano_atual.ToString();
                        }
                        else if (Convert.ToInt32(month) == 6)
                        {
                            dr["mes"] = "JUNHO";
                            dr["data"] = "01/0" + month.ToString() + "/" + ano_atual.ToString();
                        }
                        else if (Convert.ToInt32(month) == 7)
                        {
                            dr["mes"] = "JULHO";
                            dr["data"] = "01/0" + month.ToString() + "/" + ano_atual.ToString();
                        }
                        else if (Convert.ToInt32(month) == 8)
                        {
                            dr["mes"] = "AGOSTO";
                            dr["data"] = "01/0" + month.ToString() + "/" + ano_atual.ToString();
                        }
                        else if (Convert.ToInt32(month) == 9)
                        {
                            dr["mes"] = "SETEMBRO";
                            dr["data"] = "01/0" + month.ToString() + "/" + ano_atual.ToString();
                        }
                        else if (Convert.ToInt32(month) == 10)
                        {
                            dr["mes"] = "OUTUBRO";
                            dr["data"] = "01/" + month.ToString() + "/" + ano_atual.ToString();
                        }
                        else if (Convert.ToInt32(month) == 11)
                        {
                            dr["mes"] = "NOVEMBRO";
                            dr["data"] = "01/" + month.ToString() + "/" + ano_atual.ToString();
                        }
                        else if (Convert.ToInt32(month) == 12)
                        {
                            dr["mes"] = "DEZEMBRO";
                            dr["data"] = "01/" + month.ToString() + "/" + ano_atual.ToString();
                        }

                        dr["ano"] = System.DateTime.Now.Year;

                        dr["tipo"] = 4;
                        dtGridCentroCusto.Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Clicking the image column on a data row deletes the binding source's current row, which
        /// the click has already made the clicked row; RowIndex −1 is the header. Rows that were
        /// added and never accepted are removed from dtGridCentroCusto outright by Delete.
        /// </summary>
        private void gridCentroCusto_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            gridCentroCusto.EndEdit();
            bsCentroCusto.EndEdit();

            if (e.ColumnIndex == colExcluir5.Index && e.RowIndex >= 0)
            {
                DataRowView DRV5 = (DataRowView)bsCentroCusto.Current;
                DRV5.Delete();
            }

            gridCentroCusto.EndEdit();
            bsCentroCusto.EndEdit();
        }

        /// <summary>
        /// Builds one INSERT for centro_custo_m with every value spliced into the text and
        /// modelo_nota fixed at 0. Numbers go through ToString, then dots are dropped and the comma
        /// becomes the decimal point. With a culture that writes 1234.5 as "1.234,5", the result is
        /// "1234.5". data is written with DateTime.ToString in quotes, so its format follows the
        /// current culture.
        /// </summary>
        public string CriaSQLCentroCusto(Int32 empresa_id, Int64 auxiliar, Int64 auxiliar_c, double valor, DateTime data, Int32 nrocomum, Int32 tipo, Int32 id_pedido, double quantidade, int pedido, int nota, int uso)
        {
            return "INSERT INTO centro_custo_m" +
            "(empresa_id,data,valor,auxiliar,auxiliar_c,nrocomum,tipo,id_pedido,quantidade,pedido,nota,uso,modelo_nota) " +
            "VALUES(" + empresa_id + ",'" + data + "'," +
            valor.ToString().Replace(".", "").Replace(",", ".") + "," +
            auxiliar + "," +
            auxiliar_c + "," +
            nrocomum + "," +
            tipo + "," +
            id_pedido + "," +
            quantidade.ToString().Replace(".", "").Replace(",", ".") + "," +
            pedido + "," +
            nota + "," +
            uso + ",0)";
        }

        /// <summary>
        /// Because this handler is attached and empty, the grid shows no default error dialog; a
        /// cell value that fails to convert produces no message.
        /// </summary>
        private void gridCentroCusto_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Empties the grid table only; nothing in the database changes.
        /// </summary>
        private void btnLimparCentro_Click(object sender, EventArgs e)
        {
            dtGridCentroCusto.Clear();
        }

        /// <summary>
        /// Saves the grid rows as one batch once ValidaDados passes. The company's stored tipo 4
        /// records are fetched once, and each live grid row is matched to them by auxiliar. No
        /// match gives an INSERT; otherwise the stored dates decide, as explained below. A positive
        /// result from RetornaUpdate clears the grid.
        /// </summary>
        private void btnLancarPrevisto_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidaDados())
                {
                    long retornoSQL = 0;

                    List<string> strSQLMatriz = new List<string>();
                    DataTable dtBuscaCCM = new DataTable();
                    // dtBuscaCCM can hold several stored records for the same auxiliar with
                    // different dates; the loop below handles that case.
                    dtBuscaCCM.Merge(ConsultaSQL.RetornaDataSet("SELECT DISTINCT ccm.* FROM centro_custo_m ccm WHERE ccm.empresa_id = " + Empresa + " AND ccm.tipo = 4").Tables[0], true, MissingSchemaAction.Add);

                    // When there are no stored tipo 4 records, every live row is inserted without
                    // any lookup.
                    if (dtBuscaCCM.Rows.Count > 0)
                    {
                        for (int j = 0; j < dtGridCentroCusto.Rows.Count; j++)
                        {
                            if (dtGridCentroCusto.Rows[j].RowState != DataRowState.Deleted && dtGridCentroCusto.Rows[j].RowState != DataRowState.Detached)
                            {
                                // auxiliar is numeric, so it goes unquoted into the filter; Select
                                // returns every stored record for that account.
                                DataRow[] dtCatalogo = dtBuscaCCM.Select("auxiliar = " + dtGridCentroCusto.Rows[j]["auxiliar"]?.ToString() + " ");

                                if (dtCatalogo.Length == 0)
                                {
                                    // data is parsed back from its day/month/year text by
                                    // Convert.ToDateTime, which uses the current culture.
                                    StrSQL = CriaSQLCentroCusto(Convert.ToInt32(Empresa), Convert.ToInt64(dtGridCentroCusto.Rows[j]["auxiliar"]), 0, Convert.ToDouble(dtGridCentroCusto.Rows[j]["valor"]), Convert.ToDateTime(dtGridCentroCusto.Rows[j]["data"]), 0, Convert.ToInt32(dtGridCentroCusto.Rows[j]["tipo"]), 0, 0, 0, 0, 0);

                                    strSQLMatriz.Add(StrSQL);
                                }
                                else
                                {
                                    // Every stored row for this account is compared. An equal
                                    // date updates the first such record by record_id. Any other
                                    // date inserts a new row.
                                    DataRow drIgual = null;
                                    foreach (DataRow drC in dtCatalogo)
                                        if (drIgual == null && Convert.ToDateTime(dtGridCentroCusto.Rows[j]["data"]) == Convert.ToDateTime(drC["data"]))
                                            drIgual = drC;
                                    if (drIgual != null)
                                    {
                                        // Only valor changes, formatted the same way
                                        // CriaSQLCentroCusto formats it, and the record is
                                        // addressed by its record_id within the company.
                                        strSQLMatriz.Add("UPDATE centro_custo_m SET valor = " + dtGridCentroCusto.Rows[j]["valor"].ToString().Replace(".", "").Replace(",", ".") + " WHERE empresa_id = " + Empresa + " AND record_id = " + Convert.ToInt32(drIgual["record_id"]) + " ");
                                    }
                                    else
                                    {
                                        StrSQL = CriaSQLCentroCusto(Convert.ToInt32(Empresa), Convert.ToInt64(dtGridCentroCusto.Rows[j]["auxiliar"]), 0, Convert.ToDouble(dtGridCentroCusto.Rows[j]["valor"]), Convert.ToDateTime(dtGridCentroCusto.Rows[j]["data"]), 0, Convert.ToInt32(dtGridCentroCusto.Rows[j]["tipo"]), 0, 0, 0, 0, 0);
                                        strSQLMatriz.Add(StrSQL);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < dtGridCentroCusto.Rows.Count; j++)
                        {
                            if (dtGridCentroCusto.Rows[j].RowState != DataRowState.Deleted && dtGridCentroCusto.Rows[j].RowState != DataRowState.Detached)
                            {
                                StrSQL = CriaSQLCentroCusto(Convert.ToInt32(Empresa), Convert.ToInt32(dtGridCentroCusto.Rows[j]["auxiliar"]), 0, Convert.ToDouble(dtGridCentroCusto.Rows[j]["valor"]), Convert.ToDateTime(dtGridCentroCusto.Rows[j]["data"]), 0, Convert.ToInt32(dtGridCentroCusto.Rows[j]["tipo"]), 0, 0, 0, 0, 0);
                                strSQLMatriz.Add(StrSQL);
                            }
                        }
                    }

                    // All statements go in a single call; a long result above zero is taken as
                    // success.
                    retornoSQL = ConsultaSQL.RetornaUpdate(strSQLMatriz);

                    if (retornoSQL > 0)
                    {
                        dtGridCentroCusto.Clear();
                        // Success is also delivered as an exception, so both outcomes reach the
                        // user through the catch's message box, after the grid has been cleared.
                        throw new Exception ("Lançamento realizado com sucesso!");
                    }
                    else
                        throw new Exception("Erro ao realizar lançamento!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Runs when the current cell turns dirty. For the mes and ano combo columns, it commits
        /// the edit at once and rewrites the data text of every live grid row that has the current
        /// row's descricao. This keeps the date that btnLancarPrevisto_Click parses in step with
        /// the chosen month and year.
        /// </summary>
        private void gridCentroCusto_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // The month branch keeps each row's ano and sets day 1 of the chosen month; MAIO with
            // ano N gives "01/05/N".
            if (gridCentroCusto.Columns[gridCentroCusto.CurrentCell.ColumnIndex].Name == "mes")
            {
                gridCentroCusto.EndEdit();
                bsCentroCusto.EndEdit();

                // After the commit, EditedFormattedValue holds the displayed month name that the
                // branches below compare.
                string mes = gridCentroCusto.CurrentRow.Cells["mes"].EditedFormattedValue.ToString();
                string descricao = gridCentroCusto.CurrentRow.Cells["descricao"].Value.ToString();

                for (int i = 0; i < dtGridCentroCusto.Rows.Count; i++)
                {
                    if (dtGridCentroCusto.Rows[i].RowState != DataRowState.Deleted && dtGridCentroCusto.Rows[i].RowState != DataRowState.Detached)
                    {
                        // Rows are matched by descricao text, so every live row with that
                        // description gets the new date.
                        if (descricao == dtGridCentroCusto.Rows[i]["descricao"].ToString())
                        {
                            if (mes == "JANEIRO")
                                dtGridCentroCusto.Rows[i]["data"] = "01/01/" + dtGridCentroCusto.Rows[i]["ano"]?.ToString();
                            else if (mes == "FEVEREIRO")
                                dtGridCentroCusto.Rows[i]["data"] = "01/02/" + dtGridCentroCusto.Rows[i]["ano"]?.ToString();
                            else if (mes == "MARÇO")
                                dtGridCentroCusto.Rows[i]["data"] = "01/03/" + dtGridCentroCusto.Rows[i]["ano"]?.ToString();
                            else if (mes == "ABRIL")
                                dtGridCentroCusto.Rows[i]["data"] = "01/04/" + dtGridCentroCusto.Rows[i]["ano"]?.ToString();
                            else if (mes == "MAIO")
                                dtGridCentroCusto.Rows[i]["data"] = "01/05/" + dtGridCentroCusto.Rows[i]["ano"]?.ToString();
                            else if (mes == "JUNHO")
                                dtGridCentroCusto.Rows[i]["data"] = "01/06/" + dtGridCentroCusto.Rows[i]["ano"]?.ToString();
                            else if (mes == "JULHO")
                                dtGridCentroCusto.Rows[i]["data"] = "01/07/" + dtGridCentroCusto.Rows[i]["ano"]?.ToString();
                            else if (mes == "AGOSTO")
                                dtGridCentroCusto.Rows[i]["data"] = "01/08/" + dtGridCentroCusto.Rows[i]["ano"]?.ToString();
                            else if (mes == "SETEMBRO")
                                dtGridCentroCusto.Rows[i]["data"] = "01/09/" + dtGridCentroCusto.Rows[i]["ano"]?.ToString();
                            else if (mes == "OUTUBRO")
                                dtGridCentroCusto.Rows[i]["data"] = "01/10/" + dtGridCentroCusto.Rows[i]["ano"]?.ToString();
                            else if (mes == "NOVEMBRO")
                                dtGridCentroCusto.Rows[i]["data"] = "01/11/" + dtGridCentroCusto.Rows[i]["ano"]?.ToString();
                            else if (mes == "DEZEMBRO")
                                dtGridCentroCusto.Rows[i]["data"] = "01/12/" + dtGridCentroCusto.Rows[i]["ano"]?.ToString();
                        }
                    }
                }
            }

            // The year branch keeps day and month from the stored data text and puts in the new
            // year without zero padding; "01/05/N" with new year M becomes "1/5/M". The old text
            // is parsed by Convert.ToDateTime with the current culture.
            if (gridCentroCusto.Columns[gridCentroCusto.CurrentCell.ColumnIndex].Name == "ano")
            {
                gridCentroCusto.EndEdit();
                bsCentroCusto.EndEdit();

                int ano = Convert.ToInt32(gridCentroCusto.CurrentRow.Cells["ano"].EditedFormattedValue);
                string descricao = gridCentroCusto.CurrentRow.Cells["descricao"].Value.ToString();

                for (int i = 0; i < dtGridCentroCusto.Rows.Count; i++)
                {
                    if (dtGridCentroCusto.Rows[i].RowState != DataRowState.Deleted && dtGridCentroCusto.Rows[i].RowState != DataRowState.Detached)
                    {
                        if (descricao == dtGridCentroCusto.Rows[i]["descricao"].ToString())
                        {
                            dtGridCentroCusto.Rows[i]["data"] = Convert.ToDateTime(dtGridCentroCusto.Rows[i]["data"]).Day.ToString() + "/" + Convert.ToDateTime(dtGridCentroCusto.Rows[i]["data"]).Month.ToString() + "/" + ano.ToString();
                            // ano is written back explicitly alongside data.
                            dtGridCentroCusto.Rows[i]["ano"] = ano;
                        }
                    }
                }
            }
        }
    }
}
