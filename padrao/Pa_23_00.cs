/*
 * Builds a printable report of product structures: for each selected product that has a recipe, it
 * lists the components, then their components in turn, indented by depth. When the form is first
 * shown, it loads the group tree, the brand list and every recipe line of the company into memory.
 * The report button then queries the matching products. BuscarComponentes walks the in-memory
 * recipe table recursively to flatten each product's tree into rows for a Crystal report. Radio
 * buttons choose the filter (all, group, brand or product) and enable only the matching input, and
 * the layer box limits how deep the walk goes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Mestre;
using Mestre.Properties;
using combtree;
using Mestre.classes;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing;

namespace padrao
{
    public partial class Pa_23_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// RELATORIO DE ESTRUTURA DE PRODUTOS PARA PRODUTOS ACABADOS
        /// </summary>

        DataTable dtMarcas = new DataTable();
        /// <summary>
        /// Group rows for the company. Row 0 is taken as the tree root, so which row that is comes
        /// from the ORDER BY in CarregaConsultaGrupo.
        /// </summary>
        DataTable dtGrupoProdutos = new DataTable();

        /// <summary>
        /// nodeMestre is the root node of the group tree, and nodeItem is reused by CarregaGrupos
        /// and Buscar for each node being added.
        /// </summary>
        TreeNode nodeMestre;
        TreeNode nodeItem;
        /// <summary>
        /// Company id read from settings and concatenated into every query in this form, so all
        /// data shown is scoped to one company.
        /// </summary>
        public int Empresa = Settings.Default.SettingEmpresa;
        int indice = 0;
        /// <summary>
        /// Product search dialog, replaced on each click of rbProduto and read back by the
        /// Enter-key handler to reach its grid.
        /// </summary>
        Re_05_00 re_05_00;

        /// <summary>
        /// Every recipe line of the company, loaded once in Pa_23_00_Shown and filtered in memory
        /// by BuscarComponentes. Its schema is also cloned for dtProdReceita, so it must be loaded
        /// before the report button is used.
        /// </summary>
        DataTable dtEstruturas = new DataTable();
        /// <summary>
        /// Flattened component rows handed to the report's produtos_receita table.
        /// </summary>
        DataTable dtProdReceita = new DataTable();

        public Pa_23_00()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows are cleared before the merge so repeated calls do not duplicate brands, and
        /// MissingSchemaAction.Add creates the marca column on the first call.
        /// </summary>
        public void CarregaMarcas()
        {
            comandos_sql cs = new comandos_sql();
            dtMarcas.Rows.Clear();
            dtMarcas.Merge(cs.RetornaDataSet("SELECT DISTINCT TRIM(marca) AS marca FROM estoque WHERE empresa_id = " + Empresa + " AND marca IS NOT NULL ORDER BY marca").Tables[0], true, MissingSchemaAction.Add);
        }

        public void CarregaGrupos()
        {
            sql_padrao1 sql = new sql_padrao1();
            sql.InsereGrupoZero();

            CarregaConsultaGrupo();

            // Starts from an empty tree and makes row 0 the root; an empty query result makes
            // Rows[0] throw.
            cbGrupo.Limpar();
            nodeMestre = new TreeNode();
            nodeMestre.ForeColor = Color.Red;
            nodeMestre.Tag = dtGrupoProdutos.Rows[0]["record_id"].ToString();
            nodeMestre.Name = dtGrupoProdutos.Rows[0]["numero"].ToString();
            nodeMestre.NodeFont = new Font("Arial", 9, FontStyle.Bold);
            nodeMestre.Text = dtGrupoProdutos.Rows[0]["sequencia"].ToString() + " - " + dtGrupoProdutos.Rows[0]["descricao"].ToString();
            cbGrupo.Arvore.Nodes.Add(nodeMestre);

            // First level: rows whose filho equals the root's record_id go directly under the
            // root, in table order. Their text starts with record_id, while the root's text starts
            // with sequencia.
            string valorProcurado = dtGrupoProdutos.Rows[0]["record_id"].ToString();
            for (int i = 0; i < dtGrupoProdutos.Rows.Count; i++)
            {
                if (valorProcurado == dtGrupoProdutos.Rows[i]["filho"].ToString())
                {
                    nodeItem = new TreeNode();
                    nodeItem.Name = dtGrupoProdutos.Rows[i]["numero"].ToString();
                    nodeItem.Tag = dtGrupoProdutos.Rows[i]["record_id"].ToString();
                    nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                    nodeItem.Text = dtGrupoProdutos.Rows[i]["record_id"].ToString() + " - " + dtGrupoProdutos.Rows[i]["descricao"].ToString();
                    nodeItem.ForeColor = Color.Navy;
                    cbGrupo.Arvore.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                }
            }

            // The class field indice is used as the loop counter because Buscar reads the current
            // row through it to build the node text. Buscar must only be called while indice
            // points at the row being placed.
            // A child whose parent row sorts after it waits for a later pass.
            bool[] colocado = new bool[dtGrupoProdutos.Rows.Count];
            // The loop ends after a pass that places nothing, so rows whose parent tag never
            // enters the tree are left out instead of looping forever.
            for (bool mudou = true; mudou; )
            {
                mudou = false;
                for (indice = 0; indice < dtGrupoProdutos.Rows.Count; indice++)
                {
                    // A row qualifies when it is not yet placed, is not a direct child of the root
                    // (those were added above), and its parent tag already exists somewhere in the
                    // tree.
                    if (!colocado[indice] && dtGrupoProdutos.Rows[indice]["filho"].ToString() != dtGrupoProdutos.Rows[0]["record_id"].ToString() && Ge_53_00.ExisteTag(dtGrupoProdutos.Rows[indice]["filho"].ToString(), cbGrupo.Arvore.Nodes))
                    {
                        Buscar(dtGrupoProdutos.Rows[indice]["filho"].ToString(), dtGrupoProdutos.Rows[indice]["numero"].ToString(), dtGrupoProdutos.Rows[indice]["record_id"].ToString(), cbGrupo.Arvore.Nodes);
                        colocado[indice] = mudou = true;
                    }
                }
            }
        }

        /// <summary>
        /// Shared Click handler of all four filter radios. It first disables every input, then
        /// enables only the one matching the sender's Name, so at most one filter input is active.
        /// </summary>
        private void rbTodas_Click(object sender, EventArgs e)
        {
            txtProduto.Enabled = false;
            cbMarca.Enabled = false;
            cbGrupo.Enabled = false;

            switch (((RadioButton)sender).Name)
            {
                case "rbTodas":
                    {
                        break;
                    }
                case "rbProduto":
                    {
                        txtProduto.Enabled = true;
                        // Each click opens a new modal search dialog and attaches the grid
                        // handlers to that instance. ShowDialog blocks until the dialog closes.
                        re_05_00 = new Re_05_00(Name);
                        re_05_00.grid31.DoubleClick += new System.EventHandler(gridbusca_DoubleClick);
                        re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(gridbusca_PreviewKeyDown);
                        re_05_00.ShowDialog();
                        break;
                    }
                case "rbMarca":
                    {
                        cbMarca.Enabled = true;
                        break;
                    }
                case "rbGrupo":
                    {
                        cbGrupo.Enabled = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// Copies the chosen row into txtProduto as cell 0, then " - ", then cell 1, and closes the
        /// dialog; btnRelatorio_Click later splits that text on '-' to recover the code. Any
        /// failure, such as no current row or a null cell, is swallowed and the dialog stays open.
        /// </summary>
        private void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            Meus_Controles.Grid3 dataGrid = sender as Meus_Controles.Grid3;
            re_05_00 = (Re_05_00)dataGrid.Parent;
            try
            {
                txtProduto.Text = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells[0].Value.ToString() + " - " + dataGrid.Rows[dataGrid.CurrentRow.Index].Cells[1].Value.ToString();
                re_05_00.Close();
            }
            catch { }
        }

        /// <summary>
        /// Enter on the grid selects the row the same way as a double-click.
        /// </summary>
        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))
            {
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());
            }
        }

        /// <summary>
        /// Walks the whole tree depth-first and adds the new node under every node whose Tag equals
        /// valorProcurado.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            // Position of tn within treeview, so treeview[QuantidadeDeNiveis] is the same node as
            // tn.
            int QuantidadeDeNiveis;
            QuantidadeDeNiveis = 0;
            foreach (TreeNode tn in treeview)
            {
                // Children are searched before tn is tested, so the node added below tn in this
                // call is not searched again. The new node's text comes from row indice, not from
                // the arguments.
                Buscar(valorProcurado, nome, componente, treeview[QuantidadeDeNiveis].Nodes);
                if (tn.Tag.ToString() == valorProcurado)
                {
                    try
                    {
                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                        nodeItem.Text = dtGrupoProdutos.Rows[indice]["record_id"].ToString() + " - " + dtGrupoProdutos.Rows[indice]["descricao"].ToString();
                        nodeItem.ForeColor = Color.RoyalBlue;
                        treeview[QuantidadeDeNiveis].Nodes.Add(nodeItem);
                    }
                    catch { }
                }
                QuantidadeDeNiveis++;
            }
            // Runs at every level of the recursion, leaving the whole tree expanded after each
            // placement.
            cbGrupo.Arvore.ExpandAll();
        }

        /// <summary>
        /// Ordering by filho decides which row becomes row 0, the root used by CarregaGrupos.
        /// </summary>
        public void CarregaConsultaGrupo()
        {
            comandos_sql cs = new comandos_sql();
            dtGrupoProdutos.Rows.Clear();
            dtGrupoProdutos.Merge(cs.RetornaDataSet("SELECT * FROM empresa_grupo WHERE empresa_id = " + Empresa + " ORDER BY filho,  descricao, sequencia").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Validation failures are raised as exceptions whose message the final catch shows, so no
        /// report opens without a chosen filter value. With rbTodas checked, where stays empty and
        /// every active product with a recipe is listed.
        /// </summary>
        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                comandos_sql cs = new comandos_sql();
                string where = "";

                Pa_23_10 relatorio = new Pa_23_10();

                DataTable dtProdutos;

                // Each branch appends one AND clause, and single quotes are doubled so the value
                // stays a single SQL string literal.
                if (rbMarca.Checked)
                {
                    if (string.IsNullOrEmpty(cbMarca.Text.Trim()))
                        throw new Exception("Favor selecionar a marca!");

                    where = " AND e.marca = '" + cbMarca.Text.Replace("'", "''") + "'";
                }
                else if (rbGrupo.Checked)
                {
                    if (string.IsNullOrEmpty(cbGrupo.chave))
                        throw new Exception("Favor selecionar o grupo!");

                    where = " AND e.codigo1 = '" + cbGrupo.chave.Replace("'", "''") + "'";
                }
                else if (rbProduto.Checked)
                {
                    if (string.IsNullOrEmpty(txtProduto.Text.Trim()))
                        throw new Exception("Favor selecionar o produto!");

                    // Text picked from the search dialog has the form code, " - ", name, so "123 -
                    // BOLT" yields "123". Typed text without '-' is used whole as the code.
                    string[] codigo = txtProduto.Text.Split('-');

                    if (codigo.Length > 1)
                        where = " AND e.codigo = '" + codigo[0].Trim().Replace("'", "''") + "'";
                    else
                        where = " AND e.codigo = '" + txtProduto.Text.Trim().Replace("'", "''") + "'";
                }

                    dtProdutos = new DataTable();

                    // DISTINCT collapses a product's many recipe lines into one row. The join on
                    // pc.codigo keeps only active products that have a recipe, and the LEFT JOIN
                    // adds the group description when codigo1 matches a group numero.
                    dtProdutos.Merge(cs.RetornaDataSet(
                        "SELECT " +
                        "DISTINCT " +
                        "e.codigo, " +
                        "e.nome, " +
                        "e.marca," +
                        "eg.descricao as grupo, " +
                        "e.custo_mercadoria " +
                        "FROM produtos_receita pc, " +
                        "estoque e " +
                        "LEFT JOIN empresa_grupo eg ON  Cast(eg.numero as varchar) = e.codigo1 AND eg.empresa_id = e.empresa_id " +
                        "WHERE pc.codigo = e.codigo " +
                        "AND pc.empresa_id = e.empresa_id " +
                        "AND e.situacao = true " +
                        "AND e.empresa_id = " + Empresa + where).Tables[0]);

                dtProdReceita.Rows.Clear();

                // Clone copies the columns of dtEstruturas without rows; the three report-only
                // columns are then added if missing.
                dtProdReceita = dtEstruturas.Clone();

                if (!dtProdReceita.Columns.Contains("mostrar_custo"))
                    dtProdReceita.Columns.Add("mostrar_custo", typeof(bool));

                if (!dtProdReceita.Columns.Contains("descricao"))
                    dtProdReceita.Columns.Add("descricao", typeof(string));

                if (!dtProdReceita.Columns.Contains("abreviado"))
                    dtProdReceita.Columns.Add("abreviado", typeof(string));

                // Each product's components are written under its own codigo, starting at level 0.
                for (int j = 0; j < dtProdutos.Rows.Count; j++)
                {
                    BuscarComponentes(dtProdutos.Rows[j]["codigo"].ToString(), 0, dtProdutos.Rows[j]["codigo"].ToString());
                }

                // These table names must match the tables defined in the Pa_23_10 report.
                relatorio.Database.Tables["estoque"].SetDataSource(dtProdutos);
                relatorio.Database.Tables["produtos_receita"].SetDataSource(dtProdReceita);
                // The report parameters usuario and nome_empresa are filled from settings and from
                // Ge_00_00.mestre.
                relatorio.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Settings.Default.SettingUsuario));
                relatorio.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_00_00.mestre.nome_empresa));

                relatorios_crystal.AbreTela(relatorio);


            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Recursive depth-first walk of dtEstruturas: each component row of codigo is written, and
        /// its own components follow right after it, so the output lists the tree in print order.
        /// Example: with A→B, B→C and limit 0, the rows are " B" then "  C", both with codigo A.
        /// </summary>
        private void BuscarComponentes(string codigo, int nivel, string codigo_original)
        {
            DataView dataview = new DataView(dtEstruturas);
            // Quotes are doubled so the code stays one literal in the DataView filter expression.
            dataview.RowFilter = "codigo = '" + codigo.Replace("'", "''") + "'";

            List<string> spacos = new List<string>();

            // nivel is raised before the limit check, so direct components are at level 1. With
            // limit 1, direct components print and their subcomponents stop. An empty box, 0 or
            // a negative value means no limit.
            nivel++;

            if (!string.IsNullOrEmpty(txtLimite.Text.Trim()))
            {
                // Convert.ToInt32 throws on non-numeric text; the exception reaches the catch in
                // btnRelatorio_Click and its message is shown.
                if(Convert.ToInt32(txtLimite.Text) > 0)
                {
                    int limite = Convert.ToInt32(txtLimite.Text);

                    if (nivel > limite)
                        return;
                }
                
            }


            for (int i = 0; i < dataview.ToTable().Rows.Count; i++)
            {
                // One space of indentation per level.
                for (int j = 0; j < nivel; j++)
                {
                    spacos.Add(" ");
                }

                string espaco = string.Join("", spacos);

                spacos.Clear();

                DataRow drProdutos = dtProdReceita.NewRow();
                // codigo_original keeps every nested row attached to the top product, whatever its
                // depth.
                drProdutos["codigo"] = codigo_original;
                drProdutos["componente"] = espaco + dataview.ToTable().Rows[i]["componente"].ToString();
                drProdutos["nome"] = dataview.ToTable().Rows[i]["nome"].ToString();
                drProdutos["descricao"] = dataview.ToTable().Rows[i]["nome"].ToString();
                // The checkbox state is stored in each row for the report to read.
                drProdutos["mostrar_custo"] = ckMostrarCusto.Checked;
                drProdutos["quantidade"] = dataview.ToTable().Rows[i]["quantidade"].ToString();
                // custo and total come from the preloaded query, where total is quantidade times
                // custo.
                drProdutos["custo"] = dataview.ToTable().Rows[i]["custo"].ToString();
                // tipo is the column named tipo in dtEstruturas, not the tipo_produto alias.
                drProdutos["tipo"] = dataview.ToTable().Rows[i]["tipo"].ToString();
                // abreviado carries the unit abbreviation, which the query aliases as
                // unidade_estocagem.
                drProdutos["abreviado"] = dataview.ToTable().Rows[i]["unidade_estocagem"].ToString();
                drProdutos["total"] = dataview.ToTable().Rows[i]["total"].ToString();
                dtProdReceita.Rows.Add(drProdutos);

                // Recurses with the raised nivel, so this component's own components print one
                // level deeper.
                BuscarComponentes(dataview.ToTable().Rows[i]["componente"].ToString(), nivel, codigo_original);
            }
        }

        /// <summary>
        /// Parallel.Invoke returns only after both loaders finish, so dtMarcas is full when the
        /// combo is filled below. The options pass a scheduler built from the form's
        /// synchronization context.
        /// </summary>
        private void Pa_23_00_Shown(object sender, EventArgs e)
        {
            ParallelOptions opcoes = new ParallelOptions();
            opcoes.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Parallel.Invoke(opcoes, CarregaGrupos, CarregaMarcas);

            for (int i = 0; i < dtMarcas.Rows.Count; i++)
            {
                cbMarca.Items.Add(dtMarcas.Rows[i]["marca"]);
            }

            comandos_sql cs = new comandos_sql();

            dtEstruturas.Rows.Clear();
            // Loads every recipe line of the company with component name, type, unit abbreviation
            // and line total. Ordering by codigo and componente sets the order in which
            // BuscarComponentes prints sibling components.
            dtEstruturas.Merge(cs.RetornaDataSet("SELECT p.*, e.nome,e.tipo as tipo_produto, (p.quantidade * p.custo) as total, u.abreviado as unidade_estocagem " +
            " FROM produtos_receita p, estoque e, unidade u " +
            " WHERE " +
            " p.empresa_id = e.empresa_id " +
            "AND e.empresa_id = " + Empresa +
            " AND p.componente = e.codigo " +
            " AND u.record_id = e.unidade " +
            "ORDER BY p.codigo, p.componente").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Shared by the four radios: the checked one turns Maroon and the others RoyalBlue,
        /// matching the designer's initial colors.
        /// </summary>
        private void rbTodas_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked == true ? Color.Maroon : Color.RoyalBlue;
        }

        /// <summary>
        /// Uses the same Maroon and RoyalBlue scheme as the filter radios.
        /// </summary>
        private void ckMostrarCusto_CheckedChanged(object sender, EventArgs e)
        {
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked == true ? Color.Maroon : Color.RoyalBlue;
        }
    }
}
