/*
 * Shows how much stock of each product every company in a head-office group holds, with one column
 * per company and a total. When the form is shown it works out the head office (matriz), lists it
 * and its branches all ticked, reads the decimal places for stock figures and builds the
 * product-group tree. The user picks a filter mode, VerificaFiltros turns the input into a SQL
 * fragment kept in filtro, and FiltraProdutos queries stock for the ticked companies and pivots it
 * into dtFiltraEstoque for the grid. Printing flattens that pivot back into one row per product
 * and company for a report. matriz, casas_decimais, dtFiltraFiliais and dtFiltraEstoque are shared
 * by these steps, so a search needs Shown to have run, and printing needs a search.
 */
using Mestre;
using Mestre.classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace padrao
{
    public class Ge_04_50 : Meus_Controles.Form_pai3
    {
        #region VARIAVEIS
        public string CodigoAtual;
        /// <summary>
        /// Root of the group tree; CarregaGrupos replaces it on every load and first-level groups
        /// hang under it.
        /// </summary>
        private TreeNode nodeMestre;
        /// <summary>
        /// Scratch reference for the node being added; CarregaGrupos and Buscar both assign a fresh
        /// TreeNode to it before each add.
        /// </summary>
        private TreeNode nodeItem;
        /// <summary>
        /// Decimal places for stock cells, read from parameter 53 on Shown and used as a .NET
        /// format such as "N2", which shows 1234.5 as 1,234.50.
        /// </summary>
        public int casas_decimais = 0;
        /// <summary>
        /// Current company id, read from the settings when the form is created; it is only used to
        /// find the head office.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Head office id; it stays 0 until Shown runs, and the branch, parameter and group queries
        /// all filter on it.
        /// </summary>
        public int matriz = 0;
        /// <summary>
        /// SQL fragment appended to the stock query; every value VerificaFiltros builds starts with
        /// " AND " and uses the alias e.
        /// </summary>
        public string filtro = "";
        /// <summary>
        /// Row of dts2.empresa_grupo being placed in the tree, shared by the CarregaGrupos loop and
        /// Buscar.
        /// </summary>
        private int indice = 0;
        /// <summary>
        /// Runs each query and returns a DataSet; every call in this form reads only Tables[0].
        /// </summary>
        comandos_sql Consulta = new comandos_sql(); 
        #endregion

        /// <summary>
        /// Sizes the form from the main window and puts the group label, text box and button in the
        /// same spot as the code/name/brand controls, since only one set is visible at a time.
        /// </summary>
        public Ge_04_50()
        {
        
            // Creates every control and table, so it must run before the lines below touch them.
            InitializeComponent();

            Top = 0;
            Left = 15;
            // Width follows the main window, 40 pixels narrower, and Height is set the same way
            // from its height further down.
            Width = Ge_00_00.mestre.Width - 40;

            // The text "0" stands for no group picked; VerificaFiltros compares Tag as a string,
            // so the value must stay 0 until a node is clicked.
            txtGrupo.Tag = 0;
            lbl_filtroGrupoProdutos.Location = lbl_filtroProdutos.Location;
            txtGrupo.Location = txt_filtroProdutos.Location;
            btn.Top = txtGrupo.Top;
            // Places the group tree just below the filter panel, where it floats over the other
            // controls when btn opens it.
            tvGrupo.Location = new Point(37, 206);
            Height = Ge_00_00.mestre.Height - 100;

            gridFiltroProdutos.Width = this.Width - 70;
            txt_filtroProdutos.BringToFront();
            // Stays hidden until the first search; FiltraProdutos makes it visible after filling
            // it.
            gridFiltroProdutos.Visible = false;
            // Centres the search button, e.g. a form 1065 wide and a button 181 wide give 532 - 90
            // = 442.
            btn_filtraProdutos.Left = this.Width / 2 - this.btn_filtraProdutos.Width / 2;

        }

       
        /// <summary>
        /// Runs once the form is shown: loads the head office, its branches, decimal places and the
        /// group tree, in that order, since each later step uses matriz.
        /// </summary>
        public void Ge_04_50_Shown(object sender, EventArgs e)
        {
            // If the company has no head office (matriz 0), it is treated as its own head office;
            // the lookup assumes a row for Empresa exists.
            DataTable dt_matriz = Consulta.RetornaDataSet("SELECT matriz FROM diversos WHERE record_id = " + Empresa.ToString()).Tables[0];
            // The value is read twice: once for the test and once for the assignment.
            if (Convert.ToInt32(dt_matriz.Rows[0]["matriz"]) != 0)
                matriz = Convert.ToInt32(dt_matriz.Rows[0]["matriz"]);
            else
                matriz = Empresa;
            

            // Selects the same columns, with the same aliases, as BuscaFiliais, so the merge below
            // matches the head office row to the branch columns by name.
            DataTable dt_Mat = Consulta.RetornaDataSet("SELECT record_id, cgc_cic AS cnpj, nome AS nome_empresa, matriz FROM diversos WHERE record_id = " + matriz.ToString()).Tables[0];

            // When no row comes back the two labels keep their designer text and no head office
            // row is added to the list.
            if (dt_Mat.Rows.Count > 0)
            {
                lbl_cnpj_matriz.Text = dt_Mat.Rows[0]["cnpj"].ToString();
                lbl_emp_matriz.Text = dt_Mat.Rows[0]["nome_empresa"].ToString();
            }
            // BuscaFiliais loads the branches of matriz, then the head office row itself is merged
            // in, so both are listed and all start ticked.
            BuscaFiliais();
            // dtFiltraFiliais has no primary key, so the merge appends the head office row after
            // the branches.
            dtFiltraFiliais.Merge(dt_Mat);

            // opcao is the check box column of the branch grid; FiltraProdutos and btnImprimir
            // read it to decide which companies to include.
            for (int i = 0; i < dtFiltraFiliais.Rows.Count; i++)
            {
                dtFiltraFiliais.Rows[i]["opcao"] = true;
            }

            // Reads the parameters of the head office, not of the current company, so every branch
            // shares one setting.
            DataTable dt = Consulta.RetornaDataSet("SELECT empresa_id, item, campo_valor " +
                                                   " FROM empresa_parametro " +
                                                   " WHERE item IN(53) " +
                                                   " AND empresa_id = " + matriz.ToString() + 
                                                   " ORDER BY item ").Tables[0];

            // Parameter item 53 of the head office sets the decimal places for stock figures; the
            // code expects that row to exist.
            casas_decimais = Convert.ToInt32(dt.Rows[0]["campo_valor"]);
            // Called directly so the code filter is set up on opening, since the code option
            // starts checked and its event is not raised by itself.
            rd_codigoProduto_CheckedChanged(new object(), new EventArgs());

            // Runs after matriz is set, since the group query filters on it.
            CarregaGrupos();

            gridFiltraFiliais.Tamanho();
        }// Ge_04_50_Shown


        #region MARCAR COMO CHECKED
        /// <summary>
        /// The four option handlers show the matching input and clear it; the group option hides
        /// the free-text box and shows the group picker button.
        /// </summary>
        private void rd_codigoProduto_CheckedChanged(object sender, EventArgs e)
        {

            // Each of these handlers sets the whole layout without testing Checked, although the
            // event is raised for the button losing the check as well as for the one gaining it.
            btn.Visible = false;

            lbl_filtroGrupoProdutos.Visible = false;
            txtGrupo.Visible = false;
            // Only the text is cleared; txtGrupo.Tag keeps the group picked before, so it still
            // applies if the group option is chosen again without a new pick.
            txtGrupo.Text = "";
            // Closes the tree in case it was left open from the group mode.
            tvGrupo.Visible = false;

            lbl_filtroProdutos.Visible = true;
            txt_filtroProdutos.Visible = true;
            txt_filtroProdutos.Text = "";
            txt_filtroProdutos.Focus();
            // The label names the field that VerificaFiltros will search for this mode.
            lbl_filtroProdutos.Text = "Código";

        }

        private void rd_nomeProduto_CheckedChanged(object sender, EventArgs e)
        {
            btn.Visible = false;

            lbl_filtroGrupoProdutos.Visible = false;
            txtGrupo.Visible = false;
            txtGrupo.Text = "";
            tvGrupo.Visible = false;

            lbl_filtroProdutos.Visible = true;
            txt_filtroProdutos.Visible = true;
            txt_filtroProdutos.Text = "";
            txt_filtroProdutos.Focus();
            lbl_filtroProdutos.Text = "Nome";


        }

        private void rd_marcaProduto_CheckedChanged(object sender, EventArgs e)
        {
            btn.Visible = false;

            lbl_filtroGrupoProdutos.Visible = false;
            txtGrupo.Visible = false;
            txtGrupo.Text = "";
            tvGrupo.Visible = false;

            lbl_filtroProdutos.Visible = true;
            txt_filtroProdutos.Visible = true;
            txt_filtroProdutos.Text = "";
            txt_filtroProdutos.Focus();
            lbl_filtroProdutos.Text = "Marca";
        }

        /// <summary>
        /// The free-text box is hidden but not cleared; group mode reads only txtGrupo.Tag, so that
        /// text does not affect the search.
        /// </summary>
        private void rd_grupoProduto_CheckedChanged(object sender, EventArgs e)
        {
            btn.Visible = true;

            lbl_filtroProdutos.Visible = false;
            txt_filtroProdutos.Visible = false;

            lbl_filtroGrupoProdutos.Visible = true;
            txtGrupo.Visible = true;
            txtGrupo.Text = "";
            // txtGrupo is read-only, so it can only be filled by clicking a node in the tree that
            // btn opens.
            txtGrupo.Focus();
            lbl_filtroGrupoProdutos.Text = "Grupo";

        }
        #endregion

        #region BUSCA E FILTRAGENS
        /// <summary>
        /// Clears and reloads branch rows; the merge adds the matriz column to dtFiltraFiliais when
        /// it is not in the schema.
        /// </summary>
        public void BuscaFiliais()
        {
            // Clearing rows keeps the designer columns, so record_id stays int and opcao stays
            // bool for the grid and the tick loop.
            dtFiltraFiliais.Rows.Clear();
            // Selects companies whose matriz column equals the head office id; passing true keeps
            // changes on rows already present.
            dtFiltraFiliais.Merge(Consulta.RetornaDataSet("SELECT record_id, cgc_cic AS cnpj, nome AS nome_empresa, matriz FROM diversos WHERE matriz =" + matriz.ToString() + " ").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Builds the WHERE fragment for the current mode and doubles each quote, so O'BRIEN
        /// becomes 'O''BRIEN%'. Code matches by prefix, name and brand by containment, group by
        /// equality on codigo1.
        /// </summary>
        public string VerificaFiltros()
        {
            try
            {
                // On a validation error the message is shown and the filtro from before is
                // returned; the click handler clears filtro first so that case returns an empty
                // string and no search runs.
                if (rd_codigoProduto.Checked)
                {
                    // Only an empty box is refused; text made only of spaces passes this test.
                    if (String.IsNullOrEmpty(txt_filtroProdutos.Text))
                        throw new Exception("Preencha o campo com um código!");
                    else
                        filtro = " AND e.codigo like '" + txt_filtroProdutos.Text.Replace("'", "''") + "%' ";
                }
                else if (rd_nomeProduto.Checked)
                {
                    // The check runs before Trim, so text of only spaces gives like '%%', which
                    // matches every name.
                    if (String.IsNullOrEmpty(txt_filtroProdutos.Text))
                        throw new Exception("Preencha o campo com um nome!");
                    else
                        filtro = " AND e.nome like '%" + txt_filtroProdutos.Text.Trim().Replace("'", "''") + "%'";
                }
                else if (rd_marcaProduto.Checked)
                {
                    // An empty brand box is allowed and selects only products whose brand is an
                    // empty string.
                    if (String.IsNullOrEmpty(txt_filtroProdutos.Text))
                        filtro = " AND e.marca = '' ";
                    else
                        filtro = " AND e.marca like '%" + txt_filtroProdutos.Text.Replace("'", "''") + "%' ";
                }
                else if (rd_grupoProduto.Checked)
                {
                    // Tag starts as 0 in the constructor and keeps that value until a node is
                    // picked, so 0 means no group chosen.
                    if (txtGrupo.Tag.ToString() == "0")
                        throw new Exception("Escolha um grupo!");
                    else
                        filtro = " AND e.codigo1 = '" + txtGrupo.Tag.ToString().Replace("'", "''") + "' ";
                }

            }
            catch (Exception ex)
            {
                // The message is shown here and not rethrown, so the caller learns of the failure
                // only through the returned value.
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            // Returns the field, so a mode that raised an error gives back whatever filtro held on
            // entry.
            return filtro;
        }

        /// <summary>
        /// Rebuilds the stock table from scratch on every search: columns codigo and Nome, one
        /// column per branch found, then Total.
        /// </summary>
        public void FiltraProdutos(String filtro)
        {
            // Also drops the hidden codigo column added by the designer; all columns are generated
            // again from the table below.
            gridFiltroProdutos.Columns.Clear();




            dtFiltraEstoque.Columns.Clear();
            dtFiltraEstoque.Rows.Clear();

            dtFiltraEstoque.Columns.Add("codigo", typeof(string));
            dtFiltraEstoque.Columns.Add("Nome", typeof(string));

            // Ids of the ticked companies, in the list's order, e.g. 3, 7 and 12 become
            // "in(3,7,12)" in the query.
            List<int> empresa_id = new List<int>();

            for (int i = 0; i < dtFiltraFiliais.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dtFiltraFiliais.Rows[i]["opcao"]))
                {
                    empresa_id.Add(Convert.ToInt32(dtFiltraFiliais.Rows[i]["record_id"]));
                }
            }

            // Thrown without a local catch, so it surfaces to whatever handles exceptions for the
            // click.
            if (empresa_id.Count == 0)
                throw new Exception("Selecione ao menos uma empresa!");



            DataTable dtTemporario = new DataTable();

            // dtTemporario is new and empty, so the merge simply copies the result: one row per
            // product and company that has a stock row matching the filter.
            dtTemporario.Merge(Consulta.RetornaDataSet("SELECT e.empresa_id, e.codigo, e.nome, e.quantidade as estoque, d.nome as nome_empresa " +
                                                 " FROM estoque e, diversos d " +
                                                 " WHERE d.record_id = e.empresa_id " +
                                                 " AND empresa_id in(" + String.Join(",", empresa_id) + ") " + filtro).Tables[0], true, MissingSchemaAction.Add);

            // Each distinct empresa_id in the result becomes one double column named by its id, in
            // the order rows first show it; ids with no stock rows get no column here.
            for (int i = 0; i < dtTemporario.Rows.Count; i++)
            {
                // Column names are the ids as text, e.g. "7", which is what later lets IsNumeric
                // tell branch columns apart.
                if (!(dtFiltraEstoque.Columns.Contains(dtTemporario.Rows[i]["empresa_id"].ToString())))
                {
                    dtFiltraEstoque.Columns.Add(dtTemporario.Rows[i]["empresa_id"].ToString(), typeof(double));
                }
            }

            // Added last, so Total sits to the right of every branch column.
            dtFiltraEstoque.Columns.Add("Total", typeof(double));

            // The grid is unbound and rebound so that AutoGenerateColumns picks up the columns
            // just rebuilt in dtFiltraEstoque.
            bsFiltroProdutos.DataMember = "dtFiltraEstoque";
            // DataMember and DataSource point at the same table as in the designer; the sequence
            // below forces the grid to bind again.
            bsFiltroProdutos.DataSource = ds;
            gridFiltroProdutos.DataSource = null;
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltroProdutos)).EndInit();
            gridFiltroProdutos.DataSource = bsFiltroProdutos;

            gridFiltroProdutos.AutoGenerateColumns = true;

           

            // Needs the grid columns generated from the new table; the Total column exists only
            // after rebinding.
            gridFiltroProdutos.Columns["Total"].DefaultCellStyle.Format = "N" + casas_decimais.ToString();
            // Right-aligns Total like the branch columns set in the loop below.
            gridFiltroProdutos.Columns["Total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Index 0 and 1 are codigo and Nome, the first two columns of the rebuilt table;
            // freezing them keeps them in view while the branch columns scroll.
            gridFiltroProdutos.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            gridFiltroProdutos.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            gridFiltroProdutos.Columns[0].Frozen = true;
            gridFiltroProdutos.Columns[1].Frozen = true;

            for (int i = 0; i < gridFiltroProdutos.Columns.Count; i++)
            {

                // Branch columns are found by their numeric header, then renamed to the branch
                // name (cut to 20 characters) plus its CNPJ; after renaming they no longer match
                // this test.
                if (utilitarios.IsNumeric(gridFiltroProdutos.Columns[i].HeaderText))
                {
                    // The header is still the id here, so the filter reads e.g. "record_id = 7".
                    DataRow[] linha_local = dtFiltraFiliais.Select("record_id = " + gridFiltroProdutos.Columns[i].HeaderText + " ");

                    if (linha_local.Length > 0)
                    {
                        // A 25-character name keeps its first 20 characters, then " (" plus the
                        // CNPJ plus ")".
                        if (linha_local[0]["nome_empresa"].ToString().Length > 20)
                            gridFiltroProdutos.Columns[i].HeaderText = linha_local[0]["nome_empresa"].ToString().Substring(0, 20) + " (" + linha_local[0]["cnpj"].ToString() + ")";
                        else
                            gridFiltroProdutos.Columns[i].HeaderText = linha_local[0]["nome_empresa"].ToString() + " (" + linha_local[0]["cnpj"].ToString() + ")";

                        // Branch columns get the same number format as Total, so all figures show
                        // casas_decimais places.
                        gridFiltroProdutos.Columns[i].DefaultCellStyle.Format = "N" + casas_decimais.ToString();
                        gridFiltroProdutos.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    
                }

                // The code column is not numeric and is only relabelled and frozen here.
                if (gridFiltroProdutos.Columns[i].HeaderText == "codigo")
                {
                    gridFiltroProdutos.Columns[i].HeaderText = "Código";
                    gridFiltroProdutos.Columns[i].Frozen = true;
                }
            }

            // One output row per distinct product code; the name kept is the one from the first
            // stock row met for that code.
            for (int i = 0; i < dtTemporario.Rows.Count; i++)
            {
                // Looks up the code among the rows already added, so a product held by three
                // companies still gives a single row.
                DataRow[] linha = dtFiltraEstoque.Select("codigo = '" + dtTemporario.Rows[i]["codigo"] + "'");
                if (linha.Length == 0)
                {
                    DataRow linhaNova = dtFiltraEstoque.NewRow();
                    linhaNova["codigo"] = dtTemporario.Rows[i]["codigo"];
                    // The table column is named "Nome"; the lookup by "nome" works because
                    // DataTable column lookup ignores case when only one name matches.
                    linhaNova["nome"] = dtTemporario.Rows[i]["nome"];
                    dtFiltraEstoque.Rows.Add(linhaNova);
                }
            }

            // Reset for each row below so totals do not carry over between products.
            double total = 0;

            for (int i = 0; i < dtFiltraEstoque.Rows.Count; i++)
            {
                total = 0;

                for (int j = 0; j < dtFiltraEstoque.Columns.Count; j++)
                {
                    // Covers only the company columns; a company ticked but without any stock row
                    // in the result has no column and adds nothing.
                    if (utilitarios.IsNumeric(dtFiltraEstoque.Columns[j].ColumnName))
                    {
                        // Only columns whose name is numeric are branch columns, so codigo, Nome
                        // and Total are skipped; a missing stock row for a branch shows as 0, not
                        // as empty.
                        DataRow[] linha = dtTemporario.Select("codigo = '" + dtFiltraEstoque.Rows[i]["codigo"] + "' AND empresa_id = " + dtFiltraEstoque.Columns[j].ColumnName);
                        if (linha.Length > 0)
                        {
                            // The first matching row is used if a product has more than one stock
                            // row for the same company.
                            dtFiltraEstoque.Rows[i][dtFiltraEstoque.Columns[j].ColumnName] = linha[0]["estoque"];
                            // Branch cells are typed double, so a fractional stock is stored as
                            // is, and the total adds the same value.
                            total += Convert.ToDouble(linha[0]["estoque"]);
                        }
                        else
                            dtFiltraEstoque.Rows[i][dtFiltraEstoque.Columns[j].ColumnName] = 0;

                    }
                }

                // Total sums every branch column of the row, e.g. stocks 5 and 7.5 give 12.5,
                // shown with casas_decimais places.
                dtFiltraEstoque.Rows[i]["total"] = total;
            }

            // Shown only after the table is fully filled, so the first display already has values
            // and totals.
            gridFiltroProdutos.Visible = true;

            // Columns from index 2 on are the branch columns and Total; the first two keep their
            // auto size.
            for (int i = 2; i < gridFiltroProdutos.Columns.Count; i++)
            {
                // Fixed width of 150, wide enough for the renamed headers, which wrap inside it.
                gridFiltroProdutos.Columns[i].Width = 150;
            }

        }

        /// <summary>
        /// Also called from the Enter key handler with a placeholder sender, since the sender is
        /// not used.
        /// </summary>
        public void btn_filtraProdutos_Click(object sender, EventArgs e)
        {

            filtro = "";

            filtro = VerificaFiltros();

            // An empty result means a validation message was already shown, so no query runs.
            if (!String.IsNullOrEmpty(filtro))
            {
                FiltraProdutos(filtro);
            }

        }// btn_filtraProdutos_Click
        #endregion



        #region TREEVIEW
        /// <summary>
        /// Loads the groups of the head office into tvGrupo: the root group first, then its direct
        /// children, then every deeper level in repeated passes. The filho column holds the
        /// record_id of a group's parent.
        /// </summary>
        private void CarregaGrupos()
        {
            sql_padrao1 insere = new sql_padrao1();

            // verifica se existe o grupo "raiz" caso nao exista insere  
            insere.InsereGrupoZero();

            dts2.empresa_grupo.Rows.Clear();
            // Only the head office groups are loaded, so branches share one group tree.
            dts2.empresa_grupo.Merge(Consulta.RetornaDataSet("SELECT * FROM empresa_grupo WHERE (empresa_id= " + matriz.ToString() + ") ORDER BY filho,  descricao, sequencia").Tables[0], true, MissingSchemaAction.Add);

            // Clearing first lets the method run again without duplicating nodes.
            tvGrupo.Nodes.Clear();

            nodeMestre = new TreeNode();
            nodeMestre.ForeColor = Color.Red;
            // Row 0 is taken as the root group; InsereGrupoZero runs first so this row exists, and
            // the ORDER BY on filho is relied on to put it first.
            nodeMestre.Tag = dts2.empresa_grupo.Rows[0]["record_id"].ToString();
            nodeMestre.Name = dts2.empresa_grupo.Rows[0]["numero"].ToString();
            nodeMestre.NodeFont = new Font("Arial", 9, FontStyle.Bold);
            // The root shows sequencia before its description, while the other nodes show
            // record_id.
            nodeMestre.Text = dts2.empresa_grupo.Rows[0]["sequencia"].ToString() + " - " + dts2.empresa_grupo.Rows[0]["descricao"].ToString();
            tvGrupo.Nodes.Add(nodeMestre);


            // cria os nós principais
            string filhoAtual = dts2.empresa_grupo.Rows[0]["record_id"].ToString();
            for (int i = 0; i < dts2.empresa_grupo.Rows.Count; i++)
            {
                if (filhoAtual == dts2.empresa_grupo.Rows[i]["filho"].ToString())
                {
                    nodeItem = new TreeNode();
                    nodeItem.Name = dts2.empresa_grupo.Rows[i]["numero"].ToString();
                    nodeItem.Tag = dts2.empresa_grupo.Rows[i]["record_id"].ToString();
                    nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                    // The node text shows record_id, while Name carries numero, which is what the
                    // search filter later uses.
                    nodeItem.Text = dts2.empresa_grupo.Rows[i]["record_id"].ToString() + " - " + dts2.empresa_grupo.Rows[i]["descricao"].ToString();
                    nodeItem.ForeColor = Color.Navy;
                    // nodeMestre.Index points back at the root node itself, so first-level groups
                    // are added under the root.
                    tvGrupo.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                }
            }

            // insere recursivamente
            indice = 0;
            // indice is a field, so Buscar reads the current row's record_id and descricao through
            // it; it must not change while Buscar runs.
            // A child whose parent row sorts after it waits for a later pass.
            bool[] colocado = new bool[dts2.empresa_grupo.Rows.Count];
            // Repeats whole passes while a pass still placed a row, e.g. a row that sorts before
            // its parent's row is placed one pass later. colocado keeps each row from being added
            // twice.
            for (bool mudou = true; mudou; )
            {
                mudou = false;
                for (indice = 0; indice < dts2.empresa_grupo.Rows.Count; indice++)
                {
                    // Rows whose parent is the root were already added as first-level nodes above; the
                    // rest are placed under the node whose Tag equals their parent id.
                    if (!colocado[indice] && dts2.empresa_grupo[indice]["filho"].ToString() != dts2.empresa_grupo.Rows[0]["record_id"].ToString() && Ge_53_00.ExisteTag(dts2.empresa_grupo[indice]["filho"].ToString(), tvGrupo.Nodes))
                    {
                        // Passes the parent id to search for, numero for the node Name and
                        // record_id for the node Tag.
                        Buscar(dts2.empresa_grupo[indice]["filho"].ToString(), dts2.empresa_grupo[indice]["numero"].ToString(), dts2.empresa_grupo[indice]["record_id"].ToString(), tvGrupo.Nodes);
                        // Marks the row placed and asks for another pass, since a new node may be
                        // the parent of rows already skipped.
                        colocado[indice] = mudou = true;
                    }
                }
            }

        }


        /// <summary>
        /// Walks the whole tree depth first and adds the new node under every node whose Tag
        /// matches valorProcurado.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            // i tracks the position of treenode so treeview[i] is the same node as the loop
            // variable.
            int i = 0;
            foreach (TreeNode treenode in treeview)
            {
                // Children are scanned before the node's own test, so a node added below in this
                // call is not visited by this call.
                Buscar(valorProcurado, nome, componente, treeview[i].Nodes);

                if (treenode.Tag.ToString() == valorProcurado)
                {
                    try
                    {

                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                        // Text comes from the row at indice, not from the arguments, which is why
                        // CarregaGrupos must keep indice on the row passed in.
                        nodeItem.Text = dts2.empresa_grupo[indice]["record_id"].ToString() + " - " + dts2.empresa_grupo[indice]["descricao"].ToString();
                        nodeItem.ForeColor = Color.RoyalBlue;
                        // Adds to the child collection of the current node, not to the collection
                        // being enumerated, so the foreach is not disturbed.
                        treeview[i].Nodes.Add(nodeItem);

                    }
                    catch { }
                }
                i++;
            }

            tvGrupo.ExpandAll();
        }


        /// <summary>
        /// Any node can be picked, the root included.
        /// </summary>
        private void tvGrupo_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            txtGrupo.Text = e.Node.Text;
            // The group filter uses the node Name, which holds the group's numero, not the
            // record_id kept in Tag.
            txtGrupo.Tag = e.Node.Name;
            // Closes the tree after a pick, the same as clicking btn again.
            tvGrupo.Visible = false;
        }
        #endregion

        /// <summary>
        /// Having a handler, even an empty one, stops the grid from showing its default error
        /// dialog for bad cell values.
        /// </summary>
        private void gridFiltraFiliais_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void gridFiltroProdutos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Toggles the group tree, which floats over the form below the filter panel.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {

            // The only way to open the tree; a node click or a change of filter mode closes it.
            if (tvGrupo.Visible == true) tvGrupo.Visible = false; else tvGrupo.Visible = true;
        }

        /// <summary>
        /// Enter in the filter box runs the same search as the button.
        /// </summary>
        private void txt_filtroProdutos_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // PreviewKeyDown sees Enter before the text box handles it, so the search runs
            // straight from the keyboard.
            if (e.KeyCode == Keys.Enter)
                btn_filtraProdutos_Click(new object(), new EventArgs());

        }



        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                Meus_Controles.Excel exc = new Meus_Controles.Excel();
                // Exports the grid as displayed, with the renamed company headers and the applied
                // formats.
                exc.exportar(gridFiltroProdutos);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void gridFiltroProdutos_Scroll(object sender, ScrollEventArgs e)
        {
            utilitarios.DoubleBufferedGrid(gridFiltroProdutos, false);
        }

        /// <summary>
        /// Builds one print row per product per ticked branch, so the report lists every selected
        /// branch even when the product has no stock there (value 0).
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so repeated prints do not pile up rows.
                dtImpressao.Rows.Clear();

                // Requires a search to have run first; dtFiltraEstoque is empty until
                // FiltraProdutos fills it.
                if (dtFiltraEstoque.Rows.Count == 0)
                    throw new Exception("Pesquise o produto!");

                // Rows are products times ticked companies, e.g. 10 products and 3 ticked
                // companies give 30 report rows.
                for (int i = 0; i < dtFiltraEstoque.Rows.Count; i++)
                {
                    for ( int j = 0; j < dtFiltraFiliais.Rows.Count; j++)
                    {
                        // The ticks are read now, not at search time, so a company ticked after
                        // the search still prints, with the value 0.
                        if (Convert.ToBoolean(dtFiltraFiliais.Rows[j]["opcao"]) == true)
                        {
                            DataRow linha = dtImpressao.NewRow();
                            linha["codigo"] = dtFiltraEstoque.Rows[i]["codigo"];
                            linha["nome_conta"] = dtFiltraEstoque.Rows[i]["nome"];
                            // nome takes the company name and nome_conta takes the product name.
                            linha["cnpj"] = dtFiltraFiliais.Rows[j]["cnpj"];
                            linha["nome"] = dtFiltraFiliais.Rows[j]["nome_empresa"];

                            // A ticked branch with no column in the stock table had no stock rows
                            // in the search, so its value prints as 0.
                            if (dtFiltraEstoque.Columns.Contains(dtFiltraFiliais.Rows[j]["record_id"].ToString()))
                                linha["valor"] = dtFiltraEstoque.Rows[i][dtFiltraFiliais.Rows[j]["record_id"].ToString()];
                            else
                                linha["valor"] = 0;

                            dtImpressao.Rows.Add(linha);
                        }
                    }
                }

                // The report's data table is named caixa_movimento, and the sorted rows are loaded
                // into it.
                Ge_04_51 estoque = new Ge_04_51();
                DataView dv = new DataView(dtImpressao);
                // Rows go to the report sorted by product code.
                dv.Sort = "codigo ASC";
                // ToTable copies the view in its sorted order, so the report receives the rows
                // already ordered by code.
                estoque.Database.Tables["caixa_movimento"].SetDataSource(dv.ToTable());

                // Header parameters: the company name from the main window and the user from the
                // settings.
                estoque.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_00_00.mestre.nome_empresa));
                estoque.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                relatorios_crystal.AbreTela(estoque);


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for the components that take it in their constructors, such as the binding
        /// sources and buttons; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_04_50));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbl_emp_ = new System.Windows.Forms.Label();
            this.lbl_CNPJ_ = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtGrupo = new System.Windows.Forms.TextBox();
            this.btn = new Meus_Controles.BotaoGrad2(this.components);
            this.lbl_filtroGrupoProdutos = new System.Windows.Forms.Label();
            this.lbl_filtroProdutos = new System.Windows.Forms.Label();
            this.rd_grupoProduto = new Meus_Controles.radiobutton_padrao(this.components);
            this.rd_marcaProduto = new Meus_Controles.radiobutton_padrao(this.components);
            this.rd_nomeProduto = new Meus_Controles.radiobutton_padrao(this.components);
            this.rd_codigoProduto = new Meus_Controles.radiobutton_padrao(this.components);
            this.txt_filtroProdutos = new Meus_Controles.TextBox_global();
            this.label2 = new System.Windows.Forms.Label();
            this.gridFiltroProdutos = new Meus_Controles.Grid3();
            this.codigoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsFiltroProdutos = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtFiltraFiliais = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dtFiltraEstoque = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dtImpressao = new System.Data.DataTable();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridFiltraFiliais = new Meus_Controles.Grid3();
            this.opcao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.recordidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnpjDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeempresaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_filtraProdutos = new Meus_Controles.BotaoGrad2(this.components);
            this.tvGrupo = new System.Windows.Forms.TreeView();
            this.empresa_grupoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lbl_cnpj_matriz = new System.Windows.Forms.Label();
            this.lbl_emp_matriz = new System.Windows.Forms.Label();
            this.btnExcel = new Meus_Controles.BotaoGrad2(this.components);
            this.btnImprimir = new Meus_Controles.BotaoGrad2(this.components);
            this.dts2 = new dataset.dts2();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFiltroProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltroProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFiltraFiliais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFiltraEstoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImpressao)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFiltraFiliais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_grupoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(12, 12);
            this.label_Controles.Size = new System.Drawing.Size(197, 18);
            this.label_Controles.TabIndex = 200;
            this.label_Controles.Text = "VISUALIZAÇÃO DE ESTOQUES";
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(708, 674);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_emp_matriz);
            this.panel1.Controls.Add(this.lbl_cnpj_matriz);
            this.panel1.Controls.Add(this.lbl_emp_);
            this.panel1.Controls.Add(this.lbl_CNPJ_);
            this.panel1.Size = new System.Drawing.Size(1105, 45);
            this.panel1.Controls.SetChildIndex(this.lbl_CNPJ_, 0);
            this.panel1.Controls.SetChildIndex(this.lbl_emp_, 0);
            this.panel1.Controls.SetChildIndex(this.label_Controles, 0);
            this.panel1.Controls.SetChildIndex(this.lbl_cnpj_matriz, 0);
            this.panel1.Controls.SetChildIndex(this.lbl_emp_matriz, 0);
            // 
            // lbl_emp_
            // 
            this.lbl_emp_.AutoSize = true;
            this.lbl_emp_.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_emp_.ForeColor = System.Drawing.Color.White;
            this.lbl_emp_.Location = new System.Drawing.Point(437, 5);
            this.lbl_emp_.Name = "lbl_emp_";
            this.lbl_emp_.Size = new System.Drawing.Size(96, 13);
            this.lbl_emp_.TabIndex = 257;
            this.lbl_emp_.Text = "Nome da Matriz";
            // 
            // lbl_CNPJ_
            // 
            this.lbl_CNPJ_.AutoSize = true;
            this.lbl_CNPJ_.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CNPJ_.ForeColor = System.Drawing.Color.White;
            this.lbl_CNPJ_.Location = new System.Drawing.Point(240, 5);
            this.lbl_CNPJ_.Name = "lbl_CNPJ_";
            this.lbl_CNPJ_.Size = new System.Drawing.Size(74, 13);
            this.lbl_CNPJ_.TabIndex = 256;
            this.lbl_CNPJ_.Text = "CNPJ Matriz";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.Controls.Add(this.txtGrupo);
            this.panel3.Controls.Add(this.btn);
            this.panel3.Controls.Add(this.lbl_filtroGrupoProdutos);
            this.panel3.Controls.Add(this.lbl_filtroProdutos);
            this.panel3.Controls.Add(this.rd_grupoProduto);
            this.panel3.Controls.Add(this.rd_marcaProduto);
            this.panel3.Controls.Add(this.rd_nomeProduto);
            this.panel3.Controls.Add(this.rd_codigoProduto);
            this.panel3.Controls.Add(this.txt_filtroProdutos);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Location = new System.Drawing.Point(14, 52);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(270, 153);
            this.panel3.TabIndex = 202;
            // 
            // txtGrupo
            // 
            this.txtGrupo.BackColor = System.Drawing.Color.White;
            this.txtGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrupo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrupo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtGrupo.Location = new System.Drawing.Point(19, 181);
            this.txtGrupo.Name = "txtGrupo";
            this.txtGrupo.ReadOnly = true;
            this.txtGrupo.Size = new System.Drawing.Size(217, 21);
            this.txtGrupo.TabIndex = 1054;
            // 
            // btn
            // 
            this.btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn.BackgroundImage")));
            this.btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn.CorClique = System.Drawing.Color.LightYellow;
            this.btn.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn.CorHover = System.Drawing.Color.LightGreen;
            this.btn.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn.Degrade = true;
            this.btn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn.FlatAppearance.BorderSize = 0;
            this.btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn.ForeColor = System.Drawing.Color.White;
            this.btn.Image = ((System.Drawing.Image)(resources.GetObject("btn.Image")));
            this.btn.Location = new System.Drawing.Point(237, 104);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(30, 21);
            this.btn.TabIndex = 1056;
            this.btn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn.UseVisualStyleBackColor = true;
            this.btn.Click += new System.EventHandler(this.btn_Click);
            // 
            // lbl_filtroGrupoProdutos
            // 
            this.lbl_filtroGrupoProdutos.AutoSize = true;
            this.lbl_filtroGrupoProdutos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_filtroGrupoProdutos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_filtroGrupoProdutos.Location = new System.Drawing.Point(16, 165);
            this.lbl_filtroGrupoProdutos.Name = "lbl_filtroGrupoProdutos";
            this.lbl_filtroGrupoProdutos.Size = new System.Drawing.Size(37, 13);
            this.lbl_filtroGrupoProdutos.TabIndex = 259;
            this.lbl_filtroGrupoProdutos.Text = "Label";
            this.lbl_filtroGrupoProdutos.Visible = false;
            // 
            // lbl_filtroProdutos
            // 
            this.lbl_filtroProdutos.AutoSize = true;
            this.lbl_filtroProdutos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_filtroProdutos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_filtroProdutos.Location = new System.Drawing.Point(16, 88);
            this.lbl_filtroProdutos.Name = "lbl_filtroProdutos";
            this.lbl_filtroProdutos.Size = new System.Drawing.Size(37, 13);
            this.lbl_filtroProdutos.TabIndex = 258;
            this.lbl_filtroProdutos.Text = "Label";
            this.lbl_filtroProdutos.Visible = false;
            // 
            // rd_grupoProduto
            // 
            this.rd_grupoProduto.AutoSize = true;
            this.rd_grupoProduto.BackColor = System.Drawing.Color.Transparent;
            this.rd_grupoProduto.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rd_grupoProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd_grupoProduto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rd_grupoProduto.Location = new System.Drawing.Point(101, 62);
            this.rd_grupoProduto.Name = "rd_grupoProduto";
            this.rd_grupoProduto.Size = new System.Drawing.Size(60, 17);
            this.rd_grupoProduto.TabIndex = 5;
            this.rd_grupoProduto.TabStop = true;
            this.rd_grupoProduto.Text = "Grupo";
            this.rd_grupoProduto.UseVisualStyleBackColor = false;
            this.rd_grupoProduto.CheckedChanged += new System.EventHandler(this.rd_grupoProduto_CheckedChanged);
            // 
            // rd_marcaProduto
            // 
            this.rd_marcaProduto.AutoSize = true;
            this.rd_marcaProduto.BackColor = System.Drawing.Color.Transparent;
            this.rd_marcaProduto.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rd_marcaProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd_marcaProduto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rd_marcaProduto.Location = new System.Drawing.Point(19, 62);
            this.rd_marcaProduto.Name = "rd_marcaProduto";
            this.rd_marcaProduto.Size = new System.Drawing.Size(59, 17);
            this.rd_marcaProduto.TabIndex = 4;
            this.rd_marcaProduto.TabStop = true;
            this.rd_marcaProduto.Text = "Marca";
            this.rd_marcaProduto.UseVisualStyleBackColor = false;
            this.rd_marcaProduto.CheckedChanged += new System.EventHandler(this.rd_marcaProduto_CheckedChanged);
            // 
            // rd_nomeProduto
            // 
            this.rd_nomeProduto.AutoSize = true;
            this.rd_nomeProduto.BackColor = System.Drawing.Color.Transparent;
            this.rd_nomeProduto.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rd_nomeProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd_nomeProduto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rd_nomeProduto.Location = new System.Drawing.Point(101, 39);
            this.rd_nomeProduto.Name = "rd_nomeProduto";
            this.rd_nomeProduto.Size = new System.Drawing.Size(58, 17);
            this.rd_nomeProduto.TabIndex = 3;
            this.rd_nomeProduto.TabStop = true;
            this.rd_nomeProduto.Text = "Nome";
            this.rd_nomeProduto.UseVisualStyleBackColor = false;
            this.rd_nomeProduto.CheckedChanged += new System.EventHandler(this.rd_nomeProduto_CheckedChanged);
            // 
            // rd_codigoProduto
            // 
            this.rd_codigoProduto.AutoSize = true;
            this.rd_codigoProduto.BackColor = System.Drawing.Color.Transparent;
            this.rd_codigoProduto.Checked = true;
            this.rd_codigoProduto.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rd_codigoProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd_codigoProduto.ForeColor = System.Drawing.Color.Maroon;
            this.rd_codigoProduto.Location = new System.Drawing.Point(19, 39);
            this.rd_codigoProduto.Name = "rd_codigoProduto";
            this.rd_codigoProduto.Size = new System.Drawing.Size(65, 17);
            this.rd_codigoProduto.TabIndex = 2;
            this.rd_codigoProduto.TabStop = true;
            this.rd_codigoProduto.Text = "Código";
            this.rd_codigoProduto.UseVisualStyleBackColor = false;
            this.rd_codigoProduto.CheckedChanged += new System.EventHandler(this.rd_codigoProduto_CheckedChanged);
            // 
            // txt_filtroProdutos
            // 
            this.txt_filtroProdutos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_filtroProdutos.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_filtroProdutos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_filtroProdutos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_filtroProdutos.Location = new System.Drawing.Point(19, 104);
            this.txt_filtroProdutos.Name = "txt_filtroProdutos";
            this.txt_filtroProdutos.Size = new System.Drawing.Size(217, 21);
            this.txt_filtroProdutos.TabIndex = 6;
            this.txt_filtroProdutos.Visible = false;
            this.txt_filtroProdutos.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_filtroProdutos_PreviewKeyDown);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(270, 26);
            this.label2.TabIndex = 205;
            this.label2.Text = "Filtragem dos produtos";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridFiltroProdutos
            // 
            this.gridFiltroProdutos.AllowUserToAddRows = false;
            this.gridFiltroProdutos.AllowUserToDeleteRows = false;
            this.gridFiltroProdutos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridFiltroProdutos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridFiltroProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridFiltroProdutos.AutoGenerateColumns = false;
            this.gridFiltroProdutos.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridFiltroProdutos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridFiltroProdutos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridFiltroProdutos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridFiltroProdutos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFiltroProdutos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridFiltroProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoDataGridViewTextBoxColumn});
            this.gridFiltroProdutos.colunas_decimais = null;
            this.gridFiltroProdutos.colunas_numerico = null;
            this.gridFiltroProdutos.DataSource = this.bsFiltroProdutos;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFiltroProdutos.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridFiltroProdutos.EnableHeadersVisualStyles = false;
            this.gridFiltroProdutos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridFiltroProdutos.Location = new System.Drawing.Point(18, 280);
            this.gridFiltroProdutos.Name = "gridFiltroProdutos";
            this.gridFiltroProdutos.ReadOnly = true;
            this.gridFiltroProdutos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridFiltroProdutos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFiltroProdutos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridFiltroProdutos.RowHeadersWidth = 23;
            this.gridFiltroProdutos.Size = new System.Drawing.Size(1075, 292);
            this.gridFiltroProdutos.TabIndex = 203;
            this.gridFiltroProdutos.texto_maiusculo = true;
            this.gridFiltroProdutos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridFiltroProdutos_DataError);
            this.gridFiltroProdutos.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gridFiltroProdutos_Scroll);
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "codigo";
            this.codigoDataGridViewTextBoxColumn.HeaderText = "codigo";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.Visible = false;
            this.codigoDataGridViewTextBoxColumn.Width = 62;
            // 
            // bsFiltroProdutos
            // 
            this.bsFiltroProdutos.DataSource = this.ds;
            this.bsFiltroProdutos.DataMember = "dtFiltraEstoque";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFiltraFiliais,
            this.dtFiltraEstoque,
            this.dtImpressao});
            // 
            // dtFiltraFiliais
            // 
            this.dtFiltraFiliais.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4});
            this.dtFiltraFiliais.TableName = "dtFiltraFiliais";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "record_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "cnpj";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "nome_empresa";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "opcao";
            this.dataColumn4.DataType = typeof(bool);
            // 
            // dtFiltraEstoque
            // 
            this.dtFiltraEstoque.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5});
            this.dtFiltraEstoque.TableName = "dtFiltraEstoque";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "codigo";
            // 
            // dtImpressao
            // 
            this.dtImpressao.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10});
            this.dtImpressao.TableName = "dtImpressao";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "cnpj";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "nome";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "codigo";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "nome_conta";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "valor";
            this.dataColumn10.DataType = typeof(double);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.gridFiltraFiliais);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(290, 52);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(799, 153);
            this.panel2.TabIndex = 204;
            // 
            // gridFiltraFiliais
            // 
            this.gridFiltraFiliais.AllowUserToAddRows = false;
            this.gridFiltraFiliais.AllowUserToDeleteRows = false;
            this.gridFiltraFiliais.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.gridFiltraFiliais.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridFiltraFiliais.AutoGenerateColumns = false;
            this.gridFiltraFiliais.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFiltraFiliais.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridFiltraFiliais.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridFiltraFiliais.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridFiltraFiliais.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridFiltraFiliais.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridFiltraFiliais.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFiltraFiliais.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridFiltraFiliais.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFiltraFiliais.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.opcao,
            this.recordidDataGridViewTextBoxColumn,
            this.cnpjDataGridViewTextBoxColumn,
            this.nomeempresaDataGridViewTextBoxColumn});
            this.gridFiltraFiliais.colunas_decimais = null;
            this.gridFiltraFiliais.colunas_numerico = null;
            this.gridFiltraFiliais.DataSource = this.ds;
            this.gridFiltraFiliais.DataMember = "dtFiltraFiliais";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFiltraFiliais.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridFiltraFiliais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFiltraFiliais.EnableHeadersVisualStyles = false;
            this.gridFiltraFiliais.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridFiltraFiliais.Location = new System.Drawing.Point(0, 26);
            this.gridFiltraFiliais.Name = "gridFiltraFiliais";
            this.gridFiltraFiliais.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridFiltraFiliais.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFiltraFiliais.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridFiltraFiliais.RowHeadersWidth = 23;
            this.gridFiltraFiliais.Size = new System.Drawing.Size(799, 127);
            this.gridFiltraFiliais.TabIndex = 206;
            this.gridFiltraFiliais.texto_maiusculo = true;
            this.gridFiltraFiliais.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridFiltraFiliais_DataError);
            // 
            // opcao
            // 
            this.opcao.DataPropertyName = "opcao";
            this.opcao.FillWeight = 25F;
            this.opcao.HeaderText = "";
            this.opcao.Name = "opcao";
            // 
            // recordidDataGridViewTextBoxColumn
            // 
            this.recordidDataGridViewTextBoxColumn.DataPropertyName = "record_id";
            this.recordidDataGridViewTextBoxColumn.HeaderText = "record_id";
            this.recordidDataGridViewTextBoxColumn.Name = "recordidDataGridViewTextBoxColumn";
            this.recordidDataGridViewTextBoxColumn.ReadOnly = true;
            this.recordidDataGridViewTextBoxColumn.Visible = false;
            // 
            // cnpjDataGridViewTextBoxColumn
            // 
            this.cnpjDataGridViewTextBoxColumn.DataPropertyName = "cnpj";
            this.cnpjDataGridViewTextBoxColumn.FillWeight = 70F;
            this.cnpjDataGridViewTextBoxColumn.HeaderText = "CNPJ";
            this.cnpjDataGridViewTextBoxColumn.Name = "cnpjDataGridViewTextBoxColumn";
            this.cnpjDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nomeempresaDataGridViewTextBoxColumn
            // 
            this.nomeempresaDataGridViewTextBoxColumn.DataPropertyName = "nome_empresa";
            this.nomeempresaDataGridViewTextBoxColumn.HeaderText = "Nome da Empresa";
            this.nomeempresaDataGridViewTextBoxColumn.Name = "nomeempresaDataGridViewTextBoxColumn";
            this.nomeempresaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(799, 26);
            this.label1.TabIndex = 205;
            this.label1.Text = "Filtragem de filiais";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_filtraProdutos
            // 
            this.btn_filtraProdutos.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_filtraProdutos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_filtraProdutos.BackgroundImage")));
            this.btn_filtraProdutos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_filtraProdutos.CorClique = System.Drawing.Color.LightYellow;
            this.btn_filtraProdutos.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_filtraProdutos.CorFocus = System.Drawing.Color.Bisque;
            this.btn_filtraProdutos.CorHover = System.Drawing.Color.LightCoral;
            this.btn_filtraProdutos.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_filtraProdutos.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_filtraProdutos.Degrade = true;
            this.btn_filtraProdutos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_filtraProdutos.ForeColor = System.Drawing.Color.White;
            this.btn_filtraProdutos.Image = ((System.Drawing.Image)(resources.GetObject("btn_filtraProdutos.Image")));
            this.btn_filtraProdutos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_filtraProdutos.Location = new System.Drawing.Point(450, 221);
            this.btn_filtraProdutos.Name = "btn_filtraProdutos";
            this.btn_filtraProdutos.Size = new System.Drawing.Size(181, 41);
            this.btn_filtraProdutos.TabIndex = 205;
            this.btn_filtraProdutos.Text = "Exibir Empresas";
            this.btn_filtraProdutos.UseVisualStyleBackColor = false;
            this.btn_filtraProdutos.Click += new System.EventHandler(this.btn_filtraProdutos_Click);
            // 
            // tvGrupo
            // 
            this.tvGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvGrupo.Location = new System.Drawing.Point(33, 179);
            this.tvGrupo.Name = "tvGrupo";
            this.tvGrupo.Size = new System.Drawing.Size(217, 209);
            this.tvGrupo.TabIndex = 1055;
            this.tvGrupo.Visible = false;
            this.tvGrupo.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvGrupo_NodeMouseClick);
            // 
            // lbl_cnpj_matriz
            // 
            this.lbl_cnpj_matriz.AutoSize = true;
            this.lbl_cnpj_matriz.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_cnpj_matriz.ForeColor = System.Drawing.Color.Gold;
            this.lbl_cnpj_matriz.Location = new System.Drawing.Point(240, 24);
            this.lbl_cnpj_matriz.Name = "lbl_cnpj_matriz";
            this.lbl_cnpj_matriz.Size = new System.Drawing.Size(114, 18);
            this.lbl_cnpj_matriz.TabIndex = 258;
            this.lbl_cnpj_matriz.Text = "CNPJ Matriz";
            // 
            // lbl_emp_matriz
            // 
            this.lbl_emp_matriz.AutoSize = true;
            this.lbl_emp_matriz.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_emp_matriz.ForeColor = System.Drawing.Color.Gold;
            this.lbl_emp_matriz.Location = new System.Drawing.Point(437, 22);
            this.lbl_emp_matriz.Name = "lbl_emp_matriz";
            this.lbl_emp_matriz.Size = new System.Drawing.Size(119, 18);
            this.lbl_emp_matriz.TabIndex = 259;
            this.lbl_emp_matriz.Text = "Nome Matriz";
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.CorClique = System.Drawing.Color.LightYellow;
            this.btnExcel.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnExcel.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnExcel.CorHover = System.Drawing.Color.LightGreen;
            this.btnExcel.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnExcel.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnExcel.Degrade = true;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.Image")));
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(941, 253);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(148, 21);
            this.btnExcel.TabIndex = 1057;
            this.btnExcel.Text = "Exportar Excel";
            this.btnExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Visible = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImprimir.BackgroundImage")));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImprimir.CorClique = System.Drawing.Color.LightYellow;
            this.btnImprimir.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.CorFocus = System.Drawing.Color.Bisque;
            this.btnImprimir.CorHover = System.Drawing.Color.LightCoral;
            this.btnImprimir.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.Degrade = true;
            this.btnImprimir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir.Location = new System.Drawing.Point(941, 211);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(148, 41);
            this.btnImprimir.TabIndex = 1058;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Ge_04_50
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1105, 694);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.tvGrupo);
            this.Controls.Add(this.btn_filtraProdutos);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.gridFiltroProdutos);
            this.Controls.Add(this.panel3);
            this.Name = "Ge_04_50";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Shown += new System.EventHandler(this.Ge_04_50_Shown);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.gridFiltroProdutos, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.btn_filtraProdutos, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.tvGrupo, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.Controls.SetChildIndex(this.btnImprimir, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFiltroProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltroProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFiltraFiliais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFiltraEstoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImpressao)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFiltraFiliais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_grupoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbl_emp_;
        private System.Windows.Forms.Label lbl_CNPJ_;
        private System.Windows.Forms.Panel panel3;
        public Meus_Controles.TextBox_global txt_filtroProdutos;
        private System.Windows.Forms.Label label2;
        private Meus_Controles.Grid3 gridFiltroProdutos;
        private System.Windows.Forms.Panel panel2;
        private Meus_Controles.Grid3 gridFiltraFiliais;
        private System.Windows.Forms.Label label1;
        public Meus_Controles.BotaoGrad2 btn_filtraProdutos;
        private System.Windows.Forms.Label lbl_filtroGrupoProdutos;
        private System.Windows.Forms.Label lbl_filtroProdutos;
        public Meus_Controles.radiobutton_padrao rd_grupoProduto;
        public Meus_Controles.radiobutton_padrao rd_marcaProduto;
        public Meus_Controles.radiobutton_padrao rd_nomeProduto;
        public Meus_Controles.radiobutton_padrao rd_codigoProduto;
        /// <summary>
        /// Holds dtFiltraFiliais, dtFiltraEstoque and dtImpressao; the grids bind to it by table
        /// name.
        /// </summary>
        public System.Data.DataSet ds;
        /// <summary>
        /// Designer columns are record_id (int), cnpj, nome_empresa and opcao (bool); the matriz
        /// column is added at run time by the merges.
        /// </summary>
        private System.Data.DataTable dtFiltraFiliais;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        /// <summary>
        /// The designer gives it only codigo; FiltraProdutos removes every column and rebuilds it
        /// on each search.
        /// </summary>
        private System.Data.DataTable dtFiltraEstoque;
        private System.Windows.Forms.DataGridViewCheckBoxColumn opcao;
        private System.Windows.Forms.DataGridViewTextBoxColumn recordidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnpjDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeempresaDataGridViewTextBoxColumn;
        public System.Windows.Forms.BindingSource bsFiltroProdutos;
        private System.Data.DataColumn dataColumn5;
        /// <summary>
        /// Read-only; its Tag holds the numero of the picked group, or 0 before any pick.
        /// </summary>
        private System.Windows.Forms.TextBox txtGrupo;
        private Meus_Controles.BotaoGrad2 btn;
        private System.Windows.Forms.TreeView tvGrupo;
        /// <summary>
        /// Typed dataset whose empresa_grupo table holds the group rows CarregaGrupos reads by
        /// index.
        /// </summary>
        private dataset.dts2 dts2;
        public System.Windows.Forms.BindingSource empresa_grupoBindingSource;
        public System.Windows.Forms.Label lbl_cnpj_matriz;
        public System.Windows.Forms.Label lbl_emp_matriz;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoDataGridViewTextBoxColumn;
        private Meus_Controles.BotaoGrad2 btnExcel;
        public Meus_Controles.BotaoGrad2 btnImprimir;
        /// <summary>
        /// Columns cnpj, nome, codigo, nome_conta and valor (double), filled only by btnImprimir.
        /// </summary>
        private System.Data.DataTable dtImpressao;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;

        #endregion
    }
}
