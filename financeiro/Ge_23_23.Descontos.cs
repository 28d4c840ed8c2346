/*
 * Validates and recomputes order discounts, toggles the entry or exit flag on each order item,
 * loads exchange quotes and converts item prices with them, and runs single actions such as saving
 * a tracking code, clearing the carrier, printing a consignment report and starting a return.
 * Every routine works on the order held in dts4.pedido and its items in dts4.pedido_item, and
 * queries are scoped by Empresa. The field ge is a one-shot flag: when it is non-empty, the
 * entry/exit handlers force the exit path and then clear it, so the next event takes the
 * user-driven path. The discount checks read the TetoDescontoEmpresa and TetoDescontoProduto
 * ceilings and may open a login dialog that authorizes an over-limit percentage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using Meus_Controles;

namespace financeiro
{
    public partial class Ge_23_23 : Form_pai2
    {
        /// <summary>
        /// Veficação se o percentual de desconto geral do pedido atende o percentual máximo de desconto permitido pela empresa.
        /// </summary>
        /// <returns>Retorna true caso atenda e false caso o percentual de desconto esteja além do permitido pela empresa.</returns>
        public Boolean DescontoEmpresa()
        {
            // Both flags start true, so when the ceiling check is skipped or passes, the method
            // returns true without asking anyone.
            bool a = true;
            bool liberar = true;
            // A ceiling equal to 999 turns the company check off entirely; any other value is
            // compared against the typed percentage.
            if (TetoDescontoEmpresa != 999)
            {
                if (Convert.ToDouble(txtDescPercent.Text) > TetoDescontoEmpresa)
                {
                    // Users whose TipoUsuario is 2 bypass the over-limit prompt and are always
                    // allowed.
                    if (Ge_00_00.mestre.TipoUsuario != 2)
                    {
                        MessageBox.Show("Percentual de desconto superior ao definido para a empresa! Desconto máximo: " + TetoDescontoEmpresa.ToString("n2") + "!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The login dialog is modal, so execution waits here until it closes; its
                        // libera flag becomes the result, and its usuario is copied into
                        // nome_usuario whether or not authorization was granted.
                        padrao.Pa_20_00 login = new padrao.Pa_20_00();
                        login.ShowDialog();
                        nome_usuario = login.usuario;
                        a = login.libera;

                        liberar = a;

                        // This if/else leaves liberar with the value it already holds from the
                        // dialog.
                        if (liberar)
                            liberar = true;
                        else
                            liberar = false;
                    }
                    else
                        liberar = true;
                }
                else
                    liberar = true;
            }

            // Example: with a ceiling of 10 and a typed 12,50, a user whose TipoUsuario is not 2
            // gets the prompt, and the result is whatever the login dialog returned.
            return liberar;
        }

        /// <summary>
        /// Veficação se o percentual de desconto geral do pedido atende o percentual máximo de desconto permitido pelo produto.
        /// </summary>
        /// <returns>Retorna true caso atenda e false caso o percentual de desconto esteja além do definido pelo produto.</returns>
        public Boolean DescontoProduto()
        {
            // Same flow as DescontoEmpresa, but checked against the product ceiling; callers that
            // need both limits must call both methods, because each one may open its own login
            // dialog.
            bool a = true;
            bool liberar = true;
            // A value of 999 disables the product check, just as it does for the company ceiling.
            if (TetoDescontoProduto != 999)
            {
                if (Convert.ToDouble(txtDescPercent.Text) > TetoDescontoProduto)
                {
                    // Users whose TipoUsuario is 2 skip the prompt here too.
                    if (Ge_00_00.mestre.TipoUsuario != 2)
                    {
                        MessageBox.Show("Percentual de desconto superior ao definido para o produto! Desconto máximo: " + TetoDescontoProduto.ToString("n2") + "!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The dialog result is stored in nome_usuario and decides the return
                        // value, exactly as in the company check.
                        padrao.Pa_20_00 login = new padrao.Pa_20_00();
                        login.ShowDialog();
                        nome_usuario = login.usuario;
                        a = login.libera;
                        liberar = a;

                        if (liberar)
                            liberar = true;
                        else
                            liberar = false;
                    }
                    else
                        liberar = true;
                }
                else
                    liberar = true;
            }

            // Returns false only when the percentage is above the product ceiling and the login
            // dialog denies authorization.
            return liberar;
        }

        ///<summary>
        ///Calcula o desconto geral a partir da soma do desconto desconto (caso o tipo desconto é por item).
        ///</summary>
        public void CalculaDescontoPorItem()
        {
            // Only discount type 1 (per item) sums the rows; for any other type, txtDesconto keeps
            // whatever it already shows.
            if (tipo_desconto == 1)
            {
                Double somadesconto = 0;
                for (int a = 0; a < dts4.pedido_item.Rows.Count; a++)
                {
                    // Deleted rows throw when their fields are read, and detached rows no longer
                    // belong to the order, so both are excluded from the sum.
                    if (dts4.pedido_item.Rows[a].RowState != System.Data.DataRowState.Deleted && dts4.pedido_item.Rows[a].RowState != System.Data.DataRowState.Detached)
                    {
                        somadesconto = somadesconto + Convert.ToDouble(dts4.pedido_item[a]["desconto"]);
                    }
                }
                // "n2" formats the sum with two decimals and group separators in the current
                // culture, for example 1234.5 becomes 1.234,50 under a comma-decimal culture.
                txtDesconto.Text = somadesconto.ToString("n2");
            }
        }

        /// <summary>
        /// Closes the discount panel, resets it to value mode, and re-enables the client, button,
        /// tab and grid controls.
        /// </summary>
        private void label31_Click(object sender, EventArgs e)
        {
            pnDesconto.Visible = false;
            rbDescValor.Checked = true;
            lbl_dados.Enabled = true;
            cb_clientes.Enabled = true;
            txtCgc.Enabled = true;
            btnCliente.Enabled = true;
            panel_botoes.Enabled = true;
            tabMae.Enabled = true;
            panel_botoes_grid.Enabled = true;
        }

        /// <summary>
        /// Lets through only digits, Enter, Backspace and the comma (char 44); setting Handled
        /// discards any other typed character. char.IsNumber also accepts other Unicode numeric
        /// characters.
        /// </summary>
        private void txtDescPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)Keys.Return) && !(e.KeyChar == (char)Keys.Back) && !(e.KeyChar == 44))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Same keystroke filter as the percent box, applied to the discount value box.
        /// </summary>
        private void txtDescValor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)Keys.Return) && !(e.KeyChar == (char)Keys.Back) && !(e.KeyChar == 44))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Keeps the percent box in step with the typed discount value, measured against the total
        /// of the grid row that currently has focus.
        /// </summary>
        private void txtDescValor_TextChanged(object sender, EventArgs e)
        {
            double valor = 0;
            // Nothing is recomputed when the grid has no current row.
            if (grid1.CurrentRow == null)
                return;
            double val_sub = Convert.ToDouble(grid1.CurrentRow.Cells["total"].Value);

            // When the box is blank or TryParse fails, valor stays 0 and the percentage becomes
            // 0,00.
            if (!String.IsNullOrEmpty(txtDescValor.Text.Trim()))
                double.TryParse(txtDescValor.Text, out valor);

            // A zero total short-circuits to 0, which avoids a decimal DivideByZeroException.
            // Example: a total of 200 and a value of 15 give 15 × 100 / 200 = 7,50.
            txtDescPercent.Text = (val_sub == 0 ? 0 : (Convert.ToDecimal(valor) * 100) / Convert.ToDecimal(val_sub)).ToString("n2");
        }

        private void btnImpLaser_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves txtRastreio as the tracking code of the order typed in txtPedido, but only after
        /// confirming that this order number exists for the company.
        /// </summary>
        private void btnSalvarRastreio_Click(object sender, EventArgs e)
        {
            comandos_sql comand = new comandos_sql();
            List<string> cmds = new List<string>();
            long numeroPedido;

            // A blank or non-numeric order number ends the method silently, with no message.
            if (!String.IsNullOrEmpty(txtPedido.Text) && long.TryParse(txtPedido.Text, out numeroPedido))
            {
                // Clearing first stops rows from an earlier lookup from counting as a match for
                // this order.
                dtPedidoExistente.Clear();
                dtPedidoExistente.Merge(comand.RetornaDataSet("SELECT pedido FROM pedido WHERE empresa_id = " + Empresa + " AND pedido = " + numeroPedido).Tables[0], true, MissingSchemaAction.Add);

                if (dtPedidoExistente.Rows.Count > 0)
                {
                    // Single quotes are doubled so the typed code stays inside the SQL literal.
                    // The extra uso = 1 condition means an order that exists but has another uso
                    // updates no rows, and that case ends in the error message.
                    cmds.Add("UPDATE pedido SET codigo_rastreio = '" + txtRastreio.Text.Trim().Replace("'", "''") + "' WHERE uso = 1 AND empresa_id = " + Empresa + " AND pedido = " + dtPedidoExistente.Rows[0]["pedido"]?.ToString() + " ");

                    // RetornaUpdate's return value is read as the affected-row count; any value
                    // above zero is treated as success.
                    long salvar = comand.RetornaUpdate(cmds);
                    if (salvar > 0)
                    {
                        MessageBox.Show("Código de rastreio atualizado com sucesso!", "Atualizar", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Erro ao atualizar!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        /// <summary>
        /// Unlinks the carrier: it clears the carrier fields and writes the Tag value "0" into the
        /// order's transporte_id.
        /// </summary>
        private void btnExcluirTransp_Click(object sender, EventArgs e)
        {
            txtCnpjTransp.Text = "";
            txtDescricaoTransportadora.Text = "";
            txtCnpjTransp.Tag = "0";

            // The database is changed only when an order row is loaded; the cleared text boxes and
            // Tag apply either way.
            if (dts4.pedido.Rows.Count > 0)
            {
                // The statement uses the record_id of the first pedido row. It changes only the
                // database, not the transporte_id held in dts4.pedido.
                ConsultaSQL.RetornaDataSet("UPDATE pedido SET transporte_id = " + txtCnpjTransp.Tag?.ToString() + " WHERE empresa_id = " + Empresa
                    + " AND record_id = " + dts4.pedido.Rows[0]["record_id"]?.ToString());
            }
        }

        /// <summary>
        /// Sets the operacao flag of every item to match the entry/exit choice. btnDevolver also
        /// calls it directly, passing ckEntrada as the sender.
        /// </summary>
        private void ckEntrada_Click(object sender, EventArgs e)
        {
            Boolean valor_operacao = false;

            // A non-empty ge means the change came from the sale-type combo, so the exit side is
            // forced no matter which box was clicked.
            if (!String.IsNullOrEmpty(ge))
            {
                // veio do combo tipo venda...
                valor_operacao = false;
                ckEntrada.Checked = false;
                // In this branch only tipo 2 items are forced true, every other item gets false,
                // and rows are read without checking RowState.
                for (int lin = 0; lin < dts4.pedido_item.Rows.Count; lin++)
                {
                    if (Convert.ToInt32(dts4.pedido_item.Rows[lin]["tipo"]) == 2)
                    {
                        dts4.pedido_item.Rows[lin]["operacao"] = true;
                    }
                    else
                    {
                        dts4.pedido_item.Rows[lin]["operacao"] = valor_operacao;
                    }
                }

                if (!(ckEntrada.Checked) && !(ckSaida.Checked))
                    ckSaida.Checked = true;

                // Clearing ge makes the next click take the user-driven branch.
                ge = "";
            }
            else
            {
                // nao veio do combo ->
                if (((CheckBox)sender).Name == "ckEntrada")
                {
                    valor_operacao = true;
                    ckSaida.Checked = false;

                    // If the user just unchecked Entrada, it is re-checked, so clicking it never
                    // leaves both boxes empty.
                    if (!(ckEntrada.Checked) && !(ckSaida.Checked))
                        ckEntrada.Checked = true;
                }
                else
                {
                    valor_operacao = false;
                    ckEntrada.Checked = false;
                }

                for (int lin = 0; lin < dts4.pedido_item.Rows.Count; lin++)
                {
                    // Deleted rows are skipped because reading their tipo would throw.
                    if (dts4.pedido_item.Rows[lin].RowState == DataRowState.Deleted) continue;
                    // Items of tipo 2 or 12 always get operacao true; all others follow the
                    // selected direction.
                    if (Convert.ToInt32(dts4.pedido_item.Rows[lin]["tipo"]) == 2 || Convert.ToInt32(dts4.pedido_item.Rows[lin]["tipo"]) == 12)
                    {
                        dts4.pedido_item.Rows[lin]["operacao"] = true;
                    }
                    else
                    {
                        dts4.pedido_item.Rows[lin]["operacao"] = valor_operacao;
                    }
                }

                // Guarantees that at least one box stays checked, falling back to Saída.
                if (!(ckEntrada.Checked) && !(ckSaida.Checked))
                    ckSaida.Checked = true;
            }
        }

        /// <summary>
        /// Same logic as ckEntrada_Click, run on CheckedChanged; its loop also skips detached rows.
        /// </summary>
        private void ckEntrada_CheckedChanged(object sender, EventArgs e)
        {
            Boolean valor_operacao = false;

            // The combo-driven branch works exactly as in the Click handler, including clearing ge
            // at the end.
            if (!String.IsNullOrEmpty(ge))
            {
                // veio do combo tipo venda...
                valor_operacao = false;
                ckEntrada.Checked = false;
                for (int lin = 0; lin < dts4.pedido_item.Rows.Count; lin++)
                {
                    if (Convert.ToInt32(dts4.pedido_item.Rows[lin]["tipo"]) == 2)
                    {
                        dts4.pedido_item.Rows[lin]["operacao"] = true;
                    }
                    else
                    {
                        dts4.pedido_item.Rows[lin]["operacao"] = valor_operacao;
                    }
                }

                if (!(ckEntrada.Checked) && !(ckSaida.Checked))
                    ckSaida.Checked = true;

                ge = "";
            }
            else
            {
                // nao veio do combo ->
                if (((CheckBox)sender).Name == "ckEntrada")
                {
                    valor_operacao = true;
                    ckSaida.Checked = false;

                    if (!(ckEntrada.Checked) && !(ckSaida.Checked))
                        ckEntrada.Checked = true;
                }
                else
                {
                    valor_operacao = false;
                    ckEntrada.Checked = false;
                }

                for (int lin = 0; lin < dts4.pedido_item.Rows.Count; lin++)
                {
                    // Both deleted and detached rows are left untouched.
                    if (dts4.pedido_item.Rows[lin].RowState != System.Data.DataRowState.Deleted
                        && (dts4.pedido_item.Rows[lin].RowState != System.Data.DataRowState.Detached))
                    {
                        if (Convert.ToInt32(dts4.pedido_item.Rows[lin]["tipo"]) == 2 || Convert.ToInt32(dts4.pedido_item.Rows[lin]["tipo"]) == 12)
                        {
                            dts4.pedido_item.Rows[lin]["operacao"] = true;
                        }
                        else
                        {
                            dts4.pedido_item.Rows[lin]["operacao"] = valor_operacao;
                        }
                    }
                }

                // Falls back to Saída when neither box is checked.
                if (!(ckEntrada.Checked) && !(ckSaida.Checked))
                    ckSaida.Checked = true;
            }
        }

        /// <summary>
        /// Opens the quote-maintenance dialog modally; the FormClosing subscription reloads the
        /// selected currency's quote while the dialog closes, before ShowDialog returns.
        /// </summary>
        private void btnAtualizarCotacao_Click(object sender, EventArgs e)
        {
            padrao.Pa_28_00 f = new padrao.Pa_28_00();
            f.FormClosing += new FormClosingEventHandler(pa_28_00_Form_Closing);
            f.ShowDialog();
        }

        public void pa_28_00_Form_Closing(object sender, EventArgs e)
        {
            // Only the first character of the combo text is used as the currency code, for example
            // "2 - DÓLAR(US$)" gives 2. An empty combo text makes Substring throw.
            string moedade = cbCambio.Text.Substring(0, 1);
            DataTable dt = new DataTable();
            dt.Rows.Clear();
            // Merge with MissingSchemaAction.Add builds the empty table's columns from the query
            // result.
            dt.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM moedas WHERE empresa_id = " + Empresa + " AND de = " + moedade + " ").Tables[0], true, MissingSchemaAction.Add);

            if (dt.Rows.Count > 0)
            {
                // The constant patterns match the boxed "de" value only when it is an int; a value
                // of any other numeric type falls to default and leaves both fields unchanged.
                switch (dt.Rows[0]["de"])
                {
                    case 1:
                        cbCambio.Text = "1 - REAL(R$)";
                        // The quote is shown with the default ToString of the stored value,
                        // without n2 formatting.
                        txtCotacaoDia.Text = dt.Rows[0]["valor"].ToString();
                        break;
                    case 2:
                        cbCambio.Text = "2 - DÓLAR(US$)";
                        txtCotacaoDia.Text = dt.Rows[0]["valor"].ToString();
                        break;
                    case 3:
                        cbCambio.Text = "3 - EURO(€)";
                        txtCotacaoDia.Text = dt.Rows[0]["valor"].ToString();
                        break;
                    case 4:
                        cbCambio.Text = "4 - GUARANI(₲)";
                        txtCotacaoDia.Text = dt.Rows[0]["valor"].ToString();
                        break;
                    case 5:
                        cbCambio.Text = "5 - PESO ARGENTINA($)";
                        txtCotacaoDia.Text = dt.Rows[0]["valor"].ToString();
                        break;
                    case 6:
                        cbCambio.Text = "6 - PESO CHILE($)";
                        txtCotacaoDia.Text = dt.Rows[0]["valor"].ToString();
                        break;
                    case 7:
                        cbCambio.Text = "7 - LIBRA REINO UNIDO(£)";
                        txtCotacaoDia.Text = dt.Rows[0]["valor"].ToString();
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // When the company has no quote for that currency, the form falls back to Real at
                // 1,00.
                cbCambio.Text = "1 - REAL(R$)";
                txtCotacaoDia.Text = "1,00";
            }
        }

        /// <summary>
        /// Runs the same lookup as pa_28_00_Form_Closing when the user commits a currency choice,
        /// refilling the combo text and the day's quote.
        /// </summary>
        private void cbCambio_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string moedade = cbCambio.Text.Substring(0, 1);
            DataTable dt = new DataTable();
            dt.Rows.Clear();
            // The query and the switch below match the closing handler, so a change to one usually
            // needs the same change in the other.
            dt.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM moedas WHERE empresa_id = " + Empresa + " AND de = " + moedade + " ").Tables[0], true, MissingSchemaAction.Add);

            if (dt.Rows.Count > 0)
            {
                switch (dt.Rows[0]["de"])
                {
                    case 1:
                        cbCambio.Text = "1 - REAL(R$)";
                        txtCotacaoDia.Text = dt.Rows[0]["valor"].ToString();
                        break;
                    case 2:
                        cbCambio.Text = "2 - DÓLAR(US$)";
                        txtCotacaoDia.Text = dt.Rows[0]["valor"].ToString();
                        break;
                    case 3:
                        cbCambio.Text = "3 - EURO(€)";
                        txtCotacaoDia.Text = dt.Rows[0]["valor"].ToString();
                        break;
                    case 4:
                        cbCambio.Text = "4 - GUARANI(₲)";
                        txtCotacaoDia.Text = dt.Rows[0]["valor"].ToString();
                        break;
                    case 5:
                        cbCambio.Text = "5 - PESO ARGENTINA($)";
                        txtCotacaoDia.Text = dt.Rows[0]["valor"].ToString();
                        break;
                    case 6:
                        cbCambio.Text = "6 - PESO CHILE($)";
                        txtCotacaoDia.Text = dt.Rows[0]["valor"].ToString();
                        break;
                    case 7:
                        cbCambio.Text = "7 - LIBRA REINO UNIDO(£)";
                        txtCotacaoDia.Text = dt.Rows[0]["valor"].ToString();
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // A missing quote row resets the form to Real at 1,00.
                cbCambio.Text = "1 - REAL(R$)";
                txtCotacaoDia.Text = "1,00";
            }
        }

        /// <summary>
        /// Recomputes each item's unit price as its table-1 sale price multiplied by the quote
        /// shown in txtCotacaoDia.
        /// </summary>
        private void btnAtualizarPrecoProduto_Click(object sender, EventArgs e)
        {
            List<string> cmdsel = new List<string>();
            DataTable dtSelecionados;
            if (dts4.pedido_item.Rows.Count > 0)
            {
                // The codes are collected only if the user answers Yes; otherwise cmdsel stays
                // empty and the method returns below.
                if (DialogResult.Yes == MessageBox.Show("Deseja realmente realizar a atualização do valor unitário do(s) produto(s) deste pedido, com relação ao valor de cotação do dia referente ao câmbio escolhido?" +
                    "\n\nLembrando que, para a conversão, será utilizado o preço de venda referente à tabela 1.", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                    {
                        if (dts4.pedido_item.Rows[i].RowState != System.Data.DataRowState.Deleted
                            && (dts4.pedido_item.Rows[i].RowState != System.Data.DataRowState.Detached))
                        {
                            // Each code is quoted with its single quotes doubled so it can go
                            // inside the IN list.
                            cmdsel.Add("'" + dts4.pedido_item.Rows[i]["codigo"]?.ToString().Replace("'", "''") + "'");
                        }
                    }
                }
            }

            if (cmdsel.Count == 0)
                return;

            dtSelecionados = new DataTable();
            // Only prices from tabela 1 are read, which matches the confirmation message.
            dtSelecionados.Merge(ConsultaSQL.RetornaDataSet("SELECT codigo, valor FROM estoque_venda WHERE empresa_id = " + Empresa + " AND tabela = 1 AND codigo in (" + String.Join(",", cmdsel) + ")").Tables[0], true, MissingSchemaAction.Add);

            for (int k = 0; k < dtSelecionados.Rows.Count; k++)
            {
                // DataTable.Select returns current rows only, so deleted items are never repriced.
                DataRow[] SelectedRows = dts4.pedido_item.Select("codigo = '" + dtSelecionados.Rows[k]["codigo"]?.ToString().Replace("'", "''") + "'");
                if (SelectedRows.Length > 0)
                {
                    SelectedRows[0]["unitario"] = Convert.ToDouble(dtSelecionados.Rows[k]["valor"]) * Convert.ToDouble(txtCotacaoDia.Text);
                    // totalpedido runs after each repriced item, so the totals follow every
                    // change.
                    totalpedido();
                }
            }
        }

        /// <summary>
        /// Builds the order printout through monta_nfe from the number in txtPedido; a blank or
        /// non-numeric number makes Convert.ToInt32 throw.
        /// </summary>
        private void bematechToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Mestre.classes.monta_nfe abc = new monta_nfe();
            abc.MontaRelPedidoVenda(Convert.ToInt32(txtPedido.Text), true, 0, false, 1, true);
        }

        /// <summary>
        /// Builds the consignment report: one row per order item with its lots, the company
        /// parameter of item 48, and the client's address, then opens the report on screen.
        /// </summary>
        private void consignaçãoDeMateriaisPermanenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dtItens = new DataTable();
            dtItens.Columns.Add("codigo", typeof(string));
            dtItens.Columns.Add("produto", typeof(string));
            dtItens.Columns.Add("codigo_anvisa", typeof(string));
            dtItens.Columns.Add("lotes", typeof(string));
            dtItens.Columns.Add("qtd_lote", typeof(string));

            // Every row of pedido_item is copied, with no RowState filter.
            for (int linha = 0; linha < dts4.pedido_item.Rows.Count; linha++)
            {
                DataRow dr = dtItens.NewRow();
                dr["codigo"] = dts4.pedido_item.Rows[linha]["codigo"];
                dr["produto"] = dts4.pedido_item.Rows[linha]["produto"];
                dr["codigo_anvisa"] = dts4.pedido_item.Rows[linha]["codigo_anvisa"];

                // An item's lots come from dtProdutosLote rows with the same code; items without
                // lots leave both lot columns null.
                DataRow[] SelectedRows = dtProdutosLote.Select("codigo = '" + dts4.pedido_item.Rows[linha]["codigo"]?.ToString() + "'");
                if (SelectedRows.Length > 0)
                {
                    List<string> lotes = new List<string>();
                    List<string> qtd_lote = new List<string>();
                    for (int i = 0; i < SelectedRows.Length; i++)
                    {
                        lotes.Add(SelectedRows[i]["lote"].ToString());
                        qtd_lote.Add(SelectedRows[i]["quantidade"].ToString());
                    }
                    // Lots and quantities are joined in the same order, so positions line up.
                    // Example: lot A1 with 3 and lot B2 with 5 give "A1 | B2" and "3 | 5".
                    dr["lotes"] = String.Join(" | ", lotes);
                    dr["qtd_lote"] = String.Join(" | ", qtd_lote);
                }

                dtItens.Rows.Add(dr);
            }

            DataTable dtParametro = new DataTable();
            // The report's empresa_parametro table receives this row when it exists, and an empty
            // string as its source otherwise.
            dtParametro.Merge(ConsultaSQL.RetornaDataSet("SELECT campo_byte FROM empresa_parametro WHERE empresa_id = " + Empresa + " AND item = 48").Tables[0], true, MissingSchemaAction.Add);

            // All four tables are matched on the order's cliente_id. Address type 1, contact tipo
            // 1 (phone) and contact tipo 3 (email) must all exist, or the query returns no row and
            // Rows[0] below throws.
            DataTable dados = ConsultaSQL.RetornaDataSet("SELECT de.numero_imovel, de.complemento, de.cep, de.endereco, de.cidade, de.bairro, de.estado, dc.descricao AS telefone_cliente, dc2.descricao AS email_cliente, " +
                "d.cgc_cic AS cnpj_cliente, d.nome AS nome_cliente FROM diversos_enderecos de,diversos_contatos dc, diversos_contatos dc2,diversos d WHERE de.empresa_id = " +
                "" + dts4.pedido.Rows[0]["cliente_id"]?.ToString() + " AND de.tipo_endereco = 1 AND dc.empresa_id =de.empresa_id AND dc.local = 1 AND dc.tipo = 1 " +
                "AND dc2.empresa_id = de.empresa_id AND dc2.local = 1 AND dc2.tipo = 3 AND d.record_id = de.empresa_id").Tables[0];

            var consignacao = new Fa_17_15();
            if (dtParametro.Rows.Count > 0)
                consignacao.Database.Tables["empresa_parametro"].SetDataSource(dtParametro);
            else
                consignacao.Database.Tables["empresa_parametro"].SetDataSource("");

            consignacao.Database.Tables["pedido_item"].SetDataSource(dtItens);
            consignacao.DataDefinition.ParameterFields["cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cb_clientes.Text));
            // The address is formatted as "endereco,numero - bairro - cidade - estado".
            consignacao.DataDefinition.ParameterFields["endereco_cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dados.Rows[0]["endereco"]?.ToString() + "," + dados.Rows[0]["numero_imovel"]?.ToString() + " - " +
                "" + dados.Rows[0]["bairro"]?.ToString()
                + " - " + dados.Rows[0]["cidade"]?.ToString() + " - " + dados.Rows[0]["estado"]?.ToString()));
            consignacao.DataDefinition.ParameterFields["data"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts4.pedido.Rows[0]["emissao"]));
            consignacao.DataDefinition.ParameterFields["pedido"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts4.pedido.Rows[0]["pedido"]));
            // The report reads the order's emission date and number from the first pedido row, so
            // an order must be loaded.
            relatorios_crystal.AbreTela(consignacao);
        }

        /// <summary>
        /// These two menu items only change ckBalanca's caption between the two modes.
        /// </summary>
        private void balançaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ckBalanca.Text = "Balança";
        }

        private void qrCodeWelnozoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ckBalanca.Text = "QrCode";
        }

        /// <summary>
        /// Shows the mode menu under the mouse. The horizontal position adds the offsets of the
        /// containing panels and the button, while the vertical one adds only panel_botoes's Y to
        /// the click position.
        /// </summary>
        private void btnMudaIntCod_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point p = new Point(this.panel_botoes.Location.X + this.painel_com_bordas4.Location.X + this.btnMudaIntCod.Location.X +
                    e.Location.X, this.panel_botoes.Location.Y + e.Location.Y);
                // PointToScreen converts the form's client coordinates into the screen coordinates
                // that ContextMenuStrip.Show expects.
                contextMenuStrip3.Show(base.PointToScreen(p));
            }
        }

        /// <summary>
        /// Same body as ckEntrada_CheckedChanged; the sender's Name, not the handler, decides the
        /// direction.
        /// </summary>
        private void ckSaida_CheckedChanged(object sender, EventArgs e)
        {
            Boolean valor_operacao = false;

            // Combo-driven path: forces exit, marks only tipo 2 as true, then clears ge.
            if (!String.IsNullOrEmpty(ge))
            {
                // veio do combo tipo venda...
                valor_operacao = false;
                ckEntrada.Checked = false;
                for (int lin = 0; lin < dts4.pedido_item.Rows.Count; lin++)
                {
                    if (Convert.ToInt32(dts4.pedido_item.Rows[lin]["tipo"]) == 2)
                    {
                        dts4.pedido_item.Rows[lin]["operacao"] = true;
                    }
                    else
                    {
                        dts4.pedido_item.Rows[lin]["operacao"] = valor_operacao;
                    }
                }

                if (!(ckEntrada.Checked) && !(ckSaida.Checked))
                    ckSaida.Checked = true;

                ge = "";
            }
            else
            {
                // nao veio do combo ->
                if (((CheckBox)sender).Name == "ckEntrada")
                {
                    valor_operacao = true;
                    ckSaida.Checked = false;

                    if (!(ckEntrada.Checked) && !(ckSaida.Checked))
                        ckEntrada.Checked = true;
                }
                else
                {
                    valor_operacao = false;
                    ckEntrada.Checked = false;
                }

                for (int lin = 0; lin < dts4.pedido_item.Rows.Count; lin++)
                {
                    // Deleted and detached items are skipped, as in the other CheckedChanged
                    // handler.
                    if (dts4.pedido_item.Rows[lin].RowState != System.Data.DataRowState.Deleted
                        && (dts4.pedido_item.Rows[lin].RowState != System.Data.DataRowState.Detached))
                    {
                        if (Convert.ToInt32(dts4.pedido_item.Rows[lin]["tipo"]) == 2 || Convert.ToInt32(dts4.pedido_item.Rows[lin]["tipo"]) == 12)
                        {
                            dts4.pedido_item.Rows[lin]["operacao"] = true;
                        }
                        else
                        {
                            dts4.pedido_item.Rows[lin]["operacao"] = valor_operacao;
                        }
                    }
                }

                // Leaves Saída checked when both boxes would otherwise be empty.
                if (!(ckEntrada.Checked) && !(ckSaida.Checked))
                    ckSaida.Checked = true;
            }
        }

        /// <summary>
        /// Unlocks the footer configuration controls only when the modal login dialog grants
        /// authorization; otherwise they stay disabled.
        /// </summary>
        private void btnDesbloquearConfig_Click(object sender, EventArgs e)
        {
            padrao.Pa_20_00 login = new padrao.Pa_20_00();
            login.ShowDialog();

            if (login.libera)
            {
                txtRodapePadrao.Enabled = true;
                panel4.Enabled = true;
                panel20.Enabled = true;
                btnSalvaRodape.Enabled = true;
            }
        }

        private void pedidoComImpostoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the tax view only after VerificaNotaFechada returns true, and CalcImpostos
            // runs first with the rule id from PegaIDRegra, so the taxes are computed before the
            // form appears.
            if (VerificaNotaFechada())
            {
                CalcImpostos(PegaIDRegra());
                // The form is opened non-modally, so this method returns at once.
                Ge_23_10 a = new Ge_23_10(4);
                a.Show();
            }
        }

        private void btnDevolver_Click(object sender, EventArgs e)
        {
            try
            {
                // A return needs a loaded order with items and situacao true. A DBNull situacao
                // fails the bool cast, and the catch below shows that error's message.
                if (dts4.pedido_item.Rows.Count > 0 && dts4.pedido.Rows.Count > 0 && ((bool)dts4.pedido.Rows[0]["situacao"]))
                {
                    // tipo_devolucao and pega_numero_pedido are set before Ge_22_00 is created, so
                    // it can read them while it loads.
                    tipo_devolucao = true;
                    pega_numero_pedido = txtPedido.Text.Trim();
                    Ge_22_00 abrir = new Ge_22_00(true);
                    // Ge_22_00 is prepared in return mode with its panels and insert/remove
                    // buttons hidden. Its insert and group handlers are then called directly for
                    // this order number, in that order.
                    abrir.CarregaLoad();
                    abrir.pedido_devolucao = true;
                    abrir.panel5.Visible = false;
                    abrir.panel1.Visible = false;
                    abrir.panel2.Visible = false;
                    abrir.panel4.Visible = false;
                    abrir.panel3.Visible = false;

                    abrir.btnInserir.Visible = false;
                    abrir.btnRemove.Visible = false;

                    abrir.txtPedido.Text = txtPedido.Text.Trim();
                    abrir.btnInserir_Click(new object(), new EventArgs());
                    abrir.btnAgrupar_Click(new object(), new EventArgs());

                    for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                    {
                        if (dts4.pedido_item.Rows[i].RowState != System.Data.DataRowState.Deleted
                        && (dts4.pedido_item.Rows[i].RowState != System.Data.DataRowState.Detached))
                        {
                            // The first digit of each item's cfo is switched: 5 becomes 1 and 6
                            // becomes 2, so 5102 becomes 1102 and 6108 becomes 2108. Any other
                            // first digit is left as is, and an empty cfo makes Substring throw
                            // into the catch.
                            if (dts4.pedido_item.Rows[i]["cfo"].ToString().Substring(0, 1) == "5")
                                dts4.pedido_item.Rows[i]["cfo"] = ("1" + dts4.pedido_item.Rows[i]["cfo"].ToString().Substring(1));
                            else if (dts4.pedido_item.Rows[i]["cfo"].ToString().Substring(0, 1) == "6")
                                dts4.pedido_item.Rows[i]["cfo"] = ("2" + dts4.pedido_item.Rows[i]["cfo"].ToString().Substring(1));
                        }
                    }

                    // Entrada is checked and the Click handler is called with ckEntrada as the
                    // sender. If ge is empty, that marks every non-tipo-2/12 item with operacao
                    // true; if ge is set, the combo branch runs instead and unchecks Entrada.
                    ckSaida.Checked = false;
                    ckEntrada.Checked = true;
                    ckEntrada_Click(ckEntrada, new EventArgs());
                }
                else
                {
                    // The exception only carries the message to the catch; any other error inside
                    // the try is shown in the same warning box.
                    throw new Exception("Para realizar a devolução do(s) produto(s), primeiro, pesquise o pedido. O pedido deverá estar fechado!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
