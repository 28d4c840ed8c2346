/*
 * Validates and closes orders, reverses closed orders, and handles the form's lookup, settings and
 * print buttons, all working on the order header in dts4.pedido row 0, its items in
 * dts4.pedido_item and the chosen lots in dtProdutosLote. Closing runs
 * VerificaItemValorZeroSomaPeso first, which also computes PesoTotal and quantidadeTotal; only
 * then are header fields written and the payment dialog opened with those totals. Reversal checks
 * the machine lock, the register status and manager approval before constructing the reversal
 * object, and finaliza_estorno_venda reloads the order and marks it in use again. Lookup buttons
 * put the picked value into a text box and send TAB so that box's own handlers run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using Meus_Controles;
using System.Drawing.Text;
using System.Diagnostics;
using System.Globalization;

namespace financeiro
{
    public partial class Ge_23_23 : Form_pai2
    {
        /// <summary>
        /// Sums the quantidade of every non-deleted lot row in dtProdutosLote whose codigo, item
        /// and tipo all equal the arguments; item and tipo are compared as text, so item 3 matches
        /// a cell holding 3. Example: two lot rows for code "A", item 1, tipo 1 holding 4 and 6
        /// give 10. No matching rows gives 0.
        /// </summary>
        public decimal TotalQtdProdLote(string codProduto, int item, int tipo)
        {
            // Deleted rows are filtered before any field is read, because reading a field of a
            // deleted DataRow throws.
            return dtProdutosLote.AsEnumerable().Where(total => total.RowState != DataRowState.Deleted
            && total["codigo"].ToString() == codProduto && total["item"].ToString() == item.ToString() && total["tipo"].ToString() == tipo.ToString())
                                 .Sum(total => Convert.ToDecimal(total["quantidade"]));
        }

        /// <summary>
        /// Returns true only when no item fails a hard check and every CFOP warning was accepted.
        /// Each problem type is collected in its own list so one message box can report all of them
        /// at once. Besides the result, it sets PesoTotal and quantidadeTotal, switches
        /// btnFechaPedido and btn_estornar on failure, and may ask the user yes/no questions.
        /// </summary>
        private bool VerificaItemValorZeroSomaPeso()
        {
            List<string> ValorItemZero = new List<string>();
            List<string> ValorUnitarioZero = new List<string>();
            List<string> cfops = new List<string>();
            List<string> lote_null = new List<string>();
            List<string> lote_quantidade = new List<string>();
            List<string> lote_null_ped = new List<string>();
            List<string> lote_qtde_validade = new List<string>();
            List<string> lote_venc = new List<string>();
            List<string> mString = new List<string>();
            // PesoTotal is zero while the loop runs; the computed totals are written back only at
            // the very end.
            PesoTotal = 0;
            bool Retorno = true;

            double PesoTotalCalc = 0;
            double quantidadeTotalCalc = 0;

            for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
            {
                // Deleted rows are skipped by comparing the state name and detached rows by the
                // enum, so only live items are totalled and checked.
                if (dts4.pedido_item.Rows[i].RowState.ToString() != "Deleted" && dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
                {
                    // The explicit double casts require the peso and quantidade columns to be
                    // typed double. Example: peso 0.5 and quantidade 4 add 2.0 to the weight and 4
                    // to the quantity.
                    PesoTotalCalc += (double)dts4.pedido_item.Rows[i]["peso"] * (double)dts4.pedido_item.Rows[i]["quantidade"];
                    quantidadeTotalCalc += (double)dts4.pedido_item.Rows[i]["quantidade"];

                    // A zero or negative unit price is accepted only when devolucao is set.
                    if (Convert.ToDouble(dts4.pedido_item.Rows[i]["unitario"]) <= 0 && !devolucao)
                        ValorUnitarioZero.Add(dts4.pedido_item.Rows[i]["codigo"].ToString() + "  " + dts4.pedido_item.Rows[i]["produto"].ToString());

                    if (Convert.ToDouble(dts4.pedido_item.Rows[i]["quantidade"]) <= 0)
                        ValorItemZero.Add(dts4.pedido_item.Rows[i]["codigo"].ToString() + "  " + dts4.pedido_item.Rows[i]["produto"].ToString());

                    // estoque is cleared and reloaded for each item, so Rows[0] is always the
                    // first stock row, by record_id, for the current product.
                    dts3.estoque.Clear();
                    dts3.estoque.Merge(sql_estoque.RetornaDataSet("SELECT " + "codigo, " + "quantidade, " + "controla_lote " + "FROM estoque " + "WHERE empresa_id = " + Empresa_id.ToString() + " " +
                                                                "AND codigo = '" + dts4.pedido_item.Rows[i]["codigo"].ToString().Replace("'", "''") + "' " + "ORDER BY record_id").Tables[0]);

                    // Products with no stock row skip every lot check.
                    if(dts3.estoque.Rows.Count > 0)
                    {
                        // Lot checks run only when both the form-level controla_lote flag and the
                        // product's own controla_lote column are true.
                        if (controla_lote && Convert.ToBoolean(dts3.estoque.Rows[0]["controla_lote"]))
                        {
                            // The test is on the whole lot table, not this product: any lot row
                            // for any product sends every lot-controlled item down this branch,
                            // and an empty table reports the item in lote_null.
                            if (dtProdutosLote.Rows.Count > 0)
                            {
                                // Items of tipo 2 or 12 skip the quantity match against their
                                // lots.
                                if(Convert.ToInt32(dts4.pedido_item[i]["tipo"]) != 2 && Convert.ToInt32(dts4.pedido_item[i]["tipo"]) != 12)
                                {
                                    // Only lot rows with tipo 1 for this code and item are
                                    // totalled.
                                    decimal total = TotalQtdProdLote(dts4.pedido_item.Rows[i]["codigo"].ToString(), Convert.ToInt32(dts4.pedido_item.Rows[i]["item"]), 1);

                                    // Only items whose own tipo is 1 can be flagged; the decimal
                                    // comparison is exact. Example: item quantity 10 with lots of
                                    // 4 and 5 sums to 9, so the product is listed.
                                    if(total != Convert.ToDecimal(dts4.pedido_item.Rows[i]["quantidade"]) && Convert.ToInt32(dts4.pedido_item.Rows[i]["tipo"]) == 1)
                                    {
                                        lote_qtde_validade.Add(dts4.pedido_item.Rows[i]["codigo"].ToString() + "  " + dts4.pedido_item.Rows[i]["produto"].ToString());
                                    }
                                }

                                // Builds one SQL condition per lot row of the current product.
                                // mString is declared outside the item loop, so each later query
                                // also repeats the conditions of earlier products; the Select
                                // further down picks rows by code and lot, so the extra rows do no
                                // harm.
                                for (int cont = 0; cont < dtProdutosLote.Rows.Count; cont++)
                                {
                                    if (dtProdutosLote.Rows[cont].RowState != DataRowState.Deleted && dtProdutosLote.Rows[cont].RowState != DataRowState.Detached)
                                    {
                                        if (dtProdutosLote.Rows[cont]["codigo"].ToString() == dts4.pedido_item.Rows[i]["codigo"].ToString())
                                        {
                                            // Single quotes are doubled so a code or lot
                                            // containing an apostrophe stays inside the SQL
                                            // literal.
                                            mString.Add("(codigo = '" + dtProdutosLote.Rows[cont]["codigo"].ToString().Replace("'", "''") + "'" + " AND " + "lote = '" +
                                                dtProdutosLote.Rows[cont]["lote"].ToString().Replace("'", "''") + "')");
                                        }
                                    }
                                }

                                // When no conditions were built, Resultado stays empty and the
                                // next pass finds no rows, so no lot quantity or expiry is
                                // checked.
                                DataTable Resultado = new DataTable();
                                // Each condition is wrapped in parentheses, so joining with a bare
                                // OR still parses, e.g. (codigo = 'A' AND lote = 'L1')OR(codigo =
                                // 'A' AND lote = 'L2').
                                if (mString.Count > 0)
                                    Resultado.Merge(sql_estoque.RetornaDataSet("SELECT * FROM produtos_lote WHERE empresa_id = " + Empresa_id.ToString() + " AND " + "(" + String.Join("OR", mString) + ")").Tables[0], true, MissingSchemaAction.Add);

                                // A second pass compares each chosen lot with its database row to
                                // check stock and expiry.
                                for (int cont = 0; cont < dtProdutosLote.Rows.Count; cont++)
                                {
                                    if (dtProdutosLote.Rows[cont].RowState != DataRowState.Deleted && dtProdutosLote.Rows[cont].RowState != DataRowState.Detached)
                                    {
                                        if(Convert.ToInt32(dts4.pedido_item.Rows[i]["tipo"]) != 2 && Convert.ToInt32(dts4.pedido_item.Rows[i]["tipo"]) != 12)
                                        {
                                            // Filters the in-memory result with the same quoting
                                            // as the SQL. Lots with no database row give an empty
                                            // array and are skipped without any message.
                                            DataRow[] rows = Resultado.Select("codigo ='" + dtProdutosLote.Rows[cont]["codigo"].ToString().Replace("'", "''") + "'" +
                                            " AND " + "lote = '" + dtProdutosLote.Rows[cont]["lote"].ToString().Replace("'", "''") + "'");
                                            if (rows.Length != 0)
                                            {
                                                if (dtProdutosLote.Rows[cont]["codigo"].ToString() == dts4.pedido_item.Rows[i]["codigo"].ToString())
                                                {
                                                    // A lot is short when the requested quantity is
                                                    // larger than the stored one, e.g. 8 requested
                                                    // against 5 in stock.
                                                    if (Convert.ToDouble(dtProdutosLote.Rows[cont]["quantidade"]) >
                                                        Convert.ToDouble(rows[0]["quantidade"]))
                                                    {
                                                        lote_quantidade.Add("Código :" + dtProdutosLote.Rows[cont]["codigo"].ToString() + " Lote: " +
                                                            dtProdutosLote.Rows[cont]["lote"].ToString());
                                                    }

                                                    // Only dates are compared, so a lot that expires
                                                    // today still passes. The value goes through a
                                                    // string, so the current culture's date format is
                                                    // used to parse it.
                                                    if (Convert.ToDateTime(rows[0]["validade"].ToString()).Date < DateTime.Now.Date)
                                                    {
                                                        lote_venc.Add("Código :" + dtProdutosLote.Rows[cont]["codigo"].ToString() + " Lote: " +
                                                            dtProdutosLote.Rows[cont]["lote"].ToString());
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The product name is listed; the message asks the user to add
                                // lots.
                                lote_null.Add(dts4.pedido_item.Rows[i]["produto"].ToString());
                            }
                        }
                    }

                    // With ckEntrada checked, items with cfo of 4000 or more are listed;
                    // unchecked, items below 4000 are listed. The warning texts call these exit
                    // and entry CFOPs respectively. An empty cfo cell makes Convert.ToInt32 throw.
                    if (ckEntrada.Checked)
                    {
                        if (Convert.ToInt32(dts4.pedido_item.Rows[i]["cfo"].ToString()) >= 4000)
                            cfops.Add(dts4.pedido_item.Rows[i]["codigo"].ToString() + "  " + dts4.pedido_item.Rows[i]["produto"].ToString());
                    }
                    else
                    {
                        if (Convert.ToInt32(dts4.pedido_item.Rows[i]["cfo"].ToString()) < 4000)
                            cfops.Add(dts4.pedido_item.Rows[i]["codigo"].ToString() + "  " + dts4.pedido_item.Rows[i]["produto"].ToString());
                    }
                }
            }

            // Every failure text is collected here and shown together after the CFOP questions.
            List<string> Retorno_String = new List<string>();

            // Every hard failure block does the same things: it zeroes both totals, fails the
            // result, enables the close button and disables the reversal button, then adds its own
            // text.
            if (ValorUnitarioZero.Count > 0)
            {
                PesoTotalCalc = 0;
                quantidadeTotalCalc = 0;
                Retorno = false;
                btnFechaPedido.Enabled = true;
                btn_estornar.Enabled = false;
                Retorno_String.Add("Os seguintes produtos estão com o valor unitário zerados:" + "\n" + String.Join("\n", ValorUnitarioZero));
            }
            if (ValorItemZero.Count > 0)
            {
                PesoTotalCalc = 0;
                quantidadeTotalCalc = 0;
                Retorno = false;
                btnFechaPedido.Enabled = true;
                btn_estornar.Enabled = false;
                Retorno_String.Add("Os seguintes produtos estão com as quantidades zeradas:" + "\n" + String.Join("\n", ValorItemZero));
            }
            if(lote_null.Count > 0)
            {
                PesoTotalCalc = 0;
                quantidadeTotalCalc = 0;
                Retorno = false;
                btnFechaPedido.Enabled = true;
                btn_estornar.Enabled = false;
                Retorno_String.Add("Tabela Lote dos Produtos vazia! Favor inserir lote para o(s) produto(s):" + "\n" + String.Join("\n", lote_null));
            }
            if(lote_qtde_validade.Count > 0)
            {
                PesoTotalCalc = 0;
                quantidadeTotalCalc = 0;
                Retorno = false;
                btnFechaPedido.Enabled = true;
                btn_estornar.Enabled = false;
                Retorno_String.Add("Quantidade total dos seguintes produtos diferem da quantidade total de seus respectivos lotes:" + "\n" + String.Join("\n", lote_qtde_validade));
            }
            if(lote_quantidade.Count > 0)
            {
                PesoTotalCalc = 0;
                quantidadeTotalCalc = 0;
                Retorno = false;
                btnFechaPedido.Enabled = true;
                btn_estornar.Enabled = false;
                Retorno_String.Add("Os seguintes lotes estão com quantidade insuficiente:" + "\n" + String.Join("\n", lote_quantidade));
            }
            if(lote_venc.Count > 0)
            {
                PesoTotalCalc = 0;
                quantidadeTotalCalc = 0;
                Retorno = false;
                btnFechaPedido.Enabled = true;
                btn_estornar.Enabled = false;
                Retorno_String.Add("Os seguintes lotes estão vencidos:" + "\n" + String.Join("\n", lote_venc));
            }
            // A CFOP mismatch is only a warning. Yes keeps the result unchanged; No fails it
            // without zeroing the totals.
            if (cfops.Count > 0)
            {
                if (ckEntrada.Checked)
                {
                    if (MessageBox.Show("O pedido está marcado como entrada, porem os seguintes itens estão com CFOP de saída, Deseja continuar?"
                    + "\n" + String.Join("\n", cfops), "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    {
                        Retorno_String.Add("Acerte o CFOP");
                        Retorno = false;
                        btnFechaPedido.Enabled = true;
                        btn_estornar.Enabled = false;
                    }
                }
                else
                {
                    if (MessageBox.Show("O pedido está marcado como saída, porem os seguintes itens estão com CFOP de entrada, Deseja continuar?"
                    + "\n" + String.Join("\n", cfops), "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    {
                        Retorno_String.Add("Acerte o CFOP");
                        Retorno = false;
                        btnFechaPedido.Enabled = true;
                        btn_estornar.Enabled = false;
                    }
                }
            }

            // Texts are separated by blank lines. This box appears after any CFOP question the
            // user has already answered.
            if (Retorno_String.Count > 0)
            {
                MessageBox.Show(String.Join("\n\n", Retorno_String), "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // The totals are zero whenever any hard check failed, and the payment dialog receives
            // these values.
            PesoTotal = PesoTotalCalc;
            quantidadeTotal = quantidadeTotalCalc;

            return Retorno;
        }

        /// <summary>
        /// Runs the freight box's Return-key handler first so that its processing is done before
        /// totals and labels are read. Verifica_Nota must set Verificou_nota, or nothing else
        /// happens.
        /// </summary>
        private void btnOrcamento_Click(object sender, EventArgs e)
        {
            txtFrete_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));

            Verifica_Nota();

            if (!Verificou_nota)
                return;

            if (VerificaItemValorZeroSomaPeso())
            {
                ge_23_00 = this; //instancia o formulario atual

                // Commits pending edits from the bound controls into the order row before the
                // assignments below, so a later edit commit does not overwrite them.
                pedidoBindingSource.EndEdit();

                insereDescontoItens();

                // Writes the header from the form: client, situacao true, vendor number, PO,
                // timestamps, delivery date and hour, item count from the grid, payment plan,
                // total and transport.
                dts4.pedido.Rows[0]["cliente_id"] = Cliente_id;
                dts4.pedido.Rows[0]["situacao"] = true;
                dts4.pedido.Rows[0]["vendedor"] = txtNumeroVendedor.Text;
                dts4.pedido.Rows[0]["pedido_original"] = txtPo.Text;
                dts4.pedido.Rows[0]["lancamento"] = DateTime.Now;
                dts4.pedido.Rows[0]["entrega"] = dateEntrega.Value;
                dts4.pedido.Rows[0]["hora"] = dtHoraEntrega.Value.ToString("HH:mm:ss");
                dts4.pedido.Rows[0]["emissao"] = DateTime.Now;
                dts4.pedido.Rows[0]["itens"] = grid1.RowCount;
                dts4.pedido.Rows[0]["plano_pagamento_id"] = plano_pagamento_id;
                dts4.pedido.Rows[0]["hora"] = dtHoraEntrega.Value.ToString("HH:mm");
                // label7 holds the displayed order total, parsed with the current culture.
                dts4.pedido.Rows[0]["total_pedido"] = Convert.ToDouble(label7.Text.ToString());
                // Turns a pt-BR formatted number into a dot-decimal string, e.g. "1.234,56"
                // becomes "1234.56".
                dts4.pedido.Rows[0]["comissao_vendedor"] = txtcomissaoVendedor.Text.Replace(".", "").Replace(",", ".");
                // The Tag holds the transporter record_id set by btnTransp_Click.
                dts4.pedido.Rows[0]["transporte_id"] = txtCnpjTransp.Tag;

                totalpedido();

                // An empty or non-numeric vendor number throws here.
                int numero_vendedor = Convert.ToInt32(txtNumeroVendedor.Text);
                DataTable dt_vendedor = new DataTable();
                // Finds the vendor by number among the company's empresa_clientes rows with
                // tipo_cadastro 4, joined to diversos for name and document.
                dt_vendedor.Merge(ConsultaSQL.RetornaDataSet("SELECT d.nome,d.cgc_cic,ec.* FROM diversos d, " +
                                                             "empresa_clientes ec WHERE ec.empresa_id = " + Empresa_id + " " +
                                                             "AND ec.tipo_cadastro = 4 AND d.record_id = ec.cliente_id AND " +
                                                             "ec.numero = " + numero_vendedor + " ").Tables[0], true, MissingSchemaAction.Add);

                // When the vendor number is not found, the order stays as written and nothing is
                // shown.
                if (dt_vendedor.Rows.Count > 0)
                {
                    if (!Convert.ToBoolean(dt_vendedor.Rows[0]["vendedor_ativo"]))
                    {
                        MessageBox.Show("Este número do vendedor está desativado. Acesse o menu CADASTROS - Vendedores e verifique!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        // An inactive vendor is replaced by campo_valor of the company parameter
                        // row with item 9, and TAB runs the vendor box's own handling.
                        DataRow[] row = dts3.empresa_parametro.Select("item = 9");

                        if (row.Count() > 0)
                        {
                            txtNumeroVendedor.Focus();
                            txtNumeroVendedor.Text = row[0]["campo_valor"].ToString();
                            txtNumeroVendedor.SelectAll();
                            SendKeys.Send("{TAB}");
                        } 
                    }
                    else
                    {
                        // Opens the payment dialog modally with product total, freight, order
                        // total, order number, PO and the totals computed by the validation. All
                        // texts are parsed with the current culture.
                        Ge_23_01 f = new Ge_23_01(double.Parse(lblProdutos.Text.ToString()), double.Parse(txtFrete.Text.ToString()), 
                                                       double.Parse(label7.Text), int.Parse(txtPedido.Text.Trim()), txtPo.Text.Trim(), PesoTotal, quantidadeTotal);
                        f.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Commission is only opened for a typed order number with a loaded header whose situacao
        /// is true; the caixa flag is passed along.
        /// </summary>
        private void btn_comissao_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtPedido.Text.Trim()))
            {
                if (dts4.pedido.Rows.Count > 0)
                {
                    if ((Boolean)dts4.pedido.Rows[0]["situacao"])
                    {
                        Fa_28_00 f = new Fa_28_00(Convert.ToInt32(txtPedido.Text), base.Name, (Boolean)dts4.pedido.Rows[0]["caixa"]);
                        f.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Reversal starts with the machine lock: LIBERADO holds the name of the machine using this
        /// order. Without such a row, the click does nothing.
        /// </summary>
        public void btn_estornar_Click(object sender, EventArgs e)
        {
            DataTable LIBERADO = new DataTable();
            LIBERADO = sql_.RetornaDataSet("SELECT nome_maquina_uso FROM pedido WHERE empresa_id =" + Empresa_id.ToString() + " AND uso = 1 " +
                                           "AND pedido =" + dts4.pedido.Rows[0]["pedido"]).Tables[0];

            if (LIBERADO.Rows.Count > 0)
            {
                // Only the machine named in the lock may reverse; names are compared after
                // trimming.
                if (LIBERADO.Rows[0]["nome_maquina_uso"].ToString().Trim() == Environment.MachineName.ToString().Trim())
                {
                    // Every refusal below is thrown as an Exception, so the catch shows its
                    // message and stops the reversal at that point.
                    try
                    {
                        Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();

                        // Orders that have a service order are refused; the service order must be
                        // reversed first.
                        if (Convert.ToInt32(dts4.pedido.Rows[0]["n_os"]) > 0)
                            throw new Exception("Este pedido possui Ordem de Serviço, favor estorne a OS e o pedido será estornado!");

                        DataTable dt_caixa_movimento = new DataTable();
                        // The LEFT JOIN keeps movement rows whose register is missing; their
                        // status and abertura_dia then come back null.
                        dt_caixa_movimento.Merge(sql.RetornaDataSet("SELECT cx.caixa_id, c.status, c.abertura_dia  FROM caixa_movimento cx LEFT JOIN caixa c ON cx.caixa_id = c.record_id  WHERE cx.pedido = " + dts4.pedido.Rows[0]["pedido"] + " and cx.uso = 1 and cx.empresa_id = " + Empresa_id.ToString()).Tables[0], true, MissingSchemaAction.Add);

                        if (dt_caixa_movimento.Rows.Count == 0)
                        {
                            // se o pedido não foi adicionado no caixa_movimento, significa que é um pedido que nunca foi para o recebimento,
                            // então fazer o insert no caixa_movimento apenas para usar as rotinas de estorno das despesas

                            String modelo_nota_para_caixa_movimento = String.IsNullOrEmpty(modelo_nota.ToString()) ? "0" : modelo_nota.ToString();
                            // Model 9 and an empty or zero model are both mapped to 6 before being
                            // used as the uso filter on nota.
                            if (modelo_nota_para_caixa_movimento == "9")
                                modelo_nota_para_caixa_movimento = "6";

                            if (modelo_nota_para_caixa_movimento == "0")
                                modelo_nota_para_caixa_movimento = "6";

                            // Stays -1 when no register was opened on the order's emission date.
                            int record_id_caixa = -1;

                            // Picks the register whose abertura_dia equals the order's emissao.
                            DataTable dt_caixa = sql.RetornaDataSet("SELECT c.record_id, c.abertura_dia, p.pedido  FROM caixa c, pedido p  WHERE c.empresa_id = " + Empresa_id.ToString() + " and p.emissao = c.abertura_dia AND p.empresa_id = c.empresa_id  AND p.uso = 1 AND p.pedido = " + dts4.pedido.Rows[0]["pedido"].ToString()).Tables[0];

                            if (dt_caixa.Rows.Count > 0)
                            {
                                record_id_caixa = Convert.ToInt32(dt_caixa.Rows[0]["record_id"]);
                            }

                            // When a note is found, NotaNumero and modelo_nota are replaced by its
                            // values, and the insert below uses them.
                            DataTable dt = sql.RetornaDataSet("SELECT nota, pedido, modelo_nota FROM nota WHERE empresa_id = " + Empresa_id.ToString() + " AND " + " pedido = " + dts4.pedido.Rows[0]["pedido"].ToString() + " AND uso = " + modelo_nota_para_caixa_movimento).Tables[0];

                            if (dt.Rows.Count > 0)
                            {
                                NotaNumero = Convert.ToInt32(dt.Rows[0]["nota"]);
                                modelo_nota = Convert.ToInt32(dt.Rows[0]["modelo_nota"]);
                            }

                            // Values are joined in the same order as the column list; the inline
                            // labels name each column. The valor uses invariant culture so the
                            // decimal separator is a dot. The two dates are the first ten
                            // characters of the current culture's date text.
                            string InsereCaixaMov = "INSERT INTO caixa_movimento ( caixa_id, tipo, vencimento, pedido, uso, banco, agencia, conta, cheque, parcela, " +
                            "parcelas, " + "linha_digitavel, codigo_barra, juros_dia, " + "nosso_numero, historico, convenio_id, cnpj_cic, " + "valor, auxiliar, diversos_id,  nome_conta, hora, nota, cupom, data, " +
                            "status, numero, nrocomum, empresa_id, titulo, " + "nome_rede, nome_administradora, datalimitedesconto, percentual_titulo, modelo_nota " + ") VALUES ( " +
                            String.Join(",", new String[]
                            {
                               record_id_caixa.ToString(),  /*caixa_id*/    "1",  /*tipo*/   "NOW()", /*vencimento*/
                               dts4.pedido.Rows[0]["pedido"].ToString(),  /*pedido*/  "1",  /*uso*/  "0",   /*banco*/
                               "0",   /*agencia*/  "0",  /*conta*/ "0",/*cheque*/    "1",   /*parcela*/
                               "1", /*parcelas*/   "''", /*linha_digitavel*/  "''",  /*codigo_barra*/ "0", /*juros_dia*/  "0", /*nosso_numero*/
                               "1", /*historico*/   "0",  /*convenio_id*/  "'" + Convert.ToString((object)Cnpj_cpf).Replace("'", "''") + "'",  /*cnpj_cic*/    Convert.ToDouble(label7.Text.ToString()).ToString(CultureInfo.InvariantCulture),  /*valor*/
                               "0", /*auxiliar*/    Cliente_id.ToString(),  /*diversos_id*/  "'" + cb_clientes.Text.Replace("'", "''") + "'", /*nome_conta*/  "'" + DateTime.Now.ToString("HH:mm") + "'"  /*hora*/,
                               String.IsNullOrEmpty(NotaNumero.ToString()) ? "0" : NotaNumero.ToString(), /*nota*/   String.IsNullOrEmpty(CupomNumero.ToString()) ? "0" : CupomNumero.ToString(), /*cupom*/  "'" + DateTime.Now.ToString().Substring(0,10) + "'" /*data*/, "false",  /*status*/
                               "0", /*numero*/ "-1",  /*nrocomum*/  Empresa_id.ToString(), /*empresa_id*/ "0", /*titulo*/
                               "''",  /*nome_rede*/  "''", /*nome_administradora*/  "'" + DateTime.Now.ToString().Substring(0,10) + "'" /*datalimitedesconto*/, "0",  /*percentual_titulo*/
                               String.IsNullOrEmpty(modelo_nota.ToString()) ? "0" : modelo_nota.ToString() /*modelo_nota*/
                            }) + ")";

                            sql_.RetornaUpdate(InsereCaixaMov);

                            // Reloads the movement so Rows[0] below exists; if the insert added no
                            // row, Rows[0] throws and the catch shows the error.
                            dt_caixa_movimento.Merge(sql.RetornaDataSet("SELECT cx.caixa_id, c.status, c.abertura_dia  FROM caixa_movimento cx LEFT JOIN caixa c ON cx.caixa_id = c.record_id  WHERE cx.pedido = " + dts4.pedido.Rows[0]["pedido"] + " and cx.uso = 1 and cx.empresa_id = " + Empresa_id.ToString()).Tables[0], true, MissingSchemaAction.Add);
                        }

                        // An empty status, with no matching register, skips the closed-register
                        // check.
                        if (!string.IsNullOrEmpty(dt_caixa_movimento.Rows[0]["status"].ToString()))
                        {
                            // A false status means the day's register is closed, and the message
                            // tells the user which day to reopen.
                            if (!Convert.ToBoolean(dt_caixa_movimento.Rows[0]["status"]))
                                throw new Exception("Não é possível estornar um pedido cujo caixa do dia está fechado! Se houver necessidade de estornar o pedido, entre no menu Movimentos->Fechamento do Caixa e estorne o caixa do dia " + Convert.ToDateTime(dt_caixa_movimento.Rows[0]["abertura_dia"]).ToString("dd/MM/yyyy") + ".");
                        }
                        // When the order's caixa flag is set, users whose TipoUsuario is not 2
                        // must pass the Pa_20_00 dialog, which sets libera.
                        if ((Boolean)dts4.pedido.Rows[0]["caixa"])
                        {
                            if (Mestre.Ge_00_00.mestre.TipoUsuario != 2)
                            {
                                padrao.Pa_20_00 f = new padrao.Pa_20_00();
                                f.ShowDialog();
                                if (!f.libera)
                                    throw new Exception("Somente o gerente pode estornar um pedido cujo financeiro esteja fechado!");
                            }
                        }

                        // Clears em_uso before the reversal; if no row was updated, the reversal
                        // is refused.
                        long retorno = sql.RetornaUpdate("UPDATE pedido SET em_uso = false WHERE uso = 1 AND empresa_id = " + Empresa_id.ToString() + " AND pedido = " + dts4.pedido.Rows[0]["pedido"]);
                        if (retorno == 0)
                            throw new Exception("Houve um problema ao tentar alterar pedido em uso, tente novamente!");

                        // A null or zero caixa_id is passed on as -1.
                        int caixa_id_estorno = Convert.ToInt32(String.IsNullOrEmpty(dt_caixa_movimento.Rows[0]["caixa_id"].ToString()) ? "-1" : dt_caixa_movimento.Rows[0]["caixa_id"].ToString());
                        if (caixa_id_estorno == 0)
                            caixa_id_estorno = -1;

                        // The reversal works from the form name, order number, company and
                        // register id given here.
                        Mestre.classes.estorno Estorno = new Mestre.classes.estorno(base.Name, Convert.ToInt32(dts4.pedido.Rows[0]["pedido"]), Empresa_id, caixa_id_estorno);

                        Enabled = false;
                        Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // Another machine holds the order: the user is told which one, the loaded
                    // identifiers are cleared and the order is searched again with PEDIDO raised
                    // only during the search.
                    MessageBox.Show("Pedido está em uso, não será possível realizar a atualização até o pedido ser liberado pela máquina: " +
                        LIBERADO.Rows[0]["nome_maquina_uso"].ToString().Trim() + "!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    PedidoNumero = 0;
                    NotaNumero = 0;
                    modelo_nota = 0;
                    CupomNumero = 0;
                    osNumero = 0;
                    PEDIDO = true;
                    Pesquisa_pedido(false);
                    txtPedido.Focus();
                    PEDIDO = false;
                }
            }
        }

        /// <summary>
        /// Clears the loaded identifiers and searches the order again with PEDIDO and chamada_nota
        /// raised only during the search, then checks ckAtualizaEstoque and sets em_uso back to
        /// true. The em_uso update reads dts4.pedido.Rows[0] after the reload, so the search must
        /// have loaded the order.
        /// </summary>
        public void finaliza_estorno_venda()
        {
            PedidoNumero = 0;
            NotaNumero = 0;
            modelo_nota = 0;
            CupomNumero = 0;
            osNumero = 0;
            PEDIDO = true;
            chamada_nota = true;
            Pesquisa_pedido(false);
            txtPedido.Focus();
            PEDIDO = false;
            chamada_nota = false;

            ckAtualizaEstoque.Checked = true;
            Mestre.classes.comandos_sql SQL = new Mestre.classes.comandos_sql();
            SQL.RetornaUpdate("UPDATE pedido SET em_uso= true WHERE pedido= " + dts4.pedido.Rows[0]["pedido"].ToString() +
                              "   AND empresa_id =" + Empresa_id + " and uso=1");
        }
        
        /// <summary>
        /// Opens the client lookup; focusing txtCgc first makes the TAB sent after a pick leave
        /// that box, so its own lookup runs for the chosen CNPJ/CPF.
        /// </summary>
        private void btnCliente_Click(object sender, EventArgs e)
        {
            ge_23_00 = this;
            txtCgc.Focus();
            padrao.Ge_63_00 f = new padrao.Ge_63_00(base.Name.Trim());
            f.ShowDialog();
            if (f.drRetorno != null)
            {
                // preenche o campo com o valor selecionado pelo usuário no formulário Ge_63_00
                txtCgc.Focus();
                txtCgc.Text = f.drRetorno["cgc_cic"].ToString();
                SendKeys.Send("{TAB}");
            }

            f.Close();
        }

        /// <summary>
        /// The vendor dialog runs with filtro_externo set; if the vendor box has text afterwards,
        /// it is selected and TAB runs its handling.
        /// </summary>
        private void btnVendedor_Click(object sender, EventArgs e)
        {
            ge_23_00 = this; //instancia o form atual

            Fa_18_00 f = new Fa_18_00("Ge_23_00");
            f.filtro_externo = true;
            f.ShowDialog();

            if (txtNumeroVendedor.Text.Length > 0)
            {
                txtNumeroVendedor.Focus();
                txtNumeroVendedor.SelectAll();

                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// The 1500-character limit is checked on txtRodapePedido. The stored value joins the
        /// default footer, the CFOP text and five checkbox states with | in a fixed order, e.g.
        /// footer Obrigado, taxes checked, empty CFOP and other boxes unchecked gives
        /// Obrigado|True||False|False|False|False.
        /// </summary>
        private void btnSalvaRodape_Click(object sender, EventArgs e)
        {
            int maximo_tamanho_rodape_pedido = 1500;

            if (txtRodapePedido.Text.Length <= maximo_tamanho_rodape_pedido)
            {
                List<string> l_rodapePadrao = new List<string>();
                l_rodapePadrao.AddRange(new string[] { txtRodapePadrao.Text.Trim().Replace("'", "''"), ckImpostos.Checked.ToString(), txtCFOP.Text.Replace("'", "''"),
                                                   ckHoraServidor.Checked.ToString(), ckMostrarEstoqueMenor.Checked.ToString(),
                                                   ckDadosTecProd.Checked.ToString(), ckMostrarDescImpPedido.Checked.ToString() });

                Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();

                // The joined text is saved into campo_string of the company parameter row with
                // item 34.
                long ok = sql.RetornaUpdate("UPDATE empresa_parametro set campo_string = '" + String.Join("|", l_rodapePadrao) + "' " + "WHERE item = " + 34 + " " + "AND empresa_id = " +
                Empresa_id.ToString());

                // The order footer is kept in memory, and carregaParametros reloads the settings
                // before the confirmation is shown.
                Mensagem_Padrao_Rodape = txtRodapePedido.Text.Trim();

                carregaParametros();

                MessageBox.Show("Configurações salvas com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Texto muito longo !, Verifique ...", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// The access key is copied to the clipboard before the link opens, so the user can paste
        /// it on the page as the message says.
        /// </summary>
        private void linkLabel_sefaz_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Ao acessar a página do SEFAZ, presione Ctrl + v para colar a chave de acesso !!!", "ATENÇÃO !!!",
                MessageBoxButtons.OK, MessageBoxIcon.Information);

            txtChave.SelectAll();
            txtChave.Copy();
            Process.Start(e.Link.LinkData.ToString());
        }

        /// <summary>
        /// Opens the lookup filtered with TipoFiltro 5. The picked record_id is kept in
        /// txtCnpjTransp.Tag, which the close button writes as transporte_id.
        /// </summary>
        private void btnTransp_Click(object sender, EventArgs e)
        {
            txtCgc.Focus();
            padrao.Ge_63_00 f = new padrao.Ge_63_00(base.Name.Trim());
            f.TipoFiltro = 5;
            f.ShowDialog();
            if (f.drRetorno != null)
            {
                // preenche o campo com o valor selecionado pelo usuário no formulário Ge_63_00
                txtCnpjTransp.Text = f.drRetorno["cgc_cic"].ToString();
                txtDescricaoTransportadora.Text = f.drRetorno["nome"].ToString();
                txtCnpjTransp.Tag = f.drRetorno["record_id"].ToString();

                // insere o transporte no pedido
                if (dts4.pedido.Rows.Count > 0)
                    ConsultaSQL.RetornaDataSet("UPDATE pedido SET transporte_id = " + txtCnpjTransp.Tag + " WHERE empresa_id = " + Empresa + " AND record_id = " + dts4.pedido.Rows[0]["record_id"]);

                SendKeys.Send("{TAB}");
            }

        }

        /// <summary>
        /// Only the left button opens the print menu, and impressao is set to "pedido" for its
        /// handlers. The X offset adds the panel, the button and the click position; the Y offset
        /// uses only the panel and the click. PointToScreen then converts the point from form to
        /// screen coordinates.
        /// </summary>
        private void btnImpLaser_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                btn_duas_vias.Visible = true;
                impressao = "pedido";
                Point ponto = new Point(panel_botoes.Location.X + btnImpLaser.Location.X + e.Location.X, panel_botoes.Location.Y + e.Location.Y);
                contextMenuStrip1.Show(PointToScreen(ponto));
            }
        }

        private void btn_danfe_MouseClick(object sender, MouseEventArgs e)
        {

        }
    }
}
