/*
 * Lets the user give each item line of a calling screen (Co_07_00 or Re_02_00) an expense account
 * and split its quantity across one or more cost centres; the other mode shows a read-only summary
 * of those allocations instead. On Shown the caller's grid rows are copied into dts4.pedido_item,
 * and two trees are built from the database: cost centres in tvCentro, and in tvDespesas a chart
 * where contas rows are appended to plano rows with shifted ids. Allocations live in dtCentros,
 * keyed by auxiliar_conta, codigo_produto and item. bsItens_CurrentChanged filters them to the
 * current item, and TotalCentro sums them for the three total labels. Saving requires each
 * allocated item's total to equal its quantity, then writes quantities, accounts and dtCentros
 * back into the caller's controls by row index. The fields i and j are shared between the
 * tree-building loops and Buscar/Buscar2, so those loops must set them before each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using dataset;
using Mestre.classes;
using System.Linq.Expressions;

namespace compras
{
    public partial class Co_07_17 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Company id read from application settings. It is concatenated into every SQL WHERE
        /// clause below, so every tree and lookup is limited to this company.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Tree nodes shared between methods: nodeMestre and nodeMestre2 are the single roots of
        /// tvCentro and tvDespesas, and nodeItem/nodeItem2 hold the node most recently created by
        /// the builders and by Buscar/Buscar2.
        /// </summary>
        TreeNode nodeMestre, nodeMestre2, nodeItem = null, nodeItem2;
        /// <summary>
        /// i and j are class fields that builders and searchers share: the second loop of
        /// monta_treeview_Centro drives i and Buscar reads dts1.centro_custo[i] to label the node
        /// it adds; monta_treeviewDespesas and Buscar2 do the same with j. ultimoauxiliar holds the
        /// highest plano record_id seen and is the offset added to contas ids in tvDespesas.
        /// </summary>
        int i = 0, j = 0,ultimoauxiliar;
        /// <summary>
        /// 1 is the editing layout; any other value gives the summary layout.
        /// tvCentro_NodeMouseDoubleClick sets it to 2 while AddNew runs, so grid33_CellValidating,
        /// which only acts while Modo is 1, skips the blank row.
        /// </summary>
        int Modo = 1;

        /// <summary>
        /// Static handle to the instance, assigned only by the mode-1 constructor; each new mode-1
        /// form replaces it.
        /// </summary>
        public static Co_07_17 co_07_17;
        /// <summary>
        /// Detail rows for the summary mode, one per caller line that has a cost centre. It
        /// receives dtCentroFechado's columns through Merge in Co_07_17_Shown, and every summary
        /// view is rebuilt from it.
        /// </summary>
        private DataTable dtCentrosFinal = new DataTable();
        /// <summary>
        /// Chamado is the caller's form name. Only Co_07_00 and Re_02_00 are handled, so for any
        /// other value Shown loads nothing and saving just closes the form. ordem is the ORDER BY
        /// tail for the centre query, switched by cbOrderCentro.
        /// </summary>
        string Chamado = "", ordem = "filho,sequencia, descricao";
        /// <summary>
        /// Set by the caller. When true, the summary hides the centre column and disables the
        /// centres view.
        /// </summary>
        public bool Sem_centro = false;

        #region delegates
        /// <summary>
        /// Both delegates are run with Control.Invoke in Shown. Called from the UI thread, Invoke
        /// runs the tree builders synchronously, so they finish before dtCentros is merged.
        /// </summary>
        delegate void delLoadCentros();
        delegate void delLoadDespesa();
        #endregion

        /// <summary>
        /// Decimal places for quantities, copied from the caller in the constructor. The value
        /// feeds both the display formats ("n" + value) and Math.Round, so displayed and compared
        /// values agree.
        /// </summary>
        public int casas_quantidade = 0, casas_unitario = 2;
        /// <summary>
        /// Per-form settings store keyed by this.Name. It holds the centre ordering that the
        /// constructor reads and FormClosed writes.
        /// </summary>
        Mestre.classes.custom_settings config;

        /// <summary>
        /// form names the caller whose static instance is read from and written to. modo 1 builds
        /// the editing layout; any other value builds the summary layout.
        /// </summary>
        public Co_07_17(string form, int modo)
        {
            InitializeComponent();
            Chamado = form;
            config = new Mestre.classes.custom_settings(this.Name);
            this.Modo = modo;

            if (modo == 1)
            {
                dts1.centro_custo_m.Columns.Add("descricao", typeof(string));
                pnDespesas.Visible = true;
                co_07_17 = this;
                this.Size = new System.Drawing.Size(747, 455);
                pnCentroFechado.Visible = false;

                toolStrip1.Visible = true;
                try
                {
                    // Restores the saved ordering. A missing, non-numeric or out-of-range value
                    // falls to the catch and selects 0. Changing SelectedIndex raises
                    // cbOrderCentro_SelectedIndexChanged, so the centre tree is already built once
                    // here, before Shown builds it again.
                    cbOrderCentro.SelectedIndex = Convert.ToInt32(config.RetornaPropriedade("ordem_centro"));
                }
                catch
                {
                    cbOrderCentro.SelectedIndex = 0;
                }
            }
            else
            {
                // Summary layout: the item grid, header bar and toolbar are hidden, and
                // pnCentroFechado fills the shorter window.
                panel1.Visible = false;
                this.Size = new System.Drawing.Size(747, 240);
                pnCentroFechado.Visible = true;
                pnCentroFechado.Dock = DockStyle.Fill;
                painelGradiente_Controles.Visible = false;
                toolStrip1.Visible = false;
            }

            // Quantity columns take the caller's decimal places; for example, casas_quantidade 3
            // gives format N3 and three decimals. For any other caller, the N2 formats set in
            // InitializeComponent and the field's 0 remain.
            if (form == "Co_07_00")
            {
                quantidade.DefaultCellStyle.Format = "N" + Co_07_00.ComprasCompleto.casas_quantidade.ToString();
                quantidadeDataGridViewTextBoxColumn2.DefaultCellStyle.Format = "N" + Co_07_00.ComprasCompleto.casas_quantidade.ToString();
                colQtdeItem.DefaultCellStyle.Format = "N" + Co_07_00.ComprasCompleto.casas_quantidade.ToString();

                this.casas_quantidade = Co_07_00.ComprasCompleto.casas_quantidade;
            }
            else if (form == "Re_02_00")
            {
                quantidade.DefaultCellStyle.Format = "N" + requisicao.Re_02_00.re_02_00.casas_quantidade.ToString();
                quantidadeDataGridViewTextBoxColumn2.DefaultCellStyle.Format = "N" + requisicao.Re_02_00.re_02_00.casas_quantidade.ToString();
                colQtdeItem.DefaultCellStyle.Format = "N" + requisicao.Re_02_00.re_02_00.casas_quantidade.ToString();

                this.casas_quantidade = requisicao.Re_02_00.re_02_00.casas_quantidade;
            }
        }

        /// <summary>
        /// Fills the form from the caller once it is visible. Editing mode copies the items and any
        /// existing allocations; summary mode builds dtCentrosFinal from those caller lines that
        /// carry a centre.
        /// </summary>
        private void Co_07_17_Shown(object sender, EventArgs e)
        {
            if (Chamado == "Co_07_00")
            {
                if (Modo == 1)
                {
                    // Copies each caller row into pedido_item in grid order. tbrSalvar later
                    // writes back by the same row index, so this order is what pairs the two. For
                    // Co_07_00 the quantity comes from the qtd_entrada_estoque cell.
                    for (int i = 0; i < Co_07_00.ComprasCompleto.grid31.Rows.Count; i++)
                    {
                        #region coloca os itens
                        DataRow nova = dts4.pedido_item.NewRow();
                        nova["item"] = Co_07_00.ComprasCompleto.grid31.Rows[i].Cells["item"].Value.ToString();
                        nova["codigo"] = Co_07_00.ComprasCompleto.grid31.Rows[i].Cells["codigo"].Value.ToString();
                        nova["produto"] = Co_07_00.ComprasCompleto.grid31.Rows[i].Cells["produto"].Value.ToString();
                        nova["unidade"] = Co_07_00.ComprasCompleto.grid31.Rows[i].Cells["unidade"].Value.ToString();
                        nova["quantidade"] = (Co_07_00.ComprasCompleto.grid31.Rows[i].Cells["qtd_entrada_estoque"].Value.ToString());
                        // An empty account becomes "0". bsItens_CurrentChanged treats that value
                        // as no expense chosen yet, and it keeps the auxiliar filter in the Select
                        // below numeric.
                        nova["conta_despesa"] = (string.IsNullOrEmpty(Co_07_00.ComprasCompleto.grid31.Rows[i].Cells["conta_despesa"].Value.ToString()) ? "0" : Co_07_00.ComprasCompleto.grid31.Rows[i].Cells["conta_despesa"].Value.ToString());
                        DataRow[] resultado2 = Co_07_00.ComprasCompleto.dts1.contas.Select("auxiliar=" + (string.IsNullOrEmpty(Co_07_00.ComprasCompleto.grid31.Rows[i].Cells["conta_despesa"].Value.ToString()) ? "0" : Co_07_00.ComprasCompleto.grid31.Rows[i].Cells["conta_despesa"].Value.ToString()));
                        // marca feeds the Despesa button column. Here the account description is
                        // cut to 30 characters; the Re_02_00 branch and
                        // tvDespesas_NodeMouseDoubleClick cut it to 20. With no matching account,
                        // marca stays empty.
                        if (resultado2.Length != 0)
                            nova["marca"] = resultado2[0]["descricao"].ToString().Length > 30 ? resultado2[0]["descricao"].ToString().Substring(0, 30) : resultado2[0]["descricao"].ToString();
                        dts4.pedido_item.Rows.Add(nova);
                        #endregion
                    }
                    // The expense tree is built first because it reloads dts1.contas, which
                    // tvDespesas_NodeMouseDoubleClick searches.
                    delLoadDespesa pesq_desp = new delLoadDespesa(monta_treeviewDespesas);
                    Invoke(pesq_desp);
                    delLoadCentros pesq = new delLoadCentros(monta_treeview_Centro);
                    Invoke(pesq);


                    // Brings in the allocations the caller already holds, so reopening the form
                    // resumes earlier work. MissingSchemaAction.Add keeps any extra caller
                    // columns.
                    dtCentros.Merge(Co_07_00.ComprasCompleto.dtCentrosCusto, true, MissingSchemaAction.Add);
                    grid31.Tamanho();
                    grid33.Tamanho();
                    // Reads bsItens.Current directly, so at least one item row is assumed. The
                    // centre total is computed only when allocations exist.
                    if (dtCentros.Rows.Count > 0)
                        lblTotalCentro.Text = TotalCentro(Convert.ToInt32(((DataRowView)bsItens.Current)["conta_despesa"].ToString()), Convert.ToInt32(((DataRowView)bsItens.Current)["item"].ToString()), ((DataRowView)bsItens.Current)["codigo"].ToString());
                    lblTotItem.Text = Convert.ToDouble(((DataRowView)bsItens.Current)["quantidade"]).ToString("n" + casas_quantidade.ToString());
                }
                else
                {
                    // Merging dtCentroFechado gives dtCentrosFinal its columns (produto, despesa,
                    // centro, vencimento, valor, quantidade) before the rows are rebuilt from the
                    // caller's grid.
                    dtCentrosFinal.Rows.Clear();
                    dtCentrosFinal.Merge(dtCentroFechado, true, MissingSchemaAction.Add);

                    for (int i = 0; i < Co_07_00.ComprasCompleto.grid31.Rows.Count; i++)
                    {
                        // Only caller lines with a non-zero centro_custo produce a summary row.
                        // Convert.ToInt32 on the cell means it must hold a number.
                        if (Convert.ToInt32(Co_07_00.ComprasCompleto.grid31.Rows[i].Cells["centro_custo"].Value) != 0)
                        {
                            // Centres are fetched once, the first time a line needs them, and
                            // reused for the rest of the loop.
                            if (dts1.centro_custo.Rows.Count == 0)
                            {
                                comandos_sql comando_ = new comandos_sql();
                                dts1.centro_custo.Rows.Clear();
                                dts1.centro_custo.Merge(comando_.RetornaDataSet("SELECT * FROM centro_custo WHERE (empresa_id=" + Empresa + ") ORDER BY  filho,sequencia").Tables[0], true, MissingSchemaAction.Add);
                            }

                            // Each lookup takes the first match by auxiliar, one for the centre
                            // and one for the expense account.
                            DataRow[] resultado = dts1.centro_custo.Select("auxiliar=" + Co_07_00.ComprasCompleto.grid31.Rows[i].Cells["centro_custo"].Value.ToString());
                            DataRow[] resultado2 = Co_07_00.ComprasCompleto.dts1.contas.Select("auxiliar=" + Co_07_00.ComprasCompleto.grid31.Rows[i].Cells["conta_despesa"].Value.ToString());
                            DataRow nova = dtCentrosFinal.NewRow();

                            nova["despesa"] = resultado2[0]["descricao"].ToString();
                            nova["centro"] = resultado[0]["descricao"].ToString();
                            // valor is filled from the caller's quantidade cell. vencimento gets
                            // the caller's emission date as a short date string, which the
                            // DateTime column parses.
                            nova["valor"] = Co_07_00.ComprasCompleto.grid31.Rows[i].Cells["quantidade"].Value;
                            nova["produto"] = Co_07_00.ComprasCompleto.grid31.Rows[i].Cells["produto"].Value;
                            nova["vencimento"] = Co_07_00.ComprasCompleto.txtDataEmissao.Value.Date.ToShortDateString();

                            dtCentrosFinal.Rows.Add(nova);
                        }
                    }
                    // Summary-only controls: the centre views follow Sem_centro, and the locate
                    // button and ordering combo are hidden because no tree is shown.
                    rbCentros.Enabled = !Sem_centro;
                    ColFinalCentro.Visible = !Sem_centro;
                    btnLocCentro.Visible = false;
                    bsCentroFechado.EndEdit();
                    gridCentroFechado.Tamanho();
                    bsCentroFechado.Sort = "produto, despesa, centro";
                    // Calls the radio handler directly. rbProdutos starts checked in
                    // InitializeComponent, so this copies dtCentrosFinal into the grid's table for
                    // the per-product view.
                    rbProdutos_Click(new object(), new EventArgs());
                    cbOrderCentro.Visible = false;
                    label1.Visible = false;
                }
            }
            else if (Chamado == "Re_02_00")
            {
                if (Modo == 1)
                {
                    // Same copy as the Co_07_00 branch, but from Re_02_00's gridItens. It uses
                    // that grid's quantidade cell and that form's dtContasDespesas for the
                    // description.
                    for (int i = 0; i < requisicao.Re_02_00.re_02_00.gridItens.Rows.Count; i++)
                    {
                        #region coloca os itens
                        DataRow nova = dts4.pedido_item.NewRow();
                        nova["item"] = requisicao.Re_02_00.re_02_00.gridItens.Rows[i].Cells["item"].Value.ToString();
                        nova["codigo"] = requisicao.Re_02_00.re_02_00.gridItens.Rows[i].Cells["codigo"].Value.ToString();
                        nova["produto"] = requisicao.Re_02_00.re_02_00.gridItens.Rows[i].Cells["produto"].Value.ToString();
                        nova["unidade"] = requisicao.Re_02_00.re_02_00.gridItens.Rows[i].Cells["unidade"].Value.ToString();
                        nova["quantidade"] = requisicao.Re_02_00.re_02_00.gridItens.Rows[i].Cells["quantidade"].Value.ToString();
                        nova["conta_despesa"] = (string.IsNullOrEmpty(requisicao.Re_02_00.re_02_00.gridItens.Rows[i].Cells["conta_despesa"].Value.ToString()) ? "0" : requisicao.Re_02_00.re_02_00.gridItens.Rows[i].Cells["conta_despesa"].Value.ToString());
                        DataRow[] resultado2 = requisicao.Re_02_00.re_02_00.dtContasDespesas.Select("auxiliar=" + (string.IsNullOrEmpty(requisicao.Re_02_00.re_02_00.gridItens.Rows[i].Cells["conta_despesa"].Value.ToString()) ? "0" : requisicao.Re_02_00.re_02_00.gridItens.Rows[i].Cells["conta_despesa"].Value.ToString()));
                        if (resultado2.Length != 0)
                            nova["marca"] = resultado2[0]["descricao"].ToString().Length > 20 ? resultado2[0]["descricao"].ToString().Substring(0, 20) : resultado2[0]["descricao"].ToString();
                        dts4.pedido_item.Rows.Add(nova);
                        #endregion
                    }
                    delLoadDespesa pesq_desp = new delLoadDespesa(monta_treeviewDespesas);
                    Invoke(pesq_desp);
                    delLoadCentros pesq = new delLoadCentros(monta_treeview_Centro);
                    Invoke(pesq);

                    // Existing allocations come from Re_02_00's dtCentroCusto and follow the same
                    // path as in the Co_07_00 branch.
                    dtCentros.Merge(requisicao.Re_02_00.re_02_00.dtCentroCusto, true, MissingSchemaAction.Add);
                    if (dtCentros.Rows.Count > 0)
                        lblTotalCentro.Text = TotalCentro(Convert.ToInt32(((DataRowView)bsItens.Current)["conta_despesa"].ToString()), Convert.ToInt32(((DataRowView)bsItens.Current)["item"].ToString()), ((DataRowView)bsItens.Current)["codigo"].ToString());

                    grid31.Tamanho();
                    grid33.Tamanho();
                    lblTotItem.Text = Convert.ToDouble(((DataRowView)bsItens.Current)["quantidade"]).ToString("n" + casas_quantidade.ToString());
                }
                else
                {
                    dtCentrosFinal.Rows.Clear();
                    dtCentrosFinal.Merge(dtCentroFechado, true, MissingSchemaAction.Add);

                    for (int i = 0; i < requisicao.Re_02_00.re_02_00.gridItens.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(requisicao.Re_02_00.re_02_00.gridItens.Rows[i].Cells["centro_custo"].Value) != 0)
                        {
                            if (dts1.centro_custo.Rows.Count == 0)
                            {
                                dts1.centro_custo.Rows.Clear();
                                // Same one-time centre load as the Co_07_00 branch, run through
                                // the shared ConsultaSQL instance.
                                dts1.centro_custo.Merge(this.ConsultaSQL.RetornaDataSet("SELECT * FROM centro_custo WHERE (empresa_id=" + Empresa + ") ORDER BY  filho,sequencia").Tables[0], true, MissingSchemaAction.Add);
                            }

                            DataRow[] resultado = dts1.centro_custo.Select("auxiliar=" + requisicao.Re_02_00.re_02_00.gridItens.Rows[i].Cells["centro_custo"].Value.ToString());
                            // In this branch the expense description is looked up in Re_02_00's
                            // dtContasCredito.
                            DataRow[] resultado2 = requisicao.Re_02_00.re_02_00.dtContasCredito.Select("auxiliar=" + requisicao.Re_02_00.re_02_00.gridItens.Rows[i].Cells["conta_despesa"].Value.ToString());
                            DataRow nova = dtCentrosFinal.NewRow();

                            nova["despesa"] = resultado2[0]["descricao"].ToString();
                            nova["centro"] = resultado[0]["descricao"].ToString();
                            nova["valor"] = requisicao.Re_02_00.re_02_00.gridItens.Rows[i].Cells["quantidade"].Value;
                            nova["produto"] = requisicao.Re_02_00.re_02_00.gridItens.Rows[i].Cells["produto"].Value;
                            nova["vencimento"] = requisicao.Re_02_00.re_02_00.dtEmissao.Value.Date.ToShortDateString();

                            dtCentrosFinal.Rows.Add(nova);
                        }
                    }

                    rbCentros.Enabled = !Sem_centro;
                    ColFinalCentro.Visible = !Sem_centro;
                    btnLocCentro.Visible = false;
                    cbOrderCentro.Visible = false;
                    label1.Visible = false;

                    bsCentroFechado.EndEdit();
                    gridCentroFechado.Tamanho();
                    bsCentroFechado.Sort = "produto, despesa, centro";
                    rbProdutos_Click(new object(), new EventArgs());
                }
            }
        }

        #region centro
        /// <summary>
        /// Reloads the company's centres in the order held by ordem and rebuilds tvCentro. Row 0 of
        /// the result becomes the single root, and rows whose filho equals the root's record_id
        /// become its children. Every other row is hung by Buscar under the node whose Tag equals
        /// its filho.
        /// </summary>
        public void monta_treeview_Centro()
        {
            comandos_sql comando_ = new comandos_sql();
            dts1.centro_custo.Rows.Clear();
            dts1.centro_custo.Merge(comando_.RetornaDataSet("SELECT * FROM centro_custo WHERE (empresa_id=" + Empresa + ") ORDER BY  " + ordem).Tables[0], true, MissingSchemaAction.Add);

            // With no centres at all, one root row (auxiliar 1, sequencia 1, filho 0) is created
            // through the binding source and saved. The table is then reloaded so the row carries
            // its database record_id.
            if (dts1.centro_custo.Rows.Count == 0)
            {
                centro_custoBindingSource.AddNew();
                ((DataRowView)centro_custoBindingSource.Current)["empresa_id"] = Empresa;
                ((DataRowView)centro_custoBindingSource.Current)["auxiliar"] = 1;
                ((DataRowView)centro_custoBindingSource.Current)["grupo"] = 0;
                ((DataRowView)centro_custoBindingSource.Current)["sequencia"] = 1;
                ((DataRowView)centro_custoBindingSource.Current)["filho"] = 0;
                ((DataRowView)centro_custoBindingSource.Current)["descricao"] = "PRESIDENCIA";
                centro_custoBindingSource.EndEdit();

                var RFlag = ConsultaSQL.RetornaUpdate(sqlPadrao_.UpdateCentroCusto(dts1.centro_custo));
                // A positive update count is taken as success. Otherwise an error is shown, and
                // the method goes on with the unsaved row still in the table.
                if (RFlag > 0)
                {
                    dts1.centro_custo.Rows.Clear();
                    dts1.centro_custo.Merge(comando_.RetornaDataSet("SELECT * FROM centro_custo WHERE (empresa_id=" + Empresa + ") ORDER BY  filho,sequencia").Tables[0], true, MissingSchemaAction.Add);
                }
                else
                {
                    MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            tvCentro.Nodes.Clear();
            nodeMestre = new TreeNode();
            nodeMestre.ForeColor = System.Drawing.Color.Red;
            // Tags hold record_id as a string. Buscar and Buscar2 compare them as strings with
            // filho, and the double-click handlers parse them back to numbers.
            nodeMestre.Tag = dts1.centro_custo.Rows[0]["record_id"].ToString();
            nodeMestre.Name = dts1.centro_custo.Rows[0]["descricao"].ToString();
            nodeMestre.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
            nodeMestre.Text = dts1.centro_custo.Rows[0]["auxiliar"].ToString() + " - " + dts1.centro_custo.Rows[0]["descricao"].ToString() + "    ";
            tvCentro.Nodes.Add(nodeMestre);

            // indi is the root's record_id; only rows that point straight at it are attached in
            // this first pass.
            string indi = dts1.centro_custo.Rows[0]["record_id"].ToString();

            for (int i = 0; i < dts1.centro_custo.Rows.Count; i++)
            {
                if (indi == dts1.centro_custo.Rows[i]["filho"].ToString())
                {
                    nodeItem = new TreeNode();
                    nodeItem.Name = dts1.centro_custo.Rows[i]["descricao"].ToString();
                    nodeItem.Tag = dts1.centro_custo.Rows[i]["record_id"].ToString();
                    nodeItem.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
                    nodeItem.Text = dts1.centro_custo.Rows[i]["auxiliar"].ToString() + " - " + dts1.centro_custo.Rows[i]["descricao"].ToString() + "    ";
                    nodeItem.ForeColor = System.Drawing.Color.Navy;
                    tvCentro.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                }
            }
            // Second pass over all rows, driven by the field i that Buscar reads. Rows already
            // attached under the root, and rows with filho 0, are skipped; the (int) cast expects
            // filho to be an int. A row is attached only if its parent's node already exists at
            // that moment, so placement depends on the row order set by ordem.
            for (i = 0; i < dts1.centro_custo.Rows.Count; i++)
            {
                if (dts1.centro_custo[i]["filho"].ToString() != dts1.centro_custo.Rows[0]["record_id"].ToString()
                    && (int)dts1.centro_custo[i]["filho"] != 0)
                {
                    Buscar(dts1.centro_custo[i]["filho"].ToString(), dts1.centro_custo[i]["descricao"].ToString(), dts1.centro_custo[i]["record_id"].ToString(), tvCentro.Nodes);
                }
            }
        }

        /// <summary>
        /// Depth-first search of the whole tree. It recurses into a node's children before testing
        /// the node itself, and adds a child under every node whose Tag equals valorProcurado. The
        /// child's text comes from dts1.centro_custo[i] through the class field, while nome only
        /// sets Name. Errors while adding are ignored.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            // ii follows the foreach position, so treeview[ii] is the same node as element.
            int ii = 0;
            foreach (TreeNode element in treeview)
            {
                Buscar(valorProcurado, nome, componente, treeview[ii].Nodes);
                if (element.Tag.ToString() == valorProcurado)
                {
                    try
                    {
                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
                        nodeItem.Text = dts1.centro_custo[i]["auxiliar"].ToString() + " - " + dts1.centro_custo[i]["descricao"].ToString() + "    ";
                        nodeItem.ForeColor = System.Drawing.Color.RoyalBlue;
                        treeview[ii].Nodes.Add(nodeItem);
                    }
                    catch
                    {
                    }
                }
                ii++;
            }
        }
        #endregion

        #region despesas
        /// <summary>
        /// Builds tvDespesas from two tables: plano rows are the grouping nodes, and contas rows
        /// are appended to dts4.plano as leaves. Each account's record_id is shifted by the highest
        /// plano record_id so the two id ranges cannot meet; for example, with a highest plano id
        /// of 120, account 7 becomes node 127.
        /// </summary>
        public void monta_treeviewDespesas()
        {
            comandos_sql comando_ = new comandos_sql();
            dts1.contas.Rows.Clear();
            dts1.contas.Merge(comando_.RetornaDataSet("SELECT * FROM contas WHERE empresa_id = " + Empresa + " ORDER BY descricao").Tables[0], true, MissingSchemaAction.Add);
            dts4.plano.Rows.Clear();
            dts4.plano.Merge(comando_.RetornaDataSet("SELECT * FROM plano WHERE empresa_id= " + Empresa + " ORDER BY filho,sequencia").Tables[0], true, MissingSchemaAction.Add);


            // ultimoauxiliar is only ever raised here, never reset, so on a rebuild it keeps the
            // largest value seen.
            for (int i = 0; i < dts4.plano.Rows.Count; i++)
                if (Convert.ToInt32(dts4.plano.Rows[i]["record_id"]) > ultimoauxiliar) ultimoauxiliar = Convert.ToInt32(dts4.plano.Rows[i]["record_id"]);

            for (int i = 0; i < dts1.contas.Rows.Count; i++)
            {
                DataRow nova = dts4.plano.NewRow();

                // The account keeps its own filho, so it is hung under the plano node whose
                // record_id equals that value. sequencia and grupo are set to 0.
                nova["record_id"] = ((int)dts1.contas.Rows[i]["record_id"] + ultimoauxiliar);
                nova["descricao"] = dts1.contas.Rows[i]["descricao"].ToString();
                nova["filho"] = dts1.contas.Rows[i]["filho"].ToString();
                nova["sequencia"] = 0;
                nova["grupo"] = 0;
                nova["empresa_id"] = Empresa;

                dts4.plano.Rows.Add(nova);
            }

            tvDespesas.Nodes.Clear();
            nodeMestre2 = new TreeNode();
            nodeMestre2.ForeColor = System.Drawing.Color.Red;
            nodeMestre2.Tag = dts4.plano.Rows[0]["record_id"].ToString();
            nodeMestre2.Name = dts4.plano.Rows[0]["descricao"].ToString();
            nodeMestre2.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
            // The root's label uses sequencia, while every other node's label uses record_id, so
            // account leaves show their shifted id.
            nodeMestre2.Text = dts4.plano.Rows[0]["sequencia"].ToString() + " - " + dts4.plano.Rows[0]["descricao"].ToString() + "    ";
            tvDespesas.Nodes.Add(nodeMestre2);

            string indi = dts4.plano.Rows[0]["record_id"].ToString();

            for (int i = 0; i < dts4.plano.Rows.Count; i++)
            {
                if (indi == dts4.plano.Rows[i]["filho"].ToString())
                {
                    nodeItem = new TreeNode();
                    nodeItem.Name = dts4.plano.Rows[i]["descricao"].ToString();
                    nodeItem.Tag = dts4.plano.Rows[i]["record_id"].ToString();
                    nodeItem.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
                    nodeItem.Text = dts4.plano.Rows[i]["record_id"].ToString() + " - " + dts4.plano.Rows[i]["descricao"].ToString() + "    ";
                    nodeItem.ForeColor = System.Drawing.Color.Navy;
                    tvDespesas.Nodes[nodeMestre2.Index].Nodes.Add(nodeItem);
                }
            }
            // Second pass driven by the field j, which Buscar2 reads for the label. Unlike the
            // centre tree, only direct children of the root are skipped here. As there, a row
            // attaches only if its parent node already exists.
            for (j = 0; j < dts4.plano.Rows.Count; j++)
            {
                if (dts4.plano[j]["filho"].ToString() != dts4.plano.Rows[0]["record_id"].ToString())
                {
                    Buscar2(dts4.plano[j]["filho"].ToString(), dts4.plano[j]["descricao"].ToString(), dts4.plano[j]["record_id"].ToString(), tvDespesas.Nodes);
                }
            }

        }

        /// <summary>
        /// Same depth-first attach as Buscar, but for tvDespesas, labelled from dts4.plano[j]
        /// through the class field.
        /// </summary>
        private void Buscar2(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            int ii = 0;
            foreach (TreeNode element in treeview)
            {
                Buscar2(valorProcurado, nome, componente, treeview[ii].Nodes);
                if (element.Tag.ToString() == valorProcurado)
                {
                    try
                    {
                        nodeItem2 = new TreeNode();
                        nodeItem2.Name = nome;
                        nodeItem2.Tag = componente;
                        nodeItem2.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
                        nodeItem2.Text = dts4.plano[j]["record_id"].ToString() + " - " + dts4.plano[j]["descricao"].ToString() + "    ";
                        nodeItem2.ForeColor = System.Drawing.Color.RoyalBlue;
                        treeview[ii].Nodes.Add(nodeItem2);
                    }
                    catch
                    {
                    }
                }
                ii++;
            }
        }
        #endregion

        #region acao_temp_despeas
        /// <summary>
        /// Picks an expense for the current item. The node's Tag minus ultimoauxiliar gives back
        /// the account's record_id (127 - 120 = 7). Plano grouping nodes, whose ids are at most
        /// ultimoauxiliar, give zero or less, and only a contas row with such an id would match.
        /// </summary>
        private void tvDespesas_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            int filho = Convert.ToInt32(e.Node.Tag.ToString()) - ultimoauxiliar;
            DataRow[] resultado = dts1.contas.Select("record_id=" + filho.ToString());
            pnLocalizar.Visible = false;
            if (resultado.Length > 0)
            {
                string descricao = resultado[0]["descricao"].ToString();
                string auxiliar = resultado[0]["auxiliar"].ToString();

                // bsCentros is filtered to the current item and its present account, so a non-zero
                // Count means the item already has allocations. Yes moves them to the new account;
                // No deletes them. The loop walks backwards because deleting a newly added row
                // removes it from Rows.
                if (bsCentros.Count > 0)
                {
                    if (DialogResult.Yes == MessageBox.Show("Já existem centros de custo para esta despesa, se clicar sim os centros serão modificados para a despesa escolhida, se clicar não os centros serão removidos."
                    , "Alterar despesa?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        for (int i = 0; i < dtCentros.Rows.Count; i++)
                        {
                            // Only the current item's rows (its product and item) whose auxiliar_conta
                            // matches its old expense are touched. Rows are compared as strings, so
                            // "0" and an empty value do not match.
                            if (dtCentros.Rows[i]["auxiliar_conta"].ToString() == ((DataRowView)bsItens.Current)["conta_despesa"].ToString() && dtCentros.Rows[i]["codigo_produto"].ToString() == ((DataRowView)bsItens.Current)["codigo"].ToString() && dtCentros.Rows[i]["item"].ToString() == ((DataRowView)bsItens.Current)["item"].ToString())
                                dtCentros.Rows[i]["auxiliar_conta"] = auxiliar;
                        }
                    }
                    else
                    {
                        for (int i = dtCentros.Rows.Count - 1; i >= 0; i--)
                        {
                            if (dtCentros.Rows[i]["auxiliar_conta"].ToString() == ((DataRowView)bsItens.Current)["conta_despesa"].ToString() && dtCentros.Rows[i]["codigo_produto"].ToString() == ((DataRowView)bsItens.Current)["codigo"].ToString() && dtCentros.Rows[i]["item"].ToString() == ((DataRowView)bsItens.Current)["item"].ToString())
                                dtCentros.Rows[i].Delete();
                        }
                    }

                    ((DataRowView)bsItens.Current)["conta_despesa"] = auxiliar;
                    ((DataRowView)bsItens.Current)["marca"] = descricao;
                    // Called by hand to re-filter bsCentros to the new account and refresh the
                    // labels, since assigning the column does not change Current.
                    bsItens_CurrentChanged(new object(), new EventArgs());

                    pnContas.Visible = false;
                    bsItens.EndEdit();
                    grid31.EndEdit();
                    grid33.Tamanho();
                }

                // This check runs after the block above as well. With existing allocations the
                // account is therefore written twice, and marca ends truncated to 20 characters. A
                // Tag below ultimoauxiliar is refused as a group heading.
                if (Convert.ToInt32(e.Node.Tag.ToString()) < ultimoauxiliar)
                {
                    MessageBox.Show("Não é permitido lançamento na cabeça de grupo !!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    ((DataRowView)bsItens.Current)["conta_despesa"] = auxiliar;
                    ((DataRowView)bsItens.Current)["marca"] = descricao.Length > 20 ? descricao.Substring(0, 20) : descricao;
                    bsItens_CurrentChanged(new object(), new EventArgs());

                    pnContas.Visible = false;
                    bsItens.EndEdit();
                    grid31.EndEdit();
                    grid33.Tamanho();
                }
            }
        }
        #endregion

        #region acao_temp_centro
        /// <summary>
        /// Adds the double-clicked centre to the current item. The same centre (by auxiliar) may
        /// appear only once per product and item. A row can be added only while the allocated total
        /// is below the item's quantity, and it is pre-filled with the remainder; for example,
        /// quantity 10 with 6 allocated gives a new row of 4.
        /// </summary>
        private void tvCentro_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            grid33.EndEdit();
            DataRow[] resultado = dts1.centro_custo.Select("record_id=" + e.Node.Tag?.ToString());
            DataRow[] resultado2 = dtCentros.Select("auxiliar=" + resultado[0]["auxiliar"]?.ToString() + " and codigo_produto = '" + ((DataRowView)bsItens.Current)["codigo"].ToString() + "' and item =" + ((DataRowView)bsItens.Current)["item"].ToString());

            if (resultado2.Length == 0)
            {
                double quantidade = Convert.ToDouble(((DataRowView)bsItens.Current)["quantidade"]);
                double total = Convert.ToDouble(TotalCentro(Convert.ToInt32(((DataRowView)bsItens.Current)["conta_despesa"].ToString()), Convert.ToInt32(((DataRowView)bsItens.Current)["item"]), ((DataRowView)bsItens.Current)["codigo"].ToString()));

                if (total < quantidade)
                {
                    // Modo is 2 while AddNew runs, so grid33_CellValidating ignores the blank row
                    // that exists before its fields are filled.
                    Modo = 2;
                    bsCentros.AddNew();
                    Modo = 1;

                    ((DataRowView)bsCentros.Current)["auxiliar_conta"] = ((DataRowView)bsItens.Current)["conta_despesa"].ToString();
                    ((DataRowView)bsCentros.Current)["auxiliar"] = resultado[0]["auxiliar"].ToString();
                    ((DataRowView)bsCentros.Current)["descricao"] = resultado[0]["descricao"].ToString();
                    ((DataRowView)bsCentros.Current)["quantidade"] = (quantidade - total);
                    ((DataRowView)bsCentros.Current)["codigo_produto"] = ((DataRowView)bsItens.Current)["codigo"];
                    ((DataRowView)bsCentros.Current)["item"] = ((DataRowView)bsItens.Current)["item"];

                    bsCentros.EndEdit();
                    grid33.EndEdit();
                    lblTotalCentro.Text = TotalCentro(Convert.ToInt32(((DataRowView)bsItens.Current)["conta_despesa"].ToString()), Convert.ToInt32(((DataRowView)bsItens.Current)["item"]), ((DataRowView)bsItens.Current)["codigo"].ToString());
                    lblTotItem.Text = quantidade.ToString("n" + casas_quantidade.ToString());
                    lblRestoCentro.Text = (Convert.ToDouble(lblTotItem.Text) - Convert.ToDouble(lblTotalCentro.Text)).ToString("n" + casas_quantidade.ToString());
                    grid33.Tamanho();
                }
                else
                    MessageBox.Show("A quantidade dos centros já foi completado!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
                MessageBox.Show("Este centro de custo já foi incluído!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Clicking the image column removes the current allocation and recomputes the three labels
        /// from dtCentros.
        /// </summary>
        private void grid33_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == colRemoveCentro.Index)
            {
                bsCentros.RemoveCurrent();
                bsCentros.EndEdit();
                lblTotalCentro.Text = TotalCentro(Convert.ToInt32(((DataRowView)bsItens.Current)["conta_despesa"].ToString()), Convert.ToInt32(((DataRowView)bsItens.Current)["item"]), ((DataRowView)bsItens.Current)["codigo"].ToString());
                lblTotItem.Text = Convert.ToDouble(((DataRowView)bsItens.Current)["quantidade"]).ToString("n" + casas_quantidade.ToString());
                lblRestoCentro.Text = (Convert.ToDouble(lblTotItem.Text) - Convert.ToDouble(lblTotalCentro.Text)).ToString("n" + casas_quantidade.ToString());
            }
            grid33.Tamanho();
        }

        /// <summary>
        /// Runs only in editing mode and only for the quantity and remove columns. After committing
        /// edits it compares the item's rounded quantity with the allocated total. An empty cell
        /// becomes 0, and a zero cell is filled with whatever remains (item 10, allocated 7, gives
        /// 3). If the total exceeds the item, the edit is cancelled, the cell zeroed and a warning
        /// shown.
        /// </summary>
        private void grid33_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (Modo == 1)
            {
                if (e.ColumnIndex == colRemoveCentro.Index || e.ColumnIndex == quantidadeDataGridViewTextBoxColumn2.Index)
                {
                    grid31.EndEdit();
                    grid33.EndEdit();
                    Double totalitem = Math.Round(Convert.ToDouble(((DataRowView)bsItens.Current)["quantidade"].ToString()), casas_quantidade);
                    Double totcentro = Convert.ToDouble(TotalCentro(Convert.ToInt32(((DataRowView)bsItens.Current)["conta_despesa"].ToString()), Convert.ToInt32(((DataRowView)bsItens.Current)["item"]), ((DataRowView)bsItens.Current)["codigo"].ToString()));

                    grid33.CurrentRow.Cells["quantidadeDataGridViewTextBoxColumn2"].Value = string.IsNullOrEmpty(grid33.CurrentRow.Cells["quantidadeDataGridViewTextBoxColumn2"].Value.ToString()) ? "0" : grid33.CurrentRow.Cells["quantidadeDataGridViewTextBoxColumn2"].Value.ToString();

                    if (Convert.ToDouble(grid33.CurrentRow.Cells["quantidadeDataGridViewTextBoxColumn2"].Value) == 0)
                        grid33.CurrentRow.Cells["quantidadeDataGridViewTextBoxColumn2"].Value = (totalitem - totcentro);
                    grid33.EndEdit();

                    if (totalitem < totcentro)
                    {
                        e.Cancel = true;
                        grid33.CurrentRow.Cells["quantidadeDataGridViewTextBoxColumn2"].Value = 0;

                        MessageBox.Show("Valor ultrapassa a quantidade", "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    lblTotalCentro.Text = TotalCentro(Convert.ToInt32(((DataRowView)bsItens.Current)["conta_despesa"].ToString()), Convert.ToInt32(((DataRowView)bsItens.Current)["item"]), ((DataRowView)bsItens.Current)["codigo"].ToString());
                    lblTotItem.Text = Convert.ToDouble(((DataRowView)bsItens.Current)["quantidade"]).ToString("n" + casas_quantidade.ToString());
                    lblRestoCentro.Text = (Convert.ToDouble(lblTotItem.Text) - Convert.ToDouble(lblTotalCentro.Text)).ToString("n" + casas_quantidade.ToString());
                }

                // Separate guard: an empty item quantity forces this cell to 0. Any exception,
                // such as having no current row, is ignored.
                try
                {
                    if (string.IsNullOrEmpty(((DataRowView)bsItens.Current)["quantidade"].ToString()))
                    {
                        grid33.CurrentRow.Cells["quantidadeDataGridViewTextBoxColumn2"].Value = 0;
                        grid33.EndEdit();
                    }
                }
                catch
                {
                }
            }
        }

        public string TotalCentro(int aux_desp, int item, string codigo)
        {
            // Pending grid and binding edits are committed first so the sum sees values still
            // being typed.
            grid33.EndEdit();
            bsCentros.EndEdit();
            double total = 0;
            for (int i = 0; i < dtCentros.Rows.Count; i++)
            {
                if (dtCentros.Rows[i].RowState != DataRowState.Deleted && dtCentros.Rows[i].RowState != DataRowState.Detached)
                {
                    if (!string.IsNullOrEmpty(dtCentros.Rows[i]["auxiliar_conta"].ToString()))
                    {
                        if (Convert.ToInt32(dtCentros.Rows[i]["auxiliar_conta"].ToString()) == aux_desp &&
                            dtCentros.Rows[i]["codigo_produto"].ToString() == codigo &&
                            Convert.ToInt32(dtCentros.Rows[i]["item"].ToString()) == item)
                            total += string.IsNullOrEmpty(dtCentros.Rows[i]["quantidade"].ToString()) ? 0 : Math.Round(Convert.ToDouble(dtCentros.Rows[i]["quantidade"]), casas_quantidade);
                    }
                }
            }
            return total.ToString("n" + casas_quantidade.ToString());
        }
        #endregion

        /// <summary>
        /// Keeps the centre side in step with the selected item: bsCentros is filtered to rows with
        /// the item's account, product and item number. An account of "0" means no expense yet, so
        /// the tree and grid are disabled and the labels zeroed until an expense is chosen.
        /// </summary>
        private void bsItens_CurrentChanged(object sender, EventArgs e)
        {
            if (bsItens.Count > 0)
            {
                tvCentro.Enabled = true;
                grid33.Enabled = true;
                grid33.Tamanho();
                lblCentro.Text = "Selecione centro(s) de custo: Produto: " + ((DataRowView)bsItens.Current)["codigo"].ToString() + " Despesa: " + ((DataRowView)bsItens.Current)["marca"].ToString();
                // The product code is quoted in the filter, while the account and item are
                // compared as numbers.
                bsCentros.Filter = "auxiliar_conta = " + ((DataRowView)bsItens.Current)["conta_despesa"].ToString() + " and codigo_produto ='" + ((DataRowView)bsItens.Current)["codigo"].ToString()
                + "' and item =" + ((DataRowView)bsItens.Current)["item"].ToString();

                if (((DataRowView)bsItens.Current)["conta_despesa"].ToString() == "0")
                {
                    tvCentro.Enabled = false;
                    grid33.Enabled = false;
                    grid33.Tamanho();
                    lblCentro.Text = "Selecione primeiro a despesa do Produto: " + ((DataRowView)bsItens.Current)["codigo"].ToString();
                    lblTotItem.Text = "0,00";
                    lblTotalCentro.Text = "0,00";
                    lblRestoCentro.Text = "0,00";
                }
                else
                {
                    grid31.EndEdit();
                    lblTotItem.Text = Convert.ToDouble(((DataRowView)bsItens.Current)["quantidade"]).ToString("n" + casas_quantidade.ToString());
                    lblTotalCentro.Text = TotalCentro(Convert.ToInt32(((DataRowView)bsItens.Current)["conta_despesa"].ToString()), Convert.ToInt32(((DataRowView)bsItens.Current)["item"].ToString()), ((DataRowView)bsItens.Current)["codigo"].ToString());
                }
                grid33.Tamanho();
            }
        }

        #region Salvar
        /// <summary>
        /// Validates and hands the result back to the caller. Any failed check throws; the message
        /// is shown and the form stays open.
        /// </summary>
        private void tbrSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // First check: every allocation row must have a non-zero quantity. An empty value
                // is stored as 0 and then rejected.
                for (int i = 0; i < dtCentros.Rows.Count; i++)
                {
                    dtCentros.Rows[i]["quantidade"] = (string.IsNullOrEmpty(dtCentros.Rows[i]["quantidade"].ToString()) ? "0" : dtCentros.Rows[i]["quantidade"].ToString());
                    if (Convert.ToDouble(dtCentros.Rows[i]["quantidade"]) == 0)
                        throw new Exception("O Centro de Custo " + dtCentros.Rows[i]["descricao"].ToString() + " do produto " + dtCentros.Rows[i]["codigo_produto"].ToString() + " está com o valor zerado! Verifique!");
                }

                // temp1 is a copy used only to test, through its DefaultView, whether an item has
                // any allocation under its current account.
                DataTable temp1 = new DataTable();
                temp1.Merge(dtCentros);

                for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                {
                    Double totalitem = Math.Round(Convert.ToDouble(dts4.pedido_item.Rows[i]["quantidade"]), casas_quantidade);
                    int item = Convert.ToInt32(dts4.pedido_item.Rows[i]["item"]);
                    string cod_prod = dts4.pedido_item.Rows[i]["codigo"].ToString();
                    int conta = Convert.ToInt32(dts4.pedido_item.Rows[i]["conta_despesa"]);

                    Double totcentro = Convert.ToDouble(TotalCentro(conta,item,cod_prod));

                    DataView filter = temp1.DefaultView;
                    filter.RowFilter = "auxiliar_conta = " + Convert.ToInt32(dts4.pedido_item.Rows[i]["conta_despesa"]).ToString() + " and item = " + item + " and codigo_produto = '" + cod_prod + "'";
                    // Items without allocations are accepted as they are. Items with any must be
                    // allocated exactly, compared after rounding both sides to casas_quantidade;
                    // for example, 10 = 3.33 + 3.33 + 3.34 passes.
                    if (filter.Count > 0)
                    {
                        if (totalitem != totcentro)
                            throw new Exception("A quantidade do produto: " + cod_prod + ", item:  " + item + " não coincide com a quantidade de centros de custos! Verifique!");
                    }
                }

                // Write-back pairs pedido_item row i with caller grid row i, relying on the order
                // set in Shown.
                if (Chamado == "Co_07_00")
                {
                    for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                    {
                        Co_07_00.ComprasCompleto.grid31.Rows[i].Cells["quantidade"].Value = dts4.pedido_item.Rows[i]["quantidade"];
                        Co_07_00.ComprasCompleto.grid31.Rows[i].Cells["conta_despesa"].Value = dts4.pedido_item.Rows[i]["conta_despesa"];
                    }
                    Co_07_00.ComprasCompleto.grid31.EndEdit();
                    Co_07_00.ComprasCompleto.notaitemBindingSource.EndEdit();

                    // The caller's allocation table is replaced with dtCentros, and then its
                    // payables button is enabled.
                    Co_07_00.ComprasCompleto.dtCentrosCusto.Rows.Clear();
                    Co_07_00.ComprasCompleto.dtCentrosCusto.Merge(dtCentros, true, MissingSchemaAction.Add);
                    Co_07_00.ComprasCompleto.btnContasPagar.Enabled = true;

                }
                else if (Chamado == "Re_02_00")
                {
                    for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                    {
                        requisicao.Re_02_00.re_02_00.gridItens.Rows[i].Cells["quantidade"].Value = dts4.pedido_item.Rows[i]["quantidade"];
                        requisicao.Re_02_00.re_02_00.gridItens.Rows[i].Cells["conta_despesa"].Value = dts4.pedido_item.Rows[i]["conta_despesa"];
                    }

                    requisicao.Re_02_00.re_02_00.gridItens.EndEdit();
                    requisicao.Re_02_00.re_02_00.bsItens.EndEdit();

                    requisicao.Re_02_00.re_02_00.dtCentroCusto.Rows.Clear();
                    // For Re_02_00 the columns are cleared too, so the table takes dtCentros'
                    // schema from the Merge before CalculaGrid runs.
                    requisicao.Re_02_00.re_02_00.dtCentroCusto.Columns.Clear();
                    requisicao.Re_02_00.re_02_00.dtCentroCusto.Merge(dtCentros, true, MissingSchemaAction.Add);
                    requisicao.Re_02_00.re_02_00.CalculaGrid();
                }
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region repique despesa
        /// <summary>
        /// Column 6 is colDespesa, the seventh column in grid31 (the hidden record_id is column 0).
        /// The expense panel opens over the centre area, and its buttons are placed from its right
        /// edge: close at 702 - 14 - 10 = 678, and locate at 702 - 14 - 20 - 14 = 654.
        /// </summary>
        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 6)
            {
                pnContas.Visible = true;
                pnContas.Size = new System.Drawing.Size(702, 250);
                pnContas.Location = new System.Drawing.Point(21, 152);
                btnFecharDespesa.Left = pnContas.Width - btnFecharDespesa.Width - 10;
                btnLocalizarDespesa.Left = pnContas.Width - btnFecharDespesa.Width - 20 - btnFecharDespesa.Width;
            }
        }

        private void btnFecharDespesa_Click(object sender, EventArgs e)
        {
            pnContas.Visible = false;
        }
        #endregion

        #region CentrosFinal
        /// <summary>
        /// Shared Click handler for the three radio buttons. Products copies the detail rows as
        /// they are; Expenses and Centres rebuild dtCentroFechado with one total row per name.
        /// </summary>
        private void rbProdutos_Click(object sender, EventArgs e)
        {
            if (rbProdutos.Checked)
            {
                ColFinalDespesa.Visible = true;
                ColFinalProduto.Visible = true;
                ColFinalVencimento.Visible = true;
                ColFinalCentro.Visible = !Sem_centro;
                dtCentroFechado.Rows.Clear();
                dtCentroFechado.Merge(dtCentrosFinal, true, MissingSchemaAction.Add);
            }
            else if (rbDespesas.Checked)
            {
                TotalFinalDespesas();
                ColFinalCentro.Visible = false;
            }
            else if (rbCentros.Checked)
            {
                TotalFinalCentros();
            }
            gridCentroFechado.Tamanho();
        }

        /// <summary>
        /// Groups dtCentrosFinal by expense name and sums valor and quantidade per group; for
        /// example, rows (A, 5), (B, 2), (A, 3) give A = 8 and B = 2.
        /// </summary>
        public void TotalFinalDespesas()
        {
            dtCentroFechado.Rows.Clear();
            Double valor = 0, qtde = 0;

            // The Distinct before Select compares DataRow references and so keeps every row. The
            // Distinct on the projected names in the foreach is what removes repeats.
            IQueryable<string> desp = dtCentrosFinal.AsEnumerable().AsQueryable().Distinct().Select(despesa => despesa["despesa"].ToString());
            foreach (string desp2 in desp.Distinct())
            {
                // Single quotes are doubled so a name containing one stays a valid filter literal.
                DataRow[] despes = dtCentrosFinal.Select("despesa = '" + desp2.Replace("'", "''") + "'");
                valor = 0; qtde = 0;
                foreach (DataRow row in despes)
                {
                    valor += Convert.ToDouble(row["valor"]);
                    qtde += Convert.ToDouble(row["quantidade"]);
                }

                DataRow nova = dtCentroFechado.NewRow();
                nova["despesa"] = desp2;
                nova["valor"] = valor;
                nova["quantidade"] = qtde;
                dtCentroFechado.Rows.Add(nova);
            }
            ColFinalCentro.Visible = !Sem_centro;
            ColFinalProduto.Visible = false;
            ColFinalVencimento.Visible = false;
            ColFinalDespesa.Visible = true;
        }

        /// <summary>
        /// Same grouping as TotalFinalDespesas, keyed by centre name, with only the centre column
        /// left visible.
        /// </summary>
        public void TotalFinalCentros()
        {
            dtCentroFechado.Rows.Clear();
            Double valor = 0, qtde = 0;
            IQueryable<string> centro = dtCentrosFinal.AsEnumerable().AsQueryable().Distinct().Select(linha => linha["centro"].ToString());
            foreach (string desp2 in centro.Distinct())
            {
                valor = 0; qtde = 0;
                DataRow[] despes = dtCentrosFinal.Select("centro = '" + desp2.Replace("'", "''") + "'");
                foreach (DataRow row in despes)
                {
                    valor += Convert.ToDouble(row["valor"]);
                    qtde += Convert.ToDouble(row["quantidade"]);
                }

                DataRow nova = dtCentroFechado.NewRow();
                nova["centro"] = desp2;
                nova["valor"] = valor;
                nova["quantidade"] = qtde;
                dtCentroFechado.Rows.Add(nova);
            }
            ColFinalDespesa.Visible = false;
            ColFinalProduto.Visible = false;
            ColFinalVencimento.Visible = false;
            ColFinalCentro.Visible = !Sem_centro;
        }


        #endregion
        /// <summary>
        /// Rounds the typed item quantity to casas_quantidade (with 2, 3.456 becomes 3.46; empty
        /// becomes 0). It then refreshes the item and remainder labels against the centre total
        /// already shown.
        /// </summary>
        private void grid31_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            grid31.EndEdit();
            bsItens.EndEdit();
            grid31.CurrentRow.Cells["colQtdeItem"].Value = Math.Round(Convert.ToDouble(string.IsNullOrEmpty(grid31.CurrentRow.Cells["colQtdeItem"].Value?.ToString()) ? "0" : grid31.CurrentRow.Cells["colQtdeItem"].Value.ToString()),casas_quantidade);
            grid31.EndEdit();
            lblTotItem.Text = Convert.ToDouble(((DataRowView)bsItens.Current)["quantidade"]).ToString("n" + casas_quantidade.ToString());
            lblRestoCentro.Text = (Convert.ToDouble(((DataRowView)bsItens.Current)["quantidade"]) - Convert.ToDouble(lblTotalCentro.Text)).ToString("n" + casas_quantidade.ToString());
        }

        #region edita_qtde
        /// <summary>
        /// The KeyPress filter is attached to the text box each time a cell editor is shown.
        /// </summary>
        private void grid33_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
                e.Control.KeyPress += new KeyPressEventHandler(grid33_KeyPress);
        }

        /// <summary>
        /// Limits the centre quantity column to digits, backspace and the comma (character 44) as
        /// decimal mark. Other keys, including a dot, are dropped.
        /// </summary>
        private void grid33_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grid33.CurrentCell.ColumnIndex == quantidadeDataGridViewTextBoxColumn2.Index)
            {
                if (!Char.IsNumber(e.KeyChar) & !(e.KeyChar == (char)Keys.Back) & !(e.KeyChar == (char)44))
                    e.Handled = true;

                // A comma is refused when the text already has one. When the text is exactly
                // "0,00", virgula stays 0, which is also greater than -1, so a comma is refused
                // there too.
                int virgula = 0;
                if (grid33.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                    virgula = grid33.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');

                if (e.KeyChar == ',' & virgula > -1)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Raised when a typed value cannot be stored in the bound column. For the quantity column
        /// the handler writes 0 into cell 2 of the current row and commits, ignoring any exception.
        /// </summary>
        private void grid33_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == quantidadeDataGridViewTextBoxColumn2.Index)
                {
                    grid33.CurrentRow.Cells[2].Value = 0;
                    grid33.EndEdit();
                }
            }
            catch
            {
            }
        }
        #endregion

        #region localizar

        /// <summary>
        /// Index 0 orders centres by sequence and any other index by description; both keep filho
        /// first. The tree is rebuilt immediately.
        /// </summary>
        private void cbOrderCentro_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOrderCentro.SelectedIndex == 0)
                ordem = "filho,sequencia, descricao";
            else
                ordem = "filho, descricao, sequencia";

            monta_treeview_Centro();
        }

        /// <summary>
        /// Saves the chosen ordering so the next constructor restores it.
        /// </summary>
        private void Co_07_17_FormClosed(object sender, FormClosedEventArgs e)
        {
            List<System.Collections.DictionaryEntry> configs = new List<System.Collections.DictionaryEntry>();
            configs.Add(new System.Collections.DictionaryEntry("ordem_centro", cbOrderCentro.SelectedIndex));
            config.SalvarCofig(configs);
        }

        private void picFechaLocalizar_Click(object sender, EventArgs e)
        {
            pnLocalizar.Visible = false;
        }

        /// <summary>
        /// Shows the search box at the top-right of the expense panel and points searches at
        /// tvDespesas (tipo_busca 0).
        /// </summary>
        private void btnLocalizarDespesa_Click(object sender, EventArgs e)
        {
            pnLocalizar.Visible = true;
            pnLocalizar.Location = new System.Drawing.Point(pnContas.Left + pnContas.Width - pnLocalizar.Width, pnContas.Top + 20);
            pnLocalizar.BringToFront();
            txtLoc.Clear();
            txtLoc.Focus();

            tipo_busca = 0;
        }

        /// <summary>
        /// Search state kept separately for each tree: the last text, its list of matching nodes,
        /// and the index of the next match to show.
        /// </summary>
        int LastNodeIndex = 0, LastNodeIndex2 = 0;
        string LastSearchText = "", LastSearchText2 = "";

        List<TreeNode> CurrentNodeMatches = new List<TreeNode>(),
          CurrentNodeMatches2 = new List<TreeNode>();

        /// <summary>
        /// 0 searches tvDespesas and 1 searches tvCentro; the two locate buttons set it.
        /// </summary>
        private int tipo_busca = 0;

        /// <summary>
        /// Shared helpers: ConsultaSQL runs queries and updates, and sqlPadrao_.UpdateCentroCusto
        /// produces what is passed to its RetornaUpdate.
        /// </summary>
        Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        Mestre.classes.sql_padrao1 sqlPadrao_ = new Mestre.classes.sql_padrao1();

        /// <summary>
        /// Runs on every text change. A new text clears the match list, rebuilds it from the root
        /// of the chosen tree and resets the index, so the first match is selected, expanded and
        /// highlighted. The index then advances, so a later event with the same text would show the
        /// next match.
        /// </summary>
        private void txtLoc_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtLoc.Text.Trim()))
            {
                String SearchText = txtLoc.Text;


                if (string.IsNullOrEmpty(SearchText))
                {
                    return;
                }

                if (tipo_busca == 0)
                {
                    if (LastSearchText != SearchText)
                    {
                        CurrentNodeMatches.Clear();
                        LastSearchText = SearchText;
                        LastNodeIndex = 0;
                        SearchNodes(SearchText, tvDespesas.Nodes[0]);
                    }

                    if (LastNodeIndex >= 0)
                    {
                        if (CurrentNodeMatches.Count > 0)
                        {
                            // Search found at least something
                            if (LastNodeIndex < CurrentNodeMatches.Count)
                            {
                                TreeNode actNode = CurrentNodeMatches[LastNodeIndex];
                                LastNodeIndex++;
                                tvDespesas.SelectedNode = actNode;
                                tvDespesas.SelectedNode.Expand();
                                // To highlight the found node's background
                                tvDespesas.SelectedNode.BackColor = System.Drawing.Color.Yellow;
                                tvDespesas.Select();
                                //To let the user continue from the keyboard
                                txtLoc.Focus();
                                txtLoc.SelectionStart = txtLoc.Text.Length;
                            }
                        }
                    }
                }
                else
                {
                    // Same steps for tvCentro, using the second set of search fields.
                    if (LastSearchText2 != SearchText)
                    {
                        CurrentNodeMatches2.Clear();
                        LastSearchText2 = SearchText;
                        LastNodeIndex2 = 0;
                        SearchNodes2(SearchText, tvCentro.Nodes[0]);
                    }

                    if (LastNodeIndex2 >= 0)
                    {
                        if (CurrentNodeMatches2.Count > 0)
                        {
                            // Search found at least something
                            if (LastNodeIndex2 < CurrentNodeMatches2.Count)
                            {
                                TreeNode actNode = CurrentNodeMatches2[LastNodeIndex2];
                                LastNodeIndex2++;
                                tvCentro.SelectedNode = actNode;
                                tvCentro.SelectedNode.Expand();
                                // To highlight the found node's background
                                tvCentro.SelectedNode.BackColor = System.Drawing.Color.Yellow;
                                tvCentro.Select();
                                //To let the user continue from the keyboard
                                txtLoc.Focus();
                                txtLoc.SelectionStart = txtLoc.Text.Length;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pre-order walk from StartNode through its siblings, descending into each node's first
        /// child, so starting at the root covers the whole tree. Every visited node's background is
        /// reset to white, which clears the previous highlight. Matching is a case-insensitive
        /// substring test on the node text, which includes the numeric prefix.
        /// </summary>
        private void SearchNodes(string SearchText, TreeNode StartNode)
        {
            while (StartNode != null)
            {
                StartNode.BackColor = System.Drawing.Color.White;
                if (StartNode.Text.ToLower().Contains(SearchText.ToLower()))
                {
                    CurrentNodeMatches.Add(StartNode);
                }

                if (StartNode.Nodes.Count > 0)
                {
                    SearchNodes(SearchText, StartNode.Nodes[0]);
                }

                StartNode = StartNode.NextNode;

            }
        }

        /// <summary>
        /// Same walk as SearchNodes, collecting into CurrentNodeMatches2.
        /// </summary>
        private void SearchNodes2(string SearchText, TreeNode StartNode)
        {
            while (StartNode != null)
            {
                StartNode.BackColor = System.Drawing.Color.White;
                if (StartNode.Text.ToLower().Contains(SearchText.ToLower()))
                {
                    CurrentNodeMatches2.Add(StartNode);
                }

                if (StartNode.Nodes.Count > 0)
                {
                    SearchNodes2(SearchText, StartNode.Nodes[0]);
                }

                StartNode = StartNode.NextNode;

            }
        }

        /// <summary>
        /// Shows the search box at the top-right of tvCentro and points searches there (tipo_busca
        /// 1).
        /// </summary>
        private void btnLocCentro_Click(object sender, EventArgs e)
        {
            pnLocalizar.Visible = true;
            pnLocalizar.Location = new System.Drawing.Point(tvCentro.Left + tvCentro.Width - pnLocalizar.Width, tvCentro.Top + 20);
            pnLocalizar.BringToFront();
            txtLoc.Clear();
            txtLoc.Focus();

            tipo_busca = 1;
        }
        #endregion

        #region clonar
        /// <summary>
        /// Copies the first item's account and its description to every item, but only when that
        /// description is set.
        /// </summary>
        private void btnClonaDespesas_Click(object sender, EventArgs e)
        {
            string conta = dts4.pedido_item.Rows[0]["conta_despesa"].ToString(),
                nome = dts4.pedido_item.Rows[0]["marca"].ToString();



            if (!string.IsNullOrEmpty(nome))
            {
                for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                {

                    dts4.pedido_item.Rows[i]["conta_despesa"] = conta;
                    dts4.pedido_item.Rows[i]["marca"] = nome;
                }
            }
            else
            {
                MessageBox.Show("Selecione ao menos uma despesa!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Clones the centre of the first allocation row to every item. An item with no allocation
        /// gets a new row for its whole quantity under its own account; an item that has some gets
        /// its first found row renamed to that centre, keeping its quantity. For example, items 1
        /// (qty 10, centre X) and 2 (qty 5, none) leave item 2 with X for 5.
        /// </summary>
        private void btnClonaCentros_Click(object sender, EventArgs e)
        {
            if (dtCentros.Rows.Count > 0)
            {
                string centro = dtCentros.Rows[0]["descricao"].ToString(),
                    auxcentro = dtCentros.Rows[0]["auxiliar"].ToString();

                for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                {
                    // Items are matched on item number and product code only, whatever account the
                    // allocation carries.
                    DataRow[] encontrado = dtCentros.Select("item = " + dts4.pedido_item.Rows[i]["item"]?.ToString() + "AND codigo_produto = '" + dts4.pedido_item.Rows[i]["codigo"]?.ToString() + "'");
                    if (encontrado.Length == 0)
                    {
                        DataRow d_centr = dtCentros.NewRow();
                        d_centr["descricao"] = centro;
                        d_centr["quantidade"] = dts4.pedido_item.Rows[i]["quantidade"];
                        d_centr["auxiliar"] = auxcentro;
                        d_centr["auxiliar_conta"] = dts4.pedido_item.Rows[i]["conta_despesa"];
                        d_centr["codigo_produto"] = dts4.pedido_item.Rows[i]["codigo"];
                        d_centr["item"] = dts4.pedido_item.Rows[i]["item"];
                        dtCentros.Rows.Add(d_centr);
                    }
                    else
                    {
                        encontrado[0]["descricao"] = centro;
                        encontrado[0]["auxiliar"] = auxcentro;
                    }
                }
            }
            else
            {
                MessageBox.Show("Selecione pelo menos um centro para que ele seja clonado!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
