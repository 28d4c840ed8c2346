/*
 * Creates and reverses the financial postings for the purchase order shown on this form.
 * Generating first requires the posted total to equal the order total and stamps the order's
 * cash-movement rows. It then walks the payment-type grid: a checked type other than 1 becomes
 * payable titles plus a credit/debit pair of current-account entries linked by two contrapartida
 * rows, while any other grid row with a positive amount posts only the pair. Each table is turned
 * into SQL by sql_padrao_, and the statements are passed together to Consulta_SQL.RetornaUpdate
 * before the order is reloaded. Reversal stops if a title has been paid or, when type 1 rows
 * exist, if that day's cash is closed; otherwise it marks the related rows deleted and saves them
 * the same way.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Meus_Controles;
using padrao;
using requisicao;
using dataset;
using nota;
using Mestre;
using financeiro;
using Mestre.classes;
using Ionic.Zip;

namespace compras
{
    public partial class Oc_02_00 : Meus_Controles.Form_pai2
    {
        private void btnGerarFinanceiro_Click(object sender, EventArgs e)
        {
            // strInsert is the form-level list of SQL statements run at the end; clearing it first
            // keeps statements from an earlier click out of this batch.
            strInsert.Clear();
            bool lib = true;
            System.Text.StringBuilder msg = new System.Text.StringBuilder();
            if (Convert.ToDouble(lblValorTotal.Text) != Convert.ToDouble(lblValorLancado.Text))
            {
                lib = false;
                // The verbatim string carries a line break, so the difference amount appears on a
                // second line of the message.
                msg.AppendLine("Valor lançado R$" + Convert.ToDouble(lblValorLancado.Text).ToString("n2") + " diferente do valor do pedido R$" + Convert.ToDouble(lblValorTotal.Text).ToString("n2") + @"!
 Valor da diferença:  R$" + Convert.ToDouble(lblValorDiferenca.Text).ToString("n2") + ".");
            }
            if (lib)
            {
                // contador is the running entry number, taken from NumeroMaximo(19) and written
                // back to empresa_parametro item 19 after each pair; Titulos is the first title
                // id, from NumeroMaximo(31), and grows by one per title.
                int contador = sql_padrao_.NumeroMaximo(19);
                int Titulos = sql_padrao_.NumeroMaximo(31);
                // NumeroComum is the shared key stamped on the cash rows, titles, current-account
                // entries and contrapartida rows of this order; reversal later finds all of them
                // by it.
                NumeroComum = contador;
                // idNumeroNota gives each cash row a temporary key in nome_rede, counting 1000,
                // 1001, 1002 and so on; the same key goes into its title's sequencia_duplicata so
                // the rows can be paired, and both keys are wiped before saving.
                int idNumeroNota = 1000;
                for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                {
                    string tipo = dts1.caixa_movimento.Rows[i]["tipo"].ToString();
                    dts1.caixa_movimento.Rows[i]["cupom"] = 0;
                    dts1.caixa_movimento.Rows[i]["nrocomum"] = NumeroComum;
                    dts1.caixa_movimento.Rows[i]["numero"] = NumeroComum;
                    dts1.caixa_movimento.Rows[i]["modelo_nota"] = 0;
                    dts1.caixa_movimento.Rows[i]["nome_conta"] = txtFornecedor.Text;
                    dts1.caixa_movimento.Rows[i]["auxiliar"] = Oc_01_00.oc_01_00.ParametrosFinanceiros.Auxiliar_fornecedor;
                    dts1.caixa_movimento.Rows[i]["diversos_id"] = Convert.ToInt32(txtCgcCic.Tag.ToString());
                    dts1.caixa_movimento.Rows[i]["pedido"] = txtNumero.Text;
                    // nota is set to -1; reversal deletes every cash row whose nota is not 0, so
                    // these rows are removed when the financials are reversed.
                    dts1.caixa_movimento.Rows[i]["nota"] = -1;
                    dts1.caixa_movimento.Rows[i]["datalimitedesconto"] = dtEmissao.Value.Date;
                    dts1.caixa_movimento.Rows[i]["uso"] = 7;
                    dts1.caixa_movimento.Rows[i]["historico"] = 6;
                    dts1.caixa_movimento.Rows[i]["cnpj_cic"] = txtCgcCic.Text;
                    dts1.caixa_movimento.Rows[i]["nome_rede"] = idNumeroNota;
                    dts1.caixa_movimento.Rows[i]["data"] = dtEmissao.Value.Date;
                    // hora receives the picker's time as a short time string, while data keeps
                    // only its date part.
                    dts1.caixa_movimento.Rows[i]["hora"] = dtEmissao.Value.ToShortTimeString();
                    dts1.caixa_movimento.Rows[i]["convenio_id"] = 0;
                    dts1.caixa_movimento.Rows[i]["nosso_numero"] = 0;
                    // Writing each column back as its own ToString turns a DBNull into an empty
                    // string, so banco, agencia, conta and cheque are not null when saved.
                    dts1.caixa_movimento.Rows[i]["banco"] = dts1.caixa_movimento.Rows[i]["banco"].ToString();
                    dts1.caixa_movimento.Rows[i]["agencia"] = dts1.caixa_movimento.Rows[i]["agencia"].ToString();
                    dts1.caixa_movimento.Rows[i]["conta"] = dts1.caixa_movimento.Rows[i]["conta"].ToString();
                    dts1.caixa_movimento.Rows[i]["cheque"] = dts1.caixa_movimento.Rows[i]["cheque"].ToString();

                    idNumeroNota++;
                }

                int auxContraCredito = 0;
                int auxConta = 0;
                double total = 0;
                for (int i = 0; i < grid34.Rows.Count; i++)
                {

                    // Only checked rows (Cells[4]) whose type (Cells[0]) is not "1" create titles;
                    // type 1 rows and unchecked rows fall to the else branch, which posts only
                    // when the grid amount in Cells[1] is above zero.
                    if ((bool)grid34.Rows[i].Cells[4].Value && grid34.Rows[i].Cells[0].Value.ToString().Trim() != "1") // se marcou no grid uma forma de pagamento diferente de 1.
                    {
                        // The first payment type that produces titles uses the counter as read,
                        // unless an earlier entry has already taken it. Each later one advances
                        // it, so every group gets its own entry number.
                        if (auxConta > 0 || contador != NumeroComum) contador++;
                        auxConta++;
                        // auxContraCredito keeps the credit entry's number; the debit entry takes
                        // the next number, and both numbers are cross-linked in contrapartida.
                        auxContraCredito = contador;
                        // total restarts for each payment type, sums the values of that type's
                        // titles and becomes the amount of the credit and debit entries.
                        total = 0;
                        // move da caixa_movimento para titulos
                        string rowFilter = "tipo= '" + grid34.Rows[i].Cells[0].Value.ToString() + "'";
                        DataView dv = new DataView();
                        dv.Table = dts1.caixa_movimento;
                        dv.RowFilter = rowFilter;

                        // Each dv.ToTable() call builds a new table from the view's current rows;
                        // index j refers to the same row on every call because neither the filter
                        // nor the rows change within the loop.
                        for (int j = 0; j < dv.ToTable().Rows.Count; j++)
                        {
                            if (dv.ToTable().Rows[j].RowState != DataRowState.Deleted)
                            {
                                dataset.dts4.titulosRow tituloRow = dts4.titulos.NewtitulosRow();
                                // origem takes the group's entry number, the same number the
                                // credit entry receives below, tying the title to that posting.
                                tituloRow.origem = contador;
                                tituloRow.vencimento = (DateTime)dv.ToTable().Rows[j]["vencimento"];
                                // saldo starts equal to valor; reversal treats a title whose saldo
                                // differs from valor while baixas is above zero as already paid.
                                tituloRow.saldo = (double)dv.ToTable().Rows[j]["valor"];
                                tituloRow.comissao = 0;
                                tituloRow.empresa_id = Empresa;
                                tituloRow.valor = (double)dv.ToTable().Rows[j]["valor"];
                                tituloRow.situacao = true;
                                tituloRow.baixas = 0;
                                tituloRow.pedido = Convert.ToInt32(txtNumero.Text);
                                // For type "17" the complement becomes the linha_digitavel with
                                // spaces and dots stripped, e.g. "1234.5 678" gives "12345678";
                                // every other type gets the order number and installment text.
                                tituloRow.complemento = dv.ToTable().Rows[j]["tipo"].ToString() != "17" ? "Compra - Pedido nº " + txtNumero.Text + " - Parc: " + dv.ToTable().Rows[j]["parcela"].ToString() : dv.ToTable().Rows[j]["linha_digitavel"].ToString().Replace(" ", "").Replace(".", "").Trim();
                                tituloRow.nrocomum = NumeroComum;
                                tituloRow.titulo = Titulos;
                                tituloRow.posicao = false;
                                tituloRow.sispag = false;
                                // sequencia_duplicata takes the cash row's temporary nome_rede
                                // key, which the pairing loop below matches on.
                                tituloRow.sequencia_duplicata = Convert.ToInt32(dv.ToTable().Rows[j]["nome_rede"]);
                                dts4.titulos.Rows.Add(tituloRow);
                                // The title kept the id read before this increment, so the next
                                // title in any group gets the following id.
                                Titulos++;
                                total += (double)dv.ToTable().Rows[j]["valor"];
                                dv.ToTable().Rows[j]["modelo_nota"] = 0;
                                dv.ToTable().Rows[j]["titulo"] = Titulos;
                                dv.ToTable().Rows[j]["nrocomum"] = NumeroComum;
                            }
                        }
                        // ajusta o campo titulo da caixa_movimento com os ids de titulos
                        for (int corrige = 0; corrige < dts1.caixa_movimento.Rows.Count; corrige++)
                        {
                            for (int t = 0; t < dts4.titulos.Rows.Count; t++)
                            {
                                if (dts1.caixa_movimento.Rows[corrige]["nome_rede"].ToString() == dts4.titulos.Rows[t]["sequencia_duplicata"].ToString())
                                    dts1.caixa_movimento.Rows[corrige]["titulo"] = dts4.titulos.Rows[t]["titulo"].ToString();
                            }
                        }

                        // dvR holds the dsPagamento rows of this payment type, and its first row
                        // supplies the credit account; dsPagamento must hold a row for each type
                        // posted here, otherwise Rows[0] throws.
                        DataView dvR = new DataView(dsPagamento);
                        dvR.RowFilter = "tipo =" + grid34.Rows[i].Cells[0].Value.ToString();

                        auxContraCredito = contador;

                        dataset.dts1.correnteRow correnteRow = dts1.corrente.NewcorrenteRow();
                        correnteRow.empresa_id = Empresa;
                        correnteRow.historico_id = 6;
                        // The credit carries the negated total and the debit the positive total,
                        // so a group of titles worth 300 posts -300 and +300.
                        correnteRow.valor = -Convert.ToDouble(total);
                        correnteRow.data = Convert.ToDateTime(dtEmissao.Value.Date);
                        correnteRow.status = true;
                        correnteRow.complemento = "PEDIDO N°" + txtNumero.Text.Trim() + " PEDIDO ";
                        correnteRow.caixa_id = -1;
                        correnteRow.auxiliar_conta = Convert.ToInt64(dvR.ToTable().Rows[0]["auxiliar"]);
                        correnteRow.diversos_id = Convert.ToInt32(txtCgcCic.Tag);
                        correnteRow.auxiliar_centrocusto = 0;
                        correnteRow.historico = "COMPRA";
                        // Hour and minute are zero-padded, so 9:05 is written as "09:05".
                        correnteRow.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                        correnteRow.nome_conta = txtFornecedor.Text;
                        correnteRow.lancamento = DateTime.Now;
                        correnteRow.numero = contador;
                        correnteRow.tipo = (int)grid34.Rows[i].Cells[0].Value;
                        correnteRow.numero_banco = 0;
                        correnteRow.cartao = 0;
                        correnteRow.operacao = 0;
                        correnteRow.convenio_id = 0;
                        correnteRow.pedido = Convert.ToInt32(txtNumero.Text);
                        correnteRow.contra = false;
                        correnteRow.situacao = true;
                        correnteRow.titulo = 0;
                        correnteRow.baixa = 0;
                        correnteRow.nrocomum = NumeroComum;
                        correnteRow.uso = 7;
                        dts1.corrente.Rows.Add(correnteRow);
                        // Advancing here gives the debit entry the number after the credit
                        // entry's.
                        contador++;

                        // The debit side goes to the purchase debit account from
                        // ParametrosFinanceiros and is marked contra = true, unlike the credit
                        // entry above.
                        dataset.dts1.correnteRow correnteDebito = dts1.corrente.NewcorrenteRow();
                        correnteDebito.empresa_id = Empresa;
                        correnteDebito.historico_id = 6;
                        correnteDebito.valor = total;
                        correnteDebito.data = Convert.ToDateTime(dtEmissao.Value.Date);
                        correnteDebito.status = true;
                        correnteDebito.complemento = "PEDIDO N°" + txtNumero.Text.Trim() + " PEDIDO ";
                        correnteDebito.caixa_id = -1;
                        correnteDebito.auxiliar_conta = Convert.ToInt64(Oc_01_00.oc_01_00.ParametrosFinanceiros.Auxiliar_deb_compra);
                        correnteDebito.diversos_id = 0;
                        correnteDebito.auxiliar_centrocusto = 0;
                        correnteDebito.cartao = 0;
                        correnteDebito.historico = "";
                        correnteDebito.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                        // The configured debit account name is cut to its first 50 characters when
                        // longer.
                        correnteDebito.nome_conta = Oc_01_00.oc_01_00.ParametrosFinanceiros.Nome_deb_compra.ToString().Length > 50 ? Oc_01_00.oc_01_00.ParametrosFinanceiros.Nome_deb_compra.ToString().Substring(0, 50) : Oc_01_00.oc_01_00.ParametrosFinanceiros.Nome_deb_compra.ToString();
                        correnteDebito.lancamento = DateTime.Now;
                        correnteDebito.numero = contador;
                        correnteDebito.tipo = Convert.ToInt32(grid34.Rows[i].Cells[0].Value.ToString());
                        correnteDebito.numero_banco = 0;
                        correnteDebito.operacao = 0;
                        correnteDebito.convenio_id = 0;
                        correnteDebito.pedido = Convert.ToInt32(txtNumero.Text);
                        correnteDebito.contra = true;
                        correnteDebito.situacao = true;
                        correnteDebito.titulo = 0;
                        correnteDebito.baixa = 0;
                        correnteDebito.nrocomum = NumeroComum;
                        correnteDebito.uso = 7;
                        dts1.corrente.Rows.Add(correnteDebito);
                        // Stores the latest entry number in item 19 at once, as its own statement
                        // outside strInsert, so it is written before the batch built below runs.
                        Consulta_SQL.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + contador.ToString() + " WHERE empresa_id = " + Empresa.ToString() + " AND item = 19");
                        // The two contrapartida rows link credit and debit both ways: with credit
                        // 50 and debit 51 they are (conta 50, contra 51) and (conta 51, contra
                        // 50).
                        dataset.dts1.contrapartidaRow contrapartidaRow = dts1.contrapartida.NewcontrapartidaRow();
                        contrapartidaRow.empresa_id = Empresa;
                        contrapartidaRow.conta = auxContraCredito;
                        contrapartidaRow.contra = contador;
                        contrapartidaRow.nrocomum = NumeroComum;
                        dts1.contrapartida.Rows.Add(contrapartidaRow);

                        dataset.dts1.contrapartidaRow contrapartidaRow1 = dts1.contrapartida.NewcontrapartidaRow();
                        contrapartidaRow1.empresa_id = Empresa;
                        contrapartidaRow1.conta = contador;
                        contrapartidaRow1.contra = auxContraCredito;
                        contrapartidaRow1.nrocomum = NumeroComum;
                        dts1.contrapartida.Rows.Add(contrapartidaRow1);
                    }
                    else
                    {
                        // The counter advances before the credit here; with NumeroComum 50 and a
                        // first type 1 row of 100, the credit gets 51 and the debit 52, and a
                        // later title group then starts at 53 because contador no longer equals
                        // NumeroComum.
                        if ((double)grid34.Rows[i].Cells[1].Value > 0)
                        {
                            contador++;
                            auxContraCredito = contador;
                            total = 0;
                            DataView dvR = new DataView(dsPagamento);
                            dvR.RowFilter = "tipo =" + grid34.Rows[i].Cells[0].Value.ToString();

                            dataset.dts1.correnteRow correnteRow = dts1.corrente.NewcorrenteRow();
                            correnteRow.empresa_id = Empresa;
                            correnteRow.historico_id = 6;
                            // The amount comes straight from the grid's Cells[1], not from a sum
                            // of titles.
                            correnteRow.valor = -Convert.ToDouble(grid34.Rows[i].Cells[1].Value);
                            // A type 1 row is dated today; any other type uses the emission date.
                            correnteRow.data = Convert.ToInt32(grid34.Rows[i].Cells[0].Value) == 1 ? DateTime.Now.Date : Convert.ToDateTime(dtEmissao.Value.Date);
                            correnteRow.status = true;
                            correnteRow.complemento = "PEDIDO " + txtNumero.Text;
                            correnteRow.caixa_id = -1;
                            // Type 1 credits the cash account from ParametrosFinanceiros under the
                            // name "CAIXA"; other types take auxiliar and nome_conta from the
                            // first dsPagamento row of their type.
                            correnteRow.auxiliar_conta = Convert.ToInt64(grid34.Rows[i].Cells[0].Value) == 1 ? Convert.ToInt64(Oc_01_00.oc_01_00.ParametrosFinanceiros.Auxiliar_baixa_caixa) : Convert.ToInt64(dvR.ToTable().Rows[0]["auxiliar"]);
                            correnteRow.diversos_id = Convert.ToInt32(txtCgcCic.Tag);
                            correnteRow.auxiliar_centrocusto = 0;
                            correnteRow.historico = "COMPRA";
                            correnteRow.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                            correnteRow.nome_conta = Convert.ToInt32(grid34.Rows[i].Cells[0].Value) == 1 ? "CAIXA" : dvR.ToTable().Rows[0]["nome_conta"].ToString();
                            correnteRow.lancamento = DateTime.Now;
                            correnteRow.numero = contador;
                            correnteRow.tipo = Convert.ToInt32(grid34.Rows[i].Cells[0].Value);
                            correnteRow.numero_banco = 0;
                            correnteRow.cartao = 0;
                            correnteRow.operacao = 0;
                            correnteRow.convenio_id = 0;
                            // Unlike the title branch, both entries here store pedido 0 and are
                            // marked contra = true.
                            correnteRow.pedido = 0;
                            correnteRow.contra = true;
                            correnteRow.situacao = true;
                            correnteRow.titulo = 0;
                            correnteRow.baixa = 0;
                            correnteRow.nrocomum = NumeroComum;
                            correnteRow.uso = 7;
                            dts1.corrente.Rows.Add(correnteRow);

                            // total is the grid amount, so the debit below mirrors the credit,
                            // e.g. -100 and +100.
                            total = (double)grid34.Rows[i].Cells[1].Value;
                            contador++;
                            dataset.dts1.correnteRow correnteDebito = dts1.corrente.NewcorrenteRow();
                            correnteDebito.empresa_id = Empresa;
                            correnteDebito.historico_id = 6;
                            correnteDebito.valor = total;
                            correnteDebito.data = Convert.ToInt32(grid34.Rows[i].Cells[0].Value) == 1 ? DateTime.Now.Date : Convert.ToDateTime(dtEmissao.Value.Date);
                            correnteDebito.status = true;
                            correnteDebito.complemento = "PEDIDO " + txtNumero.Text;
                            correnteDebito.caixa_id = -1;
                            correnteDebito.auxiliar_conta = Convert.ToInt64(Oc_01_00.oc_01_00.ParametrosFinanceiros.Auxiliar_deb_compra);
                            correnteDebito.diversos_id = 0;
                            correnteDebito.auxiliar_centrocusto = 0;
                            correnteDebito.cartao = 0;
                            correnteDebito.historico = "";
                            correnteDebito.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                            correnteDebito.nome_conta = Oc_01_00.oc_01_00.ParametrosFinanceiros.Nome_deb_compra.ToString().Length > 50 ? Oc_01_00.oc_01_00.ParametrosFinanceiros.Nome_deb_compra.ToString().Substring(0, 50) : Oc_01_00.oc_01_00.ParametrosFinanceiros.Nome_deb_compra.ToString();
                            correnteDebito.lancamento = DateTime.Now;
                            correnteDebito.numero = contador;
                            correnteDebito.tipo = Convert.ToInt32(grid34.Rows[i].Cells[0].Value);
                            correnteDebito.numero_banco = 0;
                            correnteDebito.operacao = 0;
                            correnteDebito.convenio_id = 0;
                            correnteDebito.pedido = 0;
                            correnteDebito.contra = true;
                            correnteDebito.situacao = true;
                            correnteDebito.titulo = 0;
                            correnteDebito.baixa = 0;
                            correnteDebito.nrocomum = NumeroComum;
                            correnteDebito.uso = 7;
                            dts1.corrente.Rows.Add(correnteDebito);
                            // The same immediate write of the entry counter as in the title
                            // branch.
                            Consulta_SQL.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + contador.ToString() + " WHERE empresa_id = " + Empresa.ToString() + " AND item = 19");
                            dataset.dts1.contrapartidaRow contrapartidaRow = dts1.contrapartida.NewcontrapartidaRow();
                            contrapartidaRow.empresa_id = Empresa;
                            contrapartidaRow.conta = auxContraCredito;
                            contrapartidaRow.contra = contador;
                            contrapartidaRow.nrocomum = NumeroComum;
                            dts1.contrapartida.Rows.Add(contrapartidaRow);

                            dataset.dts1.contrapartidaRow contrapartidaRow1 = dts1.contrapartida.NewcontrapartidaRow();
                            contrapartidaRow1.empresa_id = Empresa;
                            contrapartidaRow1.conta = contador;
                            contrapartidaRow1.contra = auxContraCredito;
                            contrapartidaRow1.nrocomum = NumeroComum;
                            dts1.contrapartida.Rows.Add(contrapartidaRow1);
                        }
                    }
                }

                // nome_rede held only the pairing key, so it is emptied before the rows are saved.
                for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                {
                    dts1.caixa_movimento.Rows[i]["nome_rede"] = "";
                }
                // sequencia_duplicata likewise held only the pairing key and is reset to 0 before
                // saving.
                for (int j = 0; j < dts4.titulos.Rows.Count; j++)
                {
                    dts4.titulos.Rows[j]["sequencia_duplicata"] = 0;
                }

                // The order row on Oc_01_00 receives NumeroComum and the caixa flag; it is saved
                // by the UpdatePedido statements, and reversal reads nrocomum back from it.
                Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["nrocomum"] = NumeroComum;
                Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["caixa"] = true;
                try
                {
                    // Each table is converted to statements in this order and appended to
                    // strInsert; nothing in the batch reaches the database until RetornaUpdate
                    // runs it.
                    strInsert.AddRange(sql_padrao_.UpdateCaixaMovimento(dts1.caixa_movimento));
                    strInsert.AddRange(sql_padrao_.UpdateCorrente(dts1.corrente));
                    strInsert.AddRange(sql_padrao_.UpdateTitulos(dts4.titulos));
                    strInsert.AddRange(sql_padrao_.UpdateContrapartida(dts1.contrapartida));
                    strInsert.AddRange(sql_padrao_.UpdatePedido(Oc_01_00.oc_01_00.dts4.pedido));


                    // insere log
                    if (gera_log)
                    {
                        // With gera_log set, log statements for each table, keyed by the form
                        // name, order number and table name, join the same batch.
                        strInsert.AddRange(log_.iserir_dadosGetSQL(dts1.caixa_movimento, true, this.Name, Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"].ToString(), "caixa_movimento"));
                        strInsert.AddRange(log_.iserir_dadosGetSQL(dts1.corrente, true, this.Name, Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"].ToString(), "corrente"));
                        strInsert.AddRange(log_.iserir_dadosGetSQL(dts4.titulos, true, this.Name, Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"].ToString(), "titulos"));
                        strInsert.AddRange(log_.iserir_dadosGetSQL(dts1.contrapartida, true, this.Name, Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"].ToString(), "contrapartida"));
                        strInsert.AddRange(log_.iserir_dadosGetSQL(Oc_01_00.oc_01_00.dts4.pedido, true, this.Name, Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"].ToString(), "pedido"));
                    }

                    Consulta_SQL.RetornaUpdate(strInsert);

                    // The order is reloaded: its number is kept, Oc_01_00 is reset with Novo, the
                    // number is put back and the Validating handler is called to load it again.
                    tabPedido.SelectedTab = tabPagePedido;
                    int numeroPedido = Convert.ToInt32(txtNumero.Text);
                    Oc_01_00.oc_01_00.Novo();
                    txtNumero.Text = numeroPedido.ToString();
                    txtNumero_Validating(new object(), new System.ComponentModel.CancelEventArgs());

                    MessageBox.Show("Financeiro gerado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception err)
                {
                    // On failure the generated current-account, title and contrapartida rows are
                    // dropped so a retry starts with empty tables; the stamped cash rows keep
                    // their values.
                    dts1.corrente.Rows.Clear();
                    dts4.titulos.Rows.Clear();
                    dts1.contrapartida.Rows.Clear();
                    MessageBox.Show(err.Message.ToString());
                    // The error is also passed to relata_erros with the form name, method name and
                    // stack trace.
                    sql_padrao_.relata_erros(this.Name, err.Message, padrao.utilitarios.GetCurrentMethod(), err.StackTrace.ToString());
                }
                finally
                {
                }

            }
            else
            {
                // Reached only when the posted and order totals differ; the message built above is
                // shown and nothing is generated.
                MessageBox.Show(msg.ToString(), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnEstornar_Click(object sender, EventArgs e)
        {
            bool liberado = true;
            strInsert.Clear();
            // Users whose TipoUsuario is not 2 must pass the Pa_20_00 dialog, and its libera value
            // decides whether reversal can go on.
            if (Mestre.Ge_00_00.mestre.TipoUsuario != 2)
            {
                Pa_20_00 Pa00 = new Pa_20_00();
                Pa00.ShowDialog();
                liberado = Pa00.libera;
            }

            if (liberado)
            {
                if (DialogResult.Yes == MessageBox.Show("Estornar o financeiro deste pedido?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    try
                    {
                        // NumeroComum is read from the order row; every query below loads rows by
                        // it together with Empresa.
                        NumeroComum = Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["nrocomum"].ToString());
                        dts4.titulos.Rows.Clear();
                        dts4.titulos.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM titulos WHERE empresa_id = " + Empresa.ToString() + " AND nrocomum = " + NumeroComum.ToString()).Tables[0], true, MissingSchemaAction.Add);

                        for (int i = 0; i < dts4.titulos.Rows.Count; i++)
                        {
                            // A title counts as paid when saldo differs from valor and baixas is
                            // above zero, e.g. valor 100, saldo 40, baixas 1; the exception goes
                            // to the outer catch, which shows it and stops.
                            if (Convert.ToDouble(dts4.titulos.Rows[i]["saldo"]) != Convert.ToDouble(dts4.titulos.Rows[i]["valor"]) && Convert.ToDouble(dts4.titulos.Rows[i]["baixas"]) > 0)
                                throw new Exception("Já existem títulos baixados desta nota! Para resolver esse problema, estorne o título baixado primeiro e tente novamente!");
                        }
                        // nota turns true when a live type 1 cash row has a nota other than "0",
                        // which includes rows generated with -1.
                        bool nota = false;
                        for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                        {
                            if (dts1.caixa_movimento.Rows[i].RowState != DataRowState.Deleted)
                            {
                                if (dts1.caixa_movimento.Rows[i]["tipo"].ToString() == "1" && dts1.caixa_movimento.Rows[i]["nota"].ToString() != "0")
                                    nota = true;
                            }
                        }
                        if (nota)
                        {
                            dataset.dts1.caixaDataTable caixaDataTable = new dataset.dts1.caixaDataTable();
                            caixaDataTable.Rows.Clear();
                            // The day's cash record is looked up by emission date; the date is
                            // formatted with ToString, so the text follows the current culture.
                            caixaDataTable.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM caixa WHERE empresa_id = " + Empresa.ToString() + " AND (usuario = 'CAIXA') AND (abertura_dia = '"+ dtEmissao.Value.Date.ToString() +"')").Tables[0], true, MissingSchemaAction.Add);
                            if (caixaDataTable.Rows.Count > 0)
                            {
                                // A cash record whose status is false counts as closed and aborts
                                // the reversal; a missing record aborts in the else branch.
                                if (!Convert.ToBoolean(caixaDataTable.Rows[0]["status"]))
                                    throw new Exception("Não é possível estornar pois o caixa do dia " + dtEmissao.Value.Date.ToShortDateString() + " foi fechado!");
                            }
                            else
                            {
                                throw new Exception("O caixa do dia "+dtEmissao.Value.Date.ToShortDateString()+" não foi encontrado ou não foi aberto!");
                            }
                        }

                        // Deletes the cash rows whose nota is not 0; rows stamped with -1 when
                        // generated qualify, while rows with nota 0 are left in place.
                        for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                        {
                            if (dts1.caixa_movimento.Rows[i].RowState != DataRowState.Deleted)
                            {
                                    if (Convert.ToInt32(dts1.caixa_movimento.Rows[i]["nota"]) != 0)
                                        dts1.caixa_movimento.Rows[i].Delete();
                            }
                        }
                        // Current-account entries are reloaded from the database by NumeroComum
                        // and marked Deleted instead of removed, so they stay in the table in that
                        // state for the update builders.
                        dts1.corrente.Rows.Clear();
                        dts1.corrente.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM corrente WHERE empresa_id = " + Empresa.ToString() + " AND nrocomum = " + NumeroComum.ToString()).Tables[0], true, MissingSchemaAction.Add);
                        for (int i = 0; i < dts1.corrente.Rows.Count; i++)
                            dts1.corrente.Rows[i].Delete();
                        // The titles loaded for the paid check are marked Deleted the same way.
                        for (int i = 0; i < dts4.titulos.Rows.Count; i++)
                            dts4.titulos.Rows[i].Delete();
                        // contrapartida rows are reloaded by NumeroComum and marked Deleted like
                        // the others.
                        dts1.contrapartida.Rows.Clear();
                        dts1.contrapartida.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM contrapartida WHERE empresa_id=" + Empresa.ToString() + " AND nrocomum=" + NumeroComum.ToString()).Tables[0], true, MissingSchemaAction.Add);
                        for (int i = 0; i < dts1.contrapartida.Rows.Count; i++)
                            dts1.contrapartida.Rows[i].Delete();

                        try
                        {
                            // The same builders used for generation produce the statements, in the
                            // same order, with no pedido step.
                            strInsert.AddRange(sql_padrao_.UpdateCaixaMovimento(dts1.caixa_movimento));
                            strInsert.AddRange(sql_padrao_.UpdateCorrente(dts1.corrente));
                            strInsert.AddRange(sql_padrao_.UpdateTitulos(dts4.titulos));
                            strInsert.AddRange(sql_padrao_.UpdateContrapartida(dts1.contrapartida));

                            Consulta_SQL.RetornaUpdate(strInsert);

                            // The order is reloaded the same way as after generation.
                            tabPedido.SelectedTab = tabPagePedido;
                            int numeroPedido = Convert.ToInt32(txtNumero.Text);
                            Oc_01_00.oc_01_00.Novo();
                            txtNumero.Text = numeroPedido.ToString();
                            txtNumero_Validating(new object(), new System.ComponentModel.CancelEventArgs());

                            MessageBox.Show("Financeiro estornado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (Exception err)
                        {
                            // On failure the loaded rows are dropped, so a retry reloads them from
                            // the database.
                            dts1.corrente.Rows.Clear();
                            dts4.titulos.Rows.Clear();
                            dts1.contrapartida.Rows.Clear();
                            MessageBox.Show(err.Message.ToString());
                            sql_padrao_.relata_erros(this.Name, err.Message, padrao.utilitarios.GetCurrentMethod(), err.StackTrace.ToString());
                        }
                        finally
                        {
                        }
                    }
                    catch (Exception err)
                    {
                        // Catches the paid-title and cash-day checks above as well as any other
                        // error before the save.
                        MessageBox.Show("Ocorreu um erro durante o estorno!\n" + err.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        sql_padrao_.relata_erros(this.Name, err.Message, padrao.utilitarios.GetCurrentMethod(), err.StackTrace.ToString());
                    }

                }

            }
        }

        /// <summary>
        /// When attached to grid34.DataError, an empty handler stops the grid's default error
        /// dialog, and the error is dropped.
        /// </summary>
        private void grid34_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
    }
}
