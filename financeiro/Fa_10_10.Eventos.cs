/*
 * Event handlers of an order payment screen: the operator picks a till, loads an order by its
 * number, opens a payment dialog for each payment method and can free an order marked as in use.
 * Payments live in dt_caixa_movimento, and each row there carries the tipo of its method; the
 * loaded order lives in dt_pedido. Every payment handler reads the first row of dt_pedido as the
 * order and needs Caixa_id to be set. So a till must be picked and an order loaded before a
 * payment can be entered. After any payment change, soma_totais and calcula_lancamentos run again
 * so the totals match the movements.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace financeiro
{
    public partial class Fa_10_10
    {
        /// <summary>Leaving the order number loads the order (pesquisa_pedido).</summary>
        private void txt_pedido_Validating(object sender, CancelEventArgs e)
        {
            // e.Cancel is never set, so focus always leaves the field, whatever the search finds.
            pesquisa_pedido();
        }

        /// <summary>
        /// A till button (Monta_botoes) picks the till the payments go to. An open till (its Tag holds
        /// the caixa record_id) is taken; a closed one is refused; one not opened today can be opened
        /// in Fa_11_00, after which the buttons are rebuilt.
        /// </summary>
        private void btn_caixa_Click(object sender, EventArgs e)
        {
            Control botao = (Control)sender;
            // Convert.ToString turns a null Tag into an empty string, which fails the TryParse
            // below, so the click does nothing.
            string tag = Convert.ToString(botao.Tag);
            if (tag == "fechado")
            {
                MessageBox.Show("O caixa de " + botao.Text + " já foi fechado hoje!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (tag == "nao_aberto")
            {
                if (DialogResult.Yes == MessageBox.Show("Caixa não aberto no dia! Deseja abrí-lo?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    Fa_11_00 abertura = new Fa_11_00();
                    abertura.ShowDialog();
                    // The old buttons are removed before they are rebuilt, so the set shows each
                    // till's state after the opening dialog; the user must then click a till again
                    // to select it.
                    group_caixas.Controls.Clear();
                    Monta_botoes();
                }
                return;
            }
            int caixa;
            // Only a positive number in the Tag selects a till: "7" selects till 7, while "0" or
            // any other text is ignored.
            if (!int.TryParse(tag, out caixa) || caixa <= 0) return;
            Caixa_id = caixa;
            label_controles2.Text = "Caixa: " + botao.Text;
            // Disabling the group keeps the chosen till fixed; the till buttons can't be clicked
            // again until the group is enabled.
            group_caixas.Enabled = false;
            btn_trocar_caixa.Enabled = true;
            txt_pedido.Focus();
        }

        /// <summary>As the parts' verifica_form (Fn_19_00, Ns_05_00, Ge_23_23's abrir): false when a screen with that name is open, true when it may be opened.</summary>
        private bool verifica_form(string nome_form)
        {
            // The match is on Form.Name only, so any open form whose Name equals nome_form makes
            // this false.
            return !Application.OpenForms.Cast<Form>().Any(f => f.Name == nome_form);
        }

        /// <summary>Taxes of the order: the sum of the items' impostos.</summary>
        private void calculaImpostos()
        {
            // The total is reset first, so repeated calls don't add up. Deleted rows are skipped
            // because reading their fields throws. A null impostos counts as zero: items with
            // 1.50, null and 2.25 give 3.75.
            valor_impostos = 0;
            foreach (DataRow item in dt_pedido.Rows)
            {
                if (item.RowState == DataRowState.Deleted) continue;
                if (dt_pedido.Columns.Contains("impostos") && item["impostos"] != DBNull.Value)
                    valor_impostos += Convert.ToDecimal(item["impostos"]);
            }
        }

        /// <summary>
        /// Payment grid: the value button opens the payment of that method (cards in Fa_10_11_1, the
        /// others in Fi_26_00, which hand the movements back to this screen); the remove image drops the
        /// movements of that method.
        /// </summary>
        private void grid_pagamentos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row or the row header arrive with an index of -1 and are
            // ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            string coluna = grid_pagamentos.Columns[e.ColumnIndex].Name;
            DataGridViewRow linha = grid_pagamentos.Rows[e.RowIndex];
            // tipo links the grid row to its movement rows in dt_caixa_movimento.
            int tipo = Convert.ToInt32(linha.Cells["tipo"].Value);

            if (coluna == "remover_pagto")
            {
                // The loop runs backwards because deleting an added row removes it from the
                // collection, and that would shift the indexes still to be visited.
                for (int i = dt_caixa_movimento.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow movimento = dt_caixa_movimento.Rows[i];
                    if (movimento.RowState != DataRowState.Deleted && Convert.ToInt32(movimento["tipo"]) == tipo)
                        movimento.Delete();
                }
                // AcceptChanges drops the rows marked Deleted, so later loops and totals see only
                // the movements that remain.
                dt_caixa_movimento.AcceptChanges();
                linha.Cells["valor"].Value = 0;
                linha.Cells["saldo_"].Value = 0;
                soma_totais();
                calcula_lancamentos();
                return;
            }
            if (coluna != "valor") return;
            if (dt_pedido.Rows.Count == 0)
            {
                MessageBox.Show("Informe o pedido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_pedido.Focus();
                return;
            }
            if (Caixa_id <= 0)
            {
                MessageBox.Show("Selecione o caixa!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // This screen is stored in fa_10_10 before the dialogs open, since they hand their
            // movements back to it.
            fa_10_10 = this;
            grid_pagamentos.CurrentCell = linha.Cells["valor"];
            // Both values are parsed from the labels' text with the current culture, so those
            // labels must hold plain numbers.
            decimal total = Convert.ToDecimal(lblValorTotal.Text);
            decimal diferenca = Convert.ToDecimal(lblValorDiferenca.Text);
            // Methods 2 and 3 open the card dialog with the open difference and the order total;
            // every other method opens Fi_26_00.
            if (tipo == 2 || tipo == 3)
            {
                Fa_10_11_1 cartao = new Fa_10_11_1(diferenca, total, Convert.ToString(linha.Cells["coluna_descricao"].Value), tipo, dt_caixa_movimento);
                cartao.ShowDialog();
                cartao.Close();
            }
            else
            {
                // A missing or DBNull lanca counts as false, so only an explicit true is passed
                // on.
                bool lancar = linha.Cells["lanca"].Value != null && linha.Cells["lanca"].Value != DBNull.Value && Convert.ToBoolean(linha.Cells["lanca"].Value);
                // The order number is taken from the first row of dt_pedido, and the total is
                // passed as a double.
                Fi_26_00 forma = new Fi_26_00(Convert.ToInt32(dt_pedido.Rows[0]["pedido"]), cliente_id, txtClienteNome.Text, Convert.ToDouble(total), dt_caixa_movimento, Caixa_id, "Fa_10_00", tipo, lancar, 1);
                forma.ShowDialog();
                forma.Close();
            }
            // Totals are recomputed after either dialog, even when the user entered nothing.
            soma_totais();
            calcula_lancamentos();
        }

        /// <summary>Shows the client's data: blocking, last purchase and observations.</summary>
        private void lbl_dados_Click(object sender, EventArgs e)
        {
            if (dt_dados_cliente.Rows.Count == 0)
            {
                MessageBox.Show("Nenhum cliente carregado.", "Dados do cliente", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only the first row of dt_dados_cliente is read as the client.
            DataRow cliente = dt_dados_cliente.Rows[0];
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Cliente: " + txtClienteNome.Text);
            // "SIM" shows only when the column exists, the value is not null and it is true; the
            // cast requires a bool column.
            sb.AppendLine("Bloqueado: " + (dt_dados_cliente.Columns.Contains("bloqueio") && cliente["bloqueio"] != DBNull.Value && (bool)cliente["bloqueio"] ? "SIM" : "NÃO"));
            if (dt_dados_cliente.Columns.Contains("ultima_compra") && cliente["ultima_compra"] != DBNull.Value)
                sb.AppendLine("Última compra: " + Convert.ToDateTime(cliente["ultima_compra"]).ToShortDateString());
            if (dt_dados_cliente.Columns.Contains("observacao"))
                sb.AppendLine("Observação: " + cliente["observacao"].ToString().Trim());
            MessageBox.Show(sb.ToString(), "Dados do cliente", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void label11_MouseEnter(object sender, EventArgs e)
        {
            // A new Font is built from the current one with Underline added; on MouseLeave the
            // flag is masked out again, so bold or italic stays.
            lbl_dados.Font = new Font(lbl_dados.Font, lbl_dados.Font.Style | FontStyle.Underline);
        }

        private void lbl_dados_MouseLeave(object sender, EventArgs e)
        {
            lbl_dados.Font = new Font(lbl_dados.Font, lbl_dados.Font.Style & ~FontStyle.Underline);
        }

        /// <summary>Lists the order's items.</summary>
        private void lbl_itens_Click(object sender, EventArgs e)
        {
            if (dt_pedido.Rows.Count == 0) return;
            StringBuilder sb = new StringBuilder();
            foreach (DataRow item in dt_pedido.Rows)
            {
                if (item.RowState == DataRowState.Deleted) continue;
                // Deleted items are skipped. Quantity and unit price are formatted with n2, so 3
                // and 12.5 show as "3.00 x 12.50" under an English culture.
                sb.AppendLine(item["codigo"] + " - " + item["nome"] + "   " + Convert.ToDecimal(item["quantidade"]).ToString("n2") + " x " + Convert.ToDecimal(item["unitario"]).ToString("n2"));
            }
            MessageBox.Show(sb.ToString(), "Itens do pedido " + dt_pedido.Rows[0]["pedido"], MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Opens the order on the order screen (Ge_23_23).</summary>
        private void btn_vizualizar_Click(object sender, EventArgs e)
        {
            if (dt_pedido.Rows.Count == 0) return;
            Ge_23_23 tela = new Ge_23_23();
            // Sharing the MDI parent makes the order screen open inside the same main window. The
            // order number is filled in after Show, then the search runs.
            tela.MdiParent = this.MdiParent;
            tela.Show();
            tela.txtPedido.Text = dt_pedido.Rows[0]["pedido"].ToString();
            tela.Pesquisa_pedido(false);
        }

        /// <summary>
        /// "PEDIDO EM USO": the order is open on another machine; after confirmation it is freed and
        /// loaded again here.
        /// </summary>
        private void btn_situacao_Click(object sender, EventArgs e)
        {
            // The button's text is the state flag: the handler acts only while it reads "PEDIDO EM
            // USO" and an order is loaded.
            if (btn_situacao.Text != "PEDIDO EM USO" || dt_pedido.Rows.Count == 0) return;
            if (DialogResult.Yes != MessageBox.Show("O pedido está em uso em outra estação. Deseja liberá-lo?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;
            int pedido = Convert.ToInt32(dt_pedido.Rows[0]["pedido"]);
            LiberaPedido(pedido);
            // The table is emptied before the reload, so pesquisa_pedido starts from an empty
            // order.
            dt_pedido.Clear();
            txt_pedido.Text = pedido.ToString();
            pesquisa_pedido();
        }

        /// <summary>Closing the screen frees the order it holds.</summary>
        private void Fa_10_10_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any failure while freeing the order is swallowed, so it never stops the screen from
            // closing.
            if (dt_pedido.Rows.Count > 0)
            {
                try
                {
                    LiberaPedido(Convert.ToInt32(dt_pedido.Rows[0]["pedido"]));
                }
                catch { }
            }
        }

        private void LiberaPedido(int pedido)
        {
            comandos_sql sql = new comandos_sql();
            // Only rows of this order that belong to Empresa_id and have uso = 1 are cleared; if
            // none match, nothing changes and no error is raised.
            sql.RetornaUpdate(comandos_sql.ComParametros(
                "UPDATE pedido SET em_uso = false WHERE pedido = @pedido AND empresa_id = @empresa AND uso = 1",
                new NpgsqlParameter("pedido", pedido), new NpgsqlParameter("empresa", Empresa_id)));
        }
    }
}
