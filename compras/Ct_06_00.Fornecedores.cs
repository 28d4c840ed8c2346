/*
 * Backs the supplier and cost grids of a quotation form. It checks supplier cells as they are
 * edited: the Prazo cell is coerced to an integer, the condition text is looked up in dsPlano to
 * fill plano_pagamento_id, and e-mail text is checked. A per-supplier cost table, dtCusto, is
 * shown through bsCustos, and its sum is written back into the current supplier row's
 * total_custos. Previous/next navigation and the Enter key all work by writing a number into
 * txtNumero and running txtNumero_Validating. Function keys are routed to the toolbar handlers. A
 * Crystal report is built from a SQL query and either previewed or exported to PDF.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using CrystalDecisions.Shared;
namespace compras
{
    public partial class Ct_06_00 : Meus_Controles.Form_pai2
    {



        /// <summary>
        /// Runs when a supplier cell is about to lose focus. It picks the case from the name of the
        /// column under CurrentCell, not from e.ColumnIndex. Setting e.Cancel keeps the user in the
        /// cell.
        /// </summary>
        private void gridFornecedores_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Commits the pending edit first, so the cell Value read below holds the text just
            // typed rather than the value from before editing.
            gridFornecedores.EndEdit();
            switch (gridFornecedores.Columns[gridFornecedores.CurrentCell.ColumnIndex].Name)
            {
                case "Prazo":
                    try
                    {
                        // Convert.ToInt32 turns a null value into 0 and parses numeric text. Text
                        // such as "abc" throws, and the catch stores 0 instead, so Prazo is always
                        // left as an integer.
                        gridFornecedores.CurrentRow.Cells["Prazo"].Value = Convert.ToInt32(gridFornecedores.CurrentRow.Cells["Prazo"].Value);
                    }
                    catch
                    {
                        gridFornecedores.CurrentRow.Cells["Prazo"].Value = 0;
                    }
                    break;

                case "Condicoes":

                    DataTable dt = new DataTable();
                    // dt refers to dsPlano, the payment-plan table that also feeds the Condicoes
                    // autocomplete list below.
                    dt = dsPlano;
                    string cond;
                    // The condition is read from column index 5, not by name. Single quotes are
                    // doubled so the text stays a valid Select literal; for example 30'60 becomes
                    // 30''60. A null cell leads to the filter condicao ='' and matches only empty
                    // conditions.
                    if (gridFornecedores.CurrentRow.Cells[5].Value == null) cond = null;
                    else cond = gridFornecedores.CurrentRow.Cells[5].Value.ToString().Replace("'", "''");
                    DataRow[] Existe = dt.Select("condicao ='" + cond + "'");
                    // The first matching plan's idPlano is stored as text in plano_pagamento_id.
                    // Text that matches no plan stores 0.
                    if (Existe.Length > 0)
                    { gridFornecedores.CurrentRow.Cells["plano_pagamento_id"].Value = Existe[0]["idPlano"].ToString(); }
                    else
                    { gridFornecedores.CurrentRow.Cells["plano_pagamento_id"].Value = 0; }

                    break;


                case "colEmail":
                    // An empty e-mail passes unchanged. Text without ';' is treated as a single
                    // address: if ValidaEmail rejects its trimmed, lowercased form, the edit is
                    // cancelled with a message; otherwise it is stored in lowercase.
                    if (!string.IsNullOrEmpty(gridFornecedores.CurrentRow.Cells["colEmail"].Value.ToString()))
                    {
                        if (!gridFornecedores.CurrentRow.Cells["colEmail"].Value.ToString().Contains(";"))
                        {
                            if (!padrao.utilitarios.ValidaEmail(gridFornecedores.CurrentRow.Cells["colEmail"].Value.ToString().ToLower().Trim()))
                            {
                                e.Cancel = true;
                                MessageBox.Show("E-mail incorreto! Favor colocar um e-mail válido!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                gridFornecedores.CurrentRow.Cells["colEmail"].Value = gridFornecedores.CurrentRow.Cells["colEmail"].Value.ToString().ToLower();
                            }
                        }
                        else
                        {
                            string[] email = gridFornecedores.CurrentRow.Cells["colEmail"].Value.ToString().Split(';');
                            List<string> validos = new List<string>();
                            foreach (string email2 in email)
                            {
                                if (!string.IsNullOrEmpty(email2.Trim()))
                                {
                                    if (padrao.utilitarios.ValidaEmail(email2.Trim()))
                                        validos.Add(email2);
                                }
                            }
                            gridFornecedores.CurrentRow.Cells["colEmail"].Value = string.Join(";", validos);
                        }
                    }
                    break;
                // The same e-mail check on colEmail also runs when the selection cell is
                // validated. Leaving the checkbox cell therefore cancels in the same way when the
                // row holds one bad address.
                case "ColSel":
                    if (!string.IsNullOrEmpty(gridFornecedores.CurrentRow.Cells["colEmail"].Value.ToString()))
                    {
                        if (!gridFornecedores.CurrentRow.Cells["colEmail"].Value.ToString().Contains(";"))
                        {
                            if (!padrao.utilitarios.ValidaEmail(gridFornecedores.CurrentRow.Cells["colEmail"].Value.ToString().ToLower().Trim()))
                            {
                                e.Cancel = true;
                                MessageBox.Show("E-mail incorreto! Favor colocar um e-mail válido!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                gridFornecedores.CurrentRow.Cells["colEmail"].Value = gridFornecedores.CurrentRow.Cells["colEmail"].Value.ToString().ToLower();
                            }
                        }
                        else
                        {
                            string[] email = gridFornecedores.CurrentRow.Cells["colEmail"].Value.ToString().Split(';');
                            List<string> validos = new List<string>();
                            foreach (string email2 in email)
                            {
                                if (!string.IsNullOrEmpty(email2.Trim()))
                                {
                                    if (padrao.utilitarios.ValidaEmail(email2.Trim()))
                                        validos.Add(email2);
                                }
                            }
                            gridFornecedores.CurrentRow.Cells["colEmail"].Value = string.Join(";", validos);
                        }
                    }
                    break;

                case "Total":
                    try { }
                    catch
                    {
                        gridFornecedores.CurrentRow.Cells["total_custos"].Value = 0;
                    }
                    break;
            }
        }

        private void gridFornecedores_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Re-runs ColorirGrid after every mouse release over a supplier cell.
            ColorirGrid();
        }

        /// <summary>
        /// Goes to the next quotation by putting NroCotacao + 1 into txtNumero and running its
        /// Validating handler with a dummy sender and fresh args, as if the user had typed it. For
        /// example, 41 becomes "42". If anything in the try throws, the catch writes the previous
        /// number back and validates it again.
        /// </summary>
        public void btnAvancarP_Click(object sender, EventArgs e)
        {
            int teste = 0;
            cotacaoAnterior = Convert.ToInt32(NroCotacao);
            try
            {
                teste = cotacaoAnterior;
                txtNumero.Text = (cotacaoAnterior + 1).ToString();
                txtNumero_Validating(new object(), new CancelEventArgs());
            }
            catch
            {
                teste = cotacaoAnterior;
                txtNumero.Text = cotacaoAnterior.ToString();
                txtNumero_Validating(new object(), new CancelEventArgs());
            }


        }

        /// <summary>
        /// Goes back one number, so 41 becomes "40", through the same Validating handler. Any
        /// exception in the conversion or the validation disables the back button instead of
        /// showing an error.
        /// </summary>
        public void btnVoltarP_Click(object sender, EventArgs e)
        {
            try
            {
                int teste = Convert.ToInt32(NroCotacao);
                txtNumero.Text = (Convert.ToInt32(NroCotacao) - 1).ToString();
                txtNumero_Validating(new object(), new CancelEventArgs());
            }
            catch
            {
                btnVoltarP.Enabled = false;
            }
        }

        /// <summary>
        /// Handling DataError stops the grid from showing its default error dialog. For Prazo, the
        /// raw cell at index 4 is converted again, and 0 is stored when the conversion fails.
        /// </summary>
        private void gridFornecedores_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            switch (gridFornecedores.Columns[gridFornecedores.CurrentCell.ColumnIndex].Name)
            {
                case "Prazo":
                    try
                    {
                        gridFornecedores.CurrentRow.Cells["Prazo"].Value = Convert.ToInt32(gridFornecedores.CurrentRow.Cells[4].Value);
                    }
                    catch
                    {
                        gridFornecedores.CurrentRow.Cells["Prazo"].Value = 0;
                    }
                    break;
            }
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the number box runs the same load and validation as leaving the
            // box.
            if (e.KeyCode == Keys.Return) txtNumero_Validating(new object(), new CancelEventArgs());
        }

        private void tbrAddCusto_Click(object sender, EventArgs e)
        {
            // Adds an empty cost (value 0, tipo 1) tied to the cliente_id of the supplier row
            // currently selected in fornecedoresBindingSource, then enables delete once the list
            // is not empty.
            IncluirNovoCusto("", 0, 1, Convert.ToInt32(((DataRowView)fornecedoresBindingSource.Current)["cliente_id"]));

            if (bsCustos.Count > 0) tbrDelCusto.Enabled = true;
        }

        public void IncluirNovoCusto(string custo, double valor, int tipo, int idforn)
        {

            DataRow dr = dtCusto.NewRow();
            // The id is minus the row count before the add. Rows added one after another to an
            // empty table get 0, -1, -2 and so on, which keeps them apart from each other in the
            // duplicate check in gridCusto_CellValidating.
            dr["id"] = dtCusto.Rows.Count * -1;
            dr["custo"] = custo;
            dr["valor"] = valor;
            dr["tipo"] = tipo;
            dr["idfornecedor"] = idforn;
            dtCusto.Rows.Add(dr);
            gridCusto.Tamanho();
        }

        /// <summary>
        /// FRETE and SEGURO are protected default costs and are compared by exact text here. Any
        /// other current cost is removed, the supplier's total_custos is recomputed, and delete is
        /// disabled when no costs are left.
        /// </summary>
        private void tbrDelCusto_Click(object sender, EventArgs e)
        {
            if (bsCustos.Count > 0)
            {
                if (((DataRowView)bsCustos.Current)["custo"].ToString() != "FRETE" && ((DataRowView)bsCustos.Current)["custo"].ToString() != "SEGURO")
                {
                    bsCustos.RemoveCurrent();
                    ((DataRowView)fornecedoresBindingSource.Current)["total_custos"] = SomaCustos(Convert.ToInt32(((DataRowView)fornecedoresBindingSource.Current)["cliente_id"]));
                    if (bsCustos.Count == 0) tbrDelCusto.Enabled = false;
                }
                else MessageBox.Show("Frete ou seguro não podem ser removidos pois são custos padrões!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            gridCusto.Tamanho();
        }

        /// <summary>
        /// Commits the cost grid edit, then sums valor over live rows whose idfornecedor equals
        /// idForn, comparing both as strings. Deleted rows are skipped because reading their fields
        /// throws, and a blank valor counts as 0. Example: rows (7, 10), (7, blank), (9, 3) with
        /// idForn 7 give 10.
        /// </summary>
        public double SomaCustos(int idForn)
        {
            double totCustos = 0;
            gridCusto.EndEdit();
            for (int i = 0; i < dtCusto.Rows.Count; i++)
            {
                if (dtCusto.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (dtCusto.Rows[i]["idfornecedor"].ToString() == idForn.ToString())
                        totCustos = totCustos + Convert.ToDouble(!string.IsNullOrEmpty(dtCusto.Rows[i]["valor"].ToString()) ? dtCusto.Rows[i]["valor"].ToString() : "0");
                }
            }
            return totCustos;
        }

        /// <summary>
        /// Commits the grid and the binding source, then sets every blank valor in a live row to 0,
        /// so SomaCustos and later reads always find a number.
        /// </summary>
        private void gridCusto_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            gridCusto.EndEdit();
            bsCustos.EndEdit();
            for (int i = 0; i < dtCusto.Rows.Count; i++)
            {
                if (dtCusto.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (string.IsNullOrEmpty(dtCusto.Rows[i]["valor"].ToString()))
                        dtCusto.Rows[i]["valor"] = 0;
                }
            }

            try
            {
                // Column 1 is the cost name. It is filtered by its uppercased text and by the
                // row's supplier. If the first match has a different id, the name already exists
                // for that supplier: the cell is cleared, the user is told, and the edit is
                // cancelled. Example: supplier 7 already has FRETE with id 0, and row -2 types
                // "frete"; the match id 0 differs from -2, so the entry is rejected. Any exception
                // in this check is ignored and the edit is kept.
                if (e.ColumnIndex == 1)
                {
                    var custo = new DataView(dtCusto);
                    if (!string.IsNullOrEmpty(gridCusto.CurrentRow.Cells["colCusto"].Value.ToString().ToUpper()))
                    {
                        custo.RowFilter = "custo = '" + gridCusto.CurrentRow.Cells["colCusto"].Value.ToString().ToUpper().Replace("'", "''") +
                                              "' and idfornecedor = " +
                                              gridCusto.CurrentRow.Cells["colIDfornecedor"].Value.ToString();
                        if (custo.ToTable().Rows.Count > 0)
                        {
                            if (Convert.ToInt32(gridCusto.CurrentRow.Cells["id"].Value.ToString()) !=
                                Convert.ToInt32(custo.ToTable().Rows[0]["id"].ToString()))
                            {
                                gridCusto.CurrentRow.Cells["colCusto"].Value = "";
                                MessageBox.Show("Este campo não pode ser inserido, pois já tem uma entrada para ele",
                                    "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            // Column 2 is the value. The new sum is written into the supplier row, and both the
            // binding source and the grid are committed so the grid shows it. The label shows the
            // sum with two decimals in the current culture, and SomaTotalFornecedores then updates
            // the overall total.
            if (e.ColumnIndex == 2)
            {
                ((DataRowView)fornecedoresBindingSource.Current)["total_custos"] = SomaCustos(Convert.ToInt32(((DataRowView)fornecedoresBindingSource.Current)["cliente_id"]));
                fornecedoresBindingSource.EndEdit();
                gridFornecedores.EndEdit();
                lblTotCustos.Text = SomaCustos(Convert.ToInt32(((DataRowView)fornecedoresBindingSource.Current)["cliente_id"])).ToString("n2");
                SomaTotalFornecedores();
            }
        }

        private void gridCusto_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // FRETE and SEGURO names are locked, here compared without regard to case. This sets
            // ReadOnly on the whole colCusto column, so it is re-evaluated every time the name
            // cell is reached.
            if (e.ColumnIndex == 1)
            {
                if (gridCusto.CurrentRow.Cells["colcusto"].Value.ToString().ToUpper() != "FRETE" && gridCusto.CurrentRow.Cells["colcusto"].Value.ToString().ToUpper() != "SEGURO")
                    colCusto.ReadOnly = false;
                else
                    colCusto.ReadOnly = true;
            }
        }

        private void gridCusto_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The same lock is applied on CellEnter, so reaching the name cell with the keyboard
            // gets the rule as well as a mouse click.
            if (e.ColumnIndex == 1)
            {
                if (gridCusto.CurrentRow.Cells["colcusto"].Value.ToString().ToUpper() != "FRETE" && gridCusto.CurrentRow.Cells["colcusto"].Value.ToString().ToUpper() != "SEGURO")
                    colCusto.ReadOnly = false;
                else
                    colCusto.ReadOnly = true;
            }
        }

        /// <summary>
        /// An empty handler still stops the cost grid from showing its default DataError dialog.
        /// </summary>
        private void gridCusto_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// WinForms reuses the editing TextBox across cells, so each case sets or clears its
        /// autocomplete list for the column being edited.
        /// </summary>
        private void gridFornecedores_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            AutoCompleteStringCollection COLLECTION = new AutoCompleteStringCollection();
            switch (gridFornecedores.Columns[gridFornecedores.CurrentCell.ColumnIndex].Name)
            {

                case "Condicoes":
                    COLLECTION = new AutoCompleteStringCollection();
                    // Suggests every Condicao text in dsPlano, which is the same table the
                    // Condicoes validation searches.
                    string[] x = Array.ConvertAll<DataRow, string>(dsPlano.Select(), row => (string)row["Condicao"]);
                    COLLECTION.AddRange(x);
                    TextBox textBox = e.Control as TextBox;
                    if (textBox != null)
                    {
                        textBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                        textBox.AutoCompleteCustomSource = COLLECTION;
                        textBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    }
                    break;
                case "colEmail":
                    DataView dvEmail = new DataView(dtEmail);
                    // Suggests only the addresses in dtEmail whose fornecedor_id equals this row's
                    // ColID. The list is set only when at least one address exists.
                    dvEmail.RowFilter = "fornecedor_id =" + gridFornecedores.CurrentRow.Cells["ColID"].Value.ToString();
                    if (dvEmail.ToTable().Rows.Count > 0)
                    {
                        COLLECTION = new AutoCompleteStringCollection();
                        string[] xx = Array.ConvertAll<DataRow, string>(dvEmail.ToTable().Select(), row => (string)row["email"]);
                        COLLECTION.AddRange(xx);
                        TextBox textBox3 = e.Control as TextBox;
                        if (textBox3 != null)
                        {
                            textBox3.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                            textBox3.AutoCompleteCustomSource = COLLECTION;
                            textBox3.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        }
                    }
                    break;
                case "prazo":
                    // For prazo, the editing control's KeyPress is routed to
                    // gridFornecedores_KeyPress.
                    if (e.Control is DataGridViewTextBoxEditingControl)
                        e.Control.KeyPress += gridFornecedores_KeyPress;
                    break;
                default:
                    {
                        // Any other column clears the suggestions. The try absorbs the
                        // NullReferenceException raised when the editing control is not a TextBox.
                        try
                        {
                            TextBox textBox2 = e.Control as TextBox;
                            textBox2.AutoCompleteMode = AutoCompleteMode.None;
                            textBox2.AutoCompleteCustomSource.Clear();
                            textBox2.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        }
                        catch { }
                    }
                    break;
            }

        }

        private void tbrPlanosPagto_Click(object sender, EventArgs e)
        {
            // Moving focus to txtObs first makes the grid run its cell validation before the modal
            // plans dialog opens. CriarPlanos is called after the dialog returns.
            txtObs.Focus();
            financeiro.Fa_30_00 fa_30_00 = new financeiro.Fa_30_00();
            fa_30_00.ShowDialog();
            fa_30_00.Close();
            CriarPlanos();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Each shortcut calls its handler only when the matching button is enabled; F1, F12
            // and Ctrl+F have no such check. Every listed key returns true, so it is used up even
            // when its button is disabled. Other keys go to the base class.
            switch (keyData)
            {
                case Keys.F1:
                    btnNovaRequisição_Click(new object(), new EventArgs());
                    return true;
                case Keys.F3:
                    if (tbrBuscaForn.Enabled == true) tbrBuscaForn_Click(new object(), new EventArgs());
                    return true;
                case Keys.F5:
                    if (btnImprimir.Enabled == true) btnImprimir_Click(new object(), new EventArgs());
                    return true;
                case Keys.F6:
                    if (btnEnviarEmail.Enabled == true) btnEnviarEmail_Click(new object(), new EventArgs());
                    return true;
                case Keys.F8:
                    if (btnNovaRequisição.Enabled) btnNovaRequisição_Click(new object(), new EventArgs());
                    return true;
                case Keys.F9:
                    if (btnSalvarRequisicao.Enabled) btnSalvarRequisicao_Click(new object(), new EventArgs());
                    return true;
                case Keys.F10:
                    if (btnFechar.Enabled == true) btnFecha_Click(new object(), new EventArgs());
                    return true;
                case Keys.F12:
                    this.Close();
                    return true;
                case Keys.Control | Keys.F:
                    btnLocCot_Click(new object(), new EventArgs());
                    return true;
                case Keys.Alt | Keys.Left:
                    if (btnVoltarP.Enabled) btnVoltarP_Click(new object(), new EventArgs());
                    return true;
                case Keys.Alt | Keys.Right:
                    if (btnAvancarP.Enabled) btnAvancarP_Click(new object(), new EventArgs());
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void picAtalhos_Click(object sender, EventArgs e)
        {
            // Fills the shortcut help list shown in a modal dialog; each pair of empty strings
            // adds a blank spacer line.
            Mestre.Ge_01_10 ver = new Mestre.Ge_01_10();
            ver.listView1.Items.Clear();
            ver.AdicionaAtalho("F1", "Nova Cotação");
            ver.AdicionaAtalho("F3", "Localiza Fornecedor");
            ver.AdicionaAtalho("", "");
            ver.AdicionaAtalho("F5", "Relatório da Cotação");
            ver.AdicionaAtalho("F6", "Enviar E-Mail");
            ver.AdicionaAtalho("F8", "Novo Produto");
            ver.AdicionaAtalho("", "");
            ver.AdicionaAtalho("F9", "Salva a Cotação");
            ver.AdicionaAtalho("F10", "Fecha a Cotação");
            ver.AdicionaAtalho("F12", "Fecha a Tela");
            ver.AdicionaAtalho("", "");
            ver.AdicionaAtalho("Ctrl + F", "Localizar Cotação");
            ver.AdicionaAtalho("Ctrl + Enter", "Adiciona o Fornecedor");
            ver.ShowDialog();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // tipo 0 previews the report on screen; any other value exports it to a PDF file.
            CriaRelatorio(0);
        }

        private void CriaRelatorio(int tipo)
        {
            // Commits both grids so that the values on screen match what the form holds before the
            // report is built.
            gridFornecedores.EndEdit();
            cotacaoGrid3.EndEdit();
            Ct_05_01 ct_05_01 = new Ct_05_01();
            int numeroCotacao;
            // TryParse leaves 0 when the text is not a number, so the query then asks for
            // quotation 0.
            int.TryParse(txtNumero.Text.Trim(), out numeroCotacao);
            // Joins quotation items with their order, supplier, product and supplier address for
            // this company and quotation number, ordered by item. pedido_original is built from an
            // array subquery cast to varchar. custos and observacao are filled with placeholder
            // values that the loop below replaces.
            strSQL = "SELECT c.record_id, c.item, c.empresa_id, c.pedido, c.produto_id, c.codigo, c.quantidade, c.valor, c.escolhido, c.ipi, c.icms, c.unidade, c.cotacao, Cast((Select array(SELECT pedido from pedido p1 where n_os = c.cotacao and p.empresa_id = p1.empresa_id and uso = 7)) as varchar) as pedido_original,  p.pedido_original as cod_pagamento,"
                   + " p.emissao, p.entrega, p.situacao, p.pedido_original AS cod_pagamento, p.venda_dia AS prazo, p.cliente_id AS fornecedor_id, '' as observacao, "
                   + " d.nome as fornecedor, d.cgc_cic, c.descricao as produto, estoque.nome AS produto2, p.uso,de.endereco, de.cep, de.cidade, de.estado, de.bairro, CAST(0 as double precision) as custos, "
                   + " (Select dc.descricao from diversos_contatos dc where  tipo =1 AND local = 1 and dc.empresa_id = d.record_id) AS telefone,(Select dc.descricao from diversos_contatos dc where tipo =3 AND dc.local =1 and dc.empresa_id = d.record_id) as email "
                   + " FROM cotacao c, pedido p, diversos d, estoque, diversos_enderecos de "
                   + " WHERE c.pedido = p.pedido AND c.empresa_id = p.empresa_id AND de.empresa_id = d.record_id "
                   + " AND p.cliente_id = d.record_id AND c.produto_id = estoque.record_id AND (c.empresa_id = " + Empresa.ToString() + ") AND (c.cotacao =" + numeroCotacao.ToString() + ") AND (p.uso = 8) AND de.tipo_endereco =1 Order by c.item";

            DataTable Tab = new DataTable();
            // Merge copies both the schema and the rows of the query result into an empty table,
            // which the loop below then edits.
            Tab.Merge(Consulta_SQL.RetornaDataSet(strSQL).Tables[0]);
            for (int i = 0; i < Tab.Rows.Count; i++)
            {
                if (string.IsNullOrEmpty(Tab.Rows[i]["produto"].ToString()))
                    Tab.Rows[i]["produto"] = Tab.Rows[i]["produto2"];
                double total = 0;
                // A message row for this order holds costs before ':' and the observation after
                // it. The costs are '|'-separated "name;value" entries. Example:
                // "FRETE;10|SEGURO;5|:entregar" gives the observation "entregar" and a total of
                // 15, with empty entries skipped.
                DataRow[] Existe = ct_06_00.dtMensagens.Select("numero = " + Tab.Rows[i]["pedido"]?.ToString());
                if (Existe.Length > 0)
                {
                    string[] mensagem = Existe[0]["descricao"].ToString().Split(':');
                    Tab.Rows[i]["observacao"] = mensagem[1];
                    if (mensagem.Length > 0)
                    {
                        string[] d = mensagem[0].ToString().Split('|');
                        foreach (string c in d)
                        {
                            if (!string.IsNullOrEmpty(c))
                            {
                                string[] e = c.Split(';');
                                total = total + Convert.ToDouble(e[1]);
                            }
                        }
                    }
                }
                // Orders with no message row get a cost total of 0.
                Tab.Rows[i]["custos"] = total;
            }

            // The edited table becomes the report data, and each parameter is set from form state
            // such as the company name, the user, the quotation number, the dates, the order list,
            // the situation text and the decimal places.
            ct_05_01.SetDataSource(Tab);
            ct_05_01.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
            ct_05_01.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
            ct_05_01.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtNumero.Text.Trim()));
            ct_05_01.DataDefinition.ParameterFields["emissao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtEmissao.Value.ToString("dd/MM/yyyy")));
            ct_05_01.DataDefinition.ParameterFields["entrega"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtEmissao.Value.ToString("dd/MM/yyyy")));
            ct_05_01.DataDefinition.ParameterFields["pedidos"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblPedidos.Text));
            ct_05_01.DataDefinition.ParameterFields["Situação"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(ckSituacao.Text));
            ct_05_01.DataDefinition.ParameterFields["casas_quantidade"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(casas_quantidade));
            ct_05_01.DataDefinition.ParameterFields["casas_valor"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(casas_unitario));
            ct_05_01.DataDefinition.ParameterFields["quebrar_pag"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(false));
            if (tipo == 0) relatorios_crystal.AbreTela(ct_05_01);
            else
            {
                // Asks for an output folder. Only a non-empty SelectedPath goes on to export, and
                // the file name is "Cotacao <number>.pdf" inside that folder.
                FolderBrowserDialog browserDialog = new FolderBrowserDialog();
                browserDialog.ShowDialog();

                string a = browserDialog.SelectedPath + "\\" + "Cotacao " + txtNumero.Text + ".pdf";

                if (!string.IsNullOrEmpty(browserDialog.SelectedPath))
                {
                    try
                    {
                        ExportOptions CrExportOptions;
                        DiskFileDestinationOptions CrDiskFileDestinationOptions = new DiskFileDestinationOptions();
                        PdfRtfWordFormatOptions CrFormatTypeOptions = new PdfRtfWordFormatOptions();
                        CrDiskFileDestinationOptions.DiskFileName = a;
                        // The report's own ExportOptions object is set to write a PDF file to disk
                        // at the chosen path before Export is called.
                        CrExportOptions = ct_05_01.ExportOptions;
                        {
                            CrExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                            CrExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                            CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                            CrExportOptions.FormatOptions = CrFormatTypeOptions;
                        }
                        ct_05_01.Export();
                        // After a successful export, the user can open the file with
                        // Process.Start.
                        if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show("Arquivo gerado com sucesso! Deseja visualizá-lo?", "Criar PDF", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            System.Diagnostics.Process.Start(a);
                    }
                    catch (System.IO.IOException ex)
                    {
                        // I/O errors are only shown to the user. Any other error is shown and also
                        // logged through relata_erros with the form name, the method name and the
                        // stack trace.
                        MessageBox.Show(ex.Message, "Erro de entrada e saída!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Erro!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        sql_padrao_.relata_erros(Name, ex.Message, "CriaRelatorio()", ex.StackTrace);
                    }
                }
            }
        }


    }
}
