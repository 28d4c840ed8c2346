/*
 * Handles the events of a production-order form. Products picked in re_05_00's stock grid are
 * added to the items-to-produce table (dtItensProduzir) or to the structure table (dtEstrutura),
 * and they can also be removed there. The form also steps between order numbers, looks up the
 * supplier, and saves, closes or reverses the order. PesquisaNotasCompra links the structure to
 * stock: for each structure product it reads the open purchase-note items of the supplier whose id
 * is in txtCNPJForn.Tag, then spreads the needed quantity over them oldest first and fills
 * dtNotasCompra. Several handlers write a number into txtNumero, focus it and send Tab so focus
 * leaves the field. Reversal collects its SQL statements in a list and passes them to
 * ConsultaSQL.RetornaUpdate in one call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Meus_Controles;
using Mestre;
using System.Drawing.Drawing2D;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace estoque
{
    public partial class Op_08_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Rebuilds dtNotasCompra from scratch on each call, and gridEstrutura_CellClick calls it
        /// again after removing a structure row. When dtEstrutura has no rows, dtNotasCompra is
        /// only cleared.
        /// </summary>
        public void PesquisaNotasCompra ()
        {
            // Each code is wrapped in single quotes with embedded quotes doubled, ready for the
            // SQL IN list below.
            List<string> codigos_produto = new List<string>();
            for (int i = 0; i < dtEstrutura.Rows.Count; i++)
            {
                if (!codigos_produto.Contains(dtEstrutura.Rows[i]["codigo"].ToString()))
                codigos_produto.Add("'" + dtEstrutura.Rows[i]["codigo"].ToString().Replace("'", "''") + "'");
            }
            dtNotasCompra.Rows.Clear();
            if (codigos_produto.Count > 0)
            {
                // Reads the open purchase-note items for this company and supplier: saldo above 0,
                // note tipo 3 and uso 7, not reversed, and the stock item's abc is '4'. They are
                // sorted by emission date, time and note number, so earlier notes are used first.
                // The supplier id comes from txtCNPJForn.Tag, which txtCNPJForn_PreviewKeyDown
                // sets.
                DataTable dtAuxiliarEstoques = ConsultaSQL.RetornaDataSet("SELECT ni.record_id,ni.codigo,ni.nota, ni.quantidade, ni.saldo, ni.unitario, e.record_id as estoque_id, n.record_id as id_nota, ni.unidade, ni.unidade as  unidade_original  " +
                    " FROM nota_item ni, nota n, estoque e " +
                    " WHERE ni.empresa_id = " + Empresa.ToString() + " AND saldo > 0 AND n.nota = ni.nota and n.tipo = 3 AND n.uso = ni.uso AND ni.empresa_id = n.empresa_id " +
                    " AND ni.codigo in (" + string.Join(",", codigos_produto) + ") " +
                    " AND n.uso = 7 AND e.record_id = ni.estoque_id AND n.estornada = false AND e.abc = '4' " +
                    " AND n.cliente_id = " + txtCNPJForn.Tag?.ToString() +
                    " ORDER BY n.data_emissao, n.hora_saida, n.nota Asc").Tables[0];
                // Holds one row for each note item drawn on. Its record_id auto-increments from -1
                // in steps of -1 (-1, -2, ...), so the ids generated here stay negative.
                DataTable dtSaldoEstoques = new DataTable();
                dtSaldoEstoques.Columns.Add("nota", typeof(int));
                dtSaldoEstoques.Columns.Add("estoque_id", typeof(int));
                dtSaldoEstoques.Columns.Add("codigo", typeof(string));
                dtSaldoEstoques.Columns.Add("produto", typeof(string));
                dtSaldoEstoques.Columns.Add("quantidade", typeof(double));
                dtSaldoEstoques.Columns.Add("saldo", typeof(double));
                dtSaldoEstoques.Columns.Add("saldo_futuro", typeof(double));
                dtSaldoEstoques.Columns.Add("unitario", typeof(double));
                dtSaldoEstoques.Columns.Add("record_id", typeof(long));
                dtSaldoEstoques.Columns.Add("record_id_nota", typeof(int));
                dtSaldoEstoques.Columns.Add("record_id_nota_item", typeof(long));
                dtSaldoEstoques.Columns.Add("unidade", typeof(string));
                dtSaldoEstoques.Columns.Add("unidade_original", typeof(string));
                dtSaldoEstoques.Columns["record_id"].AllowDBNull = false;
                dtSaldoEstoques.Columns["record_id"].AutoIncrement = true;
                dtSaldoEstoques.Columns["record_id"].AutoIncrementSeed = -1;
                dtSaldoEstoques.Columns["record_id"].AutoIncrementStep = -1;
                dtSaldoEstoques.Rows.Clear();
                for (int i = 0; i < dtEstrutura.Rows.Count; i++)
                {
                    // Gets all open note items for this structure product, already oldest first
                    // from the query.
                    DataRow[] notas_itens = dtAuxiliarEstoques.Select("codigo = '" + dtEstrutura.Rows[i]["codigo"]?.ToString() + "'");

                    if (notas_itens.Length > 0)
                    {
                        // dicionario is the unit of the first note item and dicionario2 is the
                        // unit of the structure row. Both abbreviations must exist in dtUnidade,
                        // or the [0] index below throws.
                        DataRow[] dicionario = dtUnidade.Select("abreviado = '" + notas_itens[0]["unidade"]?.ToString() + "'");
                        DataRow[] dicionario2 = dtUnidade.Select("abreviado = '" + dtEstrutura.Rows[i]["unidade"]?.ToString() + "'");

                        // fator is the structure unit's quantity divided by the note unit's
                        // quantity, e.g. 12 / 1 gives 12. The same fator is applied to every note
                        // item of this product, and the note unit's quantity must not be 0.
                        decimal fator = Convert.ToDecimal(dicionario2[0]["quantidade"]) / Convert.ToDecimal(dicionario[0]["quantidade"]);
                        // qtd_aux is the quantity still to be covered, in the structure row's
                        // unit. It shrinks each time a note's whole balance is used.
                        decimal qtd_aux = Convert.ToDecimal(dtEstrutura.Rows[i]["quantidade"]);
                     
                        double qtd_fator = 0;
                        for (int ii = 0; ii < notas_itens.Length; ii++)
                        {
                            DataRow dtRow = dtSaldoEstoques.NewRow();
                            dtRow["codigo"] = dtEstrutura.Rows[i]["codigo"];
                            dtRow["produto"] = dtEstrutura.Rows[i]["produto"];
                            dtRow["record_id_nota_item"] = notas_itens[ii]["record_id"];
                            dtRow["record_id_nota"] = notas_itens[ii]["id_nota"];
                            dtRow["estoque_id"] = notas_itens[ii]["estoque_id"];
                            dtRow["unidade"] = notas_itens[ii]["unidade"];
                            dtRow["nota"] = notas_itens[ii]["nota"];

                            // Converts the note balance by dividing by fator, e.g. saldo 24 with
                            // fator 12 gives 2.
                            decimal notas_itens_saldo = Convert.ToDecimal(notas_itens[ii]["saldo"]) / fator;
                            
                            // This note covers what is left, so the row records the part taken,
                            // keeps the remainder in saldo_futuro and the loop stops. Example with
                            // fator 1, need 10, balances 4 then 8: the first row takes 4 with
                            // saldo_futuro 0, and the second takes 6 with saldo_futuro 2.
                            if (notas_itens_saldo >= qtd_aux)
                            {
                                dtRow["saldo"] = notas_itens_saldo;
                                dtRow["saldo_futuro"] = notas_itens_saldo - qtd_aux;
                                dtRow["quantidade"] = qtd_aux;
                                dtRow["unitario"] = notas_itens[ii]["unitario"];
                                dtRow["codigo"] = dtEstrutura.Rows[i]["codigo"];
                                // The row shows the structure row's unit instead of the note unit
                                // copied earlier, since the quantities were converted to it.
                                dtRow["unidade"] = dtEstrutura.Rows[i]["unidade"];
                                dtSaldoEstoques.Rows.Add(dtRow);
                                break;
                            }
                            else
                            {
                                // This note is used up: its whole converted balance is taken,
                                // saldo_futuro is 0, and the shortfall moves on to the next note.
                                // If the notes run out first, the uncovered rest gets no row.
                                qtd_fator = Convert.ToDouble(notas_itens[ii]["saldo"]);

                                dtRow["saldo"] = notas_itens_saldo;
                                dtRow["quantidade"] = Convert.ToDecimal(qtd_fator) / fator;
                                dtRow["saldo_futuro"] = 0;
                                dtRow["unitario"] = notas_itens[ii]["unitario"];
                                dtRow["unidade"] = dtEstrutura.Rows[i]["unidade"];

                                qtd_aux = qtd_aux - notas_itens_saldo;
                                dtRow["unitario"] = notas_itens[ii]["unitario"];
                                dtRow["codigo"] = dtEstrutura.Rows[i]["codigo"];
                                dtSaldoEstoques.Rows.Add(dtRow);
                            }
                        }
                    }
                }
                dtNotasCompra.Rows.Clear();
                // Merges with preserveChanges true and MissingSchemaAction.Add, so any column
                // dtNotasCompra lacks is added to it.
                dtNotasCompra.Merge(dtSaldoEstoques, true, MissingSchemaAction.Add);
            }
        }
        void CalculaTotais ()
        {
            decimal TOTAL_BRUTO = 0, TOTAL_LIQUIDO = 0;

            for (int i = 0; i < dtItensProduzir.Rows.Count; i++)
            {
                TOTAL_BRUTO = Convert.ToDecimal(dtItensProduzir.Rows[i]["peso_bruto"]);
                TOTAL_LIQUIDO = Convert.ToDecimal(dtItensProduzir.Rows[i]["peso_liquido"]);
            }
        }
        /// <summary>
        /// Adds the current row of re_05_00.estoqueBindingSource to the table behind
        /// ControlePesquisar. It runs only when re_05_00.grid31 has rows.
        /// </summary>
        public void gridPrincipais_DoubleClick(object sender, EventArgs e)
        {
            if (re_05_00.grid31.Rows.Count > 0)
            {
                // Only stock tipo 1, 4, 5 or 7 can be inserted; any other tipo gets the warning in
                // the else branch.
                if (((DataRowView)re_05_00.estoqueBindingSource.Current)["tipo"].ToString() == "1" || ((DataRowView)re_05_00.estoqueBindingSource.Current)["tipo"].ToString() == "4" || ((DataRowView)re_05_00.estoqueBindingSource.Current)["tipo"].ToString() == "5" || ((DataRowView)re_05_00.estoqueBindingSource.Current)["tipo"].ToString() == "7")
                {
                    DataRow dtRow = null;
                    DataRow[] drv = null;
                    // Picks the target by the control's name; any name other than these two cases
                    // does nothing.
                    switch (((Control)ControlePesquisar).Name)
                    {
                        case "gridItensProduzir":
                            drv = dtItensProduzir.Select("codigo = '" + ((DataRowView)re_05_00.estoqueBindingSource.Current)["codigo"].ToString() + "'");
                            // Looks up the output unit by record_id from medida_saida. That row
                            // must exist, or drv1[0] throws when the product is new.
                            DataRow[] drv1 = re_05_00.dtUnidade.Select("record_id = " + ((DataRowView)re_05_00.estoqueBindingSource.Current)["medida_saida"].ToString());
                            if (drv.Length == 0)
                            {
                                dtRow = dtItensProduzir.NewRow();
                                dtRow["codigo"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["codigo"].ToString();
                                dtRow["produto"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["nome"].ToString();
                                dtRow["unidade_nro"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["medida_saida"].ToString();
                                dtRow["unidade"] = drv1[0]["abreviado"];
                                // New items start at quantity 0. estoque copies the stock
                                // quantity, and tipo copies the stock's abc value.
                                dtRow["quantidade"] = 0;
                                dtRow["estoque"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["quantidade"].ToString();
                                dtRow["record_id"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["record_id"].ToString();
                                dtRow["tipo"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["abc"].ToString();
                                dtRow["peso_bruto"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["peso"].ToString();
                                dtRow["peso_liquido"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["peso_liquido"].ToString();
                                dtItensProduzir.Rows.Add(dtRow);
                                re_05_00.lblProdutoInserido.Visible = true;
                                re_05_00.lblProdutoInserido.Text = "Produto " + ((DataRowView)re_05_00.estoqueBindingSource.Current)["codigo"].ToString() + " - " + ((DataRowView)re_05_00.estoqueBindingSource.Current)["nome"].ToString() + " inserido com sucesso!";
                            }
                            else
                                MessageBox.Show("Produto já incluído!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // PesquisaEstrutura runs whether the product was added or rejected as
                            // a duplicate.
                            PesquisaEstrutura();
                            break;
                        case "gridEstrutura":
                            drv = dtEstrutura.Select("codigo = '" + ((DataRowView)re_05_00.estoqueBindingSource.Current)["codigo"].ToString() + "'");
                            if (drv.Length == 0)
                            {
                                DataRow[] drv2 = re_05_00.dtUnidade.Select("record_id = " + ((DataRowView)re_05_00.estoqueBindingSource.Current)["medida_saida"].ToString());

                                dtRow = dtEstrutura.NewRow();
                                dtRow["codigo"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["codigo"].ToString();
                                dtRow["produto"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["nome"].ToString();
                                dtRow["unidade"] = drv2[0]["abreviado"] ;
                                dtRow["unidade_nro"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["medida_saida"].ToString();
                                dtRow["quantidade"] = 0;
                                dtRow["qtd_original"] = 0;
                                dtRow["estoque"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["quantidade"].ToString();
                                dtRow["record_id"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["record_id"].ToString();
                                dtRow["tipo"] = ((DataRowView)re_05_00.estoqueBindingSource.Current)["abc"].ToString();
                                // fator comes from Op_06_00.FatorDeEstocagem applied to
                                // qtd_estocagem, and qtd_utilizada starts at 1.
                                dtRow["fator"] = Op_06_00.FatorDeEstocagem(((DataRowView)re_05_00.estoqueBindingSource.Current)["qtd_estocagem"]);
                                dtRow["qtd_utilizada"] = 1;
                                dtEstrutura.Rows.Add(dtRow);
                                re_05_00.lblProdutoInserido.Visible = true;
                                re_05_00.lblProdutoInserido.Text = "Produto " + ((DataRowView)re_05_00.estoqueBindingSource.Current)["codigo"].ToString() + " - " + ((DataRowView)re_05_00.estoqueBindingSource.Current)["nome"].ToString() + " inserido com sucesso!";
                            }
                            else
                                MessageBox.Show("Produto já incluído!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Recolors after every attempt, so a newly added row gets its tipo and
                            // shortage colors.
                            ColorirGridEstrutura();
                            break;
                    }
                }
                else
                {
                    MessageBox.Show("Este produto não pode ser inserido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Colors structure rows: tipo 2 light gray and tipo 4 light blue. A row whose estoque is
        /// below colQtdeIE turns red with white text, overriding the tipo color. colTipo must hold
        /// a value, or ToString throws.
        /// </summary>
        public void ColorirGridEstrutura()
        {
            for (int i = 0; i < gridEstrutura.Rows.Count; i++)
            {
                if (gridEstrutura.Rows[i].Cells["colTipo"].Value.ToString() == "2")
                    gridEstrutura.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                else if (gridEstrutura.Rows[i].Cells["colTipo"].Value.ToString() == "4")
                    gridEstrutura.Rows[i].DefaultCellStyle.BackColor = Color.LightBlue;
                if (Convert.ToDecimal(gridEstrutura.Rows[i].Cells["estoque"].Value) < Convert.ToDecimal(gridEstrutura.Rows[i].Cells["colQtdeIE"].Value))
                {
                    gridEstrutura.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                    gridEstrutura.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Steps back one order number. It writes pedido - 1 into txtNumero, focuses it and sends
        /// Tab so focus leaves the field. If pedido can't be cast to int, the button is disabled
        /// instead.
        /// </summary>
        private void btnVoltarO_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtNumero.Text.Trim()))
            {
                if (dtOrdemProducao.Rows.Count > 0)
                {
                    try
                    {
                        int a = (int)dtOrdemProducao.Rows[0]["pedido"] ;
                        txtNumero.Text = ((int)dtOrdemProducao.Rows[0]["pedido"] - 1).ToString();
                        txtNumero.Focus();
                        SendKeys.Send("{TAB}");
                    }
                    catch
                    {
                        btnVoltarO.Enabled = false;
                    }
                }
            }
        }

        private void txtNumero_PreviewKeyDown(object p, PreviewKeyDownEventArgs previewKeyDownEventArgs)
        {
        }

        /// <summary>
        /// Steps forward the same way with pedido + 1. pedidoAnterior keeps the current number so
        /// the catch can put it back into txtNumero and send Tab again.
        /// </summary>
        private void btnAvancarO_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtNumero.Text.Trim()))
            {
                if (dtOrdemProducao.Rows.Count > 0)
                {
                    int pedido= 0;
                    pedidoAnterior = (int)dtOrdemProducao.Rows[0]["pedido"];
                    try
                    {
                        pedido = (int)dtOrdemProducao.Rows[0]["pedido"];
                        txtNumero.Text = ((int)dtOrdemProducao.Rows[0]["pedido"] + 1).ToString();
                        txtNumero.Focus();
                        SendKeys.Send("{TAB}");
                    }
                    catch
                    {
                        pedido = pedidoAnterior;

                        txtNumero.Text = (pedidoAnterior).ToString();
                        txtNumero.Focus();
                        SendKeys.Send("{TAB}");
                    }
                }
            }
        }

        private void gridItensProduzir_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only on the remove column of a data row; header clicks have RowIndex -1.
            if (e.ColumnIndex == colRemItensProd.Index && e.RowIndex >= 0)
            {
                // id_registroIP above 0 marks an item already stored, so its pedido_item row is
                // deleted in the database at once, while 0 skips that. The row is then deleted
                // from the bound table even when the database delete reports 0 rows.
                if (Convert.ToInt32(gridItensProduzir.CurrentRow.Cells["id_registroIP"].Value) > 0)
                {
                    long a = ConsultaSQL.RetornaUpdate("DELETE FROM pedido_item WHERE record_id = " + gridItensProduzir.CurrentRow.Cells["id_registroIP"].Value?.ToString());
                    if (a == 0)
                        MessageBox.Show("Erro ao remover registro!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                ((DataRowView)bsItensProduzir.Current).Delete();
            }
        }
        private void gridEstrutura_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the same removal as the items grid, but for the structure grid.
            if (e.ColumnIndex == colRemEstr.Index && e.RowIndex >= 0)
            {
                if (Convert.ToInt32(gridEstrutura.CurrentRow.Cells["id_registroiE"].Value) > 0)
                {
                    long a = ConsultaSQL.RetornaUpdate("DELETE FROM pedido_item WHERE record_id = " + gridEstrutura.CurrentRow.Cells["id_registroIE"].Value?.ToString());
                    if (a == 0)
                        MessageBox.Show("Erro ao remover registro!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                    ((DataRowView)bsEstrutura.Current).Delete();
                // Recomputes the note allocation so the removed product no longer draws on
                // purchase notes.
                PesquisaNotasCompra();
            }
        }
        /// <summary>
        /// Looks up the supplier by an exact cgc_cic match. Only the length is checked: 11 for CPF,
        /// 14 for CNPJ. When nothing matches, Tag becomes "0" and the name is cleared. On a
        /// validation error, Tag becomes "0".
        /// </summary>
        private void txtCNPJForn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Acts only on Enter or Tab. Validation messages are thrown and then shown by the
            // catch below.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                try
                {
                    if (string.IsNullOrEmpty(txtCNPJForn.Text.Trim()))
                        throw new Exception("Digite um CNPJ ou CPF!");
                    if (txtCNPJForn.Text.Trim().Length != 11 && txtCNPJForn.Text.Trim().Length != 14)
                        throw new Exception("O CPF deve ter 11 número e o CNPJ deve ter 14 números. Verifique!");

                    DataTable dtCliente = new DataTable();
                    // Quotes in the typed text are doubled before it goes into the SQL literal.
                    dtCliente.Merge(ConsultaSQL.RetornaDataSet("SELECT record_id, cgc_cic, nome FROM diversos WHERE cgc_cic = '" + txtCNPJForn.Text.Trim().Replace("'", "''") + "'").Tables[0], true, MissingSchemaAction.Add);
                    if (dtCliente.Rows.Count > 0)
                    {
                        // This Tag is the supplier id that PesquisaNotasCompra uses in its
                        // cliente_id filter.
                        txtCNPJForn.Tag = dtCliente.Rows[0]["record_id"];
                        txtCNPJForn.Text = dtCliente.Rows[0]["cgc_cic"].ToString();
                        txtCliente.Text = dtCliente.Rows[0]["nome"].ToString();
                    }
                    else
                    {
                        txtCNPJForn.Tag = "0";
                        txtCliente.Text = string.Empty;
                    }
                }
                catch (Exception w)
                {
                    MessageBox.Show(w.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCNPJForn.Tag = "0";
                }
            }
        }

        /// <summary>
        /// Reloads dtEmpresaParametros with this company's rows for parameter items 9, 29, 53, 60,
        /// 70 and 73 only.
        /// </summary>
        private void CarregarParametros()
        {
            dtEmpresaParametros.Rows.Clear();
            dtEmpresaParametros.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id = " + Empresa.ToString() + " AND item in (9, 29, 53, 60, 70, 73)").Tables[0], true, MissingSchemaAction.Add);
        }

        private void gridEstrutura_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Saves by passing false to ValidarDados and SalvarOrdem. On success it shows a message,
        /// focuses txtNumero and sends Tab.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (ValidarDados(false))
            {
                bool salvou = SalvarOrdem(false);
                if (salvou)
                {
                    MessageBox.Show("Ordem de Produção salva com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    
                    txtNumero.Focus();
                    SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// Closes the order with the same flow as btnSalvar_Click, but passes true to both calls.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            if (ValidarDados(true))
            {
                bool salvou = SalvarOrdem(true);
                if (salvou)
                {
                    MessageBox.Show("Ordem de Produção fechada com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    
                    txtNumero.Focus();
                    SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// Reverses the production order. The outer try checks the linked sales orders before the
        /// user is asked: any with a nota above 0 or with situacao true stops the reversal with a
        /// message. After the user confirms, the statements are collected in sqlLista.
        /// </summary>
        private void btnEstornar_Click(object sender, EventArgs e)
        {
            /// PEDIDO JÁ EMITIU NOTA FISCAL
            

            try
            {
                for (int i = 0; i < dtPedidos.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dtPedidos.Rows[i]["nota"]) > 0)
                        throw new Exception("Não é possível estornar a ordem pois possui nota vinculada a ela!");
                     if (Convert.ToBoolean(dtPedidos.Rows[i]["situacao"]))
                        throw new Exception("Não é possível estornar a ordem pois o pedido de venda " + dtPedidos.Rows[i]["pedido"].ToString() + " está fechado! Estorne o pedido e tente novamente!");
                }
                if (MessageBox.Show("Deseja estornar a Ordem de Produção", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        List<string> sqlLista = new List<string>();
                        // Reopens the order header, then clears atualizou_estoque on its items
                        // with teto 1, 2 or 9 for this company, USO_OP and order number.
                        sqlLista.Add("UPDATE pedido SET atualizou_estoque = false, situacao = false WHERE record_id = " + dtOrdemProducao.Rows[0]["record_id"]?.ToString() + "");
                        sqlLista.Add("UPDATE pedido_item SET atualizou_estoque = false WHERE teto in(1,2,9) AND empresa_id = " + Empresa.ToString() + " AND uso = " + USO_OP.ToString() + " AND pedido = " + dtOrdemProducao.Rows[0]["pedido"]?.ToString()  );

                        // Takes each produced item's quantity back out of stock. The number is
                        // formatted with casas_quantidade decimals and assumes '.' for groups and
                        // ',' for decimals. For example, 1234.5 with 3 places gives "1.234,500",
                        // then "1234,500", then "1234.500".
                        for (int i = 0; i < dtItensProduzir.Rows.Count; i++)
                        {
                            /// gerando baixa dos itens produzido
                            StrSQL = "UPDATE estoque SET quantidade = quantidade - " + Convert.ToDouble(dtItensProduzir.Rows[i]["quantidade"]).ToString("n" + casas_quantidade.ToString()).Replace(".", "").Replace(",", ".") + " WHERE record_id = " + dtItensProduzir.Rows[i]["record_id"]?.ToString();
                            sqlLista.Add(StrSQL);
                        }

                        // copia para não alterar
                        DataTable dtEstruturaAux = new DataTable();
                        // Clones dtEstrutura and merges it into dtEstruturaAux, so the zeroing
                        // below leaves the form's table unchanged. Rows keep their RowState and
                        // order, and reading tipo from dtEstrutura by the same index depends on
                        // that order.
                        dtEstruturaAux = dtEstrutura.Clone();
                        dtEstruturaAux.Rows.Clear();
                        dtEstruturaAux.Merge(dtEstrutura, true, MissingSchemaAction.Add);

                        for (int i = 0; i < dtEstruturaAux.Rows.Count; i++)
                        {
                            if (dtEstruturaAux.Rows[i].RowState != DataRowState.Deleted && dtEstruturaAux.Rows[i].RowState != DataRowState.Detached)
                            {
                                // Only tipo 2 structure rows keep their quantity and all others
                                // are set to 0. So the next loop returns stock only for tipo 2
                                // components and writes a +0 update for the rest.
                                if (Convert.ToInt32(dtEstrutura.Rows[i]["tipo"]) != 2)
                                {
                                    dtEstruturaAux.Rows[i]["quantidade"] = 0;
                                }
                            }
                        }

                        // Adds each structure quantity back to stock with the same number
                        // formatting as above, skipping deleted or detached rows.
                        for (int i = 0; i < dtEstruturaAux.Rows.Count; i++)
                        {
                            if (dtEstruturaAux.Rows[i].RowState != DataRowState.Deleted && dtEstruturaAux.Rows[i].RowState != DataRowState.Detached)
                            {
                                StrSQL = "UPDATE estoque SET quantidade = quantidade +" + Convert.ToDouble(dtEstruturaAux.Rows[i]["quantidade"]).ToString("n" + casas_quantidade.ToString()).Replace(".", "").Replace(",", ".") + " WHERE record_id = " + dtEstruturaAux.Rows[i]["record_id"]?.ToString();
                                sqlLista.Add(StrSQL);
                            }
                        }

                        // Turns off the open corrente entries with historico_id 18 for this
                        // company and order number.
                        StrSQL = "UPDATE corrente SET situacao = false WHERE situacao = true AND historico_id = 18 AND empresa_id = " + Empresa.ToString() + " AND pedido = " + dtOrdemProducao.Rows[0]["pedido"]?.ToString();
                        sqlLista.Add(StrSQL);

                        bool nao_estornou_financeiro = true;
                        for (int i = 0; i < dtPedidos.Rows.Count; i++)
                        {
                            if (Convert.ToBoolean(dtPedidos.Rows[i]["situacao"]))
                            {
                                nao_estornou_financeiro = false;
                                Mestre.classes.estorno novo2 = new Mestre.classes.estorno(this.Name, Convert.ToInt32(dtPedidos.Rows[i]["pedido"]), Empresa, Convert.ToInt32(dtPedidos.Rows[i]["caixa_id"]));
                            }
                        }
                        if (nao_estornou_financeiro)
                            MessageBox.Show("Estorno realizado com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Sends every statement in one call, and only when rows were affected does
                        // it send Tab from txtNumero.
                        long a = ConsultaSQL.RetornaUpdate(sqlLista);
                        if (a > 0)
                        {
                           

                            txtNumero.Focus();
                            SendKeys.Send("{TAB}");
                        }
                    }
                    catch (Exception sa)
                    {
                        // Shows errors raised while building or running the statements after
                        // confirmation; the outer catch only receives the pre-checks.
                        MessageBox.Show(sa.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception q)
            {
                MessageBox.Show(q.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
