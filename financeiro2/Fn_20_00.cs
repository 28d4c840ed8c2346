/*
 * Builds a result statement (DRE) from a tree of account plans. On first show it loads the
 * company's plan table into a checkable TreeView and ticks every node. The print button then
 * collects the ticked plan ids and fetches the posted entries of the chosen period. It flattens
 * the plan and account hierarchy into an indented list, sums each account's positive and negative
 * amounts, rolls those sums up into every ancestor plan, and hands the filtered rows and totals to
 * a Crystal report. The tree, dtPlano2, dtCaixaMovimento, plano_ordenado and
 * ids_planos_selecionados are fields shared by these steps, so the columns added on Shown must
 * exist before any print, and BuscaPlanos must fill dtPlano2 before the totalling loop reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using CrystalDecisions.Shared;

namespace financeiro2
{
    public partial class Fn_20_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Company id taken from the application settings; it is concatenated into every SQL query
        /// of this form, so all plans, accounts and entries are limited to that company.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Row index shared by the second loop of monta_treeview and by Buscar: Buscar builds the
        /// new node's text from dtPlano.Rows[i], so it must only run while this field points at the
        /// row being placed.
        /// </summary>
        int i = 0;
        comandos_sql ConsultaSQL = new comandos_sql();
        TreeNode nodeMestre;
        TreeNode nodeItem = null;
        string NoTag = "", NoText = "";
        /// <summary>
        /// Plan rows ordered by filho then sequencia, used only to build the tree.
        /// </summary>
        dataset.dts4.planoDataTable dtPlano = new dataset.dts4.planoDataTable();
        /// <summary>
        /// Plan rows reloaded on each print with plano2 and total_plano set to 0 and id_plano_sint
        /// copied from record_id; BuscaPlanos walks it downward and SomaPlanoSintetico climbs it
        /// through filho.
        /// </summary>
        DataTable plano_ordenado = new DataTable();
        /// <summary>
        /// Report rows, one per dtPlano2 row, with reused columns: valor holds the positive total,
        /// juros_dia the negative total, pedido the grupo, caixa_id the plan id (0 for accounts),
        /// convenio_id the parent id, nota the account auxiliar, and status is true for plans.
        /// </summary>
        dataset.dts1.caixa_movimentoDataTable dtCaixaMovimento = new dataset.dts1.caixa_movimentoDataTable();
        /// <summary>
        /// Flattened plan and account hierarchy in depth-first order with indented descriptions;
        /// plano2 is -1 for plans and the account auxiliar for accounts, and sitentico tells the
        /// two apart.
        /// </summary>
        dataset.dts4.planoDataTable dtPlano2 = new dataset.dts4.planoDataTable();
        /// <summary>
        /// All accounts of the company, reloaded on each print and filtered by filho in
        /// BuscaContas.
        /// </summary>
        dataset.dts1.contasDataTable dtContas = new dataset.dts1.contasDataTable();
        /// <summary>
        /// Tags of the ticked nodes, filled by GetCheckedNodes; they form the IN lists of the entry
        /// query and of the report filters.
        /// </summary>
        List<int> ids_planos_selecionados = new List<int>();
        
        public Fn_20_00()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shown is used so the extra columns are added to dtPlano2 once; adding them a second time
        /// would raise a duplicate-column error. If monta_treeview finds no plans it closes the
        /// form, and the check pass then runs over an empty node list.
        /// </summary>
        private void Fn_20_00_Shown(object sender, EventArgs e)
        {
             dtPlano2.Columns.Add("plano2", typeof(System.Int64));
            dtPlano2.Columns.Add("id_plano_sint", typeof(System.Int64));
            dtPlano2.Columns.Add("sitentico", typeof(bool));
            this.monta_treeview();
            this.CheckAllNodes(this.treeView_estrutura.Nodes, true); 
        }

        /// <summary>
        /// Rebuilds the tree from scratch. Because rows come ordered by filho, the first row is
        /// taken as the top node. Its direct children are attached in a first pass, and every other
        /// row is then placed by Buscar under each node whose tag equals its filho. A row is only
        /// placed if its parent node is already in the tree when the loop reaches it.
        /// </summary>
        public void monta_treeview()
        {
            dtPlano.Clear();
            dtPlano.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM plano WHERE empresa_id=" + Empresa + " ORDER BY filho,sequencia").Tables[0]);
            if (dtPlano.Rows.Count == 0)
            {
                MessageBox.Show("Nenhum plano de contas criado! Por favor crie um plano sintético de contas!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            else
            {
                this.treeView_estrutura.Nodes.Clear();
                nodeMestre = new TreeNode();
                nodeMestre.ForeColor = System.Drawing.Color.Red;
                // Tag holds record_id as a string; GetCheckedNodes converts it back to int, and
                // Buscar compares it with the filho of other rows.
                nodeMestre.Tag = dtPlano.Rows[0]["record_id"].ToString();
                nodeMestre.Name = dtPlano.Rows[0]["descricao"].ToString();
                nodeMestre.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
                // The top node shows sequencia in its text, while the other nodes show record_id.
                nodeMestre.Text = dtPlano.Rows[0]["sequencia"].ToString() + " - " + dtPlano.Rows[0]["descricao"].ToString() + "    ";

                this.treeView_estrutura.Nodes.Add(nodeMestre);
                string valorProcurado = dtPlano.Rows[0]["record_id"].ToString();

                for (int k = 0; k < dtPlano.Rows.Count; k++)
                    {
                    if (valorProcurado == dtPlano.Rows[k]["filho"].ToString())
                        {
                            nodeItem = new TreeNode();
                            nodeItem.Name = dtPlano.Rows[k]["descricao"].ToString();
                            nodeItem.Tag = dtPlano.Rows[k]["record_id"].ToString();
                            nodeItem.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
                            nodeItem.Text = dtPlano.Rows[k]["record_id"].ToString() + " - " + dtPlano.Rows[k]["descricao"].ToString() + "    ";
                            nodeItem.ForeColor = System.Drawing.Color.Navy;
                            this.treeView_estrutura.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                        }
                    }
                    
                    for (i = 0; i < dtPlano.Rows.Count; i++)
                    {
                        // Rows whose parent is the top node were attached in the first pass, so
                        // they are skipped here.
                        if (dtPlano.Rows[i]["filho"].ToString() != dtPlano.Rows[0]["record_id"].ToString())
                        {
                            // Arguments: the filho to look for as a tag, the name, and the
                            // record_id that becomes the new node's tag.
                            this.Buscar(dtPlano.Rows[i]["filho"].ToString(), dtPlano.Rows[i]["descricao"].ToString(), dtPlano.Rows[i]["record_id"].ToString(), this.treeView_estrutura.Nodes);
                        }
                    }
                }
            

        }


        private void btnImprimir_Click(object sender, EventArgs e)
        {

            comandos_sql consultasql = new comandos_sql();
            DataTable corrente = new DataTable();

            //limpando o dataset de arvore
            dtPlano2.Rows.Clear();

            //LIMPADO OS IDS
            ids_planos_selecionados.Clear();

            //funçao para percorrer nodes
            GetCheckedNodes(this.treeView_estrutura.Nodes);

            // Nothing ticked would give an empty IN list, so the method stops here.
            if (ids_planos_selecionados.Count == 0)
            {
                MessageBox.Show("Nenhum registro encontrado", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Loads posted entries (situacao and status true) of accounts whose parent plan is
            // ticked. The end date is stretched to its last second, so dtFim 31/03 gives 31/03
            // 23:59:59 and entries made during the final day are included. Both dates are written
            // into the SQL as DateTime strings in the current culture.
            corrente.Merge(consultasql.RetornaDataSet("SELECT DISTINCT c.auxiliar_conta, c.valor, c.record_id, co.filho, c.nome_conta, c.historico_id,c.complemento, c.data " +
                    "FROM corrente c, contas co " +
                    " WHERE c.empresa_id = co.empresa_id AND c.auxiliar_conta = co.auxiliar AND c.empresa_id=" + Empresa +
                " and c.data BETWEEN '" + dtInicio.Value.Date + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "' AND co.filho in(" + string.Join(",", ids_planos_selecionados) + ")" +
                " AND c.situacao = true and c.status = true  ORDER BY c.data, c.auxiliar_conta").Tables[0],true, MissingSchemaAction.Add);

            // Keeps only entries with historico_id 2, 3 or 17; these become the detail lines
            // labelled Recebimento, Pagamento and Part. Dupla further down.
            DataView filtra = new DataView(corrente);
            filtra.RowFilter = "historico_id in(2,3, 17)";

            if (corrente.Rows.Count == 0)
            {
                MessageBox.Show("Nenhum registro encontrado", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Distinct auxiliar_conta values of the loaded entries, used as the IN list of the
                // titles query.
                List<int> auxiliares_baixas = new List<int>();
                DataTable detalhe = new DataTable();

                if (ckExibirLancamentos.Checked)
                {
                    for (int i = 0; i < corrente.Rows.Count; i++)
                    {
                        if (!auxiliares_baixas.Contains(Convert.ToInt32(corrente.Rows[i]["auxiliar_conta"])))
                            auxiliares_baixas.Add(Convert.ToInt32(corrente.Rows[i]["auxiliar_conta"]));
                    }

                    // Titles linked to entries by nrocomum in the same period for those accounts.
                    // This is filled only when lançamentos are shown; otherwise detalhe stays
                    // empty and is never read.
                    detalhe.Merge(ConsultaSQL.RetornaDataSet("SELECT t.titulo, t.vencimento, t.valor, t.baixas, t.complemento, t.posicao, c.auxiliar_conta, c.nome_conta, c.valor as valor_contabil, c.data " +
                        " FROM titulos t, corrente c " +
                        " WHERE t.empresa_id = c.empresa_id AND c.nrocomum = t.nrocomum " +
                        " AND t.situacao = true AND t.empresa_id = " + Empresa +
                        " AND c.data between '" + dtInicio.Value.Date + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "' AND c.auxiliar_conta in(" + string.Join(",", auxiliares_baixas) + ")" +
                        " ORDER BY c.data, t.complemento").Tables[0], true, MissingSchemaAction.Add);

                }

                dtPlano.Constraints.Clear();
                plano_ordenado.Rows.Clear(); ;

                // The extra columns give each plan row a placeholder plano2, a zero total and an
                // id_plano_sint equal to record_id, so later steps can tell plans from accounts.
                plano_ordenado.Merge((consultasql.RetornaDataSet("SELECT *, cast(0 as bigint) as plano2, CAST(0 AS DOUBLE PRECISION) AS total_plano, record_id as id_plano_sint FROM plano WHERE (empresa_id=" + Empresa + ") ORDER BY filho,sequencia").Tables[0]), true, MissingSchemaAction.Add);

                if (plano_ordenado.Rows.Count > 0)
                {
                     // The first row (lowest filho) becomes the top of dtPlano2; BuscaPlanos then
                     // appends its descendants after it.
                     DataRow row = this.dtPlano2.NewRow();
                        row["descricao"] = plano_ordenado.Rows[0]["descricao"].ToString().Trim();
                        row["record_id"] = plano_ordenado.Rows[0]["record_id"];
                        row["filho"] = plano_ordenado.Rows[0]["filho"];
                        row["sequencia"] = plano_ordenado.Rows[0]["sequencia"];
                        row["grupo"] = plano_ordenado.Rows[0]["grupo"];
                        row["empresa_id"] = plano_ordenado.Rows[0]["empresa_id"];
                        row["plano2"] = -1;
                        row["id_plano_sint"] = (Int32)plano_ordenado.Rows[0]["id_plano_sint"]; 
                        row["sitentico"] = true;
                        this.dtPlano2.Rows.Add(row);


                    this.dtContas.Rows.Clear();

                        // Accounts must be loaded before BuscaPlanos, which hands this table to
                        // BuscaContas.
                        this.dtContas.Merge(consultasql.RetornaDataSet("SELECT * FROM contas WHERE (empresa_id = " + Empresa + ") ORDER BY descricao").Tables[0],true, MissingSchemaAction.Add);
                        this.BuscaPlanos(Convert.ToInt32(plano_ordenado.Rows[0]["record_id"].ToString()));

                        this.dtCaixaMovimento.Rows.Clear();

                        // dtPlano2 is in depth-first order, so each plan's row enters
                        // dtCaixaMovimento before the rows of its accounts; SomaPlanoSintetico
                        // relies on that to find ancestor rows already present.
                        for (int i = 0; i < dtPlano2.Rows.Count; i++)
                        {
                            // Positive and negative amounts of the account are summed apart:
                            // entries 500 and -120 give valor 500 and juros_dia -120. Plan rows
                            // carry plano2 -1 here, and their totals are added later by
                            // SomaPlanoSintetico.
                            DataRow[] rows = corrente.Select("auxiliar_conta = " + dtPlano2.Rows[i]["plano2"] + " and valor >0");
                            DataRow[] rows1 = corrente.Select("auxiliar_conta = " + dtPlano2.Rows[i]["plano2"] + " and valor <0");
                            dataset.dts1.caixa_movimentoRow r = this.dtCaixaMovimento.Newcaixa_movimentoRow();
                            r["nome_conta"] = this.dtPlano2.Rows[i]["descricao"].ToString();
                            if (rows.Length != 0)
                                r["valor"] = PegaTotal(rows);
                            else
                                r["valor"] = 0;

                            if (rows1.Length != 0)
                                r["juros_dia"] = PegaTotal(rows1);
                            else
                                r["juros_dia"] = 0;

                            r["pedido"] = Convert.ToInt32(this.dtPlano2.Rows[i]["grupo"]);

                                // Account rows never set id_plano_sint, so its string is empty and
                                // caixa_id becomes 0; plan rows keep their own id.
                                if (!string.IsNullOrEmpty(this.dtPlano2.Rows[i]["id_plano_sint"].ToString()))
                                {
                                    r["caixa_id"] = Convert.ToInt32(this.dtPlano2.Rows[i]["id_plano_sint"]);
                                }
                                else
                                {
                                    r["caixa_id"] = 0;
                                }
                                
                           
                            r["convenio_id"] = this.dtPlano2.Rows[i]["filho"];
                            // nota holds the account auxiliar for account rows and 0 for plans;
                            // the detail step looks titles and entries up by it.
                            if (string.IsNullOrEmpty(this.dtPlano2.Rows[i]["id_plano_sint"].ToString().Trim()))
                            {
                                r["nota"] = dtPlano2.Rows[i]["plano2"];
                            }
                            else
                            {
                                r["nota"] = 0; 
                            }
                            // Only account rows with a positive sum or a negative sum are pushed
                            // up into their parent plan and its ancestors; rows with both sums at
                            // zero add nothing.
                            if (string.IsNullOrEmpty(this.dtPlano2.Rows[i]["id_plano_sint"].ToString()))
                            {
                                if(Convert.ToDouble(r["valor"]) > 0 || Convert.ToDouble(r["juros_dia"]) < 0)
                                   SomaPlanoSintetico(Convert.ToInt32(dtPlano2.Rows[i]["filho"]), Convert.ToDouble(r["valor"]), Convert.ToDouble(r["juros_dia"]));
                            }
                            else
                            {
                                // Plan rows get record_id so that SomaPlanoSintetico can find them
                                // by it.
                                r["record_id"] = Convert.ToInt32(this.dtPlano2.Rows[i]["record_id"]);
                            }
                            r["status"] = this.dtPlano2.Rows[i]["sitentico"];
                            this.dtCaixaMovimento.Rows.Add(r);
                        }
                        DataView linhas1 = new DataView(dtCaixaMovimento);

                        // When unchecked, only plan rows whose own id was ticked are kept. When
                        // checked, 0 is added to the ids so account rows (caixa_id 0) pass, and a
                        // row passes only if its parent id is ticked. The added 0 stays in
                        // ids_planos_selecionados and is also part of the despesas filter further
                        // down.
                        if(ckExibirSintetico.Checked == false)
                            linhas1.RowFilter = "caixa_id <> " + 0 + " AND caixa_id in(" + string.Join(",", ids_planos_selecionados) + ")";
                        else
                        {
                            ids_planos_selecionados.Add(0);
                            linhas1.RowFilter = "caixa_id in(" + string.Join(",", ids_planos_selecionados) + ") AND convenio_id IN (" + string.Join(",", ids_planos_selecionados) + ")";
                        }
                        
                        DataTable TabelaFinal = new DataTable();
                        // Clone copies the columns without rows; rows are added below.
                        TabelaFinal = linhas1.ToTable().Clone();

                        // Ticking Exibir Lançamentos also ticks ckExibirSintetico, so this branch
                        // always works on the list that includes account rows.
                        if (ckExibirLancamentos.Checked)
                        {
                            for (int x = 0; x < linhas1.ToTable().Rows.Count; x++)
                            {
                                TabelaFinal.Rows.Add(linhas1.ToTable().Rows[x].ItemArray);
                                // recuperou os espaços
                                int p = 0;
                                // p counts every space in the name, including the indentation and
                                // the spaces between words. For example, "      Energia Elétrica"
                                // gives p = 7, so its detail lines start with 9 spaces.
                                string descricao = linhas1.ToTable().Rows[x]["nome_conta"].ToString();
                                for (int cur = 0; cur < descricao.Length; cur++)
                                {
                                    if (descricao.Substring(cur, 1) == " ")
                                        p++;

                                }
                                // fim
                                
                                 if (Convert.ToInt32(linhas1.ToTable().Rows[x]["nota"]) > 0)
                                 {
                                    // Only account rows have a positive nota. Each one is followed
                                    // by its titles and then by its typed entries as detail lines.
                                    DataRow[] tituloarray = detalhe.Select("auxiliar_conta = " + linhas1.ToTable().Rows[x]["nota"]);

                                        if (tituloarray.Length != 0)
                                        {
                                            for (int currow = 0; currow < tituloarray.Length; currow++)
                                            {
                                                // The text is complemento plus the due date, then
                                                // indented with p + 2 spaces.
                                                string vencido = (tituloarray[currow]["complemento"] + " Venc: " + Convert.ToDateTime(tituloarray[currow]["vencimento"]).ToString("dd/MM/yyyy")).ToString().Trim();
                                                string alinhamento = "";
                                                for (int im = 0; im < p + 2; im++)
                                                {
                                                    alinhamento = alinhamento + " ";
                                                }
                                                vencido = alinhamento + vencido;
                                                DataRow nova_linha = TabelaFinal.NewRow();
                                                nova_linha["record_id"] = 0;
                                                nova_linha["caixa_id"] = 0;
                                                // Detail lines use pedido 10, caixa_id 0,
                                                // convenio_id 0 and status false; nome_rede says
                                                // Baixado when the title has any baixas and Aberto
                                                // otherwise.
                                                nova_linha["pedido"] = 10;
                                                nova_linha["juros_dia"] = 0;

                                                nova_linha["convenio_id"] = 0;
                                                nova_linha["valor"] = tituloarray[currow]["valor"];
                                                nova_linha["nome_conta"] = vencido;
                                                nova_linha["status"] = false;
                                                nova_linha["nome_rede"] = Convert.ToInt32(tituloarray[currow]["baixas"]) > 0 ? "Baixado" : "Aberto";
                                                // The vencimento column gets the entry date from
                                                // corrente, while the due date appears in the text.
                                                nova_linha["vencimento"] = Convert.ToDateTime(tituloarray[currow]["data"]).ToString("dd/MM/yyyy");
                                                nova_linha["nome_administradora"] = "Título";
                                                TabelaFinal.Rows.Add(nova_linha);
                                            }
                                        }

                                        // Entries of this account among the 2, 3 and 17 kinds kept
                                        // by filtra.
                                        DataRow[] rows = filtra.ToTable().Select("auxiliar_conta = " + linhas1.ToTable().Rows[x]["nota"]);

                                        if (rows.Length != 0)
                                        {
                                            for (int currow = 0; currow < rows.Length; currow++)
                                            {
                                                string vencido = (rows[currow]["complemento"] + " Venc: " + Convert.ToDateTime(rows[currow]["data"]).ToString("dd/MM/yyyy")).ToString().Trim();
                                                string alinhamento = "";
                                                for (int im = 0; im < p + 2; im++)
                                                {
                                                    alinhamento = alinhamento + " ";
                                                }
                                                vencido = alinhamento + vencido;
                                                string tipo  = "";
                                                if (rows[currow]["historico_id"].ToString() == "2")
                                                    tipo = "Recebimento";
                                                else if (rows[currow]["historico_id"].ToString() == "3")
                                                    tipo = "Pagamento";
                                                else if (rows[currow]["historico_id"].ToString() == "17")
                                                    tipo = "Part. Dupla";
                                                DataRow linha = TabelaFinal.NewRow();
                                                linha["record_id"] = 0; 
                                                linha["caixa_id"] = 0;
                                                linha["pedido"] = 10;
                                                linha["juros_dia"] = 0;
                                                linha["convenio_id"] = 0;
                                                linha["valor"] = rows[currow]["valor"];
                                                linha["nome_conta"] = vencido;
                                                linha["status"] = false;
                                                linha["vencimento"] = Convert.ToDateTime(rows[currow]["data"]).ToString("dd/MM/yyyy");
                                                linha["nome_administradora"] = tipo;
                                                TabelaFinal.Rows.Add(linha);
                                            }
                                        }
                                 }
                            }
                        }
                        else
                        {
                            // Without details, the filtered rows are copied as they are.
                            TabelaFinal.Merge(linhas1.ToTable());
                        }
                        double total_despesas = 0;
                        double total_receitas = 0;
                        // Totals run over dtCaixaMovimento account rows (status false) whose
                        // parent id is ticked, not over TabelaFinal, so detail lines never count.
                        // valor goes to despesas and juros_dia to receitas. For example, accounts
                        // (300, 0) and (0, -1000) give despesas 300 and receitas -1000.
                        DataView despesas = new DataView(dtCaixaMovimento);
                        despesas.RowFilter = "convenio_id in(" + string.Join(",", ids_planos_selecionados) + ") AND status = false ";

                        //// TOTAL DE DESPESAS
                        for (int z = 0; z < despesas.ToTable().Rows.Count; z++)
                        {
                            total_despesas = total_despesas + Convert.ToDouble(despesas.ToTable().Rows[z]["valor"]);
                            total_receitas = total_receitas + Convert.ToDouble(despesas.ToTable().Rows[z]["juros_dia"]);
                        }
                        //// TOTAL DE DESPESAS <<----

                        Fn_20_10 dre = new Fn_20_10();

                        // The report's caixa_movimento table is bound to the final row set.
                        dre.Database.Tables["caixa_movimento"].SetDataSource(TabelaFinal);

                        dre.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
                        dre.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                        dre.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtInicio.Value.Date.ToShortDateString()));
                        dre.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtFim.Value.Date.ToShortDateString()));

                        /////LUCRO E PREJUIZO
                        dre.DataDefinition.ParameterFields["total_despesas"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(total_despesas.ToString("n2")));
                        dre.DataDefinition.ParameterFields["total_receitas"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(total_receitas.ToString("n2")));
                        // Revenues are summed as negative amounts, so their sign is flipped before
                        // expenses are subtracted. For example, total_receitas = -1000 and total_despesas = 300 give
                        // (1000) - 300 = 700 profit, and total_despesas = 1200 gives -200, a loss.
                        dre.DataDefinition.ParameterFields["lucro_prejuizo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(((total_receitas * -1) - (total_despesas)).ToString("n2")));

                        // The configured report is passed to AbreTela.
                        relatorios_crystal.AbreTela(dre);
                }
                else
                { 
                    // Reached only when the plan table is empty at print time.
                    MessageBox.Show("Não há nenhum plano de contas cadastrado! Não foi possível gerar o relatório!", "Nenhum plano encontrado!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
        }
    }
        
        /// <summary>
        /// Sets every node at every depth to marcar. Setting Checked from code does not raise
        /// NodeMouseClick, so the click handler is not re-entered.
        /// </summary>
        public void CheckAllNodes(TreeNodeCollection nodes, bool marcar)
        {
            foreach (TreeNode node in nodes)
            {
                node.Checked = marcar;
                CheckChildren(node, marcar); // call recursively
            }
        }

        /// <summary>
        /// Each child's own subtree is set before the child itself.
        /// </summary>
        private void CheckChildren(TreeNode rootNode, bool isChecked)
        {
            foreach (TreeNode node in rootNode.Nodes)
            {
               CheckChildren(node, isChecked);
               node.Checked = isChecked;
            }
        }

        /// <summary>
        /// Appends the tag of each checked node, depth-first. It also descends into unchecked
        /// nodes, so a ticked child below an unticked parent is still collected. It only appends,
        /// so callers clear the list first.
        /// </summary>
        public void GetCheckedNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Checked)
                    ids_planos_selecionados.Add(Convert.ToInt32(node.Tag));

                if (node.Nodes.Count != 0)
                {
                    GetCheckedNodes(node.Nodes);
                }
            }
        }

        /// <summary>
        /// Depth-first search that adds a new child under every node whose tag equals
        /// valorProcurado. Each node's children are searched before the node is tested, so the
        /// child just added is not visited again in this call. Name and tag come from the
        /// arguments, but the text comes from dtPlano.Rows[i] through the field i. Any exception
        /// while adding is swallowed.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            int indice = 0;
            foreach (TreeNode node in treeview)
            {
                this.Buscar(valorProcurado, nome, componente, treeview[indice].Nodes);
                if (node.Tag.ToString() == valorProcurado)
                {
                    try
                    {
                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
                        nodeItem.Text = dtPlano.Rows[i]["record_id"].ToString() + " - " + dtPlano.Rows[i]["descricao"].ToString() + "    ";
                        nodeItem.ForeColor = System.Drawing.Color.RoyalBlue;
                        treeview[indice].Nodes.Add(nodeItem);
                    }
                    catch
                    {
                    }
                }
                indice++;
            }
        }

        /// <summary>
        /// Sums the valor column: 150 and 50.5 give 200.5, and an empty array gives 0.
        /// </summary>
        private double PegaTotal(DataRow[] dr)
        {
            if (dr.Length == 0)
                return 0;
            double soma = 0;
            foreach (DataRow row in dr)
            {
                soma = soma + Convert.ToDouble(row["valor"]);
            }
            return soma;
        }

        /// <summary>
        /// Appends every plan whose filho is id to dtPlano2, depth-first, in plano_ordenado order,
        /// so siblings follow sequencia. Each plan row is followed by its accounts and then by its
        /// sub-plans. Indentation is grupo × 3 spaces, so grupo 2 gives 6.
        /// </summary>
        private void BuscaPlanos(int id)
        {
            string recuo = "";
            DataView dvPlano = new DataView(plano_ordenado);
            dvPlano.RowFilter = "filho = " + id;
            for (int i = 0; i < dvPlano.ToTable().Rows.Count; i++)
            {
                int maximo = Convert.ToInt32(dvPlano.ToTable().Rows[i]["grupo"]) * 3;
                
                // recuo is empty or blank before this call, so PadLeft yields exactly maximo spaces.
                recuo = recuo.Trim().PadLeft(maximo, ' ');

                dataset.dts4.planoRow row = this.dtPlano2.NewplanoRow();
                row.descricao = recuo + dvPlano[i]["descricao"].ToString().Trim();

                row.record_id = (Int32)dvPlano[i]["record_id"];
                row.filho = (Int32)dvPlano[i]["filho"];
                row.grupo = Convert.ToInt16(dvPlano[i]["grupo"]);
                row.empresa_id = -1;
                row["plano2"] = -1;
                row["id_plano_sint"] = (Int32)dvPlano[i]["record_id"];
                row["sitentico"] = true;
                // If Add throws, the empty catch skips this plan together with its accounts and
                // sub-plans.
                try
                {
                    this.dtPlano2.Rows.Add(row);
                    BuscaContas((Int32)dvPlano[i]["record_id"], Convert.ToInt16(dvPlano[i]["grupo"]));
                    BuscaPlanos((Int32)dvPlano[i]["record_id"]);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Appends the accounts whose filho is id, indented g × 5 spaces from the parent plan's
        /// grupo, so grupo 2 gives 10. It then recurses with each account's record_id, so accounts
        /// whose filho equals that id follow at the same indentation. id_plano_sint is left unset,
        /// which later marks these rows as accounts.
        /// </summary>
        private void BuscaContas(int id, int g)
        {
            DataView dvPlano = new DataView(dtContas);
            string recuo = "";
            dvPlano.RowFilter = "filho = " + id;
            for (int i = 0; i < dvPlano.ToTable().Rows.Count; i++)
            {
                int maximo = g * 5;
                recuo = recuo.Trim().PadLeft(maximo, ' ');
                dataset.dts4.planoRow row = this.dtPlano2.NewplanoRow();

                
                int xx = (int)dvPlano[i]["grupo"];

                row.descricao = recuo + dvPlano[i]["descricao"].ToString().Trim();
                row.record_id = (Int32)dvPlano[i]["record_id"];
                row.filho = (Int32)dvPlano[i]["filho"];
                row.grupo = Convert.ToInt16(dvPlano[i]["grupo"]);
                row["plano2"] = dvPlano[i]["auxiliar"];
                row["sitentico"] = false;
                
                // If Add throws, this account and the accounts found under it are skipped.
                try
                {
                    this.dtPlano2.Rows.Add(row);
                    BuscaContas((Int32)dvPlano[i]["record_id"], g);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Keeps ticks consistent after a click in three steps: it climbs the ancestors, copies the
        /// state to the direct children, then applies it to the whole subtree. Each step has its
        /// own empty catch, so a failure in one still lets the next run.
        /// </summary>
        private void treeView_estrutura_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            
            try
            {
                    TreeNode No = e.Node;
                    // Climbs up to 100 levels. A ticked node ticks each ancestor; an unticked one
                    // unticks an ancestor only when none of that ancestor's direct children is
                    // still ticked. Past the top node No becomes null, the next access throws, and
                    // the empty catch ends the climb.
                    for (int d = 0; d < 100; d++)
                    {
                       No = No.Parent;

                        if (e.Node.Checked == true)
                        {
                            No.Checked = e.Node.Checked;
                        }
                        else
                        {
                            bool marcado = false;
                            
                            for (int i = 0; i < No.Nodes.Count; i++)
                                {
                                   if (No.Nodes[i].Checked == true)
                                     {
                                        marcado = true;
                                        break;
                                     }
                                  
                                }
                                if (marcado == false)
                                        No.Checked = false;
                        }
                    
                    }
                
            }
            catch
            {

            }

            try
            {
                    TreeNode No = e.Node;
                    for (int d = 0; d < 100; d++)
                        {
                            // Copies the clicked node's state to its direct children.
                            for (int i = 0; i < No.Nodes.Count; i++)
                                {
                                    No.Nodes[i].Checked = No.Checked;
                                }
                        }
            

            }
            catch
            {

            }


            try
            {
                

             TreeNode No = e.Node;
             // Applies the clicked node's state to all its descendants at every depth.
             this.CheckAllNodes(No.Nodes, e.Node.Checked);


            }
            catch
            {

            }

            }

        /// <summary>
        /// Ticking Exibir Lançamentos also ticks ckExibirSintetico, because detail lines hang off
        /// account rows, which only the second report filter keeps. Unticking leaves
        /// ckExibirSintetico as it is.
        /// </summary>
        private void ckExibirLancamentos_CheckedChanged(object sender, EventArgs e)
        {
            if (ckExibirLancamentos.Checked)
                ckExibirSintetico.Checked = true;
           
        }

        /// <summary>
        /// Adds valor and valor2 to the dtCaixaMovimento row whose record_id is id_plano. It then
        /// looks that plan up in plano_ordenado and repeats with its filho, so the amounts reach
        /// every ancestor. For example, an account under plan 12, whose filho is 5, whose filho is
        /// 1, with valor 300 adds 300 to rows 12, 5 and 1. It stops when no report row matches, and
        /// it returns 0, which callers ignore.
        /// </summary>
        public double  SomaPlanoSintetico(int id_plano, double valor, double valor2)
        {
            double teste = 0;

            DataRow[] valors = dtCaixaMovimento.Select("record_id = " + id_plano);

            

            if (valors.Length != 0)
            {

                valors[0]["valor"] = Convert.ToDouble(valors[0]["valor"]) + valor;
                valors[0]["juros_dia"] = Convert.ToDouble(valors[0]["juros_dia"]) + valor2;
                DataRow[] planos = plano_ordenado.Select("record_id = " + valors[0]["record_id"]);
                
                if (planos.Length != 0)
                   { 
                    SomaPlanoSintetico(Convert.ToInt32(planos[0]["filho"]),valor, valor2);
                   }

            }

            return teste;
        }
    }
}
