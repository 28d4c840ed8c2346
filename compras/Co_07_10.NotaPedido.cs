/*
 * Records a purchase invoice and the payment choices made for it on this form. When a payment type
 * is clicked in the grid, a cash payment is first checked against the open cashier's balance for
 * today, and the payment dialog is then opened. CriaNota copies the header fields of the purchase
 * form (Co_07_00.ComprasCompleto) into its nota row and normalises the item rows. CriaPedido then
 * reads that nota row to build the matching pedido row, its items, one caixa_movimento row and an
 * optional freight message, so CriaNota must run first.
 */
using System;
using Mestre.classes;
using dataset;
using Mestre;
using System.Data;
using Meus_Controles;
using compras;
using System.Windows.Forms;
using financeiro;
using padrao;

namespace compras
{
    public partial class Co_07_10 : Meus_Controles.Form_pai2
    {

        /// <summary>
        /// Handles a click on column 1 of the payment-type grid. Cash (type 1) requires an open
        /// cashier and enough balance. Every payment type then opens the Fi_26_00 dialog, after
        /// which the recorded cash amount is checked against the balance again.
        /// </summary>
        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                double dinheiro = 0;
                double pagamento = 0;

                for (int x = 0; x < dts1.caixa_movimento.Rows.Count; x++)
                {
                    pagamento = pagamento + Convert.ToDouble(dts1.caixa_movimento.Rows[x]["valor"]);
                }

                // The type is read from column 0 of grid31.CurrentRow, not from e.RowIndex, so it
                // comes from whichever row is current when the click arrives.
                if (e.ColumnIndex == 1)
                {

                    TipoPagto = Convert.ToInt32(grid31.Rows[grid31.CurrentRow.Index].Cells[0].Value);

                    if (TipoPagto == 1)
                    {
                        // idCaixa starts at 0 so that a cashier step that is cancelled or fails
                        // leaves it at 0, and the idCaixa != 0 test below then skips the payment
                        // dialog.
                        idCaixa = 0;
                        Pa_08_00 form = new Pa_08_00(this.Name);

                        // If no first cash entry is recorded yet, the Pa_08_00 dialog is shown,
                        // and the cashier is looked up only if the dialog filled that entry in;
                        // otherwise idCaixa stays 0.
                        if (string.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
                        {
                            form.ShowDialog();
                            if (!string.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa)) idCaixa = form.verifica_caixa();
                        }
                        else
                            idCaixa = form.verifica_caixa();

                        if (idCaixa > 0)
                        {
                            DataTable dsDinheiro = new DataTable();
                            DataTable dsNota = new DataTable();

                            double totalnota = 0;

                            comandos_sql local_sql = new comandos_sql();

                            //Para usar a venda a Vista, somente permitido realizar na mesma data da nota.
                            if (Co_07_00.ComprasCompleto.txtDataEmissao.Value.ToShortDateString() == DateTime.Now.ToShortDateString())
                            {
                                //Dinheiro Disponivel 
                                dsDinheiro.Rows.Clear();
                                // SUM returns a single row even when no rows match, with a null
                                // valor, so the empty-string test below is what catches a cashier
                                // with no cash movements. Rows with uso 7 are left out here and
                                // counted separately below.
                                dsDinheiro.Merge(local_sql.RetornaDataSet("SELECT sum(valor) as valor FROM caixa_movimento WHERE caixa_id = " + idCaixa + " and empresa_id = " + Empresa + " AND uso <> 7 and tipo =1").Tables[0], true, MissingSchemaAction.Add);
                                if (dsDinheiro.Rows.Count > 0)
                                {
                                    if (!string.IsNullOrEmpty(dsDinheiro.Rows[0]["valor"].ToString()))
                                    {
                                        dsNota.Rows.Clear();
                                        // Sums the cash rows with uso 7 (the uso value CriaPedido
                                        // writes on its caixa row) for this invoice series. Single
                                        // quotes in the series are doubled so the literal stays
                                        // valid.
                                        dsNota.Merge(local_sql.RetornaDataSet("SELECT sum(valor) as valor FROM caixa_movimento WHERE caixa_id = " + idCaixa + " and empresa_id = " + Empresa + " AND uso = 7 and tipo = 1 and serie = '" + Co_07_00.ComprasCompleto.txtSerieNfe.Text.Trim().Replace("'", "''") + "'").Tables[0], true, MissingSchemaAction.Add);
                                        if (dsNota.Rows.Count > 0)
                                        {
                                            if (!string.IsNullOrEmpty(dsNota.Rows[0]["valor"].ToString()))
                                                totalnota = Convert.ToDouble(dsNota.Rows[0]["valor"].ToString());
                                            else
                                                totalnota = 0;
                                        }
                                        // Available cash is the non-invoice total minus the
                                        // invoice total. For example, 500 in other movements and
                                        // 200 already booked for this series give 300. A result of
                                        // 0 or less aborts.
                                        if ((Convert.ToDouble(dsDinheiro.Rows[0]["valor"].ToString()) - totalnota) <= 0)
                                            throw new Exception("Não é possível realizar o pagamento em dinheiro, saldo de caixa insuficiente!");
                                        dinheiro = Convert.ToDouble(dsDinheiro.Rows[0]["valor"].ToString()) - totalnota;
                                    }
                                    else
                                        throw new Exception("Não é possível realizar o pagamento em dinheiro, saldo de caixa insuficiente!");
                                }
                                else
                                    throw new Exception("Não é possível realizar o pagamento em dinheiro, saldo de caixa insuficiente!");
                            }
                            else
                                throw new Exception("Não é possível realizar compra à vista em data diferente de hoje " + DateTime.Now.ToShortDateString() + "! \nData de Emissão da nota " + Co_07_00.ComprasCompleto.txtDataEmissao.Value.ToShortDateString() + ".");

                        }
                    }
                    else
                        idCaixa = -1;

                    // Here idCaixa is either the positive cashier id from the cash path or -1 for
                    // any other payment type. A 0 means the cashier step did not complete.
                    if (idCaixa != 0)
                    {
                        // The dialog is modal. It receives the supplier, the total, this form's
                        // caixa_movimento table, the cashier id, the payment type and the caller
                        // name "Co_07_10".
                        Fi_26_00 form_26 = new Fi_26_00(0, Convert.ToInt32(Co_07_00.ComprasCompleto.Fornecedor_id), txtClienteNome.Text, ValorTotal, dts1.caixa_movimento, idCaixa, "Co_07_10", TipoPagto, true, 2);
                        form_26.ContaPadrao = fornecedor_padrao;
                        form_26.ShowDialog();
                        form_26.Close();

                        // Soma is called before dsPagamento is read below.
                        Soma();

                        if (TipoPagto == 1)
                        {
                            double comparacao = 0;
                            DataRow[] resultado = dsPagamento.Select("tipo = 1"); //1 = Dinheiro em caixa

                            if (resultado.Length > 0)
                            {
                                // Only the first cash row in dsPagamento is compared with the
                                // available cash. With 300 available and 350 entered, the cash
                                // entry is rejected.
                                if (Convert.ToDouble(resultado[0]["valor"]) > dinheiro)
                                {
                                    for (int i = 0; i < dsPagamento.Rows.Count; i++)
                                    {
                                        if (Convert.ToInt32(dsPagamento.Rows[i]["tipo"]) == 1)
                                        {
                                            comparacao = Convert.ToDouble(dsPagamento.Rows[i]["valor"]);
                                            // btnLimpa_Click is invoked directly with a
                                            // placeholder sender for each cash row found, and
                                            // comparacao keeps the value of the last such row for
                                            // the message.
                                            btnLimpa_Click(new object(), new EventArgs());
                                        }
                                    }

                                    Soma();
                                    // The message shows both amounts formatted with "n2", for
                                    // example 300,00 available against 350,00 entered.
                                    throw new Exception("O valor em caixa (R$" + dinheiro.ToString("n2") + ") é menor que o valor de sua compra no caixa (R$" + comparacao.ToString("n2") + ")! \nNão é possível lançar esse valor no caixa, escolha outra forma de pagamento.");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception erro)
            {
                // Every exception, including the validation messages thrown above, ends here as an
                // error box. Nothing is rethrown, so the click simply has no further effect.
                MessageBox.Show(erro.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Fills the invoice header row from the purchase form's controls, then writes defaults
        /// into each non-deleted item row. CriaPedido later reads cliente_id, data_emissao, destino
        /// and nrocomum from dts3.nota.Rows[0], so this method has to run before it.
        /// </summary>
        private void CriaNota()
        {

            Quantidade = 0;
            double pis = 0;
            double cofins = 0;
            bool estoque = false;

            for (int i = 0; i < Co_07_00.ComprasCompleto.dsNotas.Rows.Count; i++)
            {
                // Deleted rows are skipped because reading their fields would throw. Empty pis
                // and cofins count as zero.
                if (Co_07_00.ComprasCompleto.dsNotas.Rows[i].RowState != DataRowState.Deleted)
                {
                    pis = pis + (string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["pis"].ToString()) ? 0 : Convert.ToDouble(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["pis"].ToString()));
                    cofins = cofins + (string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["cofins"].ToString()) ? 0 : Convert.ToDouble(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["cofins"].ToString()));

                }
            }

            // Acha Quantidade de Itens
            for (int y = 0; y < Co_07_00.ComprasCompleto.grid31.RowCount; y++)
            {
                Quantidade = Quantidade + Convert.ToDouble(Co_07_00.ComprasCompleto.grid31.Rows[y].Cells["quantidade"].Value);
            }

            // A new header row is created only when the nota table is empty. Otherwise the row at
            // the binding source's Current position is overwritten.
            if (Co_07_00.ComprasCompleto.dts3.nota.Rows.Count == 0)
                Co_07_00.ComprasCompleto.notaBindingSource.AddNew();

            // The stock checkbox is read once here and copied to every item row below. In the
            // assignments that follow, Int32.Parse and double.Parse throw on empty or non-numeric
            // text, which leaves the row partly edited. "tipo" takes the first character of the
            // note-type text, and the phone number is cut to 30 characters. sequencia_duplicata is
            // 0 when the "no financeiro" box is checked and -2 otherwise, and gerou_financeiro is
            // the inverse of that box.
            estoque = Co_07_00.ComprasCompleto.ckAtualizaEstoque.Checked;

            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["empresa_id"] = Empresa;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["nota"] = Int32.Parse(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["data_emissao"] = Co_07_00.ComprasCompleto.txtDataEmissao.Value;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["data_saida"] = Co_07_00.ComprasCompleto.txtDataSaida.Value;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["hora_saida"] = Co_07_00.ComprasCompleto.txtHora.Value.ToShortTimeString();
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["transportadora"] = Co_07_00.ComprasCompleto.transportadora_id;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["frete_por_conta"] = Co_07_00.ComprasCompleto.comboFrete.SelectedIndex > 0 ? Convert.ToInt32(Co_07_00.ComprasCompleto.comboFrete.Text) : 0;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["placa_veiculo"] = Co_07_00.ComprasCompleto.txtPlaca.Text;

            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["especie"] = Co_07_00.ComprasCompleto.txtEspecie.Text;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["marca"] = Co_07_00.ComprasCompleto.txtMarca.Text.Replace("'", "");
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["numero"] = Co_07_00.ComprasCompleto.txtNumeroNota.Text;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["uso"] = 7;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["base_icms"] = double.Parse(Co_07_00.ComprasCompleto.txtBaseIcms.Text);
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["base_icms_s"] = double.Parse(Co_07_00.ComprasCompleto.txtBaseSubstituicao.Text);
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["icms"] = double.Parse(Co_07_00.ComprasCompleto.txtValorIcms.Text);
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["icms_s"] = double.Parse(Co_07_00.ComprasCompleto.txtValorIcmsSubstituicao.Text);

            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["mercadoria"] = double.Parse(Co_07_00.ComprasCompleto.txtTotalProdutos.Text);
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["ipi"] = double.Parse(Co_07_00.ComprasCompleto.txtIpi.Text);
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["frete"] = double.Parse(Co_07_00.ComprasCompleto.txtValorFrete.Text);
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["financeiro"] = 0;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["seguro"] = double.Parse(Co_07_00.ComprasCompleto.txtValorSeguro.Text);
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["outras"] = double.Parse(Co_07_00.ComprasCompleto.txtDespesas.Text);

            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["total"] = double.Parse(Co_07_00.ComprasCompleto.txtTotal.Text);
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["quantidade"] = Quantidade;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["peso_bruto"] = double.Parse(Co_07_00.ComprasCompleto.txtPesoBruto.Text);
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["peso_liquido"] = double.Parse(Co_07_00.ComprasCompleto.txtPesoLiquido.Text);
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["servico"] = 0;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["iss"] = 0;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["imposto_renda"] = 0;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["inss"] = 0;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["pis"] = pis;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["cofins"] = cofins;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["csll"] = 0;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["itens"] = Co_07_00.ComprasCompleto.grid31.RowCount;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["cliente_id"] = Co_07_00.ComprasCompleto.Fornecedor_id;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["lancamento"] = DateTime.Now;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["status"] = true;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["uf_veiculo"] = Co_07_00.ComprasCompleto.lblTransportadoraUf.Text;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["aliquota_inss"] = 0;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["total_desconto"] = Convert.ToDouble(Co_07_00.ComprasCompleto.txtTotalDesconto.Text);
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["descricao_cfop"] = Co_07_00.ComprasCompleto.CfoAbreviada;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["cfop"] = Int32.Parse(Co_07_00.ComprasCompleto.txtCfo.Text);
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["serie"] = Co_07_00.ComprasCompleto.txtSerieNfe.Text.Trim();
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["tipo"] = Co_07_00.ComprasCompleto.cbTipoNota.Text.Substring(0, 1);
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["nota_paulista"] = false;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["tipo_notapaulista"] = 0;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["telefone"] = Co_07_00.ComprasCompleto.lblFoneFornecedor.Text.Trim().Length > 30 ? Co_07_00.ComprasCompleto.lblFoneFornecedor.Text.Substring(0, 30) : Co_07_00.ComprasCompleto.lblFoneFornecedor.Text.Trim();
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["inscricao_estadual"] = Co_07_00.ComprasCompleto.lblInscricaoEstadual.Text;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["inscricao_estadual_t"] = Co_07_00.ComprasCompleto.lblTransportadoraInscricao.Text;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["motivo_cancelamento"] = "";

            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["irrf"] = 0;

            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["estornada"] = false;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["duplicata"] = true;

            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["email"] = true;

            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["nrocomum"] = this.NumeroComum;

            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["modelo_nota"] = Co_07_00.ComprasCompleto.modelo_nota;

            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["sequencia_duplicata"] = (this.checkBox_nao_gera_financeiro.Checked) ? 0 : -2;

            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["gerou_financeiro"] = (this.checkBox_nao_gera_financeiro.Checked) ? false : true;
            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["nfe_chave_acesso"] = Co_07_00.ComprasCompleto.txtChave.Text;

            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["protocolo_nfe"] = Co_07_00.ComprasCompleto.txtProtocolo.Text;

            ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["serie_sat"] = Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim();


            // destino is set only when one of the two radio buttons is checked. If neither is
            // checked, the field keeps its previous value, which on a new row is DBNull, and
            // Convert.ToBoolean in CriaPedido then throws.
            if (Co_07_00.ComprasCompleto.radioEstoque.Checked)
                ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["destino"] = true;
            if (Co_07_00.ComprasCompleto.radioDebito.Checked)
                ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["destino"] = false;

            // EndEdit commits the edited values into dts3.nota so that CriaPedido can read them
            // through Rows[0].
            Co_07_00.ComprasCompleto.notaBindingSource.EndEdit();


            // Second pass over the items, again skipping deleted rows, whose fields cannot be read
            // or written.
            for (int i = 0; i < Co_07_00.ComprasCompleto.dsNotas.Rows.Count; i++)
            {
                if (Co_07_00.ComprasCompleto.dsNotas.Rows[i].RowState != DataRowState.Deleted)
                {
                    Co_07_00.ComprasCompleto.dsNotas.Rows[i]["atualizou_estoque"] = estoque;
                    Co_07_00.ComprasCompleto.dsNotas.Rows[i]["cliente_id"] = Co_07_00.ComprasCompleto.Fornecedor_id;
                    // Item-level icms is always zeroed. The header's icms value comes from
                    // txtValorIcms above.
                    Co_07_00.ComprasCompleto.dsNotas.Rows[i]["icms"] = 0;
                    // Empty pis and cofins are stored as the string "0", matching the zero that
                    // the first loop counted for them.
                    Co_07_00.ComprasCompleto.dsNotas.Rows[i]["pis"] = string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["pis"].ToString()) ? "0" : Co_07_00.ComprasCompleto.dsNotas.Rows[i]["pis"].ToString();
                    Co_07_00.ComprasCompleto.dsNotas.Rows[i]["cofins"] = string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["cofins"].ToString()) ? "0" : Co_07_00.ComprasCompleto.dsNotas.Rows[i]["cofins"].ToString();
                    // An empty qtd_estocagem becomes "1", while a value that is already present,
                    // such as "12", is written back unchanged.
                    Co_07_00.ComprasCompleto.dsNotas.Rows[i]["qtd_estocagem"] = string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["qtd_estocagem"].ToString()) ? "1" : Co_07_00.ComprasCompleto.dsNotas.Rows[i]["qtd_estocagem"].ToString();
                }
            }
        }

        /// <summary>
        /// Builds the order that goes with the invoice. It takes the next order number from
        /// empresa_parametro item 16 and queues the update of that counter. It then adds a pedido
        /// row and its items, one cash movement for the full value, and, when freight, insurance or
        /// other costs exist, a message row. All of these rows share the same Numero.
        /// </summary>
        private void CriaPedido()
        {

            int Numero = 0;
            DataTable dsSequencia = new DataTable();
            comandos_sql local_sql = new comandos_sql();

            // Item 16 of empresa_parametro holds the last order number used by this company.
            dsSequencia.Merge(local_sql.RetornaDataSet("SELECT campo_valor FROM empresa_parametro WHERE item = 16 and empresa_id  = " + Empresa).Tables[0]);

            if (dsSequencia.Rows.Count > 0)
            {
                // The (int) cast unboxes the column value, so it works only if the column comes
                // back as an int. A stored 41 gives 42. An empty value or a missing row gives 1.
                if (!String.IsNullOrEmpty(dsSequencia.Rows[0]["campo_valor"].ToString()))
                    Numero = (int)dsSequencia.Rows[0]["campo_valor"] + 1;
                else
                    Numero = 1;
            }
            else
            {
                Numero = 1;
            }

            // The counter UPDATE is only added to ComprasCompleto.strInsert here and is not run by
            // this method.
            Co_07_00.ComprasCompleto.strInsert.Add("UPDATE  empresa_parametro SET campo_valor = " + Numero + " WHERE item = 16 and empresa_id  = " + Empresa);

            dts4.pedidoRow novaLinha = Co_07_00.ComprasCompleto.dts4.pedido.NewpedidoRow();

            novaLinha.empresa_id = Empresa;
            novaLinha.uso = 7; // nota
            novaLinha.pedido = Numero;
            // itens is dsNotas.Rows.Count cast to Int16, and Rows.Count counts rows in every
            // RowState.
            novaLinha.itens = Convert.ToInt16(Co_07_00.ComprasCompleto.dsNotas.Rows.Count);
            // These reads of dts3.nota.Rows[0] depend on the header row that CriaNota committed.
            novaLinha.cliente_id = Convert.ToInt32(Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["cliente_id"]);
            novaLinha.situacao = true;//Concluido

            // emissao and entrega both take only the date part of the emission date. lancamento
            // below takes the stored data_emissao value, which includes the picker's time.
            novaLinha.emissao = Co_07_00.ComprasCompleto.txtDataEmissao.Value.Date;
            novaLinha.entrega = Co_07_00.ComprasCompleto.txtDataEmissao.Value.Date;
            novaLinha.lancamento = Convert.ToDateTime(Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["data_emissao"]);
            novaLinha.vendedor = this.comprador_padrao;
            novaLinha.em_uso = false;
            novaLinha.pedido_original = Numero.ToString();
            // caixa is true when financeiro is generated, which is the opposite of the checkbox.
            novaLinha.caixa = !this.checkBox_nao_gera_financeiro.Checked;//gera financeiro
            novaLinha.tipo = 6;
            novaLinha.transferencia = 0;
            novaLinha.transporte_id = 0;
            novaLinha.possui_cupom = true;
            novaLinha.possui_nota = false;
            novaLinha.atualizou_estoque = Co_07_00.ComprasCompleto.ckAtualizaEstoque.Checked;
            novaLinha.n_os = 0;
            // The order time is stored as text in 24-hour HH:mm:ss form.
            novaLinha.hora = DateTime.Now.ToString("HH:mm:ss");

            // A nota destino of true (stock radio) maps to 1, and false (debit radio) maps to 2.
            if (Convert.ToBoolean(Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["destino"]))
                novaLinha.destino = 1;
            else
                novaLinha.destino = 2;

            novaLinha.status = true;
            // nrocomum links the nota, the pedido and, through its numero column, the caixa row
            // below.
            novaLinha.nrocomum = Convert.ToInt64(Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["nrocomum"]);
            novaLinha.plano_pagamento_id = 0;
            novaLinha.venda_dia = 1;

            Co_07_00.ComprasCompleto.dts4.pedido.Rows.Add(novaLinha);


            //Salva no pedido os itens existentes ou no proprio objeto dataset
           this.possui_nota = false;

            // possui_nota is set to false on this form just before the items are built.
            CriaItensPedido();

            // salvar no caixa

            DataRow caixa = Co_07_00.ComprasCompleto.dts1.caixa_movimento.NewRow();

            // The cash row gets caixa_id -1, the same value the click handler uses for a payment
            // that is not linked to a cashier.
            caixa["caixa_id"] = -1;
            caixa["empresa_id"] = Empresa;
            caixa["tipo"] = 1;
            caixa["vencimento"] = DateTime.Now;
            caixa["pedido"] = Numero;
            caixa["uso"] = 7;

            caixa["parcela"] = 1;
            caixa["parcelas"] = 1;
            caixa["auxiliar"] = 0;
            // The account id comes from this form's fornecedor_id field, while the pedido's
            // cliente_id comes from the purchase form's Fornecedor_id.
            caixa["diversos_id"] = fornecedor_id;

            // The name is cut to 50 characters before quotes are removed, so the stored name can
            // be shorter than 50.
            caixa["nome_conta"] = (txtClienteNome.Text.Length > 50) ? txtClienteNome.Text.Substring(0, 50).Replace("'", "") : txtClienteNome.Text.Replace("'", "");

            caixa["historico"] = 6;

            caixa["valor"] = Convert.ToDouble(lblValorTotal.Text);
            // Unlike the pedido's hora, this time has no seconds, for example "09:05".
            caixa["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
            caixa["nota"] = 0;

            caixa["cupom"] = 0;
            caixa["convenio_id"] = 0;
            caixa["data"] = DateTime.Now;
            caixa["status"] = false;
            // The explicit (Int64) unboxing requires nrocomum to be stored as a long. An int or
            // DBNull there throws InvalidCastException.
            caixa["numero"] = (Int64)Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["nrocomum"];
            caixa["nrocomum"] = 0;
            caixa["titulo"] = 0;

            caixa["modelo_nota"] = Co_07_00.ComprasCompleto.modelo_nota;
            caixa["serie"] = Co_07_00.ComprasCompleto.txtSerieNfe.Text.Trim();

            Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows.Add(caixa);

            // A message row is added only when at least one of frete, seguro or despesas is
            // positive. Non-numeric text in these boxes throws.
            if (Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorFrete.Text) > 0 ||
                Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorSeguro.Text) > 0 ||
                Convert.ToDouble(Co_07_00.ComprasCompleto.txtDespesas.Text) > 0)
            {

                //salva as mensagens
                dts3.mensagensRow linha_msg = Co_07_00.ComprasCompleto.dts3.mensagens.NewmensagensRow();

                linha_msg["empresa_id"] = Empresa;
                linha_msg["tipo"] = 12;
                linha_msg["numero"] = Numero;
                linha_msg["sequencia"] = 1;
                // The description stores the raw text of each box as NAME;value pairs separated by
                // "|", for example "FRETE;10,00|SEGURO;0,00|OUTROS CUSTOS;5,00".
                linha_msg["descricao"] = "FRETE;" + Co_07_00.ComprasCompleto.txtValorFrete.Text +
                    "|" + "SEGURO;" + Co_07_00.ComprasCompleto.txtValorSeguro.Text +
                    "|OUTROS CUSTOS;" + Co_07_00.ComprasCompleto.txtDespesas.Text;
                // modelo_nota is fixed at 0 here, while the caixa row above copies the purchase
                // form's modelo_nota.
                linha_msg["modelo_nota"] = 0;

                Co_07_00.ComprasCompleto.dts3.mensagens.Rows.Add(linha_msg);

               
            }
        }

    }
}
