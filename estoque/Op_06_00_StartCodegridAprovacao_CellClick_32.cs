/*
 * Handles clicks in the approval grid through three separate column checks. The first column
 * deletes a row that has no order yet. The colGeraPed column creates an order, posts stock output
 * or reverses the row's orders, depending on the button text. The pedido column shows the invoices
 * of the row's orders in a panel. After a successful order or stock action, the form is saved with
 * SalvarOrdem and reloaded by simulating Enter on the number field. ListaPedidosSql turns the
 * order text into a numeric list for SQL IN clauses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;

namespace estoque
{
    partial class Op_06_00
    {
        void gridAprovacao_CellClick(Object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header, so header clicks do not delete.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (Convert.ToInt32(gridAprovacao.CurrentRow.Cells["pedido"].Value) == 0)
                {
                    DialogResult dialogResult = MessageBox.Show("Deseja excluir o registro da grade?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // A positive id in the hidden column means the item is stored in
                        // pedido_item, so it is deleted from the database; otherwise only the grid
                        // row is removed.
                        if (Convert.ToInt32(gridAprovacao.CurrentRow.Cells["dataGridViewTextBoxColumn10"].Value) > 0)
                        {
                            String SqlExclui = "DELETE FROM pedido_item WHERE record_id = " + Convert.ToInt32(gridAprovacao.CurrentRow.Cells["dataGridViewTextBoxColumn10"].Value);
                            long retorno = ConsultaSQL.RetornaUpdate(SqlExclui);
                            ((DataRowView)bsAprovacao.Current).Delete();

                            // RetornaUpdate returning zero is treated as a failed delete.
                            if (retorno == 0)
                            {
                                MessageBox.Show("Ocorreu um erro ao tentar excluir o produto! Tente novamente!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                ((DataRowView)bsRetrabalho.Current).Delete();
                            }
                        }
                        else
                        {
                            ((DataRowView)bsAprovacao.Current).Delete();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Essa linha não pode ser excluída pois já existe um pedido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            if (e.ColumnIndex == colGeraPed.Index && e.RowIndex >= 0)
            {
                // The button text picks the action: "Gerar Pedido" (set for new rows by
                // btnAddAprovacao_Click), "Baixar Est.", or any other text, which is handled as a
                // reversal of the listed orders.
                if (gridAprovacao.CurrentRow.Cells["colGeraPed"].Value.ToString() == "Gerar Pedido")
                {
                    // Validation and a positive quantity to invoice are required only here; the
                    // "Baixar Est." path calls CriaPedidoParcial without them.
                    if (ValidarDados(false))
                    {
                        if (Convert.ToDouble(gridAprovacao.CurrentRow.Cells["qtdFaturarDataGridViewTextBoxColumn"].Value.ToString()) > 0)
                        {
                            DialogResult dialogResult = MessageBox.Show("Deseja gerar um pedido?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dialogResult == DialogResult.Yes)
                            {
                                // The second argument is true here and false on the "Baixar Est."
                                // path; the third is true on both paths.
                                bool OK = CriaPedidoParcial(Convert.ToDouble(gridAprovacao.CurrentRow.Cells["qtdFaturarDataGridViewTextBoxColumn"].Value.ToString()), true, true);
                                if (OK == true)
                                {
                                    // Saving happens only after CriaPedidoParcial succeeds, and
                                    // reloading only after a successful save.
                                    bool SalvOK = SalvarOrdem(false);
                                    if (SalvOK == true)
                                    {
                                        txtNumero_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Enter));
                                    }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Não é possível gerar pedido com a quantidade a faturar igual a zero!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else if (gridAprovacao.CurrentRow.Cells["colGeraPed"].Value.ToString() == "Baixar Est.")
                {
                    bool OK = CriaPedidoParcial(Convert.ToDouble(gridAprovacao.CurrentRow.Cells["qtdFaturarDataGridViewTextBoxColumn"].Value.ToString()),
                                                false, true);
                    if (OK == true)
                    {
                        bool SalvOK = SalvarOrdem(false);
                        if (SalvOK == true)
                        {
                            txtNumero_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Enter));
                        }
                    }
                }
                else
                {
                    DialogResult dialogResult = MessageBox.Show("Deseja estornar o(s) pedido(s) " + gridAprovacao.CurrentRow.Cells["pedido"].Value?.ToString() + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // Resets the counter that EstornoConcluido compares with dtPedConsParc's
                        // row count.
                        cont_ped_estorno = 0;

                        DataTable dtEstrutura_Estoque = new DataTable();
                        // The structure is copied so that its quantities can be replaced with
                        // amounts to return without altering dtEstrutura.
                        dtEstrutura_Estoque.Merge(dtEstrutura, true, MissingSchemaAction.Add);
                        List<string> Sqls = new List<string>();

                        // pedidos is the cell's raw text, and rework rows count only when their
                        // pedido text is exactly equal to it.
                        String pedidos = gridAprovacao.CurrentRow.Cells["pedido"].Value.ToString();
                        double totalPedido = Convert.ToDouble(gridAprovacao.CurrentRow.Cells["qtdFaturarDataGridViewTextBoxColumn"].Value);
                        double retrabalho1 = 0.0, retrabalho2 = 0.0;
                        double sucataBR = 0.0, sucataMont = 0.0;
                        double totalFinalPedido = 0.0;
                        //retorna os retrabalhos
                        for (int j = 0; j < dtRetrabalho.Rows.Count; j++)
                        {
                            // Deleted rows are skipped because their current values cannot be
                            // read.
                            if ((dtRetrabalho.Rows[j].RowState != DataRowState.Deleted) && (dtRetrabalho.Rows[j].RowState != DataRowState.Detached))
                            {
                                // Rework for this order raises the total. For example, 10 to
                                // invoice plus rework of 2 and 1 gives 13.
                                if (dtRetrabalho.Rows[j]["pedido"].ToString() == pedidos)
                                {
                                    retrabalho1 += Convert.ToDouble(dtRetrabalho.Rows[j]["retrabalho1"].ToString());
                                    retrabalho2 += Convert.ToDouble(dtRetrabalho.Rows[j]["retrabalho2"].ToString());
                                }
                            }
                        }
                        // calcula o multiplicador
                        totalFinalPedido = totalPedido + retrabalho1 + retrabalho2 - sucataBR - sucataMont;

                        for (int i = 0; i < dtEstrutura_Estoque.Rows.Count; i++)
                        {
                            if ((dtEstrutura_Estoque.Rows[i].RowState != DataRowState.Deleted) && (dtEstrutura_Estoque.Rows[i].RowState != DataRowState.Detached))
                            {
                                // Only components of tipo 2 are returned, in proportion to the
                                // total: qtd_utilizada 0.5 with a total of 13 returns 6.5. Every
                                // other type is set to zero.
                                if (Convert.ToInt32(dtEstrutura.Rows[i]["tipo"]) != 2)
                                {
                                    dtEstrutura_Estoque.Rows[i]["quantidade"] = 0;
                                }
                                else
                                {
                                    dtEstrutura_Estoque.Rows[i]["quantidade"] = Convert.ToDouble(dtEstrutura_Estoque.Rows[i]["qtd_utilizada"]) * totalFinalPedido;
                                }
                            }
                        }

                        // Builds one UPDATE per remaining row, zero quantities included, and all
                        // of them are sent in a single RetornaUpdate call.
                        for (int i = 0; i < dtEstrutura_Estoque.Rows.Count; i++)
                        {
                            if ((dtEstrutura_Estoque.Rows[i].RowState != DataRowState.Deleted) && (dtEstrutura_Estoque.Rows[i].RowState != DataRowState.Detached))
                            {
                                // The number is formatted with the current culture, its dots are
                                // stripped and its comma becomes a point. Under dot grouping and a
                                // decimal comma, 1234.5 with casas_quantidade 2 becomes "1.234,50"
                                // and then "1234.50".
                                StrSQL = "UPDATE estoque SET quantidade = " +
                                                       "quantidade +" + Convert.ToDouble(dtEstrutura_Estoque.Rows[i]["quantidade"]).ToString("n" + casas_quantidade).Replace(".", "").Replace(",", ".") +
                                                       " WHERE record_id = " + dtEstrutura_Estoque.Rows[i]["record_id"].ToString();
                                Sqls.Add(StrSQL);
                            }
                        }
                        //faz a atualização
                        object atualizouAnterior = gridAprovacao.CurrentRow.Cells["atualizou_estoque"].Value;
                        // The flag is cleared before the update and restored to its saved value if
                        // the update fails.
                        gridAprovacao.CurrentRow.Cells["atualizou_estoque"].Value = false;
                        gridAprovacao.EndEdit();
                        long retorno = ConsultaSQL.RetornaUpdate(Sqls);
                        // An empty list is not reported as a failure, but retorno is then zero, so
                        // no estorno objects are created below.
                        if (Sqls.Count > 0 && retorno == 0)
                        {
                            gridAprovacao.CurrentRow.Cells["atualizou_estoque"].Value = atualizouAnterior;
                            gridAprovacao.EndEdit();
                            MessageBox.Show("Ocorreu um erro ao tentar retornar o estoque! Tente novamente!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        dtPedConsParc.Rows.Clear();
                        // Loads the first-installment rows of the listed orders for this company;
                        // these rows also set the count that EstornoConcluido waits for.
                        dtPedConsParc.Merge(ConsultaSQL.RetornaDataSet("SELECT  p.pedido, p.emissao, cx.nota,p.total_pedido AS valor, cx.caixa_id, p.situacao "
                                                                + "FROM caixa_movimento cx, pedido p "
                                                                + "WHERE p.uso = 1 "
                                                                + "AND p.empresa_id = cx.empresa_id "
                                                                + "AND p.pedido = cx.pedido "
                                                                + "AND p.uso = cx.uso "
                                                                + "AND p.empresa_id = " + Empresa.ToString()
                                                                + " and p.pedido in ("+ ListaPedidosSql(pedidos) + ") and cx.parcela =1").Tables[0], true, MissingSchemaAction.Add);

                        bool RetornaPedidos = false;
                        if (retorno > 0)
                        {
                            for (int i = 0; i < dtPedConsParc.Rows.Count; i++)
                            {
                                // For each order whose situacao is true, an estorno object is
                                // created with the form name, order, company and caixa_id.
                                if (Convert.ToBoolean(dtPedConsParc.Rows[i]["situacao"]) == true)
                                {
                                    RetornaPedidos = true;
                                    estorno estorna = new estorno(this.Name, Convert.ToInt32(dtPedConsParc.Rows[i]["pedido"]), Empresa, Convert.ToInt32(dtPedConsParc.Rows[i]["caixa_id"]));
                                }
                            }
                        }

                        // When no order was handed to estorno, the form is saved and reloaded
                        // here; otherwise EstornoConcluido does both once its count reaches
                        // dtPedConsParc's row count.
                        if (RetornaPedidos == false)
                        {
                            bool SalvOK = SalvarOrdem(false);
                            txtNumero_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Enter));
                        }
                    }
                }
            }

            // Lists the invoice number of each order named in the cell, then shows the panel.
            if (e.ColumnIndex == pedido.Index)
            {
                dtPedParcial.Rows.Clear();
                dtPedParcial.Merge(ConsultaSQL.RetornaDataSet("SELECT cx.nota, p.pedido " +
                                                                             " FROM pedido p, caixa_movimento cx " +
                                                                             " WHERE cx.pedido = p.pedido AND cx.empresa_id = p.empresa_id AND cx.uso = p.uso " +
                                                                             " AND p.empresa_id = " + Empresa.ToString() + " AND p.uso = 1 " +
                                                                             " AND p.pedido in (" + ListaPedidosSql(gridAprovacao.CurrentRow.Cells["pedido"].Value) + ") " +
                                                                             " and cx.parcela = 1").Tables[0]);

                pnPedParcial.Visible = true;
            }
        }

        /// <summary>
        /// Keeps only the comma-separated parts that parse as integers in the invariant culture, so
        /// the IN list holds only integers. For example, "12, 15,x" gives "12,15". Null, DBNull or
        /// text without numbers gives "0", which keeps the IN list non-empty.
        /// </summary>
        private static string ListaPedidosSql(object valor)
        {
            List<string> numeros = new List<string>();
            foreach (string parte in Convert.ToString(valor).Split(','))
            {
                long numero;
                if (long.TryParse(parte.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out numero))
                    numeros.Add(numero.ToString(CultureInfo.InvariantCulture));
            }
            return numeros.Count > 0 ? String.Join(",", numeros) : "0";
        }
    } // end partial class Op_06_00
} // end namespace estoque
