/*
 * Closes a purchase order from the order form and saves it, along with its financial movement,
 * notes and stock changes, as one batch of SQL statements. The handler checks the purchase limit,
 * the supplier and buyer fields, the extra costs and the item prices before anything is built. It
 * then fills a new order row or updates the current one in the shared datasets of the
 * Oc_01_00.oc_01_00 instance. Every change is turned into statement lists by sql_padrao1 and sent
 * together through Consulta_SQL.RetornaUpdate. Success is shown by a positive return, after which
 * the order is reloaded through txtNumero_Validating.
 */
using Meus_Controles;
using Mestre;
using Mestre.classes;
using padrao;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using utilitarios = padrao.utilitarios;

namespace compras
{
    
    public partial class Oc_02_00 : Form_pai2
    {
        /// <summary>
        /// Runs every check first and returns early on failure. Only after all checks pass does it
        /// touch the datasets. Everything from statement building to execution sits inside one try,
        /// so any failure there ends in the error dialog and relata_erros.
        /// </summary>
        public void tbrFechar_Click(object sender, EventArgs e)
        {
            // Order number given to the order, its items, notes and financial row; set either from
            // the counter logic for a new order or from the current order row.
            int numero = 0;
            bool valido = true;
            string mensagem = "";
            // True only for a new order; it decides whether the company counter in
            // empresa_parametro item 16 is written back with the new number.
            bool nextNumeroLivre = false;
            comandos_sql comandosSqL = new comandos_sql();
            sql_padrao1 sqlPadrao1 = new sql_padrao1();
            // strInsert is a field, so it is cleared to drop statements from an earlier click
            // before this run adds its own.
            this.strInsert.Clear();
            this.TableEstoqueLogs.Rows.Clear();
            // The columns are removed as well as the rows, so a second click can add them again
            // without a duplicate-name error from DataColumnCollection.Add.
            this.TableEstoqueLogs.Columns.Clear();
            if (this.gera_log)
            {
                this.TableEstoqueLogs.Columns.Add("estoque_id", typeof(int));
                this.TableEstoqueLogs.Columns.Add("codigo", typeof(string));
                this.TableEstoqueLogs.Columns.Add("sinal", typeof(string));
                this.TableEstoqueLogs.Columns.Add("quantidade", typeof(double));
                this.TableEstoqueLogs.Columns.Add("custo_medio", typeof(double));
            }
            // Commits pending edits in the item grid and both binding sources, so the rows and
            // lblTotal read below include the value still being typed.
            Oc_01_00.oc_01_00.grid1.EndEdit();
            Oc_01_00.oc_01_00.pedidoBindingSource.EndEdit();
            Oc_01_00.oc_01_00.pedido_itemBindingSource.EndEdit();
            // Header of the error text; each failed check appends its own line, and the text is
            // shown only if valido ends up false.
            mensagem = "Verifique os seguintes campos:\n";
            // A limit of 0 turns this check off. Both texts must parse as numbers, and this runs
            // before the try block. Example: a limit of 1000 and a total of 1200 enter the block,
            // while a limit of 1000 and a total of 800 do not.
            if (Convert.ToDouble(this.txtLimiteMaximo.Text.Trim()) > 0.0 && Convert.ToDouble(Oc_01_00.oc_01_00.lblTotal.Text.Trim()) > Convert.ToDouble(this.txtLimiteMaximo.Text.Trim()))
            {
                // Users whose type is not 2 must pass the Pa_20_00 dialog, whose message asks for
                // a manager's password. Type 2 users only confirm with Yes or No.
                if (Ge_00_00.mestre.TipoUsuario != 2)
                {
                    MessageBox.Show("Limite de compras máximo: R$" + Convert.ToDouble(this.txtLimiteMaximo.Text.Trim()).ToString("n2") + "\nValor total do Pedido: R$" + Convert.ToDouble(Oc_01_00.oc_01_00.lblTotal.Text).ToString("n2") + "\n Para continuar digite a senha de um usuário gerente.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Pa_20_00 pa2000 = new Pa_20_00();
                    pa2000.ShowDialog();
                    // libera is read after ShowDialog returns. When it is false, the order fails
                    // validation with the limit line added to the message.
                    if (!pa2000.libera)
                    {
                        valido = false;
                        mensagem = mensagem + "+ Limite de compras máximo: R$" + Convert.ToDouble(this.txtLimiteMaximo.Text.Trim()).ToString("n2") + " Valor total do Pedido: R$" + Convert.ToDouble(Oc_01_00.oc_01_00.lblTotal.Text).ToString("n2");
                    }
                }
                else
                {
                    // Choosing No fails validation the same way the refused password does;
                    // choosing Yes lets the order go on past the limit.
                    DialogResult resposta = MessageBox.Show("O pedido ultrapassou o limite de R$" + Convert.ToDouble(this.txtLimiteMaximo.Text.Trim()).ToString("n2") + ". Deseja continuar?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (resposta == DialogResult.No)
                    {
                        valido = false;
                        mensagem = mensagem + "+ Limite de compras máximo: R$" + Convert.ToDouble(this.txtLimiteMaximo.Text.Trim()).ToString("n2") + " Valor total do Pedido: R$" + Convert.ToDouble(Oc_01_00.oc_01_00.lblTotal.Text).ToString("n2");
                    }
                }
            }
            // Supplier and buyer are required; their Tag values are later converted to the ids
            // stored on the order and on the financial row.
            if (string.IsNullOrEmpty(this.txtCgcCic.Text))
            {
                valido = false;
                mensagem += "+ campo fornecedor\n";
            }
            if (string.IsNullOrEmpty(this.txtCgcComp.Text))
            {
                valido = false;
                mensagem += "+ campo comprador\n";
            }
            // Deleted cost rows are skipped because reading fields of a deleted DataRow throws.
            for (int index = 0; index < this.dtCustos.Rows.Count; ++index)
            {
                if (this.dtCustos.Rows[index].RowState != DataRowState.Deleted)
                {
                    this.dtCustos.Rows[index]["valor"] = string.IsNullOrEmpty(this.dtCustos.Rows[index]["valor"].ToString()) ? "0" : this.dtCustos.Rows[index]["valor"].ToString();
                    // Rows named FRETE or SEGURO, compared in upper case, are exempt from the
                    // blank and zero checks; every other cost needs a name and a non-zero value.
                    if (this.dtCustos.Rows[index]["custo"].ToString().ToUpper() != "FRETE" && this.dtCustos.Rows[index]["custo"].ToString().ToUpper() != "SEGURO")
                    {
                        if (string.IsNullOrEmpty(this.dtCustos.Rows[index]["custo"].ToString().Trim()))
                        {
                            valido = false;
                            mensagem = mensagem + "Custo: " + this.dtCustos.Rows[index]["custo"].ToString() + " em branco!";
                            // The break stops at the first bad cost row, so at most one cost
                            // problem is reported per click.
                            break;
                        }
                        if (Convert.ToDouble(this.dtCustos.Rows[index]["valor"]) == 0.0)
                        {
                            valido = false;
                            mensagem = mensagem + "Custo: " + this.dtCustos.Rows[index]["custo"].ToString() + " zerado!";
                            break;
                        }
                    }
                }
            }
            // All field and cost problems are shown together in one dialog, and nothing is saved.
            if (!valido)
            {
                MessageBox.Show(mensagem, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // VerificaPrecoZero returns false when an item has a zero unit price, quantity or
            // total, as the message says; the order is not saved in that case.
            if(!VerificaPrecoZero()){
                MessageBox.Show("Não é possível salvar pedido com valor unitário, quantidade ou total zerados! Favor verificar!", "Atenção!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // An order already closed is reloaded through txtNumero_Validating so the form shows
            // its saved state, and then the user is warned; nothing is written.
            if (this.VerificarPedidoFechado())
            {
                this.txtNumero_Validating(new object(), new CancelEventArgs());
                MessageBox.Show("O pedido de compras já foi fechado!", "Atenção!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Counts only live item rows, skipping Deleted and Detached ones; this count is
                // stored in the order's itens field.
                short itens = 0;
                for (int index = 0; index < Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Count; ++index)
                {
                    if (Oc_01_00.oc_01_00.dts4.pedido_item.Rows[index].RowState != DataRowState.Deleted && Oc_01_00.oc_01_00.dts4.pedido_item.Rows[index].RowState != DataRowState.Detached)
                        ++itens;
                }
                // With no order row loaded, the order is new and gets a fresh number. Otherwise
                // the loaded row is updated in place in the else branch below.
                if (Oc_01_00.oc_01_00.dts4.pedido.Rows.Count == 0)
                {
                    DataTable table = new DataTable();
                    // Reads the highest order number already stored for this company with uso 7; a
                    // null result means no such order exists yet.
                    DataSet dataSetPedido = comandosSqL.RetornaDataSet("select max(pedido) as pedido from pedido where empresa_id = " + this.Empresa.ToString() + " and uso = 7");
                    // Item 16 of empresa_parametro holds the company's last order number; this
                    // handler writes numero back to it on save.
                    DataSet dataSetParametro = comandosSqL.RetornaDataSet("SELECT campo_valor FROM empresa_parametro WHERE item = 16 and empresa_id  = " + this.Empresa.ToString());
                    table.Merge(dataSetParametro.Tables[0]);
                    int ultimoPedido = 0;
                    // Takes the larger of counter plus one and highest stored order plus one.
                    // Example: counter 41 and max order 45 give numero 42 and ultimoPedido 46, so
                    // numero becomes 46. With no stored orders, numero stays 42. With no parameter
                    // row, numero is 1.
                    if (table.Rows.Count > 0)
                    {
                        if (dataSetPedido.Tables[0].Rows.Count>0)
                        {
                            if (!string.IsNullOrEmpty(dataSetPedido.Tables[0].Rows[0]["pedido"].ToString()))
                                ultimoPedido = Convert.ToInt32(dataSetPedido.Tables[0].Rows[0]["pedido"]) + 1;
                            else
                                ultimoPedido = 0;
                        }
                        if (!string.IsNullOrEmpty(table.Rows[0]["campo_valor"].ToString()))
                            numero = (int)table.Rows[0]["campo_valor"] + 1;
                        else
                            numero = 1;
                        if (ultimoPedido >= numero)
                            numero = ultimoPedido;
                    }
                    else
                        numero = 1;                    
                    // nroComum stays 0 and is written to both the order and the financial row.
                    int nroComum = 0;
                    // New order row filled with the fixed values this handler always uses for
                    // purchase orders: uso 7, tipo 6, destino 1, possui_nota true.
                    dataset.dts4.pedidoRow pedidoRow1 = Oc_01_00.oc_01_00.dts4.pedido.NewpedidoRow();
                    pedidoRow1.SetField("empresa_id", Empresa);
                    pedidoRow1.uso = 7;
                    pedidoRow1.pedido = numero;
                    pedidoRow1.itens = itens;
                    pedidoRow1.cliente_id = Convert.ToInt32(this.txtCgcCic.Tag);
                    pedidoRow1.situacao = true;
                    pedidoRow1.emissao = this.dtEmissao.Value;
                    pedidoRow1.entrega = this.dtEntrega.Value;
                    // An empty buyer Tag stores vendor 0 instead of failing the conversion.
                    pedidoRow1.vendedor = this.txtCgcComp.Tag.ToString() == "" ? 0 : Convert.ToInt32(this.txtCgcComp.Tag);
                    pedidoRow1.em_uso = false;
                    pedidoRow1.pedido_original = this.pedido_originalTextBox.Text;
                    pedidoRow1.status = true;
                    pedidoRow1.lancamento = DateTime.Now;
                    pedidoRow1.venda_dia = 1;
                    pedidoRow1.caixa = false;
                    pedidoRow1.tipo = 6;
                    pedidoRow1.destino = 1;
                    pedidoRow1.transferencia = 2;
                    pedidoRow1.transporte_id = this.transportadora_id;
                    // possui_cupom takes the ckTransito checkbox; the same checkbox also sets each
                    // item's custo field further down.
                    pedidoRow1.possui_cupom = this.ckTransito.Checked;
                    pedidoRow1.possui_nota = true;
                    pedidoRow1.nrocomum = nroComum;
                    pedidoRow1.n_os = 0;
                    pedidoRow1.atualizou_estoque = this.ckAtualizaEstoque.Checked;
                    pedidoRow1.plano_pagamento_id = 0;
                    // This replaces the 2 assigned to transferencia above with the requisition
                    // number, or 0 when the field is empty; the text must fit in a short.
                    pedidoRow1.transferencia = Convert.ToInt16(!string.IsNullOrEmpty(this.txtRequisicao.Text.Trim()) ? this.txtRequisicao.Text.Trim() : "0");
                    pedidoRow1.hora = DateTime.Now.ToString("HH:mm");
                    Oc_01_00.oc_01_00.dts4.pedido.Rows.Add(pedidoRow1);
                    // One single-installment financial row is created for the new order, with its
                    // value taken from lblTotal and its supplier id and name from the supplier
                    // fields.
                    dataset.dts1.caixa_movimentoRow caixaMovimentoRow1 = Oc_01_00.oc_01_00.dts1.caixa_movimento.Newcaixa_movimentoRow();
                    caixaMovimentoRow1.caixa_id = -1;
                    caixaMovimentoRow1.tipo = 1;
                    caixaMovimentoRow1.vencimento = this.dtEmissao.Value;
                    caixaMovimentoRow1.pedido = numero;
                    caixaMovimentoRow1.uso = 7;
                    caixaMovimentoRow1.banco = "";
                    caixaMovimentoRow1.agencia = "";
                    caixaMovimentoRow1.conta = "";
                    caixaMovimentoRow1.cheque = "";
                    caixaMovimentoRow1.parcela = 1;
                    caixaMovimentoRow1.parcelas = 1;
                    caixaMovimentoRow1.linha_digitavel = "";
                    caixaMovimentoRow1.codigo_barra = "0";
                    caixaMovimentoRow1.juros_dia = 0.0;
                    caixaMovimentoRow1.nosso_numero = "0";
                    caixaMovimentoRow1.historico = 0;
                    caixaMovimentoRow1.convenio_id = 0;
                    caixaMovimentoRow1.cnpj_cic = this.txtCgcCic.Text;
                    caixaMovimentoRow1.valor = Convert.ToDouble(Oc_01_00.oc_01_00.lblTotal.Text);
                    caixaMovimentoRow1.auxiliar = 0L;
                    caixaMovimentoRow1.diversos_id = Convert.ToInt32(this.txtCgcCic.Tag);
                    caixaMovimentoRow1.nome_conta = this.txtFornecedor.Text;
                    // Hour and minute are not zero-padded here, so 9:05 is stored as "9:5", while
                    // the order row uses "HH:mm".
                    caixaMovimentoRow1.hora = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString();
                    caixaMovimentoRow1.nota = 0;
                    caixaMovimentoRow1.cupom = 0;
                    caixaMovimentoRow1.data = DateTime.Now.Date;
                    caixaMovimentoRow1.status = false;
                    caixaMovimentoRow1.numero = nroComum;
                    caixaMovimentoRow1.nrocomum = nroComum;
                    caixaMovimentoRow1.empresa_id = Empresa;
                    caixaMovimentoRow1.titulo = 0L;
                    caixaMovimentoRow1.nome_rede = "";
                    caixaMovimentoRow1.datalimitedesconto = this.dtEmissao.Value;
                    caixaMovimentoRow1.percentual_titulo = 0.0f;
                    caixaMovimentoRow1.modelo_nota = 7;
                    Oc_01_00.oc_01_00.dts1.caixa_movimento.Rows.Add(caixaMovimentoRow1);
                    // Set only on this path, so the counter UPDATE is added to the batch only for
                    // new orders.
                    nextNumeroLivre = true;
                    // The cost note is written only when at least one live cost has a value above
                    // 0. It then lists every live cost, zero ones included, as name;value joined
                    // by "|". Example: FRETE with 10 and SEGURO with 0 become "FRETE;10|SEGURO;0".
                    if (this.dtCustos.Rows.Count > 0)
                    {
                        bool possuiCusto = false;
                        for (int index = 0; index < this.dtCustos.Rows.Count; ++index)
                        {
                            if (this.dtCustos.Rows[index].RowState != DataRowState.Deleted && Convert.ToDouble(this.dtCustos.Rows[index]["valor"]) > 0.0)
                            {
                                possuiCusto = true;
                                break;
                            }
                        }
                        if (possuiCusto)
                        {
                            List<string> stringList = new List<string>();
                            for (int index = 0; index < this.dtCustos.Rows.Count; ++index)
                            {
                                if (this.dtCustos.Rows[index].RowState != DataRowState.Deleted)
                                    stringList.Add(this.dtCustos.Rows[index]["custo"].ToString() + ";" + this.dtCustos.Rows[index]["valor"].ToString());
                            }
                            // Cost note stored as a mensagens row of tipo 12, sequence 1, keyed by
                            // empresa_id and the order number.
                            dataset.dts3.mensagensRow mensagensRow = this.dts3.mensagens.NewmensagensRow();
                            ((DataRow)mensagensRow)["empresa_id"] = this.Empresa;
                            ((DataRow)mensagensRow)["tipo"] = 12;
                            ((DataRow)mensagensRow)["numero"] = numero;
                            ((DataRow)mensagensRow)["sequencia"] = 1;
                            ((DataRow)mensagensRow)["descricao"] = string.Join("|", stringList.ToArray());
                            ((DataRow)mensagensRow)["modelo_nota"] = 0;
                            this.dts3.mensagens.Rows.Add(mensagensRow);
                        }
                    }
                    // Footer, authorizer and approver are saved as tipo 8 messages with sequences
                    // 1, 2 and 3, each only when its field is not blank after trimming; the footer
                    // keeps its untrimmed text.
                    if (!string.IsNullOrEmpty(this.txtRodapePorPedido.Text.Trim()))
                    {
                        dataset.dts3.mensagensRow mensagensRow = this.dts3.mensagens.NewmensagensRow();
                        ((DataRow)mensagensRow)["empresa_id"] = this.Empresa;
                        ((DataRow)mensagensRow)["tipo"] = 8;
                        ((DataRow)mensagensRow)["numero"] = numero;
                        ((DataRow)mensagensRow)["sequencia"] = 1;
                        ((DataRow)mensagensRow)["descricao"] = this.txtRodapePorPedido.Text;
                        ((DataRow)mensagensRow)["modelo_nota"] = 0;
                        this.dts3.mensagens.Rows.Add(mensagensRow);
                    }
                    if (!string.IsNullOrEmpty(this.txtAutorizante.Text.Trim()))
                    {
                        dataset.dts3.mensagensRow mensagensRow = this.dts3.mensagens.NewmensagensRow();
                        ((DataRow)mensagensRow)["empresa_id"] = this.Empresa;
                        ((DataRow)mensagensRow)["tipo"] = 8;
                        ((DataRow)mensagensRow)["numero"] = numero;
                        ((DataRow)mensagensRow)["sequencia"] = 2;
                        ((DataRow)mensagensRow)["descricao"] = this.txtAutorizante.Text.Trim();
                        ((DataRow)mensagensRow)["modelo_nota"] = 0;
                        this.dts3.mensagens.Rows.Add(mensagensRow);
                    }
                    if (!string.IsNullOrEmpty(this.txtAprovador.Text.Trim()))
                    {
                        dataset.dts3.mensagensRow mensagensRow = this.dts3.mensagens.NewmensagensRow();
                        ((DataRow)mensagensRow)["empresa_id"] = this.Empresa;
                        ((DataRow)mensagensRow)["tipo"] = 8;
                        ((DataRow)mensagensRow)["numero"] = numero;
                        ((DataRow)mensagensRow)["sequencia"] = 3;
                        ((DataRow)mensagensRow)["descricao"] = this.txtAprovador.Text.Trim();
                        ((DataRow)mensagensRow)["modelo_nota"] = 0;
                        this.dts3.mensagens.Rows.Add(mensagensRow);
                    }
                }
                else
                {
                    // Existing order: the number comes from the current binding row and is not
                    // regenerated, and header fields are overwritten with the form's values.
                    numero = Convert.ToInt32(((DataRowView)Oc_01_00.oc_01_00.pedidoBindingSource.Current)["pedido"]);
                    ((DataRowView)Oc_01_00.oc_01_00.pedidoBindingSource.Current)["itens"] = itens;
                    ((DataRowView)Oc_01_00.oc_01_00.pedidoBindingSource.Current)["cliente_id"] = this.cliente_id;
                    ((DataRowView)Oc_01_00.oc_01_00.pedidoBindingSource.Current)["vendedor"] = Convert.ToInt32(this.txtCgcComp.Tag);
                    ((DataRowView)Oc_01_00.oc_01_00.pedidoBindingSource.Current)["emissao"] = this.dtEmissao.Value;
                    ((DataRowView)Oc_01_00.oc_01_00.pedidoBindingSource.Current)["entrega"] = this.dtEntrega.Value;
                    ((DataRowView)Oc_01_00.oc_01_00.pedidoBindingSource.Current)["lancamento"] = DateTime.Now;
                    ((DataRowView)Oc_01_00.oc_01_00.pedidoBindingSource.Current)["atualizou_estoque"] = this.ckAtualizaEstoque.Checked;
                    ((DataRowView)Oc_01_00.oc_01_00.pedidoBindingSource.Current)["situacao"] = true;
                    ((DataRowView)Oc_01_00.oc_01_00.pedidoBindingSource.Current)["em_uso"] = false;
                    ((DataRowView)Oc_01_00.oc_01_00.pedidoBindingSource.Current)["hora"] = DateTime.Now.ToString("HH:mm");
                    ((DataRowView)Oc_01_00.oc_01_00.pedidoBindingSource.Current)["possui_cupom"] = this.ckTransito.Checked;
                    ((DataRowView)Oc_01_00.oc_01_00.pedidoBindingSource.Current)["pedido_original"] = this.pedido_originalTextBox.Text;
                    ((DataRowView)Oc_01_00.oc_01_00.pedidoBindingSource.Current)["transporte_id"] = this.transportadora_id;
                    // Keeps the counter untouched when an existing order is saved again.
                    nextNumeroLivre = false;
                    // If no financial rows are loaded, the unbilled ones (nota = 0) for this order
                    // are merged in from the database so they can be updated below. A non-numeric
                    // txtNumero parses to 0.
                    if (Oc_01_00.oc_01_00.dts1.caixa_movimento.Rows.Count == 0)
                    {
                        long pedidoConsulta;
                        long.TryParse(this.txtNumero.Text.Trim(), out pedidoConsulta);
                        Oc_01_00.oc_01_00.dts1.caixa_movimento.Merge(this.Consulta_SQL.RetornaDataSet("SELECT * FROM caixa_movimento WHERE empresa_id = " + this.Empresa.ToString() + " AND  pedido = " + pedidoConsulta.ToString() + " AND uso = 7 and nota=0").Tables[0], true, MissingSchemaAction.Add);
                    }
                    // Every loaded financial row gets the current supplier, total and timestamp,
                    // so the movement stays in step with the edited order.
                    for (int index = 0; index < Oc_01_00.oc_01_00.dts1.caixa_movimento.Rows.Count; ++index)
                    {
                        Oc_01_00.oc_01_00.dts1.caixa_movimento.Rows[index]["cnpj_cic"] = this.txtCgcCic.Text;
                        Oc_01_00.oc_01_00.dts1.caixa_movimento.Rows[index]["valor"] = Convert.ToDouble(Oc_01_00.oc_01_00.lblTotal.Text);
                        Oc_01_00.oc_01_00.dts1.caixa_movimento.Rows[index]["diversos_id"] = Convert.ToInt32(this.txtCgcCic.Tag);
                        Oc_01_00.oc_01_00.dts1.caixa_movimento.Rows[index]["nome_conta"] = this.txtFornecedor.Text;
                        Oc_01_00.oc_01_00.dts1.caixa_movimento.Rows[index]["hora"] = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString();
                        Oc_01_00.oc_01_00.dts1.caixa_movimento.Rows[index]["data"] = DateTime.Now.Date;
                    }
                    // Existing messages are marked deleted so that the batch removes them. The
                    // cost note and footer are then rebuilt from the form. On this path the
                    // authorizer and approver messages are not added again.
                    for (int index = 0; index < this.dts3.mensagens.Rows.Count; ++index)
                        this.dts3.mensagens.Rows[index].Delete();
                    if (this.dtCustos.Rows.Count > 0)
                    {
                        bool possuiCusto = false;
                        for (int index = 0; index < this.dtCustos.Rows.Count; ++index)
                        {
                            if (this.dtCustos.Rows[index].RowState != DataRowState.Deleted && Convert.ToDouble(this.dtCustos.Rows[index]["valor"]) > 0.0)
                            {
                                possuiCusto = true;
                                break;
                            }
                        }
                        if (possuiCusto)
                        {
                            List<string> stringList = new List<string>();
                            for (int index = 0; index < this.dtCustos.Rows.Count; ++index)
                            {
                                if (this.dtCustos.Rows[index].RowState != DataRowState.Deleted)
                                    stringList.Add(this.dtCustos.Rows[index]["custo"].ToString() + ";" + this.dtCustos.Rows[index]["valor"].ToString());
                            }
                            dataset.dts3.mensagensRow mensagensRow = this.dts3.mensagens.NewmensagensRow();
                            ((DataRow)mensagensRow)["empresa_id"] = this.Empresa;
                            ((DataRow)mensagensRow)["tipo"] = 12;
                            ((DataRow)mensagensRow)["numero"] = numero;
                            ((DataRow)mensagensRow)["sequencia"] = 1;
                            ((DataRow)mensagensRow)["descricao"] = string.Join("|", stringList.ToArray());
                            ((DataRow)mensagensRow)["modelo_nota"] = 0;
                            this.dts3.mensagens.Rows.Add(mensagensRow);
                        }
                    }
                    if (!string.IsNullOrEmpty(this.txtRodapePorPedido.Text.Trim()))
                    {
                        dataset.dts3.mensagensRow mensagensRow = this.dts3.mensagens.NewmensagensRow();
                        ((DataRow)mensagensRow)["empresa_id"] = this.Empresa;
                        ((DataRow)mensagensRow)["tipo"] = 8;
                        ((DataRow)mensagensRow)["numero"] = numero;
                        ((DataRow)mensagensRow)["sequencia"] = 1;
                        ((DataRow)mensagensRow)["descricao"] = this.txtRodapePorPedido.Text;
                        ((DataRow)mensagensRow)["modelo_nota"] = 0;
                        this.dts3.mensagens.Rows.Add(mensagensRow);
                    }
                }
                // Live items are renumbered 1, 2, 3… in table order, skipping deleted and detached
                // rows. Example: with rows live, deleted, live, the live ones get items 1 and 2.
                int item = 1;
                for (int index = 0; index < Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Count; ++index)
                {
                    if (Oc_01_00.oc_01_00.dts4.pedido_item.Rows[index].RowState.ToString() != "Deleted" && Oc_01_00.oc_01_00.dts4.pedido_item.Rows[index].RowState != DataRowState.Detached)
                    {
                        ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["item"] = item;
                        ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["decimaisq"] = 0;
                        ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["decimaisu"] = 0;
                        ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["tabela"] = 1;
                        ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["decimaisq"] = 0;
                        ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["atualizou_estoque"] = this.ckAtualizaEstoque.Checked;
                        ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["pis"] = string.IsNullOrEmpty(((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["pis"].ToString()) ? "0" : ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["pis"].ToString();
                        ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["cofins"] = string.IsNullOrEmpty(((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["cofins"].ToString()) ? "0" : ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["cofins"].ToString();
                        ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["n_os"] = 0;
                        ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["pedido"] = numero;
                        ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["status"] = 1;
                        ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["custo"] = this.ckTransito.Checked;
                        ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["tipo"] = 6;
                        ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["operacao"] = true;
                        ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["grade"] = 1;
                        ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["conta_despesa"] = 0;
                        ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["centro_custo"] = 0;
                        ((DataRow)Oc_01_00.oc_01_00.dts4.pedido_item[index])["uso"] = 7;
                        ++item;
                    }
                }
                // Statements are gathered in strInsert and sent together by RetornaUpdate, so log,
                // order, items, messages, counter, stock and financial changes go out in one call.
                try
                {
                    // Commits again, because the loops above changed bound rows after the first
                    // EndEdit.
                    Oc_01_00.oc_01_00.grid1.EndEdit();
                    Oc_01_00.oc_01_00.pedidoBindingSource.EndEdit();
                    Oc_01_00.oc_01_00.pedido_itemBindingSource.EndEdit();
                    // Log statements are built from the tables before the update statements are
                    // added, and they use the number in the first order row as their key; both
                    // paths guarantee that row exists.
                    if (this.gera_log)
                    {
                        this.strInsert.AddRange(this.log_.iserir_dadosGetSQL(Oc_01_00.oc_01_00.dts4.pedido, true, this.Name, Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"].ToString(), "pedido"));
                        this.strInsert.AddRange(this.log_.iserir_dadosGetSQL(Oc_01_00.oc_01_00.dts4.pedido_item, true, this.Name, "@codigo", "pedido_item"));
                        this.strInsert.AddRange(this.log_.iserir_dadosGetSQL(Oc_01_00.oc_01_00.dts1.caixa_movimento, true, this.Name, Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"].ToString(), "caixa movimento"));
                        this.strInsert.AddRange(this.log_.iserir_dadosGetSQL(this.dts3.estoque, true, this.Name, Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"].ToString(), "estoque"));
                        this.strInsert.AddRange(this.log_.iserir_dadosGetSQL(Oc_01_00.oc_01_00.dts3.empresa_parametro, true, this.Name, Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"].ToString(), "empresa_parametro"));
                    }
                    this.strInsert.AddRange(sqlPadrao1.UpdatePedido(Oc_01_00.oc_01_00.dts4.pedido));
                    this.strInsert.AddRange(sqlPadrao1.UpdatePedido_item(Oc_01_00.oc_01_00.dts4.pedido_item));
                    this.strInsert.AddRange(sqlPadrao1.UpdateMensagens(this.dts3.mensagens));
                    // Writes the used number back to counter item 16 so the next new order starts
                    // above it.
                    if (nextNumeroLivre)
                        this.strInsert.Add("UPDATE empresa_parametro SET campo_valor = " + numero.ToString() + " WHERE  empresa_id  =" + this.Empresa.ToString() + " AND item = 16");
                    this.strInsert.AddRange(sqlPadrao1.UpdateEstoque(this.dts3.estoque));
                    this.strInsert.AddRange(sqlPadrao1.UpdateCaixaMovimento(Oc_01_00.oc_01_00.dts1.caixa_movimento));
                    bool estoqueSalvo = true;
                    // AtualizaEstoque(1) runs only when stock update is checked. A false result
                    // throws, so RetornaUpdate below is not reached for this list and the catch
                    // reports the error.
                    if (this.ckAtualizaEstoque.Checked)
                    {
                        estoqueSalvo = this.AtualizaEstoque(1);
                    }
                    if (!estoqueSalvo)
                        throw new Exception("Erro ao salvar o estoque do pedido!");
                    long retorno = 0;
                    // When the sale-price option is checked, each live item with a preco_venda
                    // above 0 adds an UPDATE to estoque_venda for tabela 1. Blank or zero prices
                    // are skipped.
                    if (this.ckAtCustoPVenda.Checked)
                    {
                        for (int index = 0; index < Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Count; ++index)
                        {
                            if (Oc_01_00.oc_01_00.dts4.pedido_item.Rows[index].RowState != DataRowState.Deleted && Oc_01_00.oc_01_00.dts4.pedido_item.Rows[index].RowState != DataRowState.Detached)
                            {
                                double valor = 0;
                                valor = Convert.ToDouble(string.IsNullOrEmpty(Oc_01_00.oc_01_00.dts4.pedido_item.Rows[index]["preco_venda"].ToString()) ? "0" : Oc_01_00.oc_01_00.dts4.pedido_item.Rows[index]["preco_venda"].ToString());

                                if (valor > 0)
                                {
                                    // The price is rounded to Casas_unit places and commas are
                                    // turned into dots so the SQL number has a dot separator.
                                    // Example: 12.3456 with 2 places gives "12,35" under a comma
                                    // culture and is written as 12.35. Quotes in the item code are
                                    // doubled.
                                    strInsert.Add("UPDATE estoque_venda set valor = " + Math.Round(valor, Oc_01_00.oc_01_00.ParametrosFinanceiros.Casas_unit).ToString().Replace(",", ".") + " WHERE empresa_id = " + Empresa.ToString() +
                                        " and tabela =1 and codigo = '" + Oc_01_00.oc_01_00.dts4.pedido_item.Rows[index]["codigo"].ToString().Replace("'", "''") + "'");
                                }
                            }
                        }
                    }

                    // A positive count means the batch succeeded; 0 is treated as failure and
                    // raised as an exception, leading to the error dialog.
                    retorno = this.Consulta_SQL.RetornaUpdate(this.strInsert);
                    if (retorno > 0L)
                    {
                        MessageBox.Show("Pedido de compras gerado com sucesso !!!", "Pedido de compras", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // After saving, report, PDF and e-mail actions are enabled, while the
                        // stock checkbox and the add and remove item buttons of the order form are
                        // disabled.
                        this.tbrRelatorio.Enabled = true;
                        this.gerarPDFToolStripMenuItem.Enabled = true;
                        this.enviarEMailToolStripMenuItem.Enabled = true;
                        this.ckAtualizaEstoque.Enabled = false;
                        Oc_01_00.oc_01_00.tbrNovoProduto.Enabled = false;
                        Oc_01_00.oc_01_00.tbrRemoverProduto.Enabled = false;
                        // The number is placed in txtNumero and txtNumero_Validating is run,
                        // reloading the saved order, so a new order shows the number it was given.
                        this.txtNumero.Text = numero.ToString();
                        PedidoemUso = 0;
                        this.txtNumero_Validating(sender, new CancelEventArgs());
                    }
                    else
                        throw new Exception("Erro ao salvar dados!");
                }
                catch (Exception ex)
                {
                    // Any failure in building or running the batch is shown to the user and
                    // recorded through relata_erros with the form name, the method and the stack
                    // trace.
                    MessageBox.Show("Problemas ao atualizar tabelas !!! \n" + ex.Message, "Erro ao atualizar banco dados !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    sqlPadrao1.relata_erros(this.Name, ex.Message, utilitarios.GetCurrentMethod(), ex.StackTrace.ToString());
                }
            }
        }
    }
}
