/*
 * Recalculates and saves product costs by rolling a component's cost up through the product recipe
 * structure (produtos_receita). CarregarEstrutura loads each recipe line with its component's
 * current cost into dtComponentes and keeps a backup copy. A search (by typed code, dialog, group,
 * sector or all) fills dts3.estoque, which the grid shows through bs. Verificar restores the
 * backup, applies the entered cost to the searched component and calls VerificaPai to recompute
 * each parent level. SalvarDados then writes the costs, recipe costs and optionally sale prices as
 * one list of SQL commands. The same search, check and save path runs for every component in a
 * BackgroundWorker, started by a button, a daily timer or a preset code list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using dataset;
using Meus_Controles;
using System.Windows.Forms.DataVisualization.Charting;
using padrao;
using utilitarios = padrao.utilitarios;

namespace estoque
{
    public partial class Et_16_00 : Form_pai3
    {          
        #region Variaveis da classe
        /// <summary>
        /// Search dialog currently open; its grid and binding source are read by the gridbusca
        /// handlers, so it must be assigned before they fire.
        /// </summary>
        private Re_05_00 re_05_00;
        /// <summary>
        /// Chart built by the latest CriaGrafico call; the chart's key handler and the chart form's
        /// Shown handler act on this field, not on their sender.
        /// </summary>
        private Chart grafico;
        /// <summary>
        /// Set in the constructor to the most recently created instance.
        /// </summary>
        public static Et_16_00 et_16_00;
        comandos_sql Consulta = new comandos_sql();
        sql_padrao1 sqlPadrao_ = new sql_padrao1();
        /// <summary>
        /// Company id read from the settings; every query and update in this form is limited to it.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Distinct component codes filled by ComponentesProdutos; SalvarDados walks this list when
        /// the component option is not checked.
        /// </summary>
        private List<string> componente_atualizar = new List<string>();
        /// <summary>
        /// Cleared at the start of each Verificar and joined into the IN list of the recipe updates
        /// in SalvarDados.
        /// </summary>
        private List<string> codigos = new List<string>();       
        /// <summary>
        /// Working copy of the recipe lines; novo_custo_componente and atualizar are rewritten here
        /// while costs are rolled up, and the rows are replaced by the backup copy before each
        /// check.
        /// </summary>
        private DataTable dtComponentes = new DataTable();
        /// <summary>
        /// Copy of dtComponentes as loaded, with no rolled-up values, so repeated checks always
        /// start from the stored costs.
        /// </summary>
        private DataTable dtComponentesBk = new DataTable();
        private DataTable dtTbPreco = new DataTable();
        /// <summary>
        /// Row of dts2.empresa_grupo being placed in the group tree; Buscar reads the node text
        /// from this row.
        /// </summary>
        private Int32 indice = 0;
        /// <summary>
        /// Digits shown in the money columns; starts at 2 and is replaced by parameter 29 when the
        /// form is shown.
        /// </summary>
        public int casas_unitario = 2;
        /// <summary>
        /// Code whose cost is being applied; set by the code box, the search dialog and the
        /// background loop, and cleared when a typed code is not found.
        /// </summary>
        private string codigo_componente_pesquisado = "";
        /// <summary>
        /// Parent codes found by VerificaPai, each wrapped in single quotes so the list can be
        /// joined straight into an SQL IN clause.
        /// </summary>
        private List<string> codigos_estrutura = new List<string>();
        /// <summary>
        /// Parent codes whose cost has already been recomputed during the current check.
        /// </summary>
        private List<string> codigos_atualizados = new List<string>();
        /// <summary>
        /// When false, confirmation and result messages are skipped; the full update sets it to
        /// false so the loop runs without dialogs.
        /// </summary>
        public Boolean perguntar = true;
        /// <summary>
        /// True while the worker loop runs; it makes Verificar use custo_mercadoria_at instead of
        /// parsing txtCusto, skips button state changes and blocks closing the form.
        /// </summary>
        public Boolean rodando_background = false;
        /// <summary>
        /// Cost applied to the searched component; it comes from the database on search or from
        /// txtCusto when the user runs a check.
        /// </summary>
        public Decimal custo_mercadoria_at = 0;
        /// <summary>
        /// Quoted product codes set before the form is shown; when not empty, the full update only
        /// covers components of these products and the form starts it by itself.
        /// </summary>
        public List<string> lista_codigos_estrutura = new List<string>();
        /// <summary>
        /// When not empty, recipe cost updates are limited to this product, and VerificaPai only
        /// keeps parents whose component is in lista_codigos_estrutura.
        /// </summary>
        public string produto_principal = "";
        /// <summary>
        /// Component codes to process in the full update, one row per distinct
        /// produtos_receita.componente.
        /// </summary>
        private DataTable dtProdutosEstr = new DataTable();
        #endregion

        #region Inicilaização e triggers
        /// <summary>
        /// Adds to dts3.estoque the columns that the load queries return by alias and the grid
        /// binds to, then enlarges and raises the hidden group tree so it can drop down over the
        /// grid.
        /// </summary>
        public Et_16_00()
        {
            InitializeComponent();
            // These four columns come from aliases in the CarregaFiltro queries; without them
            // Merge would still add them, but the grid columns bound to them would find nothing
            // before the first load.
            dts3.estoque.Columns.Add("custo_anterior", typeof(Double));
            dts3.estoque.Columns.Add("preco_anterior", typeof(Double));
            dts3.estoque.Columns.Add("preco_novo", typeof(Double));
            dts3.estoque.Columns.Add("unidade_estocagem", typeof(String));
            tvGrupo.Size = new System.Drawing.Size(250, 170);
            tvGrupo.Location = new System.Drawing.Point(635, 145);
            tvGrupo.BringToFront();
            txtCodProdPesquisa.Focus();
            et_16_00 = this;
        }

        /// <summary>
        /// Loads the parameters and the recipe structure in parallel, fills the price table combo,
        /// builds the group tree, then applies parameter 29 (money digits) and parameter 80 (daily
        /// schedule).
        /// </summary>
        private void Et_16_00_Shown(object sender, EventArgs e)
        {
            // Parallel.Invoke returns only after both loads finish, so the parameter rows read
            // below are present; the two loads fill different tables.
            Parallel.Invoke(() => CarregaParametros(), () => CarregarEstrutura());
            CarregaTabVenda();
           
            // Only the first column of each distinct tabela row is added, as a plain item;
            // cbTabPreco has no data source.
            for (int i = 0; i < dtTbPreco.Rows.Count; i++)
            {
                cbTabPreco.Items.Add(dtTbPreco.Rows[i][0]);
            }
            // An empty result leaves the combo with no selection instead of setting an
            // out-of-range index.
            if(dtTbPreco.Rows.Count > 0)
                cbTabPreco.SelectedIndex = 0;
            #region Carrega grupo de pedidos
            // InsereGrupoZero runs before the query; the tree root below is taken from row 0, so
            // the query must return at least one row.
            sqlPadrao_.InsereGrupoZero();
            dts2.empresa_grupo.Rows.Clear();
            // Rows are ordered by filho first, so row 0 is the row with the lowest filho value and
            // becomes the root.
            dts2.empresa_grupo.Merge(Consulta.RetornaDataSet("SELECT * FROM empresa_grupo WHERE (empresa_id= " + Empresa + ") ORDER BY filho,  descricao, sequencia").Tables[0], true, MissingSchemaAction.Add);
            tvGrupo.Nodes.Clear();
            nodeMestre = new TreeNode();
            nodeMestre.ForeColor = Color.Red;
            nodeMestre.Tag = dts2.empresa_grupo.Rows[0]["record_id"].ToString();
            nodeMestre.Name = dts2.empresa_grupo.Rows[0]["numero"].ToString();
            nodeMestre.NodeFont = new Font("Arial", 9, FontStyle.Bold);
            nodeMestre.Text = dts2.empresa_grupo.Rows[0]["sequencia"].ToString() + " - " + dts2.empresa_grupo.Rows[0]["descricao"].ToString();
            tvGrupo.Nodes.Add(nodeMestre);
            // Root record id; rows whose filho equals it are added straight under the root in this
            // loop.
            String rn = dts2.empresa_grupo.Rows[0]["record_id"].ToString();
            for (int i = 0; i < dts2.empresa_grupo.Rows.Count; i++)
            {
                if (rn == dts2.empresa_grupo.Rows[i]["filho"].ToString())
                {
                    nodeItem = new TreeNode();
                    nodeItem.Name = dts2.empresa_grupo.Rows[i]["numero"].ToString();
                    nodeItem.Tag = dts2.empresa_grupo.Rows[i]["record_id"].ToString();
                    nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                    nodeItem.Text = dts2.empresa_grupo.Rows[i]["record_id"].ToString() + " - " + dts2.empresa_grupo.Rows[i]["descricao"].ToString();
                    nodeItem.ForeColor = Color.Navy;
                    tvGrupo.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                }
            }
            indice = 0;
            // indice is a field, not a local, because Buscar reads the current row's text from
            // dts2.empresa_grupo[indice].
            // A child whose parent row sorts after it waits for a later pass.
            bool[] colocado = new bool[dts2.empresa_grupo.Rows.Count];
            // Repeats passes over all rows until one adds nothing; each pass places rows whose
            // parent is already a tree node, so a chain three levels deep below the root's
            // children may need up to three passes. Rows whose parent never appears stay out of
            // the tree.
            for (bool mudou = true; mudou; )
            {
                mudou = false;
                for (indice = 0; indice < dts2.empresa_grupo.Rows.Count; indice++)
                {
                    // Skips rows already placed and direct children of the root, which the loop
                    // above added; ExisteTag is asked whether the parent's record_id is present in
                    // the tree.
                    if (!colocado[indice] && dts2.empresa_grupo[indice]["filho"].ToString() != dts2.empresa_grupo.Rows[0]["record_id"].ToString() && padrao.Ge_53_00.ExisteTag(dts2.empresa_grupo[indice]["filho"].ToString(), tvGrupo.Nodes))
                    {
                        Buscar(dts2.empresa_grupo[indice]["filho"].ToString(), dts2.empresa_grupo[indice]["numero"].ToString(), dts2.empresa_grupo[indice]["record_id"].ToString(), tvGrupo.Nodes);
                        colocado[indice] = mudou = true;
                    }
                }
            }
            // Parameter 29 is required; without it the form shows a message and closes before any
            // cost can be shown or saved.
            DataRow[] c = dts3.empresa_parametro.Select("item = 29");
            if (c.Length == 0)
            {
                MessageBox.Show("Falta parâmetro: CASAS DECIMAIS VALOR (29)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
                return;
            }
            // With a value of 4, every money column uses the format N4, so 12.5 is shown with four
            // decimals.
            casas_unitario = Convert.ToInt16(c[0]["campo_valor"]);
            custo_anterior.DefaultCellStyle.Format = "N" + casas_unitario;
            colNovoCusto.DefaultCellStyle.Format = "N" + casas_unitario;
            marckup.DefaultCellStyle.Format = "N" + casas_unitario;
            preco_anterior.DefaultCellStyle.Format = "N" + casas_unitario;
            preco_novo.DefaultCellStyle.Format = "N" + casas_unitario;

            // Parameter 80 holds the schedule as text like True|02:30: the checkbox state, then
            // the time that btnSalvaConfig writes.
            DataRow[] d = dts3.empresa_parametro.Select("item = 80");
            if (d.Length != 0)
            {
                String[] dados = d[0]["campo_string"].ToString().Split('|');
                // Text that does not parse leaves the checkbox and time as set in the designer.
                try
                {
                    ckAtualizarHora.Checked = Convert.ToBoolean(dados[0]);
                    dtAgenda.Value = Convert.ToDateTime(dados[1]);
                }
                catch
                {

                }
            }
            else 
            {
                // Creates the parameter row with an empty value so the UPDATE in
                // btnSalvaConfig_Click finds a row to change.
                Consulta.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id,item, campo_string,usuario,grupo,tabela ) VALUES("+Empresa+", 80, '', 4, 1,2)");
            }
            #endregion

            // se a lista de codigos teve produtos adicionados, exibi-los automaticamente
            if(lista_codigos_estrutura.Count > 0)
            {
                // Starts the full background update immediately for the preset codes, as if the
                // user had clicked Verificação Geral.
                tbrVerGeral_Click(new object(), new EventArgs());
            }
            
        }

        /// <summary>
        /// Uses its own comandos_sql instance because it runs in parallel with CarregarEstrutura,
        /// which uses the shared field.
        /// </summary>
        public void CarregaParametros()
        {
            Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
            dts3.empresa_parametro.Rows.Clear();
            // Loads only parameter items 3, 4, 29, 53 and 80 for this company into
            // dts3.empresa_parametro, replacing what was there.
            dts3.empresa_parametro.Merge(Consulta.RetornaDataSet("SELECT * FROM  empresa_parametro  WHERE empresa_id=" + Empresa + " AND item in (3,4,29,53, 80)").Tables[0], true, MissingSchemaAction.Add);
          
        }
        public void CarregaSetores()
        {
            Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
            dts3.mensagens.Rows.Clear();
            dts3.mensagens.Merge(Consulta.RetornaDataSet("SELECT record_id, descricao FROM mensagens WHERE empresa_id = " + Empresa + " AND tipo = '14' ORDER BY sequencia").Tables[0], true, MissingSchemaAction.Add);
            dataset.dts3.mensagensRow mRow;
            mRow = dts3.mensagens.NewmensagensRow();
            mRow["empresa_id"] = Empresa;
            mRow["tipo"] = 14;
            mRow["sequencia"] = 0;
            mRow["descricao"] = "TODOS";
            mRow["modelo_nota"] = 0;
            mRow["record_id"] = 0;
            dts3.mensagens.Rows.Add(mRow);

        }

        #endregion
        #region Arvore de grupos
        /// <summary>
        /// Depth-first search of the tree for nodes tagged valorProcurado; under each match it adds
        /// a node named nome and tagged componente, whose text is taken from row indice of
        /// dts2.empresa_grupo.
        /// </summary>
        private void Buscar(String valorProcurado, String nome, String componente, TreeNodeCollection treeview)
        {
            int i = 0;
            foreach (TreeNode c in treeview)
            {

                // Children are searched before the node itself, so a node added at this level is
                // not visited again in the same call.
                Buscar(valorProcurado, nome, componente, treeview[i].Nodes);
                if (c.Tag.ToString() == valorProcurado)
                {
                    try
                    {
                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new Font("Verdana", 8, FontStyle.Bold);
                        nodeItem.Text = dts2.empresa_grupo[indice]["record_id"].ToString() + " - " + dts2.empresa_grupo[indice]["descricao"].ToString();
                        nodeItem.ForeColor = Color.RoyalBlue;

                        // i follows the foreach position, so treeview[i] is the same node as c.
                        treeview[i].Nodes.Add(nodeItem);
                    }
                    catch
                    {

                    }
                }

                i++;
            }
            // Runs at every recursion level, so the whole tree stays expanded after each
            // insertion.
            tvGrupo.ExpandAll();
        }
        #endregion
        #region Carrega DataTable 
        /// <summary>
        /// Replaces dtTbPreco with the distinct price table numbers of this company, in ascending
        /// order.
        /// </summary>
        private void CarregaTabVenda()
        {
            Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
            dtTbPreco.Rows.Clear();

            dtTbPreco = Consulta.RetornaDataSet("SELECT DISTINCT tabela FROM estoque_venda WHERE empresa_id = " + Empresa + " ORDER BY tabela").Tables[0];
        }
        /// <summary>
        /// Reloads the group rows with the same query and order used when the tree is built in
        /// Et_16_00_Shown.
        /// </summary>
        private void CarregaGrupos()
        {
            Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
            dts2.empresa_grupo.Rows.Clear();
            dts2.empresa_grupo.Merge(Consulta.RetornaDataSet("SELECT * FROM empresa_grupo WHERE (empresa_id= " + Empresa + ") ORDER BY filho,  descricao, sequencia").Tables[0], true, MissingSchemaAction.Add);
            
        }

        /// <summary>
        /// Loads one row per recipe line of active products: the parent code, component, quantity
        /// and other produtos_receita columns, the parent's markup, the component's name and its
        /// current cost as novo_custo_componente, and atualizar set to false.
        /// </summary>
        public void CarregarEstrutura()
        {
            dtComponentesBk.Rows.Clear();
            dtComponentes.Rows.Clear();
            // Assigning the query result replaces the table object, so dtComponentes ends up with
            // the new rows whatever it held before.
            dtComponentes = Consulta.RetornaDataSet("SELECT pc.*, e.marckup,  e2.custo_mercadoria as novo_custo_componente, e2.nome, false as atualizar " +
                " FROM produtos_receita pc, estoque e, estoque e2 " +
                " WHERE e.codigo = pc.codigo AND e.empresa_id = pc.empresa_id AND e2.codigo = pc.componente AND e2.empresa_id = pc.empresa_id AND e.empresa_id = " + Empresa + " " +
                "  and e.situacao = true " +
                " ORDER BY e.codigo, pc.componente").Tables[0];
            // The backup gets the schema and rows of the fresh load; Verificar restores
            // dtComponentes from it before each roll-up.
            dtComponentesBk.Merge(dtComponentes);
        }

        /// <summary>
        /// Recursively visits the components of codigo, then their components, reading
        /// dtComponentes through a DataView filter on codigo.
        /// </summary>
        public void VerificaFilho(string codigo)
        {
            DataView dv = new DataView(dtComponentes);
            dv.RowFilter = "codigo = '" + EscapaTexto(codigo) + "'";
            for (int i = 0; i < dv.ToTable().Rows.Count; i++)
            {
                VerificaFilho(dv.ToTable().Rows[i]["componente"].ToString());
            }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside a quoted SQL or DataTable filter literal,
        /// for example O'BRIEN becomes O''BRIEN; null gives an empty string.
        /// </summary>
        private static string EscapaTexto(object valor)
        {
            return Convert.ToString(valor).Replace("'", "''");
        }
        #endregion
        #region Verificações
        public void tbrVerificar_Click(object sender, EventArgs e)
        {
            Verificar();
        }

        /// <summary>
        /// Restores the recipe rows from the backup, sets the searched component's new cost and
        /// rolls it up to every parent in dts3.estoque; returns false when the typed cost does not
        /// parse or nothing is listed.
        /// </summary>
        public Boolean Verificar()
        {
            codigos.Clear();
            codigos_estrutura.Clear();
            codigos_atualizados.Clear();
            dtComponentes.Rows.Clear();
            dtComponentes.Merge(dtComponentesBk);
            // In the interactive path the cost comes from the text box; in the background run
            // custo_mercadoria_at was already set from the database by the code box handler.
            if(rodando_background == false)
            {
                Decimal custo_digitado;
                if (!Decimal.TryParse(txtCusto.Text, out custo_digitado))
                {
                    MessageBox.Show("Custo inválido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                custo_mercadoria_at = custo_digitado;
            }
            if (dts3.estoque.Rows.Count > 0)
            {
                // Every recipe line that uses the searched component gets the new cost, so the
                // parent totals computed by VerificaPai use it.
                var dr = dtComponentes.Select("componente = '" + EscapaTexto(codigo_componente_pesquisado) + "'");
                foreach (var d in dr)
                {
                    d["novo_custo_componente"] = custo_mercadoria_at;
                    d["atualizar"] = true;
                }
                // Passing true makes VerificaPai recompute and write parent costs instead of only
                // collecting parent codes.
                VerificaPai(codigo_componente_pesquisado, true);
                return true;
            }
            else
            {
                if (perguntar)
                    MessageBox.Show("Nenhum produto a verificar!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }
        /// <summary>
        /// Fills componente_atualizar with the distinct component codes of dt in ascending order,
        /// clearing the previous list first.
        /// </summary>
        public void ComponentesProdutos(DataTable dt)
        {
            componente_atualizar.Clear();
            var Filter = dt.AsEnumerable().AsQueryable().Distinct().OrderBy(cp => cp["componente"]);
            foreach (var a in Filter.Select(cp => cp["componente"]).Distinct().AsQueryable())
            {
                componente_atualizar.Add(a.ToString());
            }
        }

        
        #endregion    
        #region Funcoes do programa
        /// <summary>
        /// After saving, the structure is reloaded so novo_custo_componente reflects the costs just
        /// written.
        /// </summary>
        public void tbrSalvar_Click(object sender, EventArgs e)
        {
            perguntar = true;
            SalvarDados();
            // the next update on this screen rolls up the components' costs as now saved
            CarregarEstrutura();
        }

        /// <summary>
        /// Builds every UPDATE command in a list and sends the list in one RetornaUpdate call;
        /// returns true only when that call reports more than zero affected rows.
        /// </summary>
        public Boolean SalvarDados()
        {
            string txt = "";
            if (ckAtPV.Checked)
                txt = " e os preços de venda";
            DialogResult dr = DialogResult.Yes;
            // In the background run perguntar is false, so the answer is taken as Yes with no
            // dialog.
            if (perguntar)
                dr = MessageBox.Show("Deseja atualizar os custos" + txt + "?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            else
                dr = DialogResult.Yes;
            if (dr == DialogResult.Yes)
            {
                try
                {
                    List<string> comando = new List<string>();
                    // Both checks throw so the general catch below shows the text, and only when
                    // perguntar is true.
                    if (dts3.estoque.Rows.Count == 0)
                        throw new Exception("Não há produtos para atualizar!");
                    if (ckAtMerc.Checked == false && ckAtPV.Checked == false)
                        throw new Exception("Deve ser selecionada ao menos uma opção de atualizar o custo do produto ou o preço de venda");

                    // In component mode the searched component's own cost is written to estoque
                    // and to every recipe line that uses it, or only to the line of
                    // produto_principal when one is set.
                    if (rbComponente.Checked == true)
                    {
                        // The Replace pair turns decimal text written with a comma separator into
                        // an SQL number, so 12,5 becomes 12.5 and 1.234,56 becomes 1234.56.
                        comando.Add("UPDATE estoque SET custo_mercadoria = " + custo_mercadoria_at.ToString().Replace(".", "").Replace(",", ".") + " WHERE empresa_id = " + Empresa + " and codigo = '" + EscapaTexto(codigo_componente_pesquisado) + "'");
                        
                        if(produto_principal != "")
                        {
                            comando.Add(@"UPDATE produtos_receita SET custo = " + custo_mercadoria_at.ToString().Replace(".", "").Replace(",", ".") + " WHERE empresa_id = " + Empresa + " AND componente = '" + EscapaTexto(codigo_componente_pesquisado) + "' AND codigo = '" + EscapaTexto(produto_principal) + "'");
                        }
                        else
                        {
                            comando.Add(@"UPDATE produtos_receita SET custo = " + custo_mercadoria_at.ToString().Replace(".", "").Replace(",", ".") + " WHERE empresa_id = " + Empresa + " AND componente = '" + EscapaTexto(codigo_componente_pesquisado) + "'");
                        }

                    }
                    else
                    {
                        // In the other modes each component in componente_atualizar gets the
                        // rolled-up cost from its first recipe row, limited to the parent codes in
                        // codigos.
                        foreach (string ce in componente_atualizar)
                        {
                            var dr2 = dtComponentes.Select("componente = '" + EscapaTexto(ce) + "'");
                            if (dr2.Length != 0)
                            {
                                comando.Add(@"UPDATE produtos_receita SET custo = " + dr2[0]["novo_custo_componente"].ToString().Replace(".", "").Replace(",", ".") + " WHERE empresa_id = " + Empresa + " AND componente = '" + EscapaTexto(ce) + "' AND codigo in (" + String.Join(",", codigos.ToArray()) + ")");
                            }
                        }
                    }
                  
                    // Each listed product gets its new cost and markup written by record id, and
                    // every recipe line using it as a component gets the same cost.
                    for (int j = 0; j < dts3.estoque.Rows.Count; j++)
                    {
                        string sql = "";
                        // The condition is true only when Empresa is 60, 21 or 3405; for those
                        // companies custo_medio is set to the same new cost.
                        if(!(Empresa != 60 && Empresa != 21) || Empresa == 3405)
                            sql = ", custo_medio = " + dts3.estoque.Rows[j]["custo_mercadoria"].ToString().Replace(".", "").Replace(",", ".");
                        comando.Add("UPDATE estoque SET custo_mercadoria = '" + dts3.estoque.Rows[j]["custo_mercadoria"].ToString().Replace(".", "").Replace(",", ".") + "', marckup = " +
                                dts3.estoque.Rows[j]["marckup"].ToString().Replace(".", "").Replace(",", ".") + sql + " WHERE record_id = " + dts3.estoque.Rows[j]["record_id"]);
                        if (produto_principal != "")
                        {
                            comando.Add(@"UPDATE produtos_receita SET custo = " + dts3.estoque.Rows[j]["custo_mercadoria"].ToString().Replace(".", "").Replace(",", ".") + " WHERE empresa_id = " + Empresa + " AND componente = '" + EscapaTexto(dts3.estoque.Rows[j]["codigo"]) + "' AND codigo = '" + EscapaTexto(produto_principal) + "'");
                        }
                        else
                        {
                            comando.Add(@"UPDATE produtos_receita SET custo = " + dts3.estoque.Rows[j]["custo_mercadoria"].ToString().Replace(".", "").Replace(",", ".") + " WHERE empresa_id = " + Empresa + " AND componente = '" + EscapaTexto(dts3.estoque.Rows[j]["codigo"]) + "'");
                        }
                    }

                    // Sale prices are written only for price table 1, the table the load queries
                    // join, using the preco_novo value of each listed row.
                    if(ckAtPV.Checked)
                    {
                        for (int j = 0; j < dts3.estoque.Rows.Count; j++)
                        {
                            comando.Add(@"UPDATE estoque_venda  SET valor = " + dts3.estoque.Rows[j]["preco_novo"].ToString().Replace(",", ".") + " WHERE codigo = '" + EscapaTexto(dts3.estoque.Rows[j]["codigo"]) + "' AND empresa_id = " + Empresa + " AND tabela = 1");
                        }
                    }
                    // The list is cleared before the commands run, so the grid is empty afterwards
                    // whether the update succeeds or fails.
                    dts3.estoque.Rows.Clear();
                    long retorno = Consulta.RetornaUpdate(comando);
                    if (retorno > 0)
                    {
                        if (perguntar)
                            MessageBox.Show(utilitarios.MensagensErro.DadosAtalizados, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return true;
                    }
                    
                    return false;
                }
                catch (TimeoutException dd)
                {
                    MessageBox.Show(utilitarios.MensagensErro.ErroConexao + " " + dd.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                catch (Exception dd)
                {
                    if (perguntar)
                    {
                        MessageBox.Show(dd.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        sqlPadrao_.relata_erros(this.Name, dd.Message, utilitarios.GetCurrentMethod(), dd.StackTrace);
                    }
                    return false;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// Fills dts3.estoque with the products to show. In component mode the list holds the
        /// products above the searched code in the structure; in the other modes it comes from
        /// filtro. In the full run the worker calls it through Invoke; text box changes go through
        /// BeginInvoke.
        /// </summary>
        private void CarregaFiltro(string filtro)
        {
            Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
            dts3.estoque.Rows.Clear();
            // Component mode lists the products above the searched code in the recipe structure;
            // the filtro argument is replaced by a list of those parent codes.
            if (rbComponente.Checked)
            {
                codigos_estrutura.Clear();
                DataRow[] dr = dtComponentes.Select("codigo = '" + EscapaTexto(codigo_componente_pesquisado) + "'");
                // When the searched code has recipe lines of its own, its cost comes from its
                // components, so the cost box is made read-only.
                if (dr.Length != 0)
                {
                    txtCusto.BeginInvoke((MethodInvoker)(() => {
                        txtCusto.ReadOnly = true;
                    }));
                }
                else
                {
                    txtCusto.BeginInvoke((MethodInvoker)(() =>
                    {
                        txtCusto.ReadOnly = false;
                    }));
                }

                // false only collects parent codes into codigos_estrutura; no cost is changed
                // here.
                VerificaPai(codigo_componente_pesquisado, false);

                // With no parents found, the list stays empty and the buttons below are disabled.
                if (codigos_estrutura.Count > 0)
                {
                    // The quoted codes form an IN list, for example AND e.codigo in ('A1','B2').
                    filtro = " AND e.codigo in (" + String.Join(",", codigos_estrutura) + ")";
                    dts3.estoque.Clear();
                    // Both preco_anterior and preco_novo start as the table 1 sale price, and
                    // custo_anterior as the stored cost, so the grid shows old and new values side
                    // by side until a check changes the cost.
                    dts3.estoque.Merge(Consulta.RetornaDataSet("SELECT e.*, u.abreviado as unidade_estocagem, e.custo_mercadoria as custo_anterior, ev.valor as preco_anterior, ev.valor as preco_novo " +
                        " FROM estoque e,estoque_venda ev, unidade u " +
                        " WHERE e.codigo = ev.codigo " +
                        "  AND e.empresa_id = ev.empresa_id AND u.record_id = e.unidade " +
                        "  AND e.empresa_id = " + Empresa + " and ev.tabela = 1 " +
                        "  and e.situacao = true " +
                        filtro + " ORDER BY e.nome").Tables[0], true, MissingSchemaAction.Add);
                
                    DataTable dtCustoComp = Consulta.RetornaDataSet("SELECT codigo, custo_mercadoria " +
                        " FROM estoque " +
                        " WHERE empresa_id = " + Empresa + " AND codigo = '" + EscapaTexto(codigo_componente_pesquisado) + "'").Tables[0];
                    // se está verificando um componente(filho), traz a descrição dele e o valor do campo custo_mercadoria para ser aplicado ou não aos pais 
                    if (dtCustoComp.Rows.Count > 0)
                    {
                        lblCusto.BeginInvoke((MethodInvoker)(() => {
                            lblCusto.Text = "Preço de custo de " + codigo_componente_pesquisado;
                        }));

                        txtCusto.BeginInvoke((MethodInvoker)(() => {
                            txtCusto.Text = dtCustoComp.Rows[0]["custo_mercadoria"].ToString();
                        }));
                        // Keeps the component's stored cost for Verificar; the text box gets the
                        // same value later, through the queued BeginInvoke.
                        custo_mercadoria_at = Convert.ToDecimal(dtCustoComp.Rows[0]["custo_mercadoria"].ToString());
                    }
                    else
                    {

                        txtCusto.BeginInvoke((MethodInvoker)(() => {
                            txtCusto.Text = "0,00";
                        }));
                        custo_mercadoria_at = 0;
                    }

                }
            }
            else
            {
                // Outside component mode, only active products with abc equal to '1' that have a
                // table 1 price are listed, narrowed by the filtro text appended as is.
                dts3.estoque.Merge(Consulta.RetornaDataSet("SELECT e.*, u.abreviado as unidade_estocagem, e.custo_mercadoria as custo_anterior, ev.valor as preco_anterior, ev.valor as preco_novo " +
                        " FROM estoque e,estoque_venda ev, unidade u " +
                        " WHERE e.codigo = ev.codigo AND e.empresa_id = ev.empresa_id AND u.record_id = e.unidade " +
                        " AND e.empresa_id = " + Empresa + " and ev.tabela = 1 and e.situacao = true AND e.abc = '1'" + filtro +
                        " ORDER BY e.nome").Tables[0], true, MissingSchemaAction.Add);
                
            }

            // Button states and messages are skipped in the background run.
            if (rodando_background == false)
            {
                // With an empty list both save and check are disabled, and a message is shown only
                // for a product search.
                if (dts3.estoque.Rows.Count == 0)
                {
                    if (rbProduto.Checked)
                        MessageBox.Show("Produto não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    tbrSalvar.Enabled = false;
                    tbrVerificar.Enabled = false;
                }
                else
                {
                    tbrSalvar.Enabled = true;
                    tbrVerificar.Enabled = true;
                }
            }

        }

        /// <summary>
        /// Walks up the recipe structure from codigo: each recipe row that uses codigo adds its
        /// parent to codigos_estrutura, and with at_custo true the parents' costs are recomputed
        /// and passed up to the next level.
        /// </summary>
        public void VerificaPai(string codigo, Boolean at_custo)
        {
            DataRow[] dr = dtComponentes.Select("componente = '" + EscapaTexto(codigo) + "'");
            decimal custo_mercadoria_at_componente;
            custo_mercadoria_at_componente = 0;
            foreach (DataRow d in dr)
            {
                if (!codigos_estrutura.Contains(d["codigo"].ToString()))
                {
                    // se nao existe produto principal, adicione os codigos
                    if (String.IsNullOrEmpty(produto_principal))
                    {
                        codigos_estrutura.Add("'" + EscapaTexto(d["codigo"]) + "'");
                    }
                    else
                    {
                        //se tiver a condição do produto principal, os produtos filhos precisam ter o componente principal cadastrados
                        if (lista_codigos_estrutura.Contains("'" + d["componente"].ToString() + "'"))
                        {
                            codigos_estrutura.Add("'" + EscapaTexto(d["codigo"]) + "'");
                        }
                    }
                }
                // A parent is recomputed once per check; codigos_atualizados keeps the codes
                // already done.
                if (at_custo && !codigos_atualizados.Contains(d["codigo"].ToString()))
                {
                    DataView dv_des = new DataView(dtComponentes);
                    DataRow[] dr_apai = dtComponentes.Select("componente = '" + EscapaTexto(codigo) + "'");
                    if (dr_apai.Length != 0)
                    {
                        foreach (DataRow dr_a in dr_apai)
                        {
                            // Each parent's cost is the sum of quantity times new cost over all
                            // its recipe lines; with 2 of a component at 3.00 and 1 of another at
                            // 4.50, the parent gets 10.50.
                            custo_mercadoria_at_componente = 0;
                            dv_des.RowFilter = "codigo = '" + EscapaTexto(dr_a["codigo"]) + "'";
                            for (int j = 0; j < dv_des.ToTable().Rows.Count; j++)
                            {
                                custo_mercadoria_at_componente = custo_mercadoria_at_componente + ((Convert.ToDecimal(dv_des.ToTable().Rows[j]["quantidade"])) * Convert.ToDecimal(dv_des.ToTable().Rows[j]["novo_custo_componente"]));
                            }
                            /*filtra e procura os produtos(codigo) com os determinados(codigo/componente)  para atualizar o custo dos produtos pai no datatable ou dataset dos estoques*/
                            DataRow[] dr_pai = dtComponentes.Select("codigo = '" + EscapaTexto(dr_a["codigo"]) + "' AND componente = '" + EscapaTexto(dr_a["componente"]) + "'");
                            foreach (DataRow drp in dr_pai)
                            {
                                // Only parents listed in the grid get the new cost; the code is
                                // still marked as done.
                                DataRow[] dr_est = dts3.estoque.Select("codigo = '" + EscapaTexto(drp["codigo"]) + "'");
                                if (dr_est.Length != 0)
                                    dr_est[0]["custo_mercadoria"] = custo_mercadoria_at_componente;
                                codigos_atualizados.Add(drp["codigo"].ToString());
                            }

                            /*filtra e procura as estrutura(componente) com os determinados(codigo/componente) no datatable de produtos_receitas  para atualizar o novo custo */
                            DataRow[] dr_pai_rec = dtComponentes.Select("componente = '" + EscapaTexto(dr_a["codigo"]) + "'");
                            foreach (DataRow drp in dr_pai_rec)
                            {
                                drp["novo_custo_componente"] = custo_mercadoria_at_componente;
                            }
                        }
                    }
                    d["atualizar"] = true;
                }
                // Recursion continues from each parent, whether or not it was kept, until codes
                // with no parent are reached.
                VerificaPai(d["codigo"].ToString(), at_custo);
            }
        }
        #endregion
        #region Pesquisa
        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Return opens the selected row as a double click does; Escape closes the dialog
            // without a choice.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());
            if (e.KeyCode == Keys.Escape)
            {
                re_05_00.Close();
            }
        }

        /// <summary>
        /// Takes the current row of the search dialog, loads the list for it and copies its code
        /// and name into the search boxes before closing the dialog.
        /// </summary>
        public void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            if (re_05_00.grid31.Rows.Count > 0)
            {
                // In component mode the chosen code becomes the component whose parents are
                // listed; otherwise only the chosen product is listed.
                if (rbComponente.Checked)
                {
                    codigo_componente_pesquisado = ((DataRowView)re_05_00.estoqueBindingSource.Current)["codigo"].ToString();
                    CarregaFiltro(" AND pc.componente = '" + EscapaTexto(((DataRowView)re_05_00.estoqueBindingSource.Current)["codigo"]) + "'");
                }
                else
                    CarregaFiltro(" AND e.codigo = '" + EscapaTexto(((DataRowView)re_05_00.estoqueBindingSource.Current)["codigo"]) + "'");
                txtCodProdPesquisa.Text = ((DataRowView)re_05_00.estoqueBindingSource.Current)["codigo"].ToString();
                txtDescProdPesq.Text = ((DataRowView)re_05_00.estoqueBindingSource.Current)["nome"].ToString();

                re_05_00.Close();                
            }
        }
        #endregion
        #region FILTROS
        //busca setores
        private void btn_Click(object sender, EventArgs e)
        {
            tvGrupo.Visible = !tvGrupo.Visible;
        }

        //carrega o dataTable com os filtros dos grupos
        private void tvGrupo_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Name.ToString() == "0")
            {
                dts3.estoque.Rows.Clear();
            }
            else
            {
                CarregaFiltro("AND e.codigo1 = '" + EscapaTexto(e.Node.Name) + "'");
            }
            txtGrupo.Text = e.Node.Text;
            tvGrupo.Visible = false;
        }

        private void bsDepartamentos_CurrentChanged(object sender, EventArgs e)
        {

        }

        //Carrega as opções do tipo de filtro
        private void rbTodos_Click(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                cbSetor.Visible = false;
                txtGrupo.Visible = false;
                btn.Visible = false;
                tvGrupo.Visible = false;
                lblCusto.Visible = false;
                txtCusto.Visible = false;
                // An empty filter lists every active product that passes the fixed conditions in
                // CarregaFiltro.
                CarregaFiltro("");
            }
            else if (rbProduto.Checked)
            {
                cbSetor.Visible = false;
                txtGrupo.Visible = false;
                btn.Visible = false;
                tvGrupo.Visible = false;
                lblCusto.Visible = false;
                txtCusto.Visible = false;
                dts3.estoque.Rows.Clear();
                // The dialog is shown modally and disposed after it closes; the list is loaded by
                // gridbusca_DoubleClick while it is open.
                re_05_00 = new Re_05_00(Name);
                re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(this.gridbusca_PreviewKeyDown);
                re_05_00.grid31.DoubleClick += new EventHandler(gridbusca_DoubleClick);
                re_05_00.ShowDialog();
                re_05_00.Dispose();
            }
            else if (rbComponente.Checked)
            {
                cbSetor.Visible = false;
                txtGrupo.Visible = false;
                btn.Visible = false;
                tvGrupo.Visible = false;
                lblCusto.Visible = true;
                txtCusto.Visible = true;
                dts3.estoque.Rows.Clear();
                re_05_00 = new Re_05_00(Name);
                re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(this.gridbusca_PreviewKeyDown);
                re_05_00.grid31.DoubleClick += new EventHandler(gridbusca_DoubleClick);
                re_05_00.ShowDialog();
                re_05_00.Dispose();
            }
            else if (rbSetor.Checked)
            {
                txtGrupo.Visible = false;
                btn.Visible = false;
                tvGrupo.Visible = false;
                lblCusto.Visible = false;
                txtCusto.Visible = false;
                cbSetor.Visible = true;
                cbSetor.Focus();
                if (cbSetor.Items.Count > 0)
                    cbSetor.Text = "TODOS";

            }
            else if (rbGrupo.Checked)
            {
                cbSetor.Visible = false;
                // No list is loaded here; it loads when a node of the group tree is clicked.
                txtGrupo.Visible = true;
                btn.Visible = true;
                tvGrupo.Visible = false;
                lblCusto.Visible = false;
                txtCusto.Visible = false;
            }
        }

        #endregion
        #region Botões grid
        //Exibe a estrutura do produto
        private void estoqueGrid3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give negative indexes and are ignored.
            if (e.ColumnIndex >= 0)
            {
                if (e.RowIndex >= 0)
                {
                    if (estoqueGrid3.Columns[e.ColumnIndex].Name == "colEstrutura")
                    {
                        // The click has already made this row current, so CurrentRow is the
                        // clicked row; mode 1 opens the structure as a read-only dialog.
                        Ge_86_10 dados = new Ge_86_10(estoqueGrid3.CurrentRow.Cells["codigoDataGridViewTextBoxColumn"].Value.ToString(), estoqueGrid3.CurrentRow.Cells["nomeDataGridViewTextBoxColumn"].Value.ToString(), 1);
                        dados.grid31.ReadOnly = true;
                        dados.toolStrip1.Visible = false;
                        dados.ShowDialog();
                    }
                    //Exibe o grafico com os itens componentes da estrutura
                    else if (estoqueGrid3.Columns[e.ColumnIndex].Name == "colGrafico")
                    {
                        CriaGrafico(estoqueGrid3.CurrentRow.Cells["codigoDataGridViewTextBoxColumn"].Value.ToString(), estoqueGrid3.CurrentRow.Cells["nomeDataGridViewTextBoxColumn"].Value.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Shows the cost breakdown of a product as a pie chart in a maximized MDI child window,
        /// with one slice per component and its total as the value.
        /// </summary>
        public void CriaGrafico(string codigo, string descricao)
        {
            Form_pai2 Form = new Form_pai2();

            // Create a new instance of a chart
            grafico = new Chart();

            // Creates a chart area and adds it to the chart
            ChartArea chartArea = new ChartArea();
            Legend leg = new Legend();

            // Define a new data series
            Series series = new Series();

            BindingSource bs = new BindingSource();

            grafico.KeyDown += new KeyEventHandler(grafico_KeyDown);
            grafico.BeginInit();

            // Mode 2 and the direct call to its Shown handler load the structure data without the
            // form being shown; only its produtos_receitaBindingSource is used.
            Ge_86_10 estrutura = new Ge_86_10(codigo, descricao, 2);
            estrutura.grid31.ReadOnly = true;
            estrutura.toolStrip1.Visible = false;
            estrutura.Ge_86_10_Shown(new object(), new EventArgs());
           
            estrutura.Visible = false;
            
            bs = estrutura.produtos_receitaBindingSource;

            chartArea.Name = "ChartArea1";
            grafico.Dock = DockStyle.Fill;
            grafico.ChartAreas.Add(chartArea);
            grafico.DataSource = bs;

            // Configure legend
            leg.Name = "Legend1";

            //Colocando Pois o meu gráfico não esta Trazendo o Subtitulo nem o Titulo.
            grafico.Titles.Add("Composição do Custo do Produto: " + codigo + " - " + descricao);
            grafico.Titles.Add("F1 - MUDA O ESTILO DO GRÁFICO\nF2 - SALVA ");
            grafico.Titles[1].Font = new Font("Verdana", 8, FontStyle.Bold);
            //Colocando cores no Título.
            grafico.Titles[0].Font = new Font("Verdana", 10, FontStyle.Bold);
            grafico.Titles[0].ForeColor = Color.RoyalBlue;
            grafico.Titles[1].ForeColor = Color.Green;

            grafico.Legends.Add(leg);

            grafico.Location = new System.Drawing.Point(505, 13);
            grafico.Name = "chart1";

            series.ChartArea = "ChartArea1";
            series.ChartType = SeriesChartType.Pie;
            series.Legend = "Legend1";
            series.Name = "Series1";

            series.Font = new Font("Verdana", 8, FontStyle.Regular);
            series.XValueMember = "produto";
            series.YValueMembers = "total";
            series.Name = "Componentes";
            series.IsValueShownAsLabel = true;

            series.YValueType = ChartValueType.Double;
            // Slice labels use the currency format c; the tooltip shows the component, its value
            // and its share of the total.
            series.LabelFormat = "c";
            series.LabelToolTip = "Componente: #VALX \nValor: R$ #VALY{#,0.00}  \nPercentual: #PERCENT";

            //Ordena os itens de dados. Usaremos o mesmo código, como antes, mas desta vez vamos usar o último argumento para chamar o método que define qual série de dados é utilizado para a ordenação. Itens de dados para a próxima séries serão reordenados para corresponder a ordem selecionada na séria que conta com
            grafico.DataManipulator.Sort(PointSortOrder.Descending, "X", series);

             leg.Font = new Font("Verdana", 8, FontStyle.Regular);
             leg.ForeColor = Color.RoyalBlue;
            leg.Title = "Componentes do Produto ";
             leg.Font = new Font("Verdana", 8, FontStyle.Regular);
             leg.ForeColor = Color.RoyalBlue;

            // Add series to chart
            grafico.Series.Add(series);

            grafico.Size = new System.Drawing.Size(475, 300);
            grafico.TabIndex = 485;
            grafico.Text = "chart1";
            Form.Text = "Custo do Produto";
            Form.painelGradiente_Controles.Visible = false;
            // The chart form opens as a child of the main MDI form.
            Form.MdiParent = Mestre.Ge_00_00.mestre;
            Form.WindowState = FormWindowState.Maximized;
            Form.FormBorderStyle = FormBorderStyle.Sizable;

            Form.Controls.Add(grafico);
            Form.Shown += new EventHandler(frMGrafico_Shown);
            Form.Show();
        }

        /// <summary>
        /// Sorts the slices by value, largest first, once the chart window is shown.
        /// </summary>
        private void frMGrafico_Shown(object sender, EventArgs e)
        {
           
            grafico.DataManipulator.Sort(PointSortOrder.Descending, "Y", grafico.Series[0]);
            
        }

        /// <summary>
        /// F1 cycles the chart type Pie, Bar, Column, Area and back to Pie, with the legend hidden
        /// for the three non-pie types; F2 saves the chart as a JPEG file.
        /// </summary>
        private void grafico_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F1)
            {

                // Set palette.
                grafico.Series[0].Palette = ChartColorPalette.BrightPastel;

                // Disable legend.
                grafico.Legends[0].Enabled = false;
                
                //Troca o estilo do gráfico
                if (grafico.Series[0].ChartType == SeriesChartType.Pie)
                    grafico.Series[0].ChartType = SeriesChartType.Bar;
                else if (grafico.Series[0].ChartType == SeriesChartType.Bar)
                    grafico.Series[0].ChartType = SeriesChartType.Column;
                else if (grafico.Series[0].ChartType == SeriesChartType.Column)
                    grafico.Series[0].ChartType = SeriesChartType.Area;
                else if (grafico.Series[0].ChartType == SeriesChartType.Area)
                {
                    grafico.Series[0].ChartType = SeriesChartType.Pie;
                    grafico.Series[0].Palette = ChartColorPalette.None;

                    // Enable legend.
                    grafico.Legends[0].Enabled = true;
                }

            }
            else if (e.KeyCode == Keys.F2)
            {

                SaveFileDialog dlg1 = new SaveFileDialog();

                dlg1.FileName = "Grafico " + utilitarios.RemoverCaracteresEspeciais(grafico.Titles[0].Text);
                dlg1.Filter = "Arquivos de imagem(*.jpg)|*.jpg";

                if (DialogResult.OK == dlg1.ShowDialog(this))
                {
                    if (dlg1.FileName.Trim() != "")
                    {
                        // Remove a segunda legenda antes de salvar a imagem.
                        Title Excluir = grafico.Titles[1];
                        grafico.Titles.RemoveAt(1);

                        grafico.SaveImage(dlg1.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);

                        // Adiciona a legenda após a gravação do arquivo em disco.
                        grafico.Titles.Add(Excluir);
                        MessageBox.Show("Gráfico salvo com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }
        #endregion

       

        private void estoqueGrid3_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
 
        }

        private void cbSetor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(cbSetor.Text))
            {
                DataRow[] dr = dts3.mensagens.Select("descricao = '" + EscapaTexto(cbSetor.Text) + "'");
                if (dr.Length != 0)
                    if (cbSetor.Text == "TODOS")
                        CarregaFiltro("");
                    else
                        CarregaFiltro(" AND e.prazo_vencimento = '" + EscapaTexto(dr[0]["record_id"]) + "'");
            }
        }

        private void pictureBox_helpControles_Click(object sender, EventArgs e)
        {
 
        }

        #region Eventos cellValidating
        /// <summary>
        /// Writes 0,00 into each empty money cell of the current row, so save never reads an empty
        /// value from those columns.
        /// </summary>
        private void estoqueGrid3_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            estoqueGrid3.EndEdit();
            estoqueGrid3.CurrentRow.Cells["custo_anterior"].Value = (String.IsNullOrEmpty(estoqueGrid3.CurrentRow.Cells["custo_anterior"].Value.ToString()) ? "0,00" : estoqueGrid3.CurrentRow.Cells["custo_anterior"].Value.ToString());
            estoqueGrid3.CurrentRow.Cells["colNovoCusto"].Value = (String.IsNullOrEmpty(estoqueGrid3.CurrentRow.Cells["colNovoCusto"].Value.ToString()) ? "0,00" : estoqueGrid3.CurrentRow.Cells["colNovoCusto"].Value.ToString());
            estoqueGrid3.CurrentRow.Cells["marckup"].Value = (String.IsNullOrEmpty(estoqueGrid3.CurrentRow.Cells["marckup"].Value.ToString()) ? "0,00" : estoqueGrid3.CurrentRow.Cells["marckup"].Value.ToString());
            estoqueGrid3.CurrentRow.Cells["preco_anterior"].Value = (String.IsNullOrEmpty(estoqueGrid3.CurrentRow.Cells["preco_anterior"].Value.ToString()) ? "0,00" : estoqueGrid3.CurrentRow.Cells["preco_anterior"].Value.ToString());
            estoqueGrid3.CurrentRow.Cells["preco_novo"].Value = (String.IsNullOrEmpty(estoqueGrid3.CurrentRow.Cells["preco_novo"].Value.ToString()) ? "0,00" : estoqueGrid3.CurrentRow.Cells["preco_novo"].Value.ToString());
            estoqueGrid3.EndEdit();
        }
        #endregion
        /// <summary>
        /// Shared by both update checkboxes: a checked box is shown in maroon, an unchecked one in
        /// royal blue.
        /// </summary>
        private void ckAtMerc_CheckedChanged(object sender, EventArgs e)
        {
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }

        /// <summary>
        /// Shared by all five filter options, with the same color rule as the checkboxes.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }

        private void txtMarckup_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            // After confirmation the markup text is copied to every listed product; an empty box
            // sets 0,00.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (MessageBox.Show("Deseja inserir o percentual de MarckUp de " + txtMarckup.Text.Trim() + " para todos os produtos?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    txtMarckup.Text = (string.IsNullOrEmpty(txtMarckup.Text.Trim()) ? "0,00" : txtMarckup.Text.Trim());
                    for (Int32 i = 0; i < dts3.estoque.Rows.Count; i++)
                    {
                        dts3.estoque.Rows[i]["marckup"] = txtMarckup.Text.Trim();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the same search dialog as the component option; what the chosen row loads depends
        /// on which filter option is checked when it is chosen.
        /// </summary>
        private void btnPesquisaProduto_Click(object sender, EventArgs e)
        {
            cbSetor.Visible = false;
            txtGrupo.Visible = false;
            btn.Visible = false;
            tvGrupo.Visible = false;
            lblCusto.Visible = true;
            txtCusto.Visible = true;
            dts3.estoque.Rows.Clear();
            re_05_00 = new Re_05_00(Name);
            re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(this.gridbusca_PreviewKeyDown);
            re_05_00.grid31.DoubleClick += new EventHandler(gridbusca_DoubleClick);
            re_05_00.ShowDialog();
            re_05_00.Dispose();
        }

        /// <summary>
        /// The handler is also called by the worker, through Invoke; the description and code boxes
        /// are changed through BeginInvoke.
        /// </summary>
        public void txtCodProdPesquisa_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
           
                // Return or Tab looks up the typed code; a found code loads the list, sets its
                // cost and runs the check at once, and a code not found clears the boxes and the
                // list.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                {
                    codigo_componente_pesquisado = txtCodProdPesquisa.Text;
                    DataTable dtDesc = Consulta.RetornaDataSet("SELECT nome, custo_mercadoria, codigo FROM estoque WHERE empresa_id = " + Empresa + " and codigo = '" + EscapaTexto(codigo_componente_pesquisado) + "'").Tables[0];
                    if (dtDesc.Rows.Count > 0)
                    {
                        txtDescProdPesq.BeginInvoke((MethodInvoker)(() => {
                            txtDescProdPesq.Text = dtDesc.Rows[0]["nome"].ToString();
                        }));
                        // In component mode CarregaFiltro ignores this filter text and builds the
                        // parent list itself.
                        CarregaFiltro(rbComponente.Checked ? " AND pc.componente = '" + EscapaTexto(codigo_componente_pesquisado) + "'" : " AND e.codigo = '" + EscapaTexto(codigo_componente_pesquisado) + "'");

                        custo_mercadoria_at = Convert.ToDecimal(dtDesc.Rows[0]["custo_mercadoria"]);

                        if (rodando_background == true)
                            txtCusto.BeginInvoke((MethodInvoker)(() => {
                                txtCusto.Text = custo_mercadoria_at.ToString();
                            }));
                        else
                            txtCusto.Text = custo_mercadoria_at.ToString();

                        txtCusto.BeginInvoke((MethodInvoker)(() => {
                            txtCusto.SelectionStart = 0;
                        }));
                        txtCusto.BeginInvoke((MethodInvoker)(() => {
                           txtCusto.SelectAll();
                        })); 

                        // Runs the roll-up with the cost just loaded, as pressing Return in the
                        // cost box would.
                        txtCusto_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
                        
                    }
                    else
                    {
                        codigo_componente_pesquisado = "";
                        txtDescProdPesq.BeginInvoke((MethodInvoker)(() => {
                            txtDescProdPesq.Clear();

                        }));
                        txtCodProdPesquisa.BeginInvoke((MethodInvoker)(() => {
                         txtCodProdPesquisa.Clear();
                        }));
                        dts3.estoque.Rows.Clear();
                    }
                }

        }

        /// <summary>
        /// Selects the whole value on entry so typing replaces it.
        /// </summary>
        private void txtCusto_Enter(object sender, EventArgs e)
        {
            txtCusto.SelectionStart = 0;
            txtCusto.SelectAll();
            
        }

        /// <summary>
        /// Also wired to the quantity box; Return or Tab in either runs the check.
        /// </summary>
        private void txtCusto_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                tbrVerificar_Click(new object(), new EventArgs());
            }
        }
        #region TOOLS E EVENTOS
        //Carrega a Lista de MPs
        private void tbrListaMP_Click(object sender, EventArgs e)
        {
            // Opens the raw material list as a separate, non-modal window.
            Et_16_10 frMListaMP = new Et_16_10();
            frMListaMP.Show();
        }
        //Muda a cor do custo caso seja alterado
        private void txtCusto_ForeColorChanged(object sender, EventArgs e)
        {
            if (txtCusto.ForeColor == Color.Navy)
                txtCusto.ForeColor = Color.RoyalBlue;
        }
        //Executa e atualizar todos os componentes de acordo com os parâmetros informados no programa e os visivéis em tela
        public void tbrVerGeral_Click(object sender, EventArgs e)
        {
            pbProg.Visible = true;
            lblAtualizar.Visible = true;
            // The timer is stopped so the scheduled time cannot start the worker again while it is
            // running; RunWorkerCompleted turns it back on.
            timer1.Enabled = false;

            dtProdutosEstr.Rows.Clear();
            if(lista_codigos_estrutura.Count > 0)
            {
                // With preset codes, only the components of those products are processed; the
                // codes already carry their quotes.
                dtProdutosEstr = Consulta.RetornaDataSet("SELECT DISTINCT componente as codigo FROM produtos_receita WHERE empresa_id = " + Empresa + " AND codigo in(" + String.Join(",", lista_codigos_estrutura) + ")").Tables[0];
            }
            else
            {
                dtProdutosEstr = Consulta.RetornaDataSet("SELECT DISTINCT componente as codigo FROM produtos_receita WHERE empresa_id = " + Empresa).Tables[0];
            }
            pbProg.Maximum = dtProdutosEstr.Rows.Count;
            perguntar = false;

            backgroundWorker1.RunWorkerAsync();
        }

        #endregion
        #region Background Worker
        // Isso é executado em um thread de fundo - NÃO ACESSE CONTROLES DA UI DIRETAMENTE OU TODO TIPO
        // DE ESTRANHICES VAI ACONTECER
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            rodando_background = true;

             for (int i = 0; i < dtProdutosEstr.Rows.Count; i++)
             {
                 // Reloaded on every pass so each component starts from the costs saved in the
                 // previous passes.
                 CarregarEstrutura();
                 string codigo = dtProdutosEstr.Rows[i]["codigo"].ToString();
                 txtCodProdPesquisa.BeginInvoke((MethodInvoker)(() => {
                     txtCodProdPesquisa.Text = codigo;
                 }));
                 codigo_componente_pesquisado = dtProdutosEstr.Rows[i]["codigo"].ToString();
                 // A fake Return is passed so the key handler runs its search-and-check path as if
                 // the user had typed the code. It and the save fill, change and clear dts3.estoque,
                 // which the grid is bound to, so they run on the UI thread.
                 Invoke((MethodInvoker)(() => {
                     txtCodProdPesquisa_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
                
                     SalvarDados();
                 }));
                 // The row index is sent as the progress value; ProgressChanged adds one to it for
                 // display.
                 backgroundWorker1.ReportProgress(i);
             }
        }

        // Isso é executado no thread principal
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MessageBox.Show("Produtos atualizados com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            pbProg.Visible = false;
            lblAtualizar.Visible = false;
            rodando_background = false;
            timer1.Enabled = true;

            this.Close();
        }
        #endregion

        /// <summary>
        /// Runs every second and starts the full update when the clock matches the scheduled time
        /// to the second; with 02:30 set, it fires at 02:30:00.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (ckAtualizarHora.Checked)
            {
                if (Convert.ToDateTime(DateTime.Now).ToString("HH:mm:ss") == Convert.ToDateTime(dtAgenda.Value).ToString("HH:mm") + ":00")
                tbrVerGeral_Click(new object(), new EventArgs());
            }
            
        }

        /// <summary>
        /// Closing is refused while the worker loop is running.
        /// </summary>
        private void Et_16_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(rodando_background == true)
            {
                e.Cancel = true;
                MessageBox.Show("O custos estão sendo atualizados. Por favor espere até o final do processo!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnSalvaConfig_Click(object sender, EventArgs e)
        {
            // Stores the schedule as True or False, a bar and the time as HH:mm, the form
            // Et_16_00_Shown splits and parses.
            long retorno = Consulta.RetornaUpdate("UPDATE empresa_parametro SET campo_string = '" + ckAtualizarHora.Checked + "|" + dtAgenda.Value.ToString("HH:mm") + "' WHERE item = 80 and empresa_id = " + Empresa + "");
            if (retorno > 0)
            {
                MessageBox.Show("Parâmetros atualizados com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// With 10 components, after the first one the bar is at 1 and the label reads 1 de 10.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pbProg.Value = e.ProgressPercentage + 1;
            lblAtualizar.Text = ((e.ProgressPercentage + 1).ToString() +" de " + dtProdutosEstr.Rows.Count.ToString());
        }

        /// <summary>
        /// Shows the quantity box only while the checkbox is checked.
        /// </summary>
        private void ckHabQtde_CheckedChanged(object sender, EventArgs e)
        {
            txtQtde.Visible = ckHabQtde.Checked;
        }

        /// <summary>
        /// Selects the whole quantity on entry so typing replaces it.
        /// </summary>
        private void txtQtde_Enter(object sender, EventArgs e)
        {
            txtQtde.SelectionStart = 0;
            txtQtde.SelectAll();
        }
    }
   
    
}
