/*
 * Builds and shows a profit report on sold order items, filtered and sorted by this form's
 * choices. On Shown the form loads the brand list and the company-link list. The filter radio
 * buttons share one click handler that clears inputs and enables only the controls the chosen
 * filter uses. The lookup dialogs write the chosen client or product back into the text boxes and
 * their Tag. btnRelatorio_Click turns all choices into SQL clauses, runs one query into a typed
 * table, and refuses to open the report while any returned item has zero cost.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Meus_Controles;
using Mestre;
using Mestre.classes;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace padrao
{
    public partial class Pa_10_00 : Form_pai2
    {
        /// <summary>
        /// Set to the newest instance in the constructor, so code outside this form can reach the
        /// open form through the class.
        /// </summary>
        public static Pa_10_00 pa_10_00;
        /// <summary>
        /// Product lookup dialog from the last btnPesquisaProduto_Click, reassigned from the grid's
        /// parent when a row is picked.
        /// </summary>
        Re_05_00 re_05_00;
        /// <summary>
        /// Client lookup dialog from the last btnCliente_Click, reassigned the same way in
        /// gridbusca2_DoubleClick.
        /// </summary>
        Ge_63_00 ge_63_00;
        /// <summary>
        /// Company id read from settings when the form is created; both SQL builders put it into
        /// their WHERE clause.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// Distinct trimmed brands of this company's stock, replaced on each Shown and bound to
        /// cb_marcas through marcas_bindingSource.
        /// </summary>
        DataTable dt_marcas = new DataTable();

        public Pa_10_00()
        {
            InitializeComponent();
            cbPerc.SelectedIndex = 0;
            cbOrd.SelectedIndex = 0;
            pa_10_00 = this;
        }

        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            // The sort column and the direction are appended later; if no sort radio is checked,
            // the query ends in " ORDER BY  ASC".
            string ord = " ORDER BY ";
            string ordTipo = " ASC";
            string situacao = String.Empty;
            // The end of the range is the last second of the final day: a final day D gives D plus
            // one day minus one second, so D at 23:59:59 is included. Both dates go into the SQL
            // as DateTime text in the current culture.
            string filtro = ""; string datas = " AND p.emissao between '" + dtInicial.Value.Date + "' AND '" + dtFinal.Value.Date.AddDays(1).AddSeconds(-1) + "'";
            string filtroStr = string.Empty;
            // The -1 value is the "NENHUM" row added by CarregaVinculoEmpresa and selected in
            // Shown, so it adds no clause. Any other item number limits the client's company link,
            // ec1, to that tipo_cadastro.
            string filtroVinculo = cbVinculoEmpresa.SelectedValue.ToString() == "-1" ? "" : $" AND ec1.tipo_cadastro = {cbVinculoEmpresa.SelectedValue}";

            comandos_sql cs = new comandos_sql();
            dataset.dts4.pedido_itemDataTable dt = new dataset.dts4.pedido_itemDataTable();

            Pa_10_11 pa_10_11 = new Pa_10_11();
            ParameterValues pv = new ParameterValues();

            // Missing inputs are raised as exceptions so the single catch below shows them to the
            // user. The report is then not opened.
            try
            {
                //situacao
                if (!rbPedido.Checked)
                {
                    if (cbSituacao.SelectedIndex == 1)
                        situacao = " AND p.situacao = false AND p.caixa = false ";
                    if (cbSituacao.SelectedIndex == 2)
                        situacao = " AND p.situacao = true AND p.caixa = false ";
                    if (cbSituacao.SelectedIndex == 3)
                        situacao = " AND p.situacao = true AND p.caixa = true ";
                }

                //numero pedido
                if (rbPedido.Checked)
                {
                    if (txtPedido.Text != "")
                    {
                        // long.Parse throws on text that is not a whole number; the catch turns
                        // that into an error message. The number is inserted unquoted.
                        filtro = " AND p.pedido =" + long.Parse(txtPedido.Text);
                        // An order number search ignores the date range. The order status is
                        // skipped for this filter too.
                        datas = "";
                        filtroStr = "POR PEDIDO";
                    }
                    else { txtPedido.Focus(); throw new Exception("O número do pedido não pode ficar em branco!"); }
                }
                //códigos produtos
                else if (rbProduto.Checked)
                {
                    if (txtCodigoProduto.Text != "")
                    {
                        // Single quotes are doubled so the code stays one SQL string literal.
                        filtro = " AND pi.codigo = '" + txtCodigoProduto.Text.Replace("'", "''") + "' ";
                        filtroStr = "POR PRODUTO";
                    }
                    else
                    {
                        // With no code typed, the lookup opens as a modal dialog. The text is
                        // checked again after the dialog closes, because the grid handler fills it
                        // when a row is chosen.
                        btnPesquisaProduto_Click(new object(), new EventArgs());
                        if (txtCodigoProduto.Text != "")
                        {
                            filtro = " AND pi.codigo = '" + txtCodigoProduto.Text.Replace("'", "''") + "' ";
                            filtroStr = "POR PRODUTO";
                        }
                        else
                            throw new Exception("É necessário selecionar um produto!");
                    }
                }
                //códigos clientes
                else if (rbCliente.Checked)
                {
                    if (txtCliente.Text != "")
                    {
                        // The filter uses the record_id kept in the Tag by gridbusca2_DoubleClick,
                        // not the name shown in the box.
                        filtro = " AND p.cliente_id = " + txtCliente.Tag?.ToString();
                        filtroStr = "POR CLIENTE";
                    }
                    else
                    {
                        btnCliente_Click(new object(), new EventArgs());
                        if (txtCliente.Text != "")
                        {
                            filtro = " AND p.cliente_id = " + txtCliente.Tag?.ToString();
                            filtroStr = "POR CLIENTE";
                        }
                        else
                            throw new Exception("É necessário selecionar um cliente!");
                    }
                }
                //códigos vendedor
                else if (rbVendedor.Checked)
                {
                    if (txtVendedor.Text != "")
                    {
                        // The filter uses the number in txtVendedor.Tag and matches it against
                        // ec.numero, which the join ties to p.vendedor.
                        filtro = " AND ec.numero = " + txtVendedor.Tag?.ToString() + "";
                        filtroStr = "POR VENDEDOR" + txtVendedor.Text;
                    }
                    else
                    {
                        // This method only shows the dialog. It never writes to txtVendedor, which
                        // is public, so the check after it reads whatever value the field holds
                        // when the dialog closes.
                        btnVendedor_Click(new object(), new EventArgs());

                        if (txtVendedor.Text != "")
                        {
                            filtro = " AND ec.numero = " + txtVendedor.Tag?.ToString() + "";
                            filtroStr = "POR VENDEDOR = " + txtVendedor.Text;
                        }
                        else
                        {
                            throw new Exception("É necessário selecionar um vendedor!");
                        }
                    }
                }
                //percentual
                else if (rbPerc.Checked)
                {
                    if (txtPerc.Text != "")
                    {
                        if (cbPerc.Text != "Todos")
                        {
                            // Cost as a percent of unit price, minus discount, plus freight, minus
                            // 100, with the sign flipped. Example: cost 60 and price 100 with no
                            // discount or freight give 60 - 100 = -40, flipped to 40, which passes
                            // "> 30". cbPerc supplies the operator text. txtPerc accepts only
                            // digit keys, so it is parsed invariantly and written with a dot
                            // decimal point.
                            filtro = " AND ((((custo_mercadoria * 100) / unitario - pi.desconto + pi.frete)-100) * - 1) " + cbPerc.Text + " " + decimal.Parse(txtPerc.Text, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + "";
                            filtroStr = "POR PERCENTUAL";
                        }
                        else
                            filtro = "";
                    }
                    else
                    {
                        txtPerc.Focus();
                        throw new Exception("O percentual de lucro não pode ficar em branco!");
                    }
                }
                //todos
                else if (rbEmissao.Checked)
                {
                    // The emission filter adds only the date range and the status.
                    filtroStr = "POR EMISSÃO";
                }
                else if (rb_marca.Checked)
                {
                    // Exact match on the brand text as shown in the combo. The list holds trimmed
                    // brands, so stored values with spaces around them do not match.
                    filtro = " AND e.marca = '" + cb_marcas.Text.Replace("'", "''") + "'";
                    filtroStr = "POR MARCA: " + cb_marcas.Text;
                }

                string filtro_custos = "";
                if (ckSomeCustoPos.Checked)
                {
                    // With this box ticked, zero-cost items are left out by the query itself, so
                    // the zero-cost check after the query finds none.
                    filtro_custos = " AND e.custo_mercadoria > 0 ";
                }

                //ordenação
                if (cbOrd.SelectedIndex == 0) ordTipo = " ASC"; else ordTipo = " DESC";

                // Ordering by emission is checked in the designer, so one of these branches
                // normally applies.
                if (rbOrdCliente.Checked) ord = ord + "d.nome";
                else if (rbOrdEmissao.Checked) ord = ord + "p.emissao";
                else if (rbOrdPedido.Checked) ord = ord + "p.pedido";
                else if (rbOrdProduto.Checked) ord = ord + "pi.codigo";

                ord = ord + ordTipo;

                // Comma joins on pedido_item, the order, stock, two diversos rows (client and
                // seller name) and two empresa_clientes rows. ec is the seller entry matching
                // p.vendedor; ec1 is the client's own company-link entry. Only the caixa_movimento
                // join is LEFT, so orders without a cash entry still appear with null note and
                // cupom. The optional clauses go in this order: status, dates, cost, filter, link,
                // then ORDER BY last.
                string sql = @"SELECT DISTINCT pi.item, 
                                pi.pedido,
                                CASE
                                    WHEN p.caixa = true AND p.situacao = true then 'FATURADOS' 
                                    WHEN p.caixa = false AND p.situacao = true then 'FECHADOS'
                                    WHEN  p.caixa = False  AND p.situacao = False then 'ORÇAMENTOS'
                                END AS situacao,
                                p.caixa,
                                p.situacao,
                                p.possui_cupom,
                                p.emissao,
                                d2.nome AS nome_vendedor,
                                p.vendedor, 
                                cx.nota,
                                cx.cupom,
                                d.cgc_cic,
                                d.nome AS cliente,
                                p.entrega,p.n_os,
                                p.pedido_original,
                                p.emissao,
                                pi.codigo, 
                                pi.produto, 
                                pi.unitario,
                                pi.desconto,
                                pi.frete, 
                                pi.quantidade,
                                e.custo_mercadoria 
                            FROM pedido_item pi, 
                            diversos d,
                            diversos d2,
                            estoque e,
                            empresa_clientes ec,
                            empresa_clientes ec1,
                            pedido p   
                            LEFT JOIN caixa_movimento cx ON cx.pedido = p.pedido  AND p.uso = cx.uso  AND cx.empresa_id = p.empresa_id  
                            WHERE pi.empresa_id =" + Empresa.ToString() +
                               " AND p.empresa_id =pi.empresa_Id " +
                               " AND p.pedido = pi.pedido " +
                               " AND e.codigo = pi.codigo  AND e.empresa_id = pi.empresa_id  AND p.uso = pi.uso " +
                               " AND p.uso = 1  " + situacao +
                               " AND ec.empresa_id = p.empresa_id " +
                               " AND ec.numero = p.vendedor " +
                               " AND ec.tipo_cadastro = 4 " +
                               " AND e.tipo = 1 " +
                               " AND d2.record_id = ec.cliente_id " +
                               " AND ec1.empresa_id = p.empresa_id" +
                               " AND ec1.cliente_id = p.cliente_id " + datas + filtro_custos + filtro + filtroVinculo +
                              @" AND p.cliente_id = d.record_id  " + ord;

                // Constraints are dropped first so the query rows are merged without being checked
                // against the typed table's declared constraints.
                dt.Constraints.Clear();
                dt.Rows.Clear();
                dt.Merge(cs.RetornaDataSet(sql).Tables[0]);

                if (dt.Rows.Count > 0)
                {
                    DataView dv = new DataView(dt);
                    // Any item with exactly zero cost blocks the whole report, because the profit
                    // percentage would be meaningless for it.
                    dv.RowFilter = "custo_mercadoria = 0";

                    if(dv.ToTable().Rows.Count > 0)
                    {
                        System.Collections.Generic.List<string> codigos_errados = new System.Collections.Generic.List<string>();

                        for (int i = 0; i < dv.ToTable().Rows.Count; i++)
                        {
                            // Codes are collected so the message below names every item that needs
                            // a cost.
                            codigos_errados.Add(dv.ToTable().Rows[i]["codigo"].ToString());
                        }

                        MessageBox.Show("O relatório não poderá ser exibido pois os seguintes produtos estão com o custo zerado." + Environment.NewLine + string.Join(", ", codigos_errados), "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        if (rbPedido.Checked) situacao = "";
                        else
                        {
                            if (cbSituacao.SelectedIndex == 0)
                                situacao = "Todos os pedidos";
                            else
                                situacao = "Pedidos " + cbSituacao.Text;
                        }

                        // The data source must be set before the parameters are applied. Each
                        // parameter name must exist in the report, or ParameterFields throws, and
                        // the catch then shows the error.
                        pa_10_11.SetDataSource(dt);
                        pa_10_11.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                        pa_10_11.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
                        pa_10_11.DataDefinition.ParameterFields["situacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(situacao));
                        pa_10_11.DataDefinition.ParameterFields["filtro"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(filtroStr));

                        relatorios_crystal.AbreTela(pa_10_11);
                    }
                }
                else
                    throw new Exception("A busca não retornou nenhum registro!");
            }
            catch (Exception erro)
            {
                // Validation messages, parse errors, SQL failures and report errors all end here.
                // Each one is shown as a message box and the report does not open.
                MessageBox.Show(erro.Message, "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Shared by all seven filter radio buttons. It clears typed inputs first, so a value
        /// entered for one filter never leaks into another. It then enables only the controls the
        /// checked filter reads.
        /// </summary>
        private void rbPedido_Click(object sender, EventArgs e)
        {
            LimparCampos();

            if (rbPedido.Checked)
            {
                // An order number search uses neither dates nor status, so both are disabled.
                cbSituacao.Enabled = false; txtPedido.Enabled = true; dtInicial.Enabled = false; dtFinal.Enabled = false;
                btnCliente.Enabled = false; btnPesquisaProduto.Enabled = false; cbPerc.Enabled = false; txtPerc.Enabled = false; btnVendedor.Enabled = false; cb_marcas.Enabled = false;
            }
            else if (rbEmissao.Checked)
            {
                cbSituacao.Enabled = true; txtPedido.Enabled = false; dtInicial.Enabled = true; dtFinal.Enabled = true;
                btnCliente.Enabled = false; btnPesquisaProduto.Enabled = false; cbPerc.Enabled = false; txtPerc.Enabled = false; btnVendedor.Enabled = false; cb_marcas.Enabled = false;
            }
            else if (rbProduto.Checked)
            {
                cbSituacao.Enabled = true; txtPedido.Enabled = false; dtInicial.Enabled = true; dtFinal.Enabled = true;
                btnCliente.Enabled = false; btnPesquisaProduto.Enabled = true; cbPerc.Enabled = false; txtPerc.Enabled = false; btnVendedor.Enabled = false; cb_marcas.Enabled = false;
            }
            else if (rbCliente.Checked)
            {
                cbSituacao.Enabled = true; txtPedido.Enabled = false; dtInicial.Enabled = true; dtFinal.Enabled = true;
                btnCliente.Enabled = true; btnPesquisaProduto.Enabled = false; cbPerc.Enabled = false; txtPerc.Enabled = false; btnVendedor.Enabled = false; cb_marcas.Enabled = false;
            }
            else if (rbPerc.Checked)
            {
                cbSituacao.Enabled = true; txtPedido.Enabled = false; dtInicial.Enabled = true; dtFinal.Enabled = true;
                btnCliente.Enabled = false; btnPesquisaProduto.Enabled = false; cbPerc.Enabled = true; txtPerc.Enabled = true; btnVendedor.Enabled = false; cb_marcas.Enabled = false;
            }
            else if (rbVendedor.Checked)
            {
                cbSituacao.Enabled = true; txtPedido.Enabled = false; dtInicial.Enabled = true; dtFinal.Enabled = true;
                btnCliente.Enabled = false; btnVendedor.Enabled = true; btnPesquisaProduto.Enabled = false; cbPerc.Enabled = false; txtPerc.Enabled = false; cb_marcas.Enabled = false;
            }
            else if (rb_marca.Checked)
            {
                // The brand filter leaves the status combo disabled while the date range stays
                // active.
                cbSituacao.Enabled = false; txtPedido.Enabled = false; dtInicial.Enabled = true; dtFinal.Enabled = true;
                btnCliente.Enabled = false; btnVendedor.Enabled = true; btnPesquisaProduto.Enabled = false; cbPerc.Enabled = false; txtPerc.Enabled = false; cb_marcas.Enabled = true;
            }
        }

        private void LimparCampos()
        {
            // txtPerc goes back to "0" rather than empty, so the percentage check in
            // btnRelatorio_Click does not reject it as blank.
            txtPedido.Clear();
            txtPerc.Text = "0";
            txtCliente.Clear();
            txtCodigoProduto.Clear();
            txtProduto.Clear();
        }

        private void btnCliente_Click(object sender, EventArgs e)
        {
            // The form's Name is passed to the dialog. A new dialog is built on every click, so
            // handlers are attached to that instance only.
            ge_63_00 = new Ge_63_00(Name);
            ge_63_00.grid31.DoubleClick += new EventHandler(gridbusca2_DoubleClick);
            ge_63_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(gridbusca2_PreviewKeyDown);
            ge_63_00.ShowDialog();
        }

        private void gridbusca2_DoubleClick(object sender, EventArgs e)
        {
            // The grid sits directly on the dialog, so its Parent is cast back to get the dialog's
            // Diverso binding.
            Grid3 f = sender as Grid3;
            ge_63_00 = (Ge_63_00)f.Parent;
            try
            {
                // The name is shown and record_id goes into Tag; btnRelatorio_Click reads the Tag
                // for the SQL. Any failed cast or missing row is swallowed, which leaves the
                // dialog open.
                txtCliente.Text = (string)((DataRowView)ge_63_00.Diverso.Current)["nome"];
                txtCliente.Tag = (int)((DataRowView)ge_63_00.Diverso.Current)["record_id"];
                ge_63_00.Close();
            }
            catch { }
        }

        private void gridbusca2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab or Enter on the client grid acts as a double-click on the current row.
            if (e.KeyCode.ToString() == "Tab" || e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                gridbusca2_DoubleClick(sender, e);
        }

        private void btnPesquisaProduto_Click(object sender, EventArgs e)
        {
            // Same pattern as btnCliente_Click, using the product lookup and its own pair of
            // handlers.
            re_05_00 = new Re_05_00(Name);
            re_05_00.grid31.DoubleClick += new EventHandler(gridbusca_DoubleClick);
            re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(gridbusca_PreviewKeyDown);
            re_05_00.ShowDialog();
        }

        private void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            Grid3 f = sender as Grid3;
            re_05_00 = (Re_05_00)f.Parent;
            try
            {
                // The first cell of the current grid row holds the code. The code is looked up in
                // the dialog's dtEstoque to get the full row.
                string filtro = "codigo='" + f.Rows[f.CurrentRow.Index].Cells[0].Value.ToString() + "'";
                DataRow[] foundRow = re_05_00.dtEstoque.Select(filtro);

                // Tag keeps the record_id as a string. The code box gets the code used by the SQL
                // filter, and the read-only box gets the product name.
                txtCodigoProduto.Tag = foundRow[0]["record_id"].ToString();
                txtCodigoProduto.Text = foundRow[0]["codigo"].ToString();
                txtProduto.Text = foundRow[0]["nome"].ToString();

                re_05_00.Close();
            }
            catch
            { }
        }

        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Enter selects here, unlike the client grid, which also accepts Tab. The handler
            // passes the dialog's grid as sender because gridbusca_DoubleClick reads the parent
            // and current row from it.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());
            }
        }

        private void Pa_10_00_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void txtPedido_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys 48 to 58 and the numpad digits 96 to 105 are allowed, along with backspace (8).
            // Any other key is suppressed, so decimal points, signs and spaces cannot be typed.
            if ((e.KeyValue < 48 || e.KeyValue > 58) && (e.KeyValue < 96 || e.KeyValue > 105))
                if (e.KeyValue != 8)
                    e.SuppressKeyPress = true;
        }

        private void txtPerc_KeyDown(object sender, KeyEventArgs e)
        {
            // Same key rule as txtPedido, so a percentage can only be typed as a whole number.
            if ((e.KeyValue < 48 || e.KeyValue > 58) && (e.KeyValue < 96 || e.KeyValue > 105))
                if (e.KeyValue != 8)
                    e.SuppressKeyPress = true;
        }

        private void txtCodigoProduto_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder when the box gets focus. The comparison ignores case, so it
            // also matches the upper-case text set in the designer.
            if (string.Equals(txtCodigoProduto.Text, "Digite aqui o código do produto", StringComparison.OrdinalIgnoreCase))
                txtCodigoProduto.Clear();
        }

        private void txtProduto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Puts the placeholder back when the code box is empty at the moment the name box
            // validates.
            if (txtCodigoProduto.Text.Trim().Length == 0)
                txtCodigoProduto.Text = "Digite aqui o código do produto";
        }

        private void label8_Click(object sender, EventArgs e)
        {
        }

        private void Pa_10_00_Load(object sender, EventArgs e)
        {
            // Status starts at index 3, "FATURADOS", so filters other than order number start out
            // limited to that status.
            cbSituacao.SelectedIndex = 3;
        }

        private void btnVendedor_Click(object sender, EventArgs e)
        {
            // The dialog is disposed right after it closes because it is created anew on each
            // click.
            financeiro.Fa_18_00 fa_18_00 = new financeiro.Fa_18_00(this.Name);
            fa_18_00.ShowDialog();

            fa_18_00.Dispose();
        }

        private void Pa_10_00_Shown(object sender, EventArgs e)
        {
            comandos_sql cs = new comandos_sql();
            // Brands are trimmed and de-duplicated in SQL, so the same brand stored with different
            // spacing appears only once.
            dt_marcas = cs.RetornaDataSet("SELECT DISTINCT TRIM(marca) AS marca FROM estoque WHERE empresa_id = " + Empresa.ToString() + " ORDER BY TRIM(marca)").Tables[0];

            // The data source is assigned before the display and value members, so the combo lists
            // the marca column.
            marcas_bindingSource.DataSource = dt_marcas;
            cb_marcas.DataSource = marcas_bindingSource;
            cb_marcas.DisplayMember = "marca";
            cb_marcas.ValueMember = "marca";

            CarregaVinculoEmpresa();
            // This selects the "NENHUM" row, which CarregaVinculoEmpresa must add first. Without
            // it, SelectedValue stays as set by binding and btnRelatorio_Click would build a link
            // filter.
            cbVinculoEmpresa.SelectedValue = -1;
        }

        private void CarregaVinculoEmpresa()
        {
            comandos_sql cs = new comandos_sql();

            // Rows are cleared so repeated calls do not duplicate entries. The designer-defined
            // columns stay in place.
            dtVinculoEmpresa.Rows.Clear();
            // The query's descricao and item fill the designer columns. MissingSchemaAction.Add
            // would add any extra returned column rather than drop it.
            dtVinculoEmpresa.Merge(cs.RetornaDataSet("SELECT descricao, item FROM tabelasitens WHERE tabela_id = 17 ORDER BY descricao").Tables[0], true, MissingSchemaAction.Add);

            // The "NENHUM" row is added after the sorted query rows, so it appears last. Its item
            // of -1 is the value btnRelatorio_Click reads as "no link filter".
            DataRow dr = dtVinculoEmpresa.NewRow();
            dr["item"] = -1;
            dr["descricao"] = "NENHUM";
            dtVinculoEmpresa.Rows.Add(dr);
        }
    }
}
