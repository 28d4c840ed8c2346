/*
 * Computes the totals of a sales order and sets up its item grid. Header freight and header
 * discount are spread over item rows: freight over grid1 cells, discount over dts4.pedido_item
 * rows. Rounding leftovers go onto one row, and totalpedido refreshes the totals. Discount
 * percentages are checked against a company parameter and a manager-release dialog, and the
 * liberou_desconto flag remembers a release across calls. Other methods load lookup tables, show
 * or hide grid columns from company settings, color rows, check a client's overdue titles, check
 * whether the order's invoice is closed, and send mail through SmtpClient.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Globalization;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using dataset;
using Font = System.Drawing.Font;
using Mestre;
using Mestre.classes;
using Meus_Controles;
using Npgsql;
using nota;
using padrao;

namespace financeiro
{
    public partial class Ge_23_23 : Form_pai2
    {
        /// <summary>
        /// Prepares the form for a new order: merges item rows into dts4.pedido_item, loads the
        /// company's distinct price tables into tabelas_preco, sets the delivery date to today and
        /// enables client and seller entry.
        /// </summary>
        private void BindaCampos()
        {
            comandos_sql comand = new comandos_sql();
            // Merge adds the queried rows to whatever dts4.pedido_item already holds and does not
            // clear it first; the query also fills total as quantidade times unitario and brings
            // the stock row's teto as teto_produto.
            dts4.pedido_item.Merge(sql_.RetornaDataSet(@"SELECT p.*,(p.quantidade*p.unitario) AS total,e.icmsv,e.aliquota, e.teto as teto_produto  FROM pedido_item p, estoque e WHERE p.empresa_id= 0 AND p.uso in (0) AND p.pedido=0 AND p.estoque_id = e.record_id  ORDER BY item ").Tables[0]);
            tabelas_preco = comand.RetornaDataSet(@"SELECT DISTINCT tabela  FROM estoque_venda  WHERE empresa_id = " + Empresa_id + " ORDER BY tabela Asc").Tables[0];
            dateEntrega.Value = DateTime.Today;
            txtCgc.Enabled = true;
            txtNumeroVendedor.Enabled = true;
            btnCliente.Enabled = true;
            btnVendedor.Enabled = true;
        }

        /// <summary>
        /// Works in one of two directions. With porProduto false it spreads Valor over the grid's
        /// frete cells. With porProduto true it adds the frete cells back up into txtFrete. Both
        /// paths commit pending edits and then call totalpedido.
        /// </summary>
        public void CalculaFrete(double Valor, bool porProduto)
        {
            int qtd = 0;
            if (porProduto == false)
            {
                decimal vl = Convert.ToDecimal(Valor);
                decimal vl1 = Convert.ToDecimal(Valor);
                decimal frete = 0;
                // The amount spread is Valor, not the box text; txtFrete only decides whether
                // spreading happens. Nothing happens when the box is blank or holds the exact text
                // "0,00".
                if (txtFrete.Text.Trim().Length > 0)
                {
                    if (txtFrete.Text.Trim() != "0,00")
                    {
                        if (grid1.Rows.Count > 0)
                        {
                            txtFrete.Text = txtFrete.Text;
                            for (int i = 0; i < grid1.Rows.Count; i++)
                            {
                                if (Convert.ToInt32(grid1.Rows[i].Cells["tipo1"].Value) != 2 &&
                                    Convert.ToInt32(grid1.Rows[i].Cells["tipo1"].Value) != 12)
                                {
                                    qtd++;
                                }
                            }
                            // Splits the order freight evenly across the counted items and rounds
                            // to 2 places. Example: 10,00 over 3 items gives 3,33 each, and 10,00
                            // - 9,99 leaves 0,01 in vl1. With no counted rows qtd stays 0 and the
                            // share is left at 0.
                            frete = qtd > 0 ? Convert.ToDecimal(vl / qtd, new CultureInfo("pt-BR")) : 0;//converte valor decimal para que tenha 2 casas decimais
                            // MidpointRounding.ToEven rounds an exact half to the even digit. For
                            // example, a share of exactly 2,345 becomes 2,34.
                            frete = Math.Round(frete, 2, MidpointRounding.ToEven);
                            // vl1 becomes what the rounded shares miss, and it can be negative.
                            // For example, 20,00 over 3 items rounds to 6,67 each; 20,00 - 20,01
                            // leaves -0,01.
                            vl1 = vl1 - (frete * qtd);
                            for (int i = 0; i < grid1.Rows.Count; i++)
                            {
                                // Like the count above, this loop skips tipo1 2 and 12.
                                if (Convert.ToInt32(grid1.Rows[i].Cells["tipo1"].Value) != 2 &&
                                    Convert.ToInt32(grid1.Rows[i].Cells["tipo1"].Value) != 12)
                                {
                                    // The comparison is with the index of the grid's last row. The
                                    // remainder is added only when that last row is itself one of
                                    // the counted rows.
                                    if (i != grid1.Rows[grid1.Rows.Count - 1].Index)
                                    {
                                        grid1.Rows[i].Cells["frete"].Value = frete;
                                    }
                                    else
                                    {
                                        if (vl1 == 0)
                                        {
                                            grid1.Rows[i].Cells["frete"].Value = frete;
                                        }
                                        else
                                        {
                                            // With the earlier example, the last row gets 6,67 +
                                            // (-0,01) = 6,66, so the cells sum back to exactly
                                            // 20,00.
                                            grid1.Rows[i].Cells["frete"].Value = frete + vl1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                double vlr = 0;
                // Ends the grid and binding-source edits first, so a value still being typed in a
                // frete cell is part of the sum.
                grid1.EndEdit();
                pedido_itemBindingSource.EndEdit();
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (Convert.ToInt32(grid1.Rows[i].Cells["tipo1"].Value) != 2 &&
                        Convert.ToInt32(grid1.Rows[i].Cells["tipo1"].Value) != 12)
                    {
                        vlr += Convert.ToDouble(grid1.Rows[i].Cells["frete"].Value);
                    }
                }
                // The "n2" format uses the current culture, so the box text follows the same
                // decimal style that the other fields here parse.
                txtFrete.Text = vlr.ToString("n2");
            }
            // Committing again pushes any frete values just written into the bound rows before
            // totalpedido reads them.
            grid1.EndEdit();
            pedido_itemBindingSource.EndEdit();
            totalpedido();

        }

        /// <summary>
        /// Keeps the discount value (txtDesconto) and the discount percentage (txtDescPerc) in
        /// step. Both use the base products plus freight. For example, 10% of 900 + 100 gives
        /// 100,00, and a value of 50 gives 5,00%. Nothing runs when tipo_desconto is 1.
        /// </summary>
        public void CalculaDesc()
        {
            if (tipo_desconto != 1)
            {
                // Expects a parameter row with item 37; its campo_valor is the largest percentage
                // allowed without release. res[0] is read without a check, outside the try blocks.
                var res = dts3.empresa_parametro.Select("item =37");
                double desc_maximo = Convert.ToDouble(res[0]["campo_valor"]);
                double desc_percentual = 0, desc_real = 0;
                // label7 must parse and be above zero for a discount to be computed. When it is
                // exactly zero both boxes are cleared. A negative value leaves the boxes as they
                // are.
                if (double.Parse(label7.Text) > 0)
                {
                    if (radioPorcento.Checked)
                    {
                        {
                            try
                            {
                                // The comparison is inclusive, so a percentage equal to the cap
                                // passes without asking for release.
                                if (double.Parse(txtDescPerc.Text) <= desc_maximo)
                                {
                                    desc_percentual = 0;
                                    desc_percentual = (double.Parse(txtDescPerc.Text) * (double.Parse(lblProdutos.Text) + double.Parse(txtFrete.Text))) / 100;
                                    txtDesconto.Text = desc_percentual.ToString("n2");
                                }
                                else
                                {
                                    // Once liberou_desconto is true, every later percentage above
                                    // the cap is accepted without the dialog, for as long as the
                                    // flag stays set.
                                    if (liberou_desconto)
                                    {
                                        desc_percentual = 0;
                                        desc_percentual = (double.Parse(txtDescPerc.Text) * (double.Parse(lblProdutos.Text) + double.Parse(txtFrete.Text))) / 100;
                                        txtDesconto.Text = desc_percentual.ToString("n2");
                                        liberou_desconto = true;
                                    }
                                    else
                                    {
                                        MessageBox.Show("Desconto Máximo = " + desc_maximo.ToString("n2") + "% \n\n Desconto não permitido!!", "Atenção...",
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                        // Pa_20_00 is shown modally, and its libera field is read
                                        // after it closes to learn whether a manager released the
                                        // discount.
                                        var frm = new Pa_20_00();
                                        frm.ShowDialog();
                                        if (frm.libera == false)
                                        {
                                            MessageBox.Show("Somente um usuário gerente pode liberar desconto maior que o permitido!", "Atenção!",
                                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            // Resets both boxes and recomputes. With 0,00 and a
                                            // non-negative cap, the percentage passes the cap
                                            // check, so the recursive call only writes 0,00 and
                                            // returns.
                                            txtDescPerc.Text = "0,00";
                                            txtDesconto.Text = "0,00";
                                            CalculaDesc();
                                        }
                                        else
                                        {
                                            desc_percentual = 0;
                                            desc_percentual = (double.Parse(txtDescPerc.Text) * (double.Parse(lblProdutos.Text) + double.Parse(txtFrete.Text))) / 100;
                                            txtDesconto.Text = desc_percentual.ToString("n2");
                                            liberou_desconto = true;
                                            {
                                                // This notice goes through
                                                // padrao.utilitarios.EnviarEmail, not the
                                                // EnviarEmail method of this class. It carries the
                                                // order number and the percentage.
                                                padrao.utilitarios.EnviarEmail("Desconto Pedido de Venda", "<b>Pedido de venda liberado: </b>" + txtPedido.Text + "<br><b>Valor do Desconto:</b> " + txtDescPerc.Text + "%<br><br> ", true);
                                            }
                                        }
                                    }

                                }
                            }
                            catch
                            {
                                // Any exception in the block lands here, including a parse failure
                                // or a failure of the dialog or mail. The call recurses only when
                                // products and freight both parse, so bad base texts cannot make
                                // it loop.
                                txtDescPerc.Text = "0,00";
                                txtDesconto.Text = "0,00";
                                double aux;
                                if (double.TryParse(lblProdutos.Text, out aux) && double.TryParse(txtFrete.Text, out aux))
                                    CalculaDesc();
                            }
                        }
                    }
                    // This is a separate if, not an else-if. When the radio buttons are exclusive,
                    // only one of the two blocks runs.
                    if (radioValor.Checked)
                    {
                        try
                        {
                            desc_real = 0;
                            // Percentage = value × 100 / (products + freight). For example, 50 on
                            // 900 + 100 gives 5,00. A zero base does not throw in double
                            // arithmetic; it yields an infinity or NaN, and those fail the cap
                            // test and take the release path.
                            desc_real = ((double.Parse(txtDesconto.Text) * 100) / (double.Parse(lblProdutos.Text) + double.Parse(txtFrete.Text)));
                            if (desc_real <= desc_maximo)
                            {
                                txtDescPerc.Text = desc_real.ToString("n2");
                            }
                            else
                            {
                                if (liberou_desconto)
                                {
                                    desc_real = 0;
                                    desc_real = ((double.Parse(txtDesconto.Text) * 100) / (double.Parse(lblProdutos.Text) + double.Parse(txtFrete.Text)));
                                    txtDescPerc.Text = desc_real.ToString("n2");
                                    liberou_desconto = true;
                                }
                                else
                                {
                                    MessageBox.Show("Desconto Máximo = " + desc_maximo.ToString("n2") + "% \n\n Desconto não permitido!!",
                                        "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                    var frm = new Pa_20_00();
                                    frm.ShowDialog();
                                    // Same release flow as the percentage branch. A refusal clears
                                    // both boxes and recomputes from zero.
                                    if (frm.libera == false)
                                    {
                                        MessageBox.Show("Somente um usuário gerente pode liberar desconto maior que o permitido!", "Atenção!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        txtDescPerc.Text = "0,00";
                                        txtDesconto.Text = "0,00";
                                        CalculaDesc();
                                    }
                                    else
                                    {
                                        desc_real = 0;
                                        desc_real = ((double.Parse(txtDesconto.Text) * 100) / (double.Parse(lblProdutos.Text) + double.Parse(txtFrete.Text)));
                                        txtDescPerc.Text = desc_real.ToString("n2");
                                        liberou_desconto = true;
                                        {
                                            // The notice text differs from the percentage branch,
                                            // but it still reports the percentage just written to
                                            // txtDescPerc.
                                            padrao.utilitarios.EnviarEmail("Desconto Pedido de Venda", "<b>Valor no desconto do pedido de venda liberado: </b>" + txtPedido.Text + "<br><b>Valor do Desconto:</b> " + txtDescPerc.Text + "%<br><br> ", true);
                                        }
                                    }
                                }
                            }
                        }
                        catch

                        {
                            txtDescPerc.Text = "0,00";
                            txtDesconto.Text = "0,00";
                            double aux;
                            if (double.TryParse(lblProdutos.Text, out aux) && double.TryParse(txtFrete.Text, out aux))
                                CalculaDesc();
                        }
                    }
                }
                else if (double.Parse(label7.Text) == 0)
                {
                    // An exact zero in label7 clears both discount boxes.
                    txtDescPerc.Text = "0,00";
                    txtDesconto.Text = "0,00";
                }
            }
        }

        /// <summary>
        /// Spreads the header discount over the dts4.pedido_item rows as a percentage of unitario ×
        /// quantidade, capped per row by teto. For example, at 5% a row with unitario 20 and
        /// quantity 3 gets 3,00; with teto 4 it gets 2,40. Cents left over are then moved onto one
        /// row.
        /// </summary>
        private void insereDescontoItens()
        {
            if (tipo_desconto != 1)
            {
                if (double.Parse(label7.Text) > 0)
                {
                    double desconto = 0;
                    desconto = double.Parse(txtDesconto.Text);
                    double desc_percentual = 0;
                    // The percentage uses products plus freight as its base, while the rows apply
                    // it only to unitario × quantidade. For example, a discount of 50 on 900 + 100
                    // is 5%; the rows take 45, and the 5 left over becomes the remainder.
                    desc_percentual = ((double.Parse(txtDesconto.Text) * 100) / (double.Parse(lblProdutos.Text) + double.Parse(txtFrete.Text)));

                    if (txtDesconto.Text.Length > 0)
                    {
                        for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                        {
                            // Rows are filtered by the name of their RowState, so deleted rows are
                            // neither changed nor counted.
                            if (dts4.pedido_item.Rows[i].RowState.ToString() != "Deleted")
                            {
                                if (Convert.ToInt32(dts4.pedido_item.Rows[i]["tipo"]) != 2 &&
                                    Convert.ToInt32(dts4.pedido_item.Rows[i]["tipo"]) != 12)
                                {
                                    // For company id 499, rows whose cfo is in the list below get
                                    // no discount and leave the remainder unchanged. Other rows
                                    // get a discount without the unitario > 0 test, and continue
                                    // then skips the general branch.
                                    if (Empresa_id == 499)
                                    {
                                        var lstCfos = new List<string> {
                                       "5910",
                                       "5911",
                                       "6910",
                                       "6911"};
                                        if (!lstCfos.Contains(dts4.pedido_item[i]["cfo"].ToString()))
                                        {

                                            // The (double) casts unbox directly, so teto, unitario
                                            // and quantidade must hold doubles; DBNull or another
                                            // numeric type throws here, and there is no catch.
                                            if (Convert.ToDouble(desc_percentual) > (double)dts4.pedido_item.Rows[i]["teto"])
                                            {
                                                dts4.pedido_item.Rows[i]["desconto"] = (Math.Round((double)dts4.pedido_item.Rows[i]["unitario"] * (double)dts4.pedido_item.Rows[i]["teto"] / 100 * (double)dts4.pedido_item.Rows[i]["quantidade"], 2));
                                            }
                                            else
                                            {
                                                dts4.pedido_item.Rows[i]["desconto"] = (Math.Round((double)dts4.pedido_item.Rows[i]["unitario"] * Convert.ToDouble(desc_percentual) / 100 * (double)dts4.pedido_item.Rows[i]["quantidade"], 2));
                                            }

                                            // The running remainder is rounded to cents at each
                                            // step, so tiny float differences cannot pile up into
                                            // a nonzero leftover.
                                            desconto = Math.Round(desconto - (double)dts4.pedido_item.Rows[i]["desconto"], 2);
                                        }
                                        continue;
                                    }

                                    // Rows with unitario zero or below keep their current desconto
                                    // and do not reduce the remainder.
                                    if ((double)dts4.pedido_item.Rows[i]["unitario"] > 0)
                                    {
                                        if (Convert.ToDouble(desc_percentual) > (double)dts4.pedido_item.Rows[i]["teto"])
                                        {
                                            dts4.pedido_item.Rows[i]["desconto"] = (Math.Round((double)dts4.pedido_item.Rows[i]["unitario"] * (double)dts4.pedido_item.Rows[i]["teto"] / 100 * (double)dts4.pedido_item.Rows[i]["quantidade"], 2));
                                        }
                                        else
                                        {
                                            dts4.pedido_item.Rows[i]["desconto"] = (Math.Round((double)dts4.pedido_item.Rows[i]["unitario"] * Convert.ToDouble(desc_percentual) / 100 * (double)dts4.pedido_item.Rows[i]["quantidade"], 2));
                                        }

                                        desconto = Math.Round(desconto - (double)dts4.pedido_item.Rows[i]["desconto"], 2);
                                    }
                                }
                            }
                        }
                        //verificar se sobrou algum "resto" de desconto para colocar no último item da grid

                        if (desconto != 0)
                        {
                            // When the table's last row is deleted, no row is adjusted and the
                            // remainder is not applied.
                            if (dts4.pedido_item.Rows[dts4.pedido_item.Rows.Count - 1].RowState != (DataRowState.Deleted))
                            {
                                // A negative remainder means the rows were given more than the
                                // header value. When that excess exceeds the last row's discount,
                                // it is taken from the first row in table order that is not
                                // deleted and whose discount can absorb it.
                                if (desconto < 0 && desconto < (double)dts4.pedido_item.Rows[dts4.pedido_item.Rows.Count - 1]["desconto"])
                                {
                                    // For example, a remainder of -0,02 with a last-row discount
                                    // of 3,00 meets the test. This scan then gives it to the first
                                    // live row whose discount is at least 0,02, whatever its tipo
                                    // or cfo. If no row qualifies, nothing changes.
                                    for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                                    {
                                        if (dts4.pedido_item.Rows[i].RowState != (DataRowState.Deleted) && (double)dts4.pedido_item.Rows[i]["desconto"] + desconto >= 0)
                                        {
                                            dts4.pedido_item.Rows[i]["desconto"] = (Math.Round((double)dts4.pedido_item.Rows[i]["desconto"] + desconto, 2));
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // A positive remainder goes onto the table's last row whatever
                                    // its tipo, cfo or unitario. In the 900 + 100 example, that
                                    // row gains 5,00.
                                    dts4.pedido_item.Rows[dts4.pedido_item.Rows.Count - 1]["desconto"] = (Math.Round((double)dts4.pedido_item.Rows[dts4.pedido_item.Rows.Count - 1]["desconto"] + desconto, 2));
                                }
                            }
                        }
                        desconto = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Works the reverse way from insereDescontoItens: it adds up the desconto of every row
        /// that is neither deleted nor detached, including tipo 2 and 12 rows, writes the sum to
        /// txtDesconto and refreshes the totals.
        /// </summary>
        private void CalculaDesconto()
        {
            double vl = 0;
            for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
            {
                if (dts4.pedido_item.Rows[i].RowState != (DataRowState.Deleted) && (dts4.pedido_item.Rows[i].RowState != (DataRowState.Detached)))
                {
                    // The cell text is compared with this literal. On a match, 0 is written back
                    // into the row, which also changes the row's state.
                    if (dts4.pedido_item.Rows[i]["desconto"].ToString() == "NaN (Não é um número)") dts4.pedido_item.Rows[i]["desconto"] = 0;
                    vl += (double)dts4.pedido_item.Rows[i]["desconto"];
                }
            }
            // The sum is checked against the same literal before formatting, so the box shows 0,00
            // instead of that text.
            if (vl.ToString() == "NaN (Não é um número)") vl = 0;
            txtDesconto.Text = vl.ToString("n2");
            totalpedido();
            totalpedido();
        }

        /// <summary>
        /// Shows, hides and locks grid1 columns from the company's type 1 grid settings. It then
        /// applies fixed rules for the discount, unit and freight columns. With reconsulta true the
        /// settings are read again from the database; otherwise the ones already in dts2 are
        /// reused.
        /// </summary>
        public void monta_grid(bool reconsulta)
        {
            if (reconsulta == true)
            {
                dts2.empresa_grade_itens.Clear();
                // Clear runs before Merge, so the settings loaded before are replaced rather than
                // mixed with the new ones.
                dts2.empresa_grade_itens.Merge(sql_.RetornaDataSet(@"SELECT * FROM empresa_grade_itens WHERE empresa_id=" + Empresa_id + @" AND tipo = 1 ORDER BY numero ").Tables[0]);
            }
            grid1.ReadOnly = false;
            #region Nova Forma Preencher Grid
            for (int i = 0; i < dts2.empresa_grade_itens.Rows.Count; i++)
            {
                if ((bool)dts2.empresa_grade_itens.Rows[i]["ativo"])
                {
                    // Setting numero 16 also sets unitario_readonly from its read_write flag. This
                    // happens before the try, so it applies even when the named column does not
                    // exist.
                    if (Convert.ToInt32(dts2.empresa_grade_itens.Rows[i]["numero"]) == 16) unitario_readonly = Convert.ToBoolean(dts2.empresa_grade_itens.Rows[i]["read_write"]);
                    try
                    {
                        // A campo that names no column makes this throw, and the empty catch skips
                        // that setting and moves on to the next.
                        grid1.Columns[dts2.empresa_grade_itens.Rows[i]["campo"].ToString().Trim()].Visible = true;
                        if ((bool)dts2.empresa_grade_itens.Rows[i]["read_write"])
                        {
                            grid1.Columns[dts2.empresa_grade_itens.Rows[i]["campo"].ToString().Trim()].ReadOnly = false;
                        }
                        else
                        {
                            grid1.Columns[dts2.empresa_grade_itens.Rows[i]["campo"].ToString().Trim()].ReadOnly = true;
                        }
                    }
                    catch { }
                }
                else
                {
                    try { grid1.Columns[dts2.empresa_grade_itens.Rows[i]["campo"].ToString().Trim()].Visible = false; }
                    catch { }
                }
            }

            #endregion

            #region Grids Colunas Padrão

            nova_quantidade.ReadOnly = false;

            // With tipo_desconto 1 the per-row discount column is shown and the header discount
            // panel is disabled; with any other value the reverse applies. CalculaDesc and
            // insereDescontoItens use the same test.
            if (tipo_desconto != 1)
            {
                desconto.Visible = false;
                panelDesconto.Enabled = true;
            }
            else
            {
                desconto.Visible = true;
                panelDesconto.Enabled = false;
            }

            var linhas = dts3.empresa_parametro.Select("item = 20");
            if (linhas.Count() > 0)
            {

                // unidade1 first copies unidade's visibility and read-only state. Parameter item
                // 20's status then hides one of the two: true hides unidade1, false hides unidade.
                // At most one of them stays visible.
                grid1.Columns["unidade1"].Visible = grid1.Columns["unidade"].Visible;
                grid1.Columns["unidade1"].ReadOnly = grid1.Columns["unidade"].ReadOnly;


                if ((bool)linhas[0]["status"])
                {
                    grid1.Columns["unidade1"].Visible = false;
                }
                else
                {
                    grid1.Columns["unidade"].Visible = false;
                }

                campo_ordenacao = linhas[0]["campo_string"].ToString();
            }
            // frete is hidden after the settings loop, so this overrides whatever the grid
            // settings said for that column.
            frete.Visible = false;
            grid1.EndEdit();

            #endregion

        }

        /// <summary>
        /// Colors each grid row from its state, and later rules override earlier ones. Rows whose
        /// lixeira is false turn salmon. Services (tipo_produto 3) turn yellow. With the checkbox
        /// on, other rows get red text when stock is below quantity. tipo1 2 and 12 then override
        /// with green and pink.
        /// </summary>
        public void colorir_grid()
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (!(bool)grid1.Rows[i].Cells["lixeira"].Value)
                {
                    // The bin panel is only ever made visible here, never hidden.
                    panel_lixeira.Visible = true;
                    grid1.Rows[i].DefaultCellStyle.BackColor = Color.LightSalmon;
                }
                else
                {
                    if (Convert.ToInt32(grid1.Rows[i].Cells["tipo_produto"].Value) == 3)
                    {
                        var row = grid1.Rows[i];
                        //amarelo o serviço
                        row.DefaultCellStyle.BackColor = Color.Yellow;
                        row.DefaultCellStyle.ForeColor = Color.DodgerBlue;
                    }
                    else
                    {
                        if (ckMostrarEstoqueMenor.Checked == true)
                        {
                            // The order counts as open unless its first pedido row has situacao
                            // true; with no pedido row it stays open, so the stock check still
                            // applies.
                            bool pedidoAberto = true;
                            if (dts4.pedido.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dts4.pedido.Rows[0]["situacao"]))
                                {
                                    pedidoAberto = false;
                                }
                            }
                            if (Convert.ToDecimal(grid1.Rows[i].Cells["qtd_estoque"].Value) < Convert.ToDecimal(grid1.Rows[i].Cells["quantidade"].Value) && pedidoAberto)
                            {
                                var row = grid1.Rows[i];
                                row.DefaultCellStyle.BackColor = Color.White;
                                row.DefaultCellStyle.ForeColor = Color.Red;
                            }
                            else
                            {
                                var row = grid1.Rows[i];
                                row.DefaultCellStyle.BackColor = Color.White;
                                row.DefaultCellStyle.ForeColor = Color.DodgerBlue;
                            }
                        }
                    }

                    // Runs after the service and stock colors, so a tipo1 2 row ends up green
                    // whatever was set before.
                    if (Convert.ToInt32(grid1.Rows[i].Cells["tipo1"].Value) == 2)
                    {
                        var row = grid1.Rows[i];
                        //verde
                        row.DefaultCellStyle.BackColor = Color.LightGreen;
                        row.DefaultCellStyle.ForeColor = Color.Black;
                    }

                    if (Convert.ToInt32(grid1.Rows[i].Cells["tipo1"].Value) == 12)
                    {
                        var row = grid1.Rows[i];
                        //rosa
                        row.DefaultCellStyle.BackColor = Color.LightPink;
                        row.DefaultCellStyle.ForeColor = Color.Black;
                    }
                }
            }
            // Refresh repaints the grid so the new row styles show at once.
            grid1.Refresh();
        }

        public void Verifica_cfos_produtos()
        {
            // Commits pending grid and binding-source edits, so dts4.pedido_item holds what was
            // typed in the grid.
            grid1.EndEdit();
            pedido_itemBindingSource.EndEdit();
            for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
            {
                if (dts4.pedido_item[i].RowState != (DataRowState.Deleted) &&
                    (dts4.pedido_item.Rows[i].RowState != (DataRowState.Detached)))
                {
                    if (Convert.ToInt32(dts4.pedido_item.Rows[i]["tipo_produto"]) == 3) continue;
                    if (Convert.ToInt32(dts4.pedido_item.Rows[i]["tipo_produto"]) == 7) continue;
                    if (Convert.ToInt32(dts4.pedido_item.Rows[i]["tipo_produto"]) == 2) continue;
                }
            }
        }

        /// <summary>
        /// Reloads the whole unidade and cfo lookup tables and reads the company's parameter item
        /// 36 rows into ImpressoraFiscal. pesquisaCfo searches the dts1.cfo table loaded here.
        /// </summary>
        private void Verifica_imp_fiscal()
        {
            comandos_sql cm = new comandos_sql();
            dts5.unidade.Clear();
            dts5.unidade.Merge(cm.RetornaDataSet("select * FROM unidade").Tables[0]);
            dts1.cfo.Clear();
            dts1.cfo.Merge(cm.RetornaDataSet("SELECT * FROM cfo").Tables[0]);
            ImpressoraFiscal = cm.RetornaDataSet(@"SELECT *  FROM " +
                                                 @" empresa_parametro WHERE empresa_id=" + Empresa_id +
                                                 @"  AND  item=36").Tables[0];
        }

        /// <summary>
        /// Warns when the client's oldest open title is overdue by at least the day count in
        /// parameter item 22. For example, a title due 10 days ago with a limit of 7 gives 10 &gt;=
        /// 7, so the warning shows.
        /// </summary>
        public void Verifica_cliente_devendo(int id, bool menssagem)
        {
            DataRow[] linha4 = dts3.empresa_parametro.Select("item = 22");

            if (linha4.Length > 0)
            {
                if (!string.IsNullOrEmpty(linha4[0]["campo_string"].ToString()))
                {
                    // Non-numeric text in campo_string throws here. A limit of zero or below turns
                    // the check off.
                    if (Convert.ToInt32(linha4[0]["campo_string"]) > 0)
                    {
                        var tbPedidoAberto = sql_.RetornaDataSet(@"SELECT MIN(t.vencimento) AS vencimento " +
                               $"FROM titulos t, corrente c  WHERE t.empresa_id ={Empresa_id}"
                                + @" AND c.empresa_id = t.empresa_Id  AND c.numero = t.origem AND c.diversos_id = " + id.ToString()
                                + @" AND c.situacao = true AND t.situacao = true AND t.saldo > 0 " +
                                @" AND c.tipo not in (1)").Tables[0];

                        // MIN always returns one row; with no open titles its vencimento is null,
                        // and the empty-string test below skips it.
                        if (tbPedidoAberto.Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(tbPedidoAberto.Rows[0]["vencimento"].ToString()))
                            {
                                // A due date in the future gives a negative day count, which never
                                // reaches a positive limit.
                                TimeSpan ts = DateTime.Today - Convert.ToDateTime(tbPedidoAberto.Rows[0]["vencimento"]);
                                int dias_venc = ts.Days;

                                // With menssagem false, the warning and bloquear = true apply
                                // once the oldest open title reaches the day limit.
                                if (menssagem)
                                {
                                    // With menssagem true the client is only warned, and bloquear
                                    // is left as it was.
                                    if (dias_venc >= Convert.ToInt32(linha4[0]["campo_string"]))
                                    {
                                        MessageBox.Show("Cliente com Parcelas vencidas acima do prazo de " + Convert.ToInt32(linha4[0]["campo_string"].ToString()) + " Dias!\nTítulo vencido há " + dias_venc + " dias!");
                                    }
                                }
                                else if (dias_venc >= Convert.ToInt32(linha4[0]["campo_string"]))
                                {
                                    MessageBox.Show("Cliente com Parcelas vencidas acima do prazo de " + Convert.ToInt32(linha4[0]["campo_string"].ToString()) + " Dias!\nTítulo vencido há " + dias_venc + " dias!\n\n Venda não permitida e o cliente padrão será selecionado automaticamente!!");
                                    bloquear = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only ever sets Vquantidade to false, when the current row's quantity is zero or below.
        /// It never sets it back to true. It needs a current row and a double in the quantity cell.
        /// </summary>
        private void VerificaQuantidade()
        {
            if ((double)grid1.Rows[grid1.CurrentRow.Index].Cells["quantidade"].Value <= 0)
            {
                Vquantidade = false;
            }
        }

        /// <summary>
        /// Checks the current row's cfo against the loaded cfo table. If found, it moves
        /// cfoBindingSource to that code and writes the code back into the cell, returning true. If
        /// not, it warns, restores CfoNumero and returns false.
        /// </summary>
        private bool pesquisaCfo()
        {
            // Convert.ToInt16 normalizes the cell before the filter is built, and a value outside
            // the Int16 range throws.
            var linha = dts1.cfo.Select("codigo='" +
                Convert.ToInt16(grid1.Rows[grid1.CurrentRow.Index].Cells["cfo"].Value) + "'");

            if (linha.Length > 0)
            {
                // Find looks up the code column using the second value of the matched row, and the
                // cell is then rewritten from the binding source's current row.
                cfoBindingSource.Position = cfoBindingSource.Find("codigo", linha[0].ItemArray[1]);
                grid1.Rows[grid1.CurrentRow.Index].Cells["cfo"].Value = ((DataRowView)cfoBindingSource.Current)["codigo"].ToString();
                return true;
            }
            else
            {
                MessageBox.Show("Código de CFO não localizado !!!\nFavor coloque um código existente !!!", "Atenção !!!",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                grid1.Rows[grid1.CurrentRow.Index].Cells["cfo"].Value = CfoNumero;
                return false;
            }
        }

        /// <summary>
        /// Borrows the tax screen Ge_79_00 to compute taxes for a rule id and the order's CFOP. It
        /// shows and at once hides the form, calls its Shown and CFOP Validating handlers directly,
        /// and copies calc_nota out before Close and Dispose.
        /// </summary>
        public void CalcImpostos(int regra)
        {
            var frm = new Ge_79_00();
            frm.chamou_pedido = true;
            frm.id_regra_externo = regra;
            frm.Show();
            frm.Hide();
            frm.Ge_79_00_Shown(new object(), new EventArgs());
            frm.masked_cfo.Text = txtCFOP.Text;
            frm.masked_cfo_Validating(new object(), new CancelEventArgs());
            Calcular_Impostos = frm.calc_nota;
            frm.Close();
            frm.Dispose();
            pnAtualizacao.Visible = false;
        }

        /// <summary>
        /// Returns false only when the order's first pedido row has situacao true and the first
        /// matching nota row for NotaNumero and modelo_nota is not estornada. In every other case,
        /// including no nota found, it returns true.
        /// </summary>
        public bool VerificaNotaFechada()
        {
            bool fechada = true;
            if (Convert.ToBoolean(dts4.pedido.Rows[0]["situacao"]))
            {
                var tabela = sql_.RetornaDataSet($@"SELECT nota, estornada " +
                                        $@"FROM nota " +
                                        $@" WHERE empresa_id ={Empresa_id} AND nota = " + NotaNumero +
                                        $" AND modelo_nota ={modelo_nota.ToString()}")
                               .Tables[0];
                if (tabela.Rows.Count > 0)
                {
                    if (!Convert.ToBoolean(tabela.Rows[0]["estornada"])) fechada = false;
                }
            }
            return fechada;
        }

        /// <summary>
        /// Sends one message per semicolon-separated recipient, each with the same attachment, and
        /// returns true once all are sent. Any exception shows its text and returns false;
        /// recipients processed before the failure have already been sent.
        /// </summary>
        public bool EnviarEmail(string emailDe, string emailPara, string assunto,
        string strMensagem, string arquivo, string smtp, bool ssl, string porta, string senha)
        {
            try
            {
                if (!emailDe.Contains("@gmail"))
                {
                    if (!emailDe.Contains("@"))
                        emailDe = smtp.ToLower().Contains("gmail") ? emailDe.ToLower() + @"@" + smtp.Replace(@"smtp.", "") : emailDe;
                }

                string[] EmailPara = emailPara.Split(';');
                foreach (string EmPara in EmailPara)
                {
                    // Blank entries, such as the one left by a trailing semicolon, are skipped.
                    if (string.IsNullOrEmpty(EmPara.Trim())) continue;

                    MailAddress de = new MailAddress(emailDe.ToLower());
                    MailAddress para = new MailAddress(EmPara.ToLower());

                    System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage(de, para);

                    // The attachment path must exist. Otherwise this throws and the method returns
                    // false.
                    mail.Attachments.Add(new System.Net.Mail.Attachment(arquivo));

                    mail.Subject = assunto;
                    mail.Body = strMensagem.Trim();

                    // A blank port uses the port a new SmtpClient gets by default. The completed
                    // sender address is also the login user name.
                    var smtpClient = new SmtpClient(smtp.Trim())
                    {
                        EnableSsl = ssl,
                        Port = porta.Trim() != string.Empty ? Convert.ToInt32(porta.Trim()) : new SmtpClient(smtp.Trim()).Port,
                        Credentials = new NetworkCredential(emailDe.Trim(), senha.Trim())
                    };

                    smtpClient.Send(mail);
                    mail.Dispose();
                }
                return true;
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
