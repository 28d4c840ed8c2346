/*
 * Settles the titles selected on this form against the payment rows in gridPagamentos and returns
 * the SQL that updates them. For each payment row with a positive amount, it reserves numbers from
 * the database counter, records a cash movement, and adds one summary corrente row (contra = true)
 * plus one corrente row per selected title of that payment form to dts1. Each title row also gets
 * a pair of contrapartida rows and, where needed, calls to Juros and Descontos. The counter update
 * runs against the database at once, while the returned UPDATE statements for titulos,
 * caixa_movimento and corrente run only when the caller executes them. The method reads and writes
 * the form fields NumeroComum and Numero, and reads dt_selecionados, cheques_receber,
 * cheques_pagar_imprime, cheque_pre, cheque_imprime and the shared Fi_02_00.fi_02_00 instance.
 */
using dataset;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace financeiro
{
    public partial class Fi_02_10 : Meus_Controles.Form_pai2
    {

        /// <summary>
        /// Returns "" for a null reference; otherwise returns the value's text with every single
        /// quote doubled, so it can sit between quotes in a SQL literal. Example: a'b becomes a''b.
        /// </summary>
        private static string TextoSql(object valor)
        {
            // Only the reference null check is made here. Any other object, such as a DataRow cell
            // value, goes through ToString before the quotes are doubled.
            return valor == null ? "" : valor.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Builds the UPDATE statements for the selected titles and returns them. The
        /// dts1.corrente, dts1.contrapartida and caixa movement rows are added to the dataset as a
        /// side effect of the same pass.
        /// </summary>
        private List<string> Corrente_caixa_movimento_titulos()
        {
            // Collects only the statements that change existing database rows. New rows go into
            // dts1 instead, so the list can be empty even when dts1 has gained rows.
            List<string> sqlLista = new List<string>();
            // Column 0 of each grid row holds the payment type and column 1 the amount. The (int)
            // casts used below need column 0 to hold a boxed int, or they throw
            // InvalidCastException.
            for (int i = 0; i < gridPagamentos.Rows.Count; i++)
            {
                // Reset for each grid row. It is set only in the branch for types other than 4, so
                // it is always false when the type-4 branch reads it.
                bool cartao = false;
                // A row with a zero or negative amount is skipped entirely: no number is reserved,
                // and no rows or statements are produced for it.
                if (Convert.ToDecimal(gridPagamentos.Rows[i].Cells[1].Value) > 0)
                {
                    if ((int)gridPagamentos.Rows[i].Cells[0].Value != 4)
                    {
                        // A row counts as a card only when its type is 2 or 3 and column 6 is
                        // above zero. Example: type 2 with column 6 = 0 is handled like a non-card
                        // row, with the movement booked on comboconta.
                        if ((int)gridPagamentos.Rows[i].Cells[0].Value == 2
                            || (int)gridPagamentos.Rows[i].Cells[0].Value == 3) //cartao
                        {
                            // Column 6 is cast with (int) here, so it must hold a boxed int even
                            // for card rows that end up with cartao false.
                            if ((int)gridPagamentos.Rows[i].Cells[6].Value > 0)
                            {
                                cartao = true;
                            }
                        }

                        // pega a corrente do dinheiro para colocar separado
                        Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
                        // Reserves one number by adding one to item 19 in one statement;
                        // the new value is the number used. Rows[0] must exist and campo_valor
                        // must be an int, or the index or cast throws. Example: a counter at 100
                        // gives 101 as both NumeroComum and Numero for this grid row.
                        DataTable dt_parametro = cs.RetornaDataSet("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id=" + Empresa_id + "  AND  item=19 RETURNING *").Tables[0];
                        // Both fields start at the same reserved value. NumeroComum stays fixed
                        // for the rest of this grid row, while Numero advances once per title
                        // below.
                        NumeroComum = (int)dt_parametro.Rows[0]["campo_valor"];
                        Numero = (int)dt_parametro.Rows[0]["campo_valor"];


                        // gera caixa movimento
                        if (!cartao)
                            gera_caixa_movimento(Convert.ToInt64(comboconta.SelectedValue), (int)gridPagamentos.Rows[i].Cells[0].Value,
                                Convert.ToDecimal(gridPagamentos.Rows[i].Cells[1].Value), "0", "0", "0", "0", DateTime.Today, Numero, NumeroComum);
                        else
                            gera_caixa_movimento(Convert.ToInt64(gridPagamentos.Rows[i].Cells[8].Value), (int)gridPagamentos.Rows[i].Cells[0].Value,
                                Convert.ToDecimal(gridPagamentos.Rows[i].Cells[1].Value), "0", "0", "0", "0", DateTime.Today, Numero, NumeroComum);

                        // pego a corrente, para poder colocar no log da fi_06
                        DataRow drv2 = dts1.corrente.NewRow();
                        // This summary row carries the whole grid amount, and contra = true sets
                        // it apart from the title rows. With historico_id 2 the amount is positive
                        // and the title rows are negative; otherwise the signs are reversed.
                        drv2["empresa_id"] = Empresa_id;
                        drv2["historico_id"] = historico_id; //ALTERA        
                        // Example with historico_id 2: a grid amount of 150 paying titles of 100
                        // and 50 gives +150 here and -100 and -50 on the title rows, which net to
                        // zero.
                        drv2["valor"] = historico_id == 2 ? Convert.ToDecimal(gridPagamentos.Rows[i].Cells[1].Value) : -Convert.ToDecimal(gridPagamentos.Rows[i].Cells[1].Value);
                        drv2["data"] = dateTimePicker1.Value;
                        drv2["status"] = true;
                        drv2["complemento"] = txtComplemento.Text;
                        drv2["caixa_id"] = -1;
                        // A non-card row books against the account chosen in comboconta. A card
                        // row uses column 8 of the grid row, and its name comes from column 3.
                        drv2["auxiliar_conta"] = !cartao ? Convert.ToInt64(comboconta.SelectedValue) : Convert.ToInt64(gridPagamentos.Rows[i].Cells[8].Value); ;
                        drv2["diversos_id"] = !cartao ? 0 : (int)gridPagamentos.Rows[i].Cells[5].Value;
                        drv2["auxiliar_centrocusto"] = 0;
                        drv2["historico"] = Historico;
                        // Builds the time as zero-padded hours and minutes. Example: 9:05 becomes
                        // "09:05".
                        drv2["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                        drv2["nome_conta"] = !cartao ? comboconta.Text : gridPagamentos.Rows[i].Cells[3].Value.ToString();
                        drv2["lancamento"] = DateTime.Now;
                        // Equal to NumeroComum at this point, so the summary row's numero and
                        // nrocomum match.
                        drv2["numero"] = (int)dt_parametro.Rows[0]["campo_valor"];
                        drv2["tipo"] = gridPagamentos.Rows[i].Cells[0].Value;
                        drv2["numero_banco"] = 0;
                        drv2["cartao"] = 0;
                        drv2["operacao"] = 0;
                        drv2["convenio_id"] = 0;
                        drv2["pedido"] = 0;
                        drv2["contra"] = true; //diferencia as correntes de titulos
                        drv2["situacao"] = true;
                        drv2["titulo"] = 0;
                        // The summary row's baixa is the count of every selected title, not only
                        // those of this payment form. Title rows below instead store their
                        // position, starting from 0.
                        drv2["baixa"] = dt_selecionados.Rows.Count;
                        drv2["nrocomum"] = NumeroComum;
                        dts1.corrente.Rows.Add(drv2);



                        // Example filter: "forma_pgto=2". It picks the selected titles whose
                        // forma_pgto equals this grid row's type. If none match, only the summary
                        // row and movement are added for this row.
                        DataRow[] foundRows = dt_selecionados.Select("forma_pgto=" + gridPagamentos.Rows[i].Cells[0].Value);
                        for (int cont = 0; cont < foundRows.Count(); cont++)
                        {
                            // Recomputed with the same test as cartao. It only drives the cartao
                            // flag written on each title's corrente row.
                            bool cartao2 = false;
                            if ((int)gridPagamentos.Rows[i].Cells[0].Value == 2
                            || (int)gridPagamentos.Rows[i].Cells[0].Value == 3) //cartao
                            {
                                if ((int)gridPagamentos.Rows[i].Cells[6].Value > 0)
                                {
                                    cartao2 = true;
                                }
                            }

                            // Each title gets its own number from the same counter. Example: a
                            // counter at 100 gives NumeroComum 101, then Numero 102 and 103 for
                            // two titles.
                            dt_parametro = cs.RetornaDataSet("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id=" + Empresa_id + "  AND  item=19 RETURNING *").Tables[0];
                            Numero = (int)dt_parametro.Rows[0]["campo_valor"];


                            DataRow drv = dts1.corrente.NewRow();
                            drv["empresa_id"] = Empresa_id;
                            drv["historico_id"] = historico_id; //ALTERA
                            // The sign is the opposite of the summary row's, so the title rows
                            // offset the summary row.
                            drv["valor"] = historico_id == 2 ? -Convert.ToDecimal(foundRows[cont]["valortitulo"]) : Convert.ToDecimal(foundRows[cont]["valortitulo"]);
                            drv["data"] = dateTimePicker1.Value;
                            drv["status"] = true;
                            drv["complemento"] = txtComplemento.Text;
                            drv["caixa_id"] = -1;
                            // Account, item, cost centre, name, convenio and pedido all come from
                            // the selected title row, not from the grid row.
                            drv["auxiliar_conta"] = foundRows[cont]["auxiliar_conta"];
                            drv["diversos_id"] = foundRows[cont]["diversos_id"];
                            drv["auxiliar_centrocusto"] = foundRows[cont]["auxiliar_centrocusto"];
                            drv["historico"] = Historico;
                            drv["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                            drv["nome_conta"] = foundRows[cont]["titular"];
                            drv["lancamento"] = DateTime.Now;
                            drv["numero"] = Numero;
                            drv["tipo"] = gridPagamentos.Rows[i].Cells[0].Value;
                            drv["numero_banco"] = 0;
                            drv["cartao"] = !cartao2 ? 0 : 1;
                            drv["operacao"] = 0;
                            drv["convenio_id"] = foundRows[cont]["convenio_id"];
                            drv["pedido"] = foundRows[cont]["pedido"];
                            drv["contra"] = false; //diferencia as correntes de titulos
                            drv["situacao"] = true;
                            // The (long) cast needs record_id_titulo to hold a boxed long. Any
                            // other stored type throws InvalidCastException.
                            drv["titulo"] = (long)foundRows[cont]["record_id_titulo"];
                            // Holds the title's position in foundRows, starting from 0.
                            drv["baixa"] = cont;
                            drv["nrocomum"] = NumeroComum;
                            dts1.corrente.Rows.Add(drv);


                            // Adds two contrapartida rows that link the title's number and the
                            // common number in both directions, both tagged with NumeroComum.
                            // Example: 102→101 and 101→102.
                            dts1.contrapartidaRow drv_contra = dts1.contrapartida.NewcontrapartidaRow();
                            drv_contra.empresa_id = Empresa_id;
                            drv_contra.conta = Numero;
                            drv_contra.contra = NumeroComum;
                            drv_contra.nrocomum = NumeroComum;
                            dts1.contrapartida.Rows.Add(drv_contra);
                            dts1.contrapartidaRow drv_contra2 = dts1.contrapartida.NewcontrapartidaRow();
                            drv_contra2.empresa_id = Empresa_id;
                            drv_contra2.conta = NumeroComum;
                            drv_contra2.contra = Numero;
                            drv_contra2.nrocomum = NumeroComum;
                            dts1.contrapartida.Rows.Add(drv_contra2);

                            // Juros and Descontos run only for positive juro or desconto values.
                            // Each receives the title row, the common number and the payment type.
                            if (Convert.ToDecimal(foundRows[cont]["juro"]) > 0)
                            {
                                Juros(foundRows[cont], NumeroComum, (int)gridPagamentos.Rows[i].Cells[0].Value);
                            }
                            if (Convert.ToDecimal(foundRows[cont]["desconto"]) > 0)
                            {
                                Descontos(foundRows[cont], NumeroComum, (int)gridPagamentos.Rows[i].Cells[0].Value);
                            }
                            // Stays empty unless the title's "titulo" value, converted to int, is
                            // in the shared titulo_conciliacao list. In that case, the bank and
                            // FITID values are appended as quoted, escaped SET columns.
                            string conciliacao = "";
                            if (Fi_02_00.fi_02_00.titulo_conciliacao.Count > 0)
                            {
                                if (Fi_02_00.fi_02_00.titulo_conciliacao.Contains(Convert.ToInt32(foundRows[cont]["titulo"])))
                                {
                                    conciliacao = ", banco_conciliacao = '" + TextoSql(Fi_02_00.fi_02_00.BancoConciliacao) + "', id_conciliacao = '" + TextoSql(Fi_02_00.fi_02_00.FITIDConciliacao) + "'";
                                }
                            }
                            // The amount text has its dots removed and its comma turned into a
                            // dot. Example: "1.234,56" becomes "1234.56". The new saldo is rounded
                            // to 2 decimals, and baixas goes up by one.
                            sqlLista.Add("UPDATE titulos SET saldo= ROUND( CAST(saldo-" + foundRows[cont]["valortitulo"].ToString().Replace(".", "").Replace(",", ".") + "AS numeric),2),baixas= baixas+1 "
                            + conciliacao
                            + " WHERE empresa_id =" + Empresa_id + " AND record_id =" + foundRows[cont]["record_id_titulo"]);
                        }

                        // Card rows also post a new title through LancaTitulo after all their
                        // selected titles have been handled. The call passes NumeroComum, the
                        // amount, column 6, the "vencimento" cell and columns 8, 5, 4, 9 and 3,
                        // with 15 as the last argument.
                        if ((int)gridPagamentos.Rows[i].Cells[0].Value == 2 || (int)gridPagamentos.Rows[i].Cells[0].Value == 3)
                        {
                            if ((int)gridPagamentos.Rows[i].Cells[6].Value > 0)
                            {
                                // Any exception from LancaTitulo is passed on to the caller. The
                                // corrente, contrapartida and movement rows already added for this
                                // grid row stay in the dataset.
                                try
                                {
                                    LancaTitulo(NumeroComum, Convert.ToInt32(gridPagamentos.Rows[i].Cells[0].Value),
                                        Convert.ToDecimal(gridPagamentos.Rows[i].Cells[1].Value),
                                        Convert.ToInt32(gridPagamentos.Rows[i].Cells[6].Value), Convert.ToDateTime(gridPagamentos.Rows[i].Cells["vencimento"].Value),
                                        Convert.ToInt32(gridPagamentos.Rows[i].Cells[8].Value), Convert.ToInt32(gridPagamentos.Rows[i].Cells[5].Value),
                                        gridPagamentos.Rows[i].Cells[4].Value.ToString(), gridPagamentos.Rows[i].Cells[9].Value.ToString(),
                                        Convert.ToInt32(gridPagamentos.Rows[i].Cells[8].Value), gridPagamentos.Rows[i].Cells[3].Value.ToString(), 15);
                                }
                                catch (Exception)
                                {
                                    throw;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Type-4 rows split on the recebimento flag of the shared Fi_02_00
                        // instance. The steps under both values are the same, so a change to one
                        // side must be made to the other too.
                        if (Fi_02_00.fi_02_00.recebimento)
                        {
                            // With cheque_pre set, no number is reserved and no dts1 rows are
                            // added. Only three UPDATE statements are queued per matching title,
                            // all filled from row 0 of cheques_receber, which must exist.
                            if (cheque_pre)
                            {
                                DataRow[] foundRows = dt_selecionados.Select("forma_pgto=" + gridPagamentos.Rows[i].Cells[0].Value);
                                for (int cont = 0; cont < foundRows.Count(); cont++)
                                {
                                    // The caixa_movimento rows are matched on the title's "titulo"
                                    // value, the titulos row on record_id_titulo, and the corrente
                                    // rows on the selection's "numero" column.
                                    sqlLista.Add("UPDATE caixa_movimento SET tipo = 4, " +
                                    "banco ='" + TextoSql(cheques_receber.Rows[0]["banco"]) + "'," +
                                    "agencia='" + TextoSql(cheques_receber.Rows[0]["agencia"]) + "', " +
                                    "conta='" + TextoSql(cheques_receber.Rows[0]["conta"]) + "'," +
                                    "cheque='" + TextoSql(cheques_receber.Rows[0]["cheque"]) + "', " +
                                    "vencimento='" + TextoSql(cheques_receber.Rows[0]["vencimento"]) + "' " +
                                    "WHERE empresa_id =" + Empresa_id + " AND titulo=" + foundRows[cont]["titulo"]);

                                    sqlLista.Add("UPDATE titulos SET " +
                                     "vencimento= '" + TextoSql(cheques_receber.Rows[0]["vencimento"]) + "' " +
                                   "WHERE empresa_id =" + Empresa_id + " AND record_id =" + foundRows[cont]["record_id_titulo"]);

                                    sqlLista.Add("UPDATE corrente SET " +
                                    "tipo = 4 WHERE empresa_id =" + Empresa_id + " AND numero =" + foundRows[cont]["numero"]);
                                }
                            }
                            else
                            {
                                // pega a corrente do dinheiro para colocar separado
                                Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
                                // Reserves the common number in the same way as the non-type-4
                                // branch.
                                DataTable dt_parametro = cs.RetornaDataSet("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id=" + Empresa_id + "  AND  item=19 RETURNING *").Tables[0];
                                NumeroComum = (int)dt_parametro.Rows[0]["campo_valor"];
                                Numero = (int)dt_parametro.Rows[0]["campo_valor"];

                                // gera caixa movimento
                                if (!cheque_imprime)
                                    gera_caixa_movimento(Convert.ToInt64(comboconta.SelectedValue), (int)gridPagamentos.Rows[i].Cells[0].Value,
                                        Convert.ToDecimal(gridPagamentos.Rows[i].Cells[1].Value),
                                        cheques_receber.Rows[0]["banco"].ToString(), cheques_receber.Rows[0]["agencia"].ToString(),
                                        cheques_receber.Rows[0]["conta"].ToString(), cheques_receber.Rows[0]["cheque"].ToString(), dateTimePicker1.Value, Numero, NumeroComum);
                                else
                                {
                                    // With cheque_imprime, the movement rows come from merging
                                    // cheques_pagar_imprime into dts1.caixa_movimento with
                                    // preserveChanges true. Numero and NumeroComum are not handed
                                    // to them here.
                                    dts1.caixa_movimento.Merge(cheques_pagar_imprime, true);
                                }

                                // pego a corrente, para poder colocar no log da fi_06
                                DataRow drv2 = dts1.corrente.NewRow();
                                drv2["empresa_id"] = Empresa_id;
                                drv2["historico_id"] = historico_id; //ALTERA        
                                drv2["valor"] = historico_id == 2 ? Convert.ToDecimal(gridPagamentos.Rows[i].Cells[1].Value) : -Convert.ToDecimal(gridPagamentos.Rows[i].Cells[1].Value);
                                drv2["data"] = dateTimePicker1.Value;
                                drv2["status"] = true;
                                drv2["complemento"] = txtComplemento.Text;
                                drv2["caixa_id"] = -1;
                                // cartao is false in this branch, so the summary row always uses
                                // comboconta and diversos_id 0.
                                drv2["auxiliar_conta"] = !cartao ? Convert.ToInt64(comboconta.SelectedValue) : Convert.ToInt64(gridPagamentos.Rows[i].Cells[8].Value); ;
                                drv2["diversos_id"] = !cartao ? 0 : (int)gridPagamentos.Rows[i].Cells[5].Value;
                                drv2["auxiliar_centrocusto"] = 0;
                                drv2["historico"] = Historico;
                                drv2["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                                drv2["nome_conta"] = !cartao ? comboconta.Text : gridPagamentos.Rows[i].Cells[3].Value.ToString();
                                drv2["lancamento"] = DateTime.Now;
                                drv2["numero"] = (int)dt_parametro.Rows[0]["campo_valor"];
                                drv2["tipo"] = gridPagamentos.Rows[i].Cells[0].Value;
                                drv2["numero_banco"] = 0;
                                drv2["cartao"] = 0;
                                drv2["operacao"] = 0;
                                drv2["convenio_id"] = 0;
                                drv2["pedido"] = 0;
                                drv2["contra"] = true; //diferencia as correntes de titulos
                                drv2["situacao"] = true;
                                drv2["titulo"] = 0;
                                drv2["baixa"] = dt_selecionados.Rows.Count;
                                drv2["nrocomum"] = NumeroComum;
                                dts1.corrente.Rows.Add(drv2);



                                DataRow[] foundRows = dt_selecionados.Select("forma_pgto=" + gridPagamentos.Rows[i].Cells[0].Value);
                                for (int cont = 0; cont < foundRows.Count(); cont++)
                                {
                                    // Each title again gets the next counter value as Numero,
                                    // while NumeroComum stays fixed.
                                    dt_parametro = cs.RetornaDataSet("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id=" + Empresa_id + "  AND  item=19 RETURNING *").Tables[0];
                                    Numero = (int)dt_parametro.Rows[0]["campo_valor"];


                                    DataRow drv = dts1.corrente.NewRow();
                                    drv["empresa_id"] = Empresa_id;
                                    drv["historico_id"] = historico_id; //ALTERA
                                    drv["valor"] = historico_id == 2 ? -Convert.ToDecimal(foundRows[cont]["valortitulo"]) : Convert.ToDecimal(foundRows[cont]["valortitulo"]);
                                    drv["data"] = dateTimePicker1.Value;
                                    drv["status"] = true;
                                    drv["complemento"] = txtComplemento.Text;
                                    drv["caixa_id"] = -1;
                                    drv["auxiliar_conta"] = foundRows[cont]["auxiliar_conta"];
                                    drv["diversos_id"] = foundRows[cont]["diversos_id"];
                                    drv["auxiliar_centrocusto"] = foundRows[cont]["auxiliar_centrocusto"];
                                    drv["historico"] = Historico;
                                    drv["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                                    drv["nome_conta"] = foundRows[cont]["titular"];
                                    drv["lancamento"] = DateTime.Now;
                                    drv["numero"] = Numero;
                                    drv["tipo"] = gridPagamentos.Rows[i].Cells[0].Value;
                                    drv["numero_banco"] = 0;
                                    // Type-4 title rows always store cartao 0.
                                    drv["cartao"] = 0;
                                    drv["operacao"] = 0;
                                    drv["convenio_id"] = foundRows[cont]["convenio_id"];
                                    drv["pedido"] = foundRows[cont]["pedido"];
                                    drv["contra"] = false; //diferencia as correntes de titulos
                                    drv["situacao"] = true;
                                    drv["titulo"] = (long)foundRows[cont]["record_id_titulo"];
                                    drv["baixa"] = cont;
                                    drv["nrocomum"] = NumeroComum;
                                    dts1.corrente.Rows.Add(drv);

                                    // The same two-way contrapartida pair as in the card branch,
                                    // linking Numero and NumeroComum.
                                    dts1.contrapartidaRow drv_contra = dts1.contrapartida.NewcontrapartidaRow();
                                    drv_contra.empresa_id = Empresa_id;
                                    drv_contra.conta = Numero;
                                    drv_contra.contra = NumeroComum;
                                    drv_contra.nrocomum = NumeroComum;
                                    dts1.contrapartida.Rows.Add(drv_contra);
                                    dts1.contrapartidaRow drv_contra2 = dts1.contrapartida.NewcontrapartidaRow();
                                    drv_contra2.empresa_id = Empresa_id;
                                    drv_contra2.conta = NumeroComum;
                                    drv_contra2.contra = Numero;
                                    drv_contra2.nrocomum = NumeroComum;
                                    dts1.contrapartida.Rows.Add(drv_contra2);

                                    // The same juro and desconto thresholds as in the other
                                    // branch.
                                    if (Convert.ToDecimal(foundRows[cont]["juro"]) > 0)
                                    {
                                        Juros(foundRows[cont], NumeroComum, (int)gridPagamentos.Rows[i].Cells[0].Value);
                                    }
                                    if (Convert.ToDecimal(foundRows[cont]["desconto"]) > 0)
                                    {
                                        Descontos(foundRows[cont], NumeroComum, (int)gridPagamentos.Rows[i].Cells[0].Value);
                                    }

                                    // Unlike the non-type-4 statement, this one has no ROUND or
                                    // CAST and never adds the conciliation columns. The same dot
                                    // and comma conversion applies to the amount text.
                                    sqlLista.Add("UPDATE titulos SET " +
                                    "saldo= saldo-" + foundRows[cont]["valortitulo"].ToString().Replace(".", "").Replace(",", ".") + "," +
                                    "baixas= baixas+1 WHERE empresa_id =" + Empresa_id + " AND record_id =" + foundRows[cont]["record_id_titulo"]);
                                }
                            }
                        }
                        else
                        {
                            //tipo de cheque pre data
                            if (cheque_pre)
                            {
                                // The same cheque_pre handling as under recebimento: three
                                // statements per matching title, using row 0 of cheques_receber.
                                DataRow[] foundRows = dt_selecionados.Select("forma_pgto=" + gridPagamentos.Rows[i].Cells[0].Value);
                                for (int cont = 0; cont < foundRows.Count(); cont++)
                                {
                                    sqlLista.Add("UPDATE caixa_movimento SET tipo = 4, " +
                                    "banco ='" + TextoSql(cheques_receber.Rows[0]["banco"]) + "'," +
                                    "agencia='" + TextoSql(cheques_receber.Rows[0]["agencia"]) + "', " +
                                    "conta='" + TextoSql(cheques_receber.Rows[0]["conta"]) + "'," +
                                    "cheque='" + TextoSql(cheques_receber.Rows[0]["cheque"]) + "', " +
                                    "vencimento='" + TextoSql(cheques_receber.Rows[0]["vencimento"]) + "' " +
                                    "WHERE empresa_id =" + Empresa_id + " AND titulo=" + foundRows[cont]["titulo"]);

                                    sqlLista.Add("UPDATE titulos SET " +
                                     "vencimento= '" + TextoSql(cheques_receber.Rows[0]["vencimento"]) + "' " +
                                   "WHERE empresa_id =" + Empresa_id + " AND record_id =" + foundRows[cont]["record_id_titulo"]);

                                    sqlLista.Add("UPDATE corrente SET " +
                                    "tipo = 4 WHERE empresa_id =" + Empresa_id + " AND numero =" + foundRows[cont]["numero"]);
                                }
                            }
                            else
                            {
                                // pega a corrente do dinheiro para colocar separado
                                Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
                                // Reserves the common number for this grid row, and all title
                                // numbers follow it.
                                DataTable dt_parametro = cs.RetornaDataSet("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id=" + Empresa_id + "  AND  item=19 RETURNING *").Tables[0];
                                NumeroComum = (int)dt_parametro.Rows[0]["campo_valor"];
                                Numero = (int)dt_parametro.Rows[0]["campo_valor"];

                                // gera caixa movimento
                                if (!cheque_imprime)
                                    gera_caixa_movimento(Convert.ToInt64(comboconta.SelectedValue), (int)gridPagamentos.Rows[i].Cells[0].Value,
                                        Convert.ToDecimal(gridPagamentos.Rows[i].Cells[1].Value),
                                        cheques_receber.Rows[0]["banco"].ToString(), cheques_receber.Rows[0]["agencia"].ToString(),
                                        cheques_receber.Rows[0]["conta"].ToString(), cheques_receber.Rows[0]["cheque"].ToString(), dateTimePicker1.Value, Numero, NumeroComum);
                                else
                                    dts1.caixa_movimento.Merge(cheques_pagar_imprime, true);

                                // pego a corrente, para poder colocar no log da fi_06
                                DataRow drv2 = dts1.corrente.NewRow();
                                drv2["empresa_id"] = Empresa_id;
                                drv2["historico_id"] = historico_id; //ALTERA        
                                drv2["valor"] = historico_id == 2 ? Convert.ToDecimal(gridPagamentos.Rows[i].Cells[1].Value) : -Convert.ToDecimal(gridPagamentos.Rows[i].Cells[1].Value);
                                drv2["data"] = dateTimePicker1.Value;
                                drv2["status"] = true;
                                drv2["complemento"] = txtComplemento.Text;
                                drv2["caixa_id"] = -1;
                                // cartao is always false here, so comboconta supplies the account
                                // and its text the name.
                                drv2["auxiliar_conta"] = !cartao ? Convert.ToInt64(comboconta.SelectedValue) : Convert.ToInt64(gridPagamentos.Rows[i].Cells[8].Value); ;
                                drv2["diversos_id"] = !cartao ? 0 : (int)gridPagamentos.Rows[i].Cells[5].Value;
                                drv2["auxiliar_centrocusto"] = 0;
                                drv2["historico"] = Historico;
                                drv2["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                                drv2["nome_conta"] = !cartao ? comboconta.Text : gridPagamentos.Rows[i].Cells[3].Value.ToString();
                                drv2["lancamento"] = DateTime.Now;
                                drv2["numero"] = (int)dt_parametro.Rows[0]["campo_valor"];
                                drv2["tipo"] = gridPagamentos.Rows[i].Cells[0].Value;
                                drv2["numero_banco"] = 0;
                                drv2["cartao"] = 0;
                                drv2["operacao"] = 0;
                                drv2["convenio_id"] = 0;
                                drv2["pedido"] = 0;
                                drv2["contra"] = true; //diferencia as correntes de titulos
                                drv2["situacao"] = true;
                                drv2["titulo"] = 0;
                                drv2["baixa"] = dt_selecionados.Rows.Count;
                                drv2["nrocomum"] = NumeroComum;
                                dts1.corrente.Rows.Add(drv2);



                                // Selects this payment form's titles with the same forma_pgto
                                // filter as the other branches.
                                DataRow[] foundRows = dt_selecionados.Select("forma_pgto=" + gridPagamentos.Rows[i].Cells[0].Value);
                                for (int cont = 0; cont < foundRows.Count(); cont++)
                                {
                                    // Numero advances per title; the contrapartida rows below rely
                                    // on it differing from NumeroComum.
                                    dt_parametro = cs.RetornaDataSet("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id=" + Empresa_id + "  AND  item=19 RETURNING *").Tables[0];
                                    Numero = (int)dt_parametro.Rows[0]["campo_valor"];


                                    DataRow drv = dts1.corrente.NewRow();
                                    drv["empresa_id"] = Empresa_id;
                                    drv["historico_id"] = historico_id; //ALTERA
                                    drv["valor"] = historico_id == 2 ? -Convert.ToDecimal(foundRows[cont]["valortitulo"]) : Convert.ToDecimal(foundRows[cont]["valortitulo"]);
                                    drv["data"] = dateTimePicker1.Value;
                                    drv["status"] = true;
                                    drv["complemento"] = txtComplemento.Text;
                                    drv["caixa_id"] = -1;
                                    drv["auxiliar_conta"] = foundRows[cont]["auxiliar_conta"];
                                    drv["diversos_id"] = foundRows[cont]["diversos_id"];
                                    drv["auxiliar_centrocusto"] = foundRows[cont]["auxiliar_centrocusto"];
                                    drv["historico"] = Historico;
                                    drv["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                                    drv["nome_conta"] = foundRows[cont]["titular"];
                                    drv["lancamento"] = DateTime.Now;
                                    drv["numero"] = Numero;
                                    drv["tipo"] = gridPagamentos.Rows[i].Cells[0].Value;
                                    drv["numero_banco"] = 0;
                                    drv["cartao"] = 0;
                                    drv["operacao"] = 0;
                                    drv["convenio_id"] = foundRows[cont]["convenio_id"];
                                    drv["pedido"] = foundRows[cont]["pedido"];
                                    drv["contra"] = false; //diferencia as correntes de titulos
                                    drv["situacao"] = true;
                                    drv["titulo"] = (long)foundRows[cont]["record_id_titulo"];
                                    drv["baixa"] = cont;
                                    drv["nrocomum"] = NumeroComum;
                                    dts1.corrente.Rows.Add(drv);

                                    // Links the title's number and the common number in both
                                    // directions.
                                    dts1.contrapartidaRow drv_contra = dts1.contrapartida.NewcontrapartidaRow();
                                    drv_contra.empresa_id = Empresa_id;
                                    drv_contra.conta = Numero;
                                    drv_contra.contra = NumeroComum;
                                    drv_contra.nrocomum = NumeroComum;
                                    dts1.contrapartida.Rows.Add(drv_contra);
                                    dts1.contrapartidaRow drv_contra2 = dts1.contrapartida.NewcontrapartidaRow();
                                    drv_contra2.empresa_id = Empresa_id;
                                    drv_contra2.conta = NumeroComum;
                                    drv_contra2.contra = Numero;
                                    drv_contra2.nrocomum = NumeroComum;
                                    dts1.contrapartida.Rows.Add(drv_contra2);

                                    if (Convert.ToDecimal(foundRows[cont]["juro"]) > 0)
                                    {
                                        Juros(foundRows[cont], NumeroComum, (int)gridPagamentos.Rows[i].Cells[0].Value);
                                    }
                                    if (Convert.ToDecimal(foundRows[cont]["desconto"]) > 0)
                                    {
                                        Descontos(foundRows[cont], NumeroComum, (int)gridPagamentos.Rows[i].Cells[0].Value);
                                    }

                                    // Reduces saldo and increments baixas without rounding. The
                                    // amount text uses the same separator conversion as above.
                                    sqlLista.Add("UPDATE titulos SET " +
                                    "saldo= saldo-" + foundRows[cont]["valortitulo"].ToString().Replace(".", "").Replace(",", ".") + "," +
                                    "baixas= baixas+1 WHERE empresa_id =" + Empresa_id + " AND record_id =" + foundRows[cont]["record_id_titulo"]);
                                }

                            }

                        }
                    }
                }
            }
            // The list is empty when no grid row with a positive amount has matching selected
            // titles. Statements are added only inside the loops over foundRows.
            return sqlLista;
        }
    }
}
