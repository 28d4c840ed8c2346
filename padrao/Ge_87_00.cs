/*
 * Maintains the product-to-supplier links of the produtos_clientes table for the current company,
 * in one of two modes picked by the radio buttons: with a supplier chosen, the grid lists its
 * products; with a product chosen, it lists its suppliers. Lookups open the Ge_63_00 or Re_05_00
 * dialogs, and the handlers wired to those dialogs either load rows into dts4.produtos_clientes or
 * append new rows there. Edits stay in that in-memory table until Salvar or Excluir hands it to
 * UpdateProdutos_clientes, which issues one SQL statement per changed row and then accepts the
 * changes. txtCodigo.Tag carries the chosen supplier's record_id, with "0" meaning none, and the
 * save, delete and print buttons are switched on and off as rows are loaded, added or cleared.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;

namespace padrao
{
    public partial class Ge_87_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Product search dialog kept as a field because the handlers wired to its grid read its
        /// current row and close it after it was shown.
        /// </summary>
        Re_05_00 re_05_00;
        /// <summary>
        /// Supplier picker of the most recent lookup or add.
        /// </summary>
        Ge_63_00 ge_63_00;
        /// <summary>
        /// Company id read once at construction. It filters both load queries and is stamped into
        /// empresa_id of each added row.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Shared helper that UpdateProdutos_clientes uses to run the save statements.
        /// </summary>
        Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();

        public Ge_87_00()
        {
            InitializeComponent();
            // Columns.Add would throw if the typed table already had these columns. They are
            // filled by the join queries, and declaring them before any merge gives situacao a
            // bool type for the bound check-box column and for ColorirGrid.
            dts4.produtos_clientes.Columns.Add("nome_produto", typeof(string));
            dts4.produtos_clientes.Columns.Add("situacao", typeof(bool));
            // Starts with no supplier selected. "0" is the sentinel that tbrAdicionar_Click
            // rejects.
            txtCodigo.Tag = "0";
            grid31.Tamanho();
        }

        /// <summary>
        /// Paints each grid row by its situacao value, matching the legend panel: null or true
        /// gives white (normal product) and false gives red (excluded). For example, a row whose
        /// estoque situacao is false turns red. Colors are set per row rather than bound, so this
        /// runs again after rows are loaded or added.
        /// </summary>
        private void ColorirGrid()
        {
            for (int i = 0; i < grid31.Rows.Count; i++)
            {
                // The DBNull test comes first because Convert.ToBoolean cannot convert DBNull.
                // Rows without situacao therefore stay white.
                if (Convert.IsDBNull(grid31.Rows[i].Cells["situacao"].Value) || Convert.ToBoolean(grid31.Rows[i].Cells["situacao"].Value))
                    grid31.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                else
                    grid31.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Writes each pending change of the table to the database with one statement per row,
        /// chosen by RowState and record_id, then accepts all changes. Deleted rows become DELETE.
        /// Added or modified rows with record_id of zero or less become INSERT, and the others
        /// become UPDATE by record_id. Unchanged rows are skipped.
        /// </summary>
        private void UpdateProdutos_clientes(dataset.dts4.produtos_clientesDataTable datasetProdutos_clientes)
        {
            for (int i = 0; i < datasetProdutos_clientes.Rows.Count; i++)
            {

                if (datasetProdutos_clientes.Rows[i].RowState == DataRowState.Deleted)
                {
                    // A deleted row's current values can no longer be read, so record_id comes
                    // from the Original version. An id of zero or less is skipped, matching the
                    // insert rule below where such ids mark rows not yet stored.
                    if (int.Parse(datasetProdutos_clientes.Rows[i]["record_id", DataRowVersion.Original].ToString()) > 0)
                    {
                        string cmdExcluir = "DELETE FROM produtos_clientes WHERE record_id=" + datasetProdutos_clientes.Rows[i]["record_id", DataRowVersion.Original].ToString();
                        sql_.RetornaUpdate(cmdExcluir);
                    }

                }
                else if (datasetProdutos_clientes.Rows[i].RowState != DataRowState.Unchanged)
                {

                    // Zero or less marks a row not yet stored. It is inserted with record_id left
                    // out of the column list.
                    if (Convert.ToInt32(datasetProdutos_clientes.Rows[i]["record_id"]) <= 0)
                    {

                        // Empty ids are written as 0 and empty codes as '', and single quotes
                        // inside codes are doubled. For example, codigo AB'1 becomes 'AB''1' in
                        // the VALUES list.
                        string sqlInsert = "INSERT INTO produtos_clientes " +
                                                " (empresa_id, cliente_id, codigo, codigo_fornecedor) " +
                                                " VALUES ( " + String.Join(",", new string[]{
                                                        String.IsNullOrEmpty(datasetProdutos_clientes.Rows[i]["empresa_id"].ToString()) ? "0" : datasetProdutos_clientes.Rows[i]["empresa_id"].ToString(),
                                                        String.IsNullOrEmpty(datasetProdutos_clientes.Rows[i]["cliente_id"].ToString()) ? "0" : datasetProdutos_clientes.Rows[i]["cliente_id"].ToString(),
                                                        String.IsNullOrEmpty(datasetProdutos_clientes.Rows[i]["codigo"].ToString()) ? "''" : "'" + datasetProdutos_clientes.Rows[i]["codigo"].ToString().Replace("'", "''") + "'",
                                                        String.IsNullOrEmpty(datasetProdutos_clientes.Rows[i]["codigo_fornecedor"].ToString()) ? "''" : "'" + datasetProdutos_clientes.Rows[i]["codigo_fornecedor"].ToString().Replace("'", "''") + "'" }) + ")";
                        sql_.RetornaUpdate(sqlInsert);

                    }
                    else
                    {
                        // Rewrites all four stored columns from the row's current values, with the
                        // same empty-value and quote rules as the insert, keyed by the existing
                        // record_id.
                        string sqlUpdate = " UPDATE produtos_clientes " +
                                    " SET " +
                                    " empresa_id = " + (String.IsNullOrEmpty(datasetProdutos_clientes.Rows[i]["empresa_id"].ToString()) ? "0" : datasetProdutos_clientes.Rows[i]["empresa_id"].ToString()) + ", " +
                                    " cliente_id = " + (String.IsNullOrEmpty(datasetProdutos_clientes.Rows[i]["cliente_id"].ToString()) ? "0" : datasetProdutos_clientes.Rows[i]["cliente_id"].ToString()) + ", " +
                                    " codigo = " + (String.IsNullOrEmpty(datasetProdutos_clientes.Rows[i]["codigo"].ToString()) ? "''" : "'" + datasetProdutos_clientes.Rows[i]["codigo"].ToString().Replace("'", "''") + "'") + ", " +
                                    " codigo_fornecedor = " + (String.IsNullOrEmpty(datasetProdutos_clientes.Rows[i]["codigo_fornecedor"].ToString()) ? "''" : "'" + datasetProdutos_clientes.Rows[i]["codigo_fornecedor"].ToString().Replace("'", "''") + "'") +
                                    " WHERE record_id = " + datasetProdutos_clientes.Rows[i]["record_id"].ToString();

                        sql_.RetornaUpdate(sqlUpdate);
                    }

                }
            }
            // Deleted rows leave the table and the rest turn Unchanged, so a second save with no
            // new edits sends nothing.
            datasetProdutos_clientes.AcceptChanges();
        }

        /// <summary>
        /// Product-mode lookup. It runs when a product is picked in the Re_05_00 grid, takes the
        /// product's code and name from the first two cells, and loads every supplier link for that
        /// code in the current company.
        /// </summary>
        public void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            // With nothing selected there is nothing to load, and the dialog stays open.
            if (re_05_00.grid31.CurrentRow == null)
                return;
            // Product mode has no supplier id, so the sentinel is restored.
            txtCodigo.Tag = "0";

            txtCodigo.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString();
            txtNome.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[1].Value.ToString();

            Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();
            // Clearing first keeps links from the previous lookup out of the merged result.
            dts4.produtos_clientes.Rows.Clear();
            // The join adds the supplier name and tax id (as codigo_consulta), the product's
            // situacao and name (as nome_produto), and a label derived from tipo_cadastro.
            // MissingSchemaAction.Add creates any of these columns the table lacks.
            dts4.produtos_clientes.Merge(sql.RetornaDataSet("SELECT pd.*, d.nome, d.cgc_cic as codigo_consulta, d.record_id as record_id_consulta, " +
                                      "e.situacao, e.nome as nome_produto, " +
                                      " case when ec.tipo_cadastro = 1 then 'CLIENTE' " +
                                      " when ec.tipo_cadastro = 2 then 'FORNECEDOR' end as tipo_string " +
                                      " FROM produtos_clientes pd, diversos d, empresa_clientes ec, estoque e " +
                                      " WHERE pd.empresa_id = e.empresa_id AND e.codigo = pd.codigo AND pd.empresa_id = ec.empresa_id " +
                                      "AND pd.codigo = '" + txtCodigo.Text.Replace("'", "''") + "' " +
                                      " AND pd.cliente_id = d.record_id " +
                                      " AND ec.empresa_id = " + Empresa.ToString() +
                                      " AND ec.cliente_id = d.record_id " +
                                      " ORDER BY d.nome").Tables[0], true, MissingSchemaAction.Add);

            if (dts4.produtos_clientes.Rows.Count > 0)
            {
                // The product name from the first row replaces the one taken from the search grid.
                // With no links, the search grid's name stays.
                txtNome.Text = dts4.produtos_clientes.Rows[0]["nome_produto"].ToString();
            }

            grid31.Tamanho();
            tbrSalvar.Enabled = dts4.produtos_clientes.Rows.Count > 0;
            tbrExcluir.Enabled = dts4.produtos_clientes.Rows.Count > 0;
            tbrImprimir.Enabled = dts4.produtos_clientes.Rows.Count > 0;
            ColorirGrid();
            // Closing the dialog here ends the ShowDialog call in btnLocCliProd_Click.
            re_05_00.Close();
            re_05_00.Dispose();
        }

        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter picks the highlighted product as a double-click would. Escape closes the
            // search without loading anything.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());

            if (e.KeyCode == Keys.Escape)
            {
                re_05_00.Close();
            }

        }

        /// <summary>
        /// Supplier-mode add. It appends a link between the chosen supplier (txtCodigo.Tag) and the
        /// product picked in the Re_05_00 grid, where cell 0 is the product code and cell 1 its
        /// name. The row exists only in memory until Salvar.
        /// </summary>
        public void gridbusca2_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The duplicate check runs against the rows loaded for this supplier. A match
                // throws to reach the message box below, and no row is added.
                DataRow[] drs = dts4.produtos_clientes.Select("codigo = '" + re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString() + "'");

                if (drs.Length != 0)
                    throw new Exception("Este produto já foi adicionado para este fornecedor!");

                // EndEdit commits the new row to the table as Added, so the next save picks it up.
                // codigo_consulta and nome mirror the columns the supplier-mode query fills, so
                // the new row displays like loaded ones.
                produtos_clientesBindingSource.AddNew();
                ((System.Data.DataRowView)produtos_clientesBindingSource.Current)["empresa_id"] = Empresa;
                ((System.Data.DataRowView)produtos_clientesBindingSource.Current)["cliente_id"] = txtCodigo.Tag.ToString();
                ((System.Data.DataRowView)produtos_clientesBindingSource.Current)["codigo"] = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString();
                ((System.Data.DataRowView)produtos_clientesBindingSource.Current)["codigo_consulta"] = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString();
                ((System.Data.DataRowView)produtos_clientesBindingSource.Current)["nome"] = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[1].Value.ToString();
                ((System.Data.DataRowView)produtos_clientesBindingSource.Current)["codigo_fornecedor"] = "";
                produtos_clientesBindingSource.EndEdit();

                grid31.Tamanho();
                // At least one row now exists, so saving, deleting and printing become possible.
                tbrSalvar.Enabled = true;
                tbrExcluir.Enabled = true;
                tbrImprimir.Enabled = true;
                // Closing the dialog ends the ShowDialog call in tbrAdicionar_Click.
                re_05_00.Close();
                re_05_00.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same keys as gridbusca_PreviewKeyDown, routed to the add handler instead of the lookup.
        /// </summary>
        private void gridbusca2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                gridbusca2_DoubleClick(re_05_00.grid31, new EventArgs());

            if (e.KeyCode == Keys.Escape)
            {
                re_05_00.Close();
            }

        }

        /// <summary>
        /// Opens the supplier picker modally. Nothing here reads its result.
        /// </summary>
        private void btn_localizarcliente_Click(object sender, EventArgs e)
        {
            ge_63_00 = new Ge_63_00(this.Name);
            ge_63_00.ShowDialog();
        }

        /// <summary>
        /// Product-mode add. It runs when the supplier picker opened by tbrAdicionar_Click closes,
        /// and links the supplier current in its Diverso list to the loaded product code. Any
        /// exception, including the duplicate case, ends in the message box with no row added.
        /// </summary>
        private void ge_63_00_FormClosed2(object sender, EventArgs e)
        {
            try
            {
                ge_63_00 = sender as Ge_63_00;

                // A supplier may appear only once per product, so the loaded rows are searched by
                // the supplier's record_id.
                DataRow[] drs = dts4.produtos_clientes.Select("cliente_id = " + ((int)((DataRowView)ge_63_00.Diverso.Current)["record_id"]).ToString());

                if (drs.Length != 0)
                    throw new Exception("Este cliente já tem o produto relacionado!");


                // The new row takes the product code from txtCodigo. It shows the supplier's tax
                // id and name in the codigo_consulta and nome columns that product mode displays.
                produtos_clientesBindingSource.AddNew();
                ((System.Data.DataRowView)produtos_clientesBindingSource.Current)["empresa_id"] = Empresa;
                ((System.Data.DataRowView)produtos_clientesBindingSource.Current)["cliente_id"] = (int)((DataRowView)ge_63_00.Diverso.Current)["record_id"];
                ((System.Data.DataRowView)produtos_clientesBindingSource.Current)["codigo"] = txtCodigo.Text;
                ((System.Data.DataRowView)produtos_clientesBindingSource.Current)["codigo_consulta"] = ((DataRowView)ge_63_00.Diverso.Current)["cgc_cic"];
                ((System.Data.DataRowView)produtos_clientesBindingSource.Current)["nome"] = ((DataRowView)ge_63_00.Diverso.Current)["nome"];
                ((System.Data.DataRowView)produtos_clientesBindingSource.Current)["codigo_fornecedor"] = "";
                produtos_clientesBindingSource.EndEdit();

                grid31.Tamanho();
                tbrSalvar.Enabled = true;
                tbrExcluir.Enabled = true;
                tbrImprimir.Enabled = true;
                // The new row has no situacao, so it is painted white.
                ColorirGrid();
                re_05_00.Close();
                re_05_00.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shared by both radio buttons. Any switch discards the loaded rows and the selection
        /// without saving, then relabels the lookup panel and swaps which grid columns show.
        /// </summary>
        private void rbFornecedor_Click(object sender, EventArgs e)
        {
            dts4.produtos_clientes.Rows.Clear();
            grid31.Tamanho();
            txtCodigo.Tag = "0";
            tbrSalvar.Enabled = false;
            tbrExcluir.Enabled = false;
            tbrImprimir.Enabled = false;
            txtCodigo.Clear();
            txtNome.Clear();

            // Supplier mode lists products, so the product code column shows and the tax id column
            // hides. Product mode does the reverse, and the name column then holds supplier names.
            if (rbFornecedor.Checked)
            {
                lblCodigo.Text = "CNPJ / CPF";
                lblFornecedor.Text = "Razão Social / Nome";
                lblDadosFornecedorProduto.Text = "Dados do Fornecedor";
                cnpj.Visible = false;
                codigo_produto.Visible = true;
                fornecedor.HeaderText = "Descrição do Produto";
            }
            else
            {
                cnpj.Visible = true;
                codigo_produto.Visible = false;
                lblCodigo.Text = "Código do Produto";
                lblFornecedor.Text = "Descrição do Produto";
                lblDadosFornecedorProduto.Text = "Dados do Produto";
                cnpj.HeaderText = "CNPJ / CPF";
                fornecedor.HeaderText = "Razão Social / Nome";
            }
        }

        /// <summary>
        /// In supplier mode this picks a supplier and loads its products right here. In product
        /// mode it opens the product search, and the gridbusca handlers do the loading.
        /// </summary>
        private void btnLocCliProd_Click(object sender, EventArgs e)
        {
            txtCodigo.Clear();
            txtNome.Clear();

            if (rbFornecedor.Checked)
            {
                Ge_63_00 ge_63_00 = new Ge_63_00(this.Name);
                ge_63_00.ShowDialog();

                // drRetorno stays null when the picker closes without a choice, and the loaded
                // table is left as it was.
                if (ge_63_00.drRetorno != null)
                {
                    // The supplier's record_id is kept in Tag for the load query below and for the
                    // cliente_id of rows added later.
                    txtCodigo.Tag = ge_63_00.drRetorno["record_id"];
                    txtCodigo.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                    txtNome.Text = ge_63_00.drRetorno["nome"].ToString();


                    Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();
                    dts4.produtos_clientes.Rows.Clear();
                    // Loads this supplier's links in the current company. The join with estoque
                    // supplies the product name, code (as codigo_consulta) and situacao. The join
                    // with diversos supplies the supplier name (as fornecedor) and tax id, which
                    // printing reads.
                    dts4.produtos_clientes.Merge(sql.RetornaDataSet("SELECT pd.*, e.nome, e.codigo as codigo_consulta, " +
                                         "e.record_id as record_id_consulta, e.nome as tipo_string, e.situacao, " +
                                         "d.nome as fornecedor, d.cgc_cic " +
                                         " FROM produtos_clientes pd, estoque e, diversos d " +
                                         " WHERE pd.cliente_id = d.record_id " +
                                         " AND pd.empresa_id = " + Empresa.ToString() +
                                         " AND   pd.cliente_id = " + txtCodigo.Tag?.ToString() + " " +
                                         " AND pd.codigo = e.codigo " +
                                         " AND e.empresa_id = " + Empresa.ToString() +
                                         " ORDER BY e.nome").Tables[0], true, MissingSchemaAction.Add);
                    grid31.Tamanho();
                    tbrSalvar.Enabled = dts4.produtos_clientes.Rows.Count > 0;
                    tbrExcluir.Enabled = dts4.produtos_clientes.Rows.Count > 0;
                    tbrImprimir.Enabled = dts4.produtos_clientes.Rows.Count > 0;
                    ColorirGrid();
                }
                // ShowDialog does not dispose the form on close, so it is disposed explicitly.
                ge_63_00.Close();
                ge_63_00.Dispose();
            }
            else
            {
                // The handlers are attached before ShowDialog because that call blocks until they
                // close the dialog.
                re_05_00 = new Re_05_00(this.Name);
                re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(gridbusca_PreviewKeyDown);
                re_05_00.grid31.DoubleClick += new EventHandler(gridbusca_DoubleClick);
                re_05_00.ShowDialog();
            }
        }

        /// <summary>
        /// Commits pending edits from the binding source and the grid, so typed supplier codes
        /// count as changes, then writes the table.
        /// </summary>
        private void tbrSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                produtos_clientesBindingSource.EndEdit();
                grid31.EndEdit();

                // Rows.Count still includes rows marked Deleted, so a table holding only deletions
                // is still saved.
                if (dts4.produtos_clientes.Rows.Count > 0)
                {
                    UpdateProdutos_clientes(dts4.produtos_clientes);
                    MessageBox.Show("Dados salvos com sucesso!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception err)
            {

                // Failures are logged with the form name, message, method name and stack trace
                // before being shown.
                Mestre.classes.sql_padrao1 sql = new Mestre.classes.sql_padrao1();
                sql.relata_erros(this.Name, err.Message, "tbrSalvar_Click()", err.StackTrace);

                MessageBox.Show(err.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Marks the current row Deleted and saves at once. The save also sends any other pending
        /// additions and edits in the table.
        /// </summary>
        private void tbrExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Deseja realmente excluir o produto selecionado?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ((System.Data.DataRowView)produtos_clientesBindingSource.Current).Delete();
                    UpdateProdutos_clientes(dts4.produtos_clientes);
                }

                // The binding source no longer counts the deleted row, so zero means the grid is
                // empty and the toolbar returns to its idle state.
                if (produtos_clientesBindingSource.Count == 0)
                {
                    tbrExcluir.Enabled = false;
                    tbrSalvar.Enabled = false;
                    tbrImprimir.Enabled = false;
                }
                grid31.Tamanho();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// In supplier mode this needs a supplier chosen and opens the product search. In product
        /// mode it needs a product code and opens the supplier picker, whose closing runs
        /// ge_63_00_FormClosed2.
        /// </summary>
        private void tbrAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                if (rbFornecedor.Checked)
                {
                    if (String.IsNullOrEmpty(txtCodigo.Tag.ToString()))
                        throw new Exception("Escolha o fornecedor!");

                    // "0" is the no-supplier sentinel set at construction, on a mode switch, by
                    // product lookups and by the clear button.
                    if (txtCodigo.Tag.ToString() == "0")
                        throw new Exception("Escolha o fornecedor!");


                    re_05_00 = new Re_05_00(this.Name);
                    re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(gridbusca2_PreviewKeyDown);
                    re_05_00.grid31.DoubleClick += new EventHandler(gridbusca2_DoubleClick);
                    re_05_00.ShowDialog();
                }
                else
                {

                    if (String.IsNullOrEmpty(txtCodigo.Text))
                        throw new Exception("Escolha o produto!");

                    ge_63_00 = new Ge_63_00(this.Name);
                    // FormClosed fires inside ShowDialog, so the new row is added before the Close
                    // and Dispose below run.
                    ge_63_00.FormClosed += new FormClosedEventHandler(ge_63_00_FormClosed2);
                    ge_63_00.ShowDialog();
                    ge_63_00.Close();
                    ge_63_00.Dispose();

                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Resets the selection to its starting state: no code, the sentinel Tag, an empty table
        /// and the toolbar off. The chosen mode is kept.
        /// </summary>
        private void btnExcCliProd_Click(object sender, EventArgs e)
        {
            txtCodigo.Text = "";
            txtCodigo.Tag = "0";
            txtNome.Text = "";
            dts4.produtos_clientes.Clear();
            tbrExcluir.Enabled = false;
            tbrSalvar.Enabled = false;
            tbrImprimir.Enabled = false;
        }

        /// <summary>
        /// Prints the loaded links by copying them into a table shaped for the report's estoque
        /// table. Its five columns are reused, so their meaning depends on the mode.
        /// </summary>
        private void tbrImprimir_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("nome", typeof(string));
            dt.Columns.Add("nbs", typeof(string));
            dt.Columns.Add("descricao_detalhada", typeof(string));
            dt.Columns.Add("codigo_barra", typeof(string));
            dt.Columns.Add("codigo", typeof(string));

            // Product mode: nome gets the product name, nbs the supplier tax id,
            // descricao_detalhada the supplier name, codigo_barra the supplier's product code, and
            // codigo the company's own product code.
            if (rbProduto.Checked)
            {
                for (int i = 0; i < dts4.produtos_clientes.Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["nome"] = dts4.produtos_clientes.Rows[i]["nome_produto"].ToString();
                    dr["nbs"] = dts4.produtos_clientes.Rows[i]["codigo_consulta"].ToString();
                    dr["descricao_detalhada"] = dts4.produtos_clientes.Rows[i]["nome"].ToString();
                    dr["codigo_barra"] = dts4.produtos_clientes.Rows[i]["codigo_fornecedor"];
                    dr["codigo"] = dts4.produtos_clientes.Rows[i]["codigo"];

                    dt.Rows.Add(dr);
                }
            }
            else if (rbFornecedor.Checked)
            {
                {
                    // Supplier mode: nome gets the product name, nbs the supplier tax id, and
                    // descricao_detalhada the supplier name from the fornecedor column.
                    for (int i = 0; i < dts4.produtos_clientes.Rows.Count; i++)
                    {
                        DataRow dr = dt.NewRow();
                        dr["nome"] = dts4.produtos_clientes.Rows[i]["nome"].ToString();
                        dr["nbs"] = dts4.produtos_clientes.Rows[i]["cgc_cic"].ToString();
                        dr["descricao_detalhada"] = dts4.produtos_clientes.Rows[i]["fornecedor"].ToString();
                        dr["codigo_barra"] = dts4.produtos_clientes.Rows[i]["codigo_fornecedor"];
                        dr["codigo"] = dts4.produtos_clientes.Rows[i]["codigo"];

                        dt.Rows.Add(dr);
                    }
                }

            }

            // Binds the built table to the report and sets the company name and user parameters,
            // then opens the report through relatorios_crystal.AbreTela.
            Ge_87_01 r = new Ge_87_01();

            r.Database.Tables["estoque"].SetDataSource(dt);
            r.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_00_00.mestre.nome_empresa));
            r.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
            relatorios_crystal.AbreTela(r);
        }

    }
}
