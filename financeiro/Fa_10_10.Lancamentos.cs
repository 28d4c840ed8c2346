/*
 * Turns the payments of a sale in grid_pagamentos into ledger rows held in memory: instalment
 * titles in dts4.titulos, entries in dts1.corrente and paired links in dts1.contrapartida. Along
 * the way it stamps numbers and card data onto the matching rows of dt_caixa_movimento. Each
 * posted payment draws a fresh number from the item 19 counter in empresa_parametro. That number
 * becomes the group number idContra, shared by the payment's main entry and by one negative
 * revenue entry per row of dtCalculaValorDeCadaProduto; instalment payments also draw one title
 * number per instalment from item 31. The only database writes are those counter updates, and
 * after the grid loop a positive valor_troca adds an exchange pair before the first entry's group
 * number is copied to dt_pedido.
 */
using dataset;
using Mestre;
using Mestre.classes;
using Meus_Controles;
using Npgsql;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace financeiro
{
    public partial class Fa_10_10 : Meus_Controles.Form_pai2
    {
        //conta corrente q irá receber o lançamento

        private void LancaCorrente()
        {
            // Holds the latest row returned by the item 19 counter. Each new draw replaces it, so
            // any value needed later, such as the main entry's number, must be copied out before
            // the next draw.
            DataTable dt_id = new DataTable();
            // Receives the item 31 counter row, drawn once per instalment. Its campo_valor becomes
            // both the title number and the titulo written onto the matching cash-movement rows.
            DataTable dtProximoTitulo = new DataTable();
            // Scratch table for single parameter reads in the exchange block. It is reassigned
            // first for item 40 and then for item 25.
            DataTable dtAux_Id = new DataTable();

            // Emptying corrente here means that, at the end, Rows[0] of this table is the first
            // entry created by this call and not one left from an earlier sale.
            dts1.corrente.Clear();
            // After the loop, titulos holds only the instalments of the current sale.
            dts4.titulos.Clear();

            // Group number for the current payment. It stays 0 until a payment is posted, and the
            // exchange block after the loop reuses whatever value the last posted payment left
            // here.
            int idContra = 0;
            // Number of the payment's main entry. Revenue and exchange contrapartida rows pair
            // against it, so it has to keep its value while dt_id is overwritten by later draws.
            int ValorCaixa = 0;
            // fecha box de edição

            movimentoBindingSource.EndEdit();

            // Committing pending binding-source and grid edits first makes the cell values read
            // below include a value the user was still typing into a cell.
            grid_pagamentos.EndEdit();

            // A single query helper serves every counter draw and account lookup in this method
            // except the description lookups, which go through Consulta_SQL.
            comandos_sql consulta_sql = new comandos_sql();

            // Parameter item 25 is read from the in-memory dt_parametros. The code takes valor[0]
            // directly, so the item must be present or an IndexOutOfRangeException is thrown
            // before anything is posted.
            DataRow[] valor = dt_parametros.Select("item = 25");

            // Loads the accounts of this company whose auxiliar equals parameter 25 into the
            // dsConta field. The parameter is converted with Convert.ToInt32 before it is joined
            // into the SQL text.
            dsConta = consulta_sql.RetornaDataSet("SELECT * FROM contas "
                                             + "WHERE empresa_id = " + Empresa_id + " AND auxiliar = " + System.Convert.ToInt32(valor[0]["campo_valor"])).Tables[0];

            // Each grid row is one payment, visited in order. The two zero-value paths further
            // down can leave this loop early with break.
            for (int i = 0; i < grid_pagamentos.Rows.Count; i++)
            {
                // Rows ticked in the lanca column go down the instalment path and all others fall
                // to the else branch. The cell must hold a bool, because the cast fails on null or
                // DBNull.
                if ((bool)grid_pagamentos.Rows[i].Cells["lanca"].Value)
                {
                    #region Lança Parcelas
                    // Entry-number sequence, bumped by one and read back in one statement. For
                    // example, a stored value of 100 becomes 101, and 101 is used as the number, so
                    // two terminals closing sales at the same time never get the same number.
                    dt_id = consulta_sql.RetornaDataSet(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id = @empresa AND item = 19 RETURNING *",
                                                      new NpgsqlParameter("empresa", Empresa_id))).Tables[0];

                    // número do título da parcela do cliente
                    idContra = (int)dt_id.Rows[0]["campo_valor"];
                    // número o control para lançamento no caixa
                    ValorCaixa = System.Convert.ToInt32(dt_id.Rows[0]["campo_valor"]);

                    // Within the ticked path, only rows with cell 5 set and a type in cell 0 other
                    // than "1" produce titles and entries. A ticked row that fails this test has
                    // still drawn a number from the item 19 counter above, but adds no rows.
                    if (((bool)grid_pagamentos.Rows[i].Cells[5].Value == true) && (grid_pagamentos.Rows[i].Cells[0].Value.ToString().Trim() != "1") ) // if forms de pagamentos
                    {
                        //lançando apenas se selecionado aba financeiro(parceladas)

                        String nome_conta;
                        // Instalment number stored in numero_duplicata. It is reset to 0 before
                        // the loop and set again for each instalment.
                        long numBole;

                        // Builds a DataView filter for this payment's type. For example, type 4 in
                        // cell 0 gives tipo= '4', so the view holds only the cash-movement rows of
                        // that payment type.
                        string filtro = ("tipo= '" + grid_pagamentos.Rows[i].Cells[0].Value.ToString() + "'");

                        numBole = 0;

                        // A DataView exposes only current rows by default, so deleted movement
                        // rows never reach the instalment loop through this view.
                        System.Data.DataView dv = new System.Data.DataView();

                        dv.Table = dt_caixa_movimento;

                        // The filter is on tipo alone. The loop below changes only auxiliar,
                        // titulo and nrocomum on the source rows, so the same rows keep matching
                        // for the whole loop.
                        dv.RowFilter = filtro;

                        // parametro para cartões trazer o nome da conta, demais trazer o nome do emitente(cliente)
                        nome_conta = (grid_pagamentos.Rows[i].Cells[0].Value.ToString() == "2" || grid_pagamentos.Rows[i].Cells[0].Value.ToString() == "3" || grid_pagamentos.Rows[i].Cells[0].Value.ToString() == "28" ? grid_pagamentos.Rows[i].Cells["nome_conta"].Value.ToString() :
                                                                                                                         txtClienteNome.Text);

                        // parametro para descrição adminis caso venha vazio trar o cod cliente

                        String administradora = (grid_pagamentos.Rows[i].Cells[0].Value.ToString() == "2" || grid_pagamentos.Rows[i].Cells[0].Value.ToString() == "3" || grid_pagamentos.Rows[i].Cells[0].Value.ToString() == "28" ? grid_pagamentos.Rows[i].Cells["cartao_"].Value.ToString() :
                                                 dt_pedido.Rows[0]["cliente_id"].ToString());

                        #region Lança Parcelas - Caixa

                        // dv.ToTable() builds a new copy on each call. Index x stays valid across
                        // calls because the matching rows and their order do not change during the
                        // loop. With 3 matching rows, x runs 0, 1 and 2, and each complement ends
                        // in /3.
                        for (int x = 0; x < dv.ToTable().Rows.Count; x++)
                        {
                            // The parcela value is converted inside try. A value Convert.ToInt64
                            // cannot handle, such as DBNull, falls back to instalment 1 instead of
                            // stopping the sale.
                            try
                            {

                                numBole = System.Convert.ToInt64(dv.ToTable().Rows[x]["parcela"]);
                            }
                            catch
                            {
                                // The fallback affects numero_duplicata only. The complement text
                                // below still prints the raw parcela value, which may be empty.
                                numBole = 1;
                            }

                            // gerando auxiliar do caixa para correnteRow

                            dtProximoTitulo = consulta_sql.RetornaDataSet(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id = @empresa AND item = 31 RETURNING *",
                                                              new NpgsqlParameter("empresa", Empresa_id))).Tables[0];

                            // Title sequence (parameter item 31). It is bumped and read back
                            // the same way as item 19, once per instalment, so every title gets
                            // its own number while idContra stays shared.

                            // forma de pagamento
                            // cria dados na tbl Titulos

                            dataset.dts4.titulosRow dtRow = dts4.titulos.NewtitulosRow();

                            // número
                            dtRow.origem = (int)dt_id.Rows[0]["campo_valor"];
                            // data vencimento
                            dtRow.vencimento = (DateTime)dv.ToTable().Rows[x]["vencimento"];
                            // valor
                            dtRow.saldo = (double)dv.ToTable().Rows[x]["valor"];
                            // comissão
                            dtRow.comissao = 0.0;
                            // carga -empresa_id
                            dtRow.empresa_id = Empresa_id;
                            // valor
                            dtRow.valor = (double)dv.ToTable().Rows[x]["valor"];
                            // titulo em aberto
                            dtRow.situacao = true;
                            // qtde de baixas
                            dtRow.baixas = System.Convert.ToInt16(0);

                            // pesquisa se tem número do documento para identificar na origem
                            if ((bool)dt_pedido.Rows[0]["possui_nota"] == true)
                                dtRow.complemento = "Venda-" + dt_pedido.Rows[0]["pedido"].ToString() + "-Nota:" + this.nota.ToString().Trim() + "-Parc:" + dv.ToTable().Rows[x]["parcela"].ToString() + "/" + dv.ToTable().Rows.Count.ToString() + "-" + grid_pagamentos.Rows[i].Cells["coluna_descricao"].Value;
                            else
                                dtRow.complemento = "Venda-" + dt_pedido.Rows[0]["pedido"].ToString() + "-Parc" + dv.ToTable().Rows[x]["parcela"].ToString() + "/" + dv.ToTable().Rows.Count.ToString() + "-" + grid_pagamentos.Rows[i].Cells["coluna_descricao"].Value;

                            // All instalments of one payment share idContra, which also goes to
                            // the payment's corrente rows and to its movement rows. The group can
                            // therefore be joined across titulos, corrente and dt_caixa_movimento.
                            dtRow.nrocomum = idContra;
                            // Unlike nrocomum, the title number differs per instalment, because
                            // item 31 is drawn once per pass of the x loop. For example, three
                            // instalments might get titles 500, 501 and 502.
                            dtRow.titulo = ((int)dtProximoTitulo.Rows[0]["campo_valor"]);
                            // A new title starts open and unpaid: posicao and situacao true,
                            // sispag false, and baixas 0 as set above.
                            dtRow.posicao = true;
                            dtRow.sispag = false;
                            // sequencia_duplicata is fixed at 0. The per-instalment number goes to
                            // numero_duplicata instead.
                            dtRow.sequencia_duplicata = 0;

                            // For example, movement parcela 2 gives numero_duplicata 2, and a
                            // parcela that could not be converted gives 1.
                            dtRow.numero_duplicata = numBole;
                            // The order number is converted with Convert.ToInt32 here, while the
                            // corrente rows cast it with (int). Both require dt_pedido to have a
                            // row 0.
                            dtRow.pedido = System.Convert.ToInt32(dt_pedido.Rows[0]["pedido"]);

                            // Adding the row only stages it in the typed dataset. This method
                            // issues no insert for titles.
                            dts4.titulos.Rows.Add(dtRow);


                            // Scans the whole movement table, not the filtered copy, so the new
                            // numbers are written back onto the source rows that match this
                            // instalment.
                            for (int y = 0; y < dt_caixa_movimento.Rows.Count; y++)
                            {

                                // Deleted rows are skipped, because reading the
                                // fields of a deleted DataRow throws.
                                if (dt_caixa_movimento.Rows[y].RowState != DataRowState.Deleted)
                                {

                                    // A movement row is updated only when both its tipo and its
                                    // parcela equal those of the current instalment. The casts
                                    // require an int tipo column and a short parcela column.
                                    if ((int)dt_caixa_movimento.Rows[y]["tipo"] == (int)dv.ToTable().Rows[x]["tipo"])
                                    {

                                        // Matching on parcela as well as tipo keeps title numbers
                                        // apart when one payment type has several instalments. For
                                        // example, instalment 1 gets title 500 and instalment 2
                                        // gets title 501, while both get the same nrocomum.
                                        if ((short)dt_caixa_movimento.Rows[y]["parcela"] == (short)dv.ToTable().Rows[x]["parcela"])
                                        {

                                            // auxiliar receives the account number from cell 4 of
                                            // the payment row. The main entry below uses the same
                                            // cell for auxiliar_conta.
                                            dt_caixa_movimento.Rows[y]["auxiliar"] = ((int)grid_pagamentos.Rows[i].Cells[4].Value);
                                            //número símples para relacionar no caixamovimento a correnterow e correnterow com o recibo pelo mesmo Id

                                            dt_caixa_movimento.Rows[y]["titulo"] = ((int)dtProximoTitulo.Rows[0]["campo_valor"]);
                                            // Writing nrocomum here is what ties each matched
                                            // movement row to the payment's corrente rows and
                                            // titles.
                                            dt_caixa_movimento.Rows[y]["nrocomum"] = idContra;
                                        }

                                    }

                                    // This sits inside the instalment loop. The "valor" of every
                                    // live movement row is therefore added once per instalment
                                    // processed. For example, 2 instalments and 3 movement rows of
                                    // 50 add 300.
                                    valor_financeiro += Convert.ToDecimal(dt_caixa_movimento.Rows[y]["valor"]);
                                }
                            }
                        }
                        #endregion

                        // sistema financeiro
                        #region Lança Financeiro

                        dataset.dts1.correnteRow dtlinesRow = dts1.corrente.NewcorrenteRow();

                        // One main entry per ticked payment, created after all its instalment
                        // titles. Its valor comes from the grid's valor cell rather than being
                        // summed from the instalments.
                        dtlinesRow.empresa_id = Empresa_id;
                        // historico_id 1 marks this main entry, as it does the revenue entries
                        // below.
                        dtlinesRow.historico_id = 1;
                        dtlinesRow.valor = (double)grid_pagamentos.Rows[i].Cells["valor"].Value;
                        // data holds the calendar date without time, while lancamento below
                        // carries the full timestamp.
                        dtlinesRow.data = System.DateTime.Today;
                        dtlinesRow.status = true;
                        // Complement example: order 123 with invoice 45 gives "Venda-123-Nota nº
                        // 45", and without an invoice it is "Venda-123".
                        if ((bool)dt_pedido.Rows[0]["possui_nota"] == true)
                            dtlinesRow.complemento = "Venda-" + dt_pedido.Rows[0]["pedido"].ToString() + "-Nota nº " + this.nota.ToString().Trim();
                        else
                            dtlinesRow.complemento = "Venda-" + dt_pedido.Rows[0]["pedido"].ToString();

                        // caixa_id comes from the form's Caixa_id, as it does for every entry here
                        // except the positive entry of the PIX/transfer pair.
                        dtlinesRow.caixa_id = Caixa_id;

                        // Cell 4 is read by index. The same account number was written to auxiliar
                        // on the matching movement rows.
                        dtlinesRow.auxiliar_conta = Convert.ToInt32(grid_pagamentos.Rows[i].Cells[4].Value);
                        // administradora must convert to an int. For types 2, 3 and 28 it is the
                        // text of the cartao_ cell, and otherwise it is the client id; non-numeric
                        // text throws FormatException.
                        dtlinesRow.diversos_id = Convert.ToInt32(administradora);

                        // auxiliar_centrocusto is set to 0 on every entry this method creates.
                        dtlinesRow.auxiliar_centrocusto = System.Convert.ToInt16(0);

                        dtlinesRow.historico = "VENDA";
                        // hora is text in HH:mm form. For example, 9:05 becomes "09:05".
                        dtlinesRow.hora = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00");
                        // nome_conta comes from the choice made earlier: the grid's account name
                        // for types 2, 3 and 28, and the client name for the rest.
                        dtlinesRow.nome_conta = nome_conta;
                        dtlinesRow.lancamento = System.Convert.ToDateTime(System.DateTime.Now);
                        // numero is the entry number drawn for this payment, equal to idContra and
                        // ValorCaixa at this point.
                        dtlinesRow.numero = (int)dt_id.Rows[0]["campo_valor"];
                        // tipo is read from the named tipo cell, while the branch test above used
                        // cell 0.
                        dtlinesRow.tipo = (int)grid_pagamentos.Rows[i].Cells["tipo"].Value;
                        dtlinesRow.numero_banco = 0;
                        dtlinesRow.cartao = 0;
                        dtlinesRow.operacao = 0;
                        dtlinesRow.convenio_id = 0;
                        dtlinesRow.pedido = (int)dt_pedido.Rows[0]["pedido"];
                        // In this path the main entry is flagged contra true and its revenue rows
                        // contra false. The non-ticked paths set the reverse.
                        dtlinesRow.contra = true;
                        dtlinesRow.situacao = true;
                        // titulo stays 0 on corrente rows. Title numbers live only on titulos and
                        // on the movement rows.
                        dtlinesRow.titulo = 0;
                        // baixa is 1 on every corrente row built in this method.
                        dtlinesRow.baixa = System.Convert.ToInt16(1);
                        // The first corrente row's nrocomum is the one copied to dt_pedido after
                        // all postings.
                        dtlinesRow.nrocomum = idContra;

                        // Added before the revenue rows, so for the first posted payment this
                        // becomes corrente row 0.
                        dts1.corrente.Rows.Add(dtlinesRow);

                        #endregion

                        #region Lança Peça/Serviço
                        // One revenue entry per product share in dtCalculaValorDeCadaProduto. Each
                        // gets its own entry number but the same nrocomum. If that table is empty,
                        // the payment gets only its main entry and no contrapartida rows.
                        for (int Mx = 0; Mx < dtCalculaValorDeCadaProduto.Rows.Count; Mx++)
                        {

                            // ---------------- sequencial de lançamento corrente-------------
                            dt_id = consulta_sql.RetornaDataSet(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id = @empresa AND item = 19 RETURNING *",
                                                              new NpgsqlParameter("empresa", Empresa_id))).Tables[0];

                            // This overwrites dt_id. From here on, dt_id holds the revenue entry's
                            // number, not the main entry's, which is why ValorCaixa was copied
                            // earlier.
                            // -------------------------------------------
                            // lança financeiro

                            dataset.dts1.correnteRow dtlinesRow1 = dts1.corrente.NewcorrenteRow();

                            dtlinesRow1.empresa_id = Empresa_id;
                            dtlinesRow1.historico_id = 1;
                            // Negative share of the payment, rounded to cents. For example, valor
                            // 200 with percentual_valor_produto 25 gives round(200 × 0.25 × -1, 2)
                            // = -50. Shares of 60 and 40 on a payment of 100 give -60 and -40,
                            // which together offset the main entry's +100.
                            dtlinesRow1.valor = System.Math.Round(Convert.ToDouble(grid_pagamentos.Rows[i].Cells["valor"].Value) * ((Convert.ToDouble(dtCalculaValorDeCadaProduto.Rows[Mx]["percentual_valor_produto"])) / 100) * -1, 2);
                            dtlinesRow1.data = System.DateTime.Today;
                            dtlinesRow1.status = true;

                            if ((bool)dt_pedido.Rows[0]["possui_nota"] == true)
                                dtlinesRow1.complemento = "Venda-" + dt_pedido.Rows[0]["pedido"].ToString() + "-Nota:" + this.nota.ToString();
                            else
                                dtlinesRow1.complemento = "Venda-" + dt_pedido.Rows[0]["pedido"].ToString();

                            // Revenue rows use the same Caixa_id as their main entry.
                            dtlinesRow1.caixa_id = Caixa_id;
                            // The revenue account comes from the product row's
                            // auxiliar_conta_receita, not from the grid.
                            dtlinesRow1.auxiliar_conta = Convert.ToInt32(dtCalculaValorDeCadaProduto.Rows[Mx]["auxiliar_conta_receita"]);
                            // diversos_id is 0 on revenue rows, so only the main entry carries the
                            // client or administrator id.
                            dtlinesRow1.diversos_id = 0;

                            dtlinesRow1.auxiliar_centrocusto = System.Convert.ToInt16(0);
                            dtlinesRow1.cartao = 0;

                            dtlinesRow1.historico = "VENDA";
                            dtlinesRow1.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                            // Looks up the revenue account's description by its auxiliar number
                            // for nome_conta. The number is taken as trimmed text from the product
                            // row and the company from Empresa.
                            DataTable dsStringContas = Consulta_SQL.RetornaDataSet("SELECT descricao FROM contas WHERE empresa_id = " + Empresa + " AND auxiliar = " + dtCalculaValorDeCadaProduto.Rows[Mx]["auxiliar_conta_receita"].ToString().Trim() + " ").Tables[0];
                            // A message box names any auxiliar for which no account row came back.
                            if (dsStringContas.Rows.Count == 0)
                            {
                                MessageBox.Show("Conta com auxiliar " + dtCalculaValorDeCadaProduto.Rows[Mx]["auxiliar_conta_receita"].ToString().Trim() + " não econtrada!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                            // nome_conta takes the first description returned.
                            dtlinesRow1.nome_conta = dsStringContas.Rows[0]["descricao"].ToString();
                            dtlinesRow1.lancamento = System.Convert.ToDateTime(System.DateTime.Now);
                            dtlinesRow1.numero = (int)dt_id.Rows[0]["campo_valor"];
                            // Revenue rows carry tipo 0. Only the main entries copy the grid's
                            // tipo.
                            dtlinesRow1.tipo = 0;
                            dtlinesRow1.numero_banco = 0;
                            dtlinesRow1.operacao = 0;
                            dtlinesRow1.convenio_id = 0;
                            dtlinesRow1.pedido = (int)dt_pedido.Rows[0]["pedido"];

                            // contra false here, the opposite of this path's main entry.
                            dtlinesRow1.contra = false;

                            dtlinesRow1.situacao = true;
                            dtlinesRow1.titulo = 0;
                            dtlinesRow1.baixa = System.Convert.ToInt16(1);
                            dtlinesRow1.nrocomum = idContra;

                            dts1.corrente.Rows.Add(dtlinesRow1);

                            // Two contrapartida rows link the main entry and this revenue entry in
                            // both directions. For example, main entry 101 and revenue entry 102
                            // give (conta 101, contra 102) and (conta 102, contra 101), both with
                            // nrocomum 101.
                            dataset.dts1.contrapartidaRow dtRow1 = dts1.contrapartida.NewcontrapartidaRow();

                            dtRow1.empresa_id = Empresa_id;
                            // ValorCaixa still holds the main entry's number, because only dt_id
                            // was overwritten by the draw for this revenue entry.
                            dtRow1.conta = ValorCaixa;
                            dtRow1.contra = ((int)dt_id.Rows[0]["campo_valor"]);
                            dtRow1.nrocomum = idContra;

                            dts1.contrapartida.Rows.Add(dtRow1);
                            // lançamento contra partida

                            dataset.dts1.contrapartidaRow dtRow2 = dts1.contrapartida.NewcontrapartidaRow();

                            dtRow2.empresa_id = Empresa_id;
                            // The mirror row means a lookup by either entry number in conta finds
                            // its partner.
                            dtRow2.conta = ((int)dt_id.Rows[0]["campo_valor"]);
                            dtRow2.contra = ValorCaixa;
                            dtRow2.nrocomum = idContra;

                            dts1.contrapartida.Rows.Add(dtRow2);
                        }
                        #endregion

                    }// if da condição dos boletos
                    #endregion

                }
                else
                {
                    //******************** OUTROS LANÇAMENTOS NÃO SELECIONADOS PARA PARCELA *********************

                    //tem que diferenciar a lógica de lançamento cartão x carteira para trás



                    if ((int)grid_pagamentos.Rows[i].Cells["tipo"].Value != 19 && (int)grid_pagamentos.Rows[i].Cells["tipo"].Value != 30)
                    {
                        //lançar apenas se for carteira ou cartão(debito ou crédito)

                        #region Forms de pagamento a partir de Carteira

                        if (System.Convert.ToDouble(this.lblValorLancado.Text) > 0)
                        {
                            //lançando apenas se houver valor lançado acima de zero

                            DataRow[] valor2 = dt_parametros.Select("item = 26");

                            // With lblValorLancado above zero, only payment rows whose cell 2 is
                            // positive are posted here. Cell 2 is read by index and must hold a
                            // double for the cast.
                            if ((double)grid_pagamentos.Rows[i].Cells[2].Value > 0)
                            {
                                // Draws a new entry number for this payment. As in the instalment
                                // path, it becomes both the group number and the main entry's
                                // number.
                                dt_id = consulta_sql.RetornaDataSet(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id = @empresa AND item = 19 RETURNING *",
                                                                  new NpgsqlParameter("empresa", Empresa_id))).Tables[0];

                                // número do título da parcela do cliente
                                idContra = (int)dt_id.Rows[0]["campo_valor"];
                                // número o control para lançamento no caixa
                                ValorCaixa = System.Convert.ToInt32(dt_id.Rows[0]["campo_valor"]);

                                //grava no caixa

                                for (int y = 0; y < dt_caixa_movimento.Rows.Count; y++)
                                {

                                    // Every live movement row is visited, not just those of this
                                    // payment's type; the type tests come inside.
                                    if (dt_caixa_movimento.Rows[y].RowState != DataRowState.Deleted)
                                    {
                                        // Any exception while copying the card columns is caught
                                        // and ignored. For example, a null cartao_ value failing
                                        // on ToString does not stop the row from getting its
                                        // nrocomum or counting in valor_financeiro.
                                        try
                                        {
                                            // Card names are copied only when the cartao_ cell has
                                            // non-blank text.
                                            if (grid_pagamentos.Rows[i].Cells["cartao_"].Value.ToString().Trim().Length > 0)
                                            {

                                                // Types are compared here as trimmed text. The
                                                // nrocomum test below casts both sides to int
                                                // instead.
                                                if (grid_pagamentos.Rows[i].Cells["tipo"].Value.ToString().Trim() == dt_caixa_movimento.Rows[y]["tipo"].ToString().Trim())
                                                {

                                                    // nome_administradora takes the cartao_ cell, and
                                                    // nome_rede takes the grid's nome_conta cell.
                                                    dt_caixa_movimento.Rows[y]["nome_administradora"] = grid_pagamentos.Rows[i].Cells["cartao_"].Value;
                                                    dt_caixa_movimento.Rows[y]["nome_rede"] = grid_pagamentos.Rows[i].Cells["nome_conta"].Value;
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }

                                        // Every movement row of this payment's type gets the new
                                        // group number, whatever its parcela.
                                        if ((int)dt_caixa_movimento.Rows[y]["tipo"] == (int)grid_pagamentos.Rows[i].Cells["tipo"].Value)
                                        {

                                            dt_caixa_movimento.Rows[y]["nrocomum"] = idContra;
                                        }

                                        // Runs for every live movement row, once per posted payment.
                                        valor_financeiro += Convert.ToDecimal(dt_caixa_movimento.Rows[y]["valor"]);
                                    }
                                }

                                // sistema financeiro

                                dataset.dts1.correnteRow dtlinesRow = dts1.corrente.NewcorrenteRow();

                                // Main entry for a non-ticked payment, built after the movement
                                // rows have been stamped.
                                dtlinesRow.empresa_id = Empresa_id;
                                dtlinesRow.historico_id = 1;
                                dtlinesRow.valor = (double)grid_pagamentos.Rows[i].Cells["valor"].Value;
                                dtlinesRow.data = System.DateTime.Today;
                                dtlinesRow.status = true;
                                if ((bool)dt_pedido.Rows[0]["possui_nota"] == true)
                                    dtlinesRow.complemento = "Venda -" + dt_pedido.Rows[0]["pedido"].ToString() + "-Nota nº " + this.nota.ToString().Trim();
                                else
                                    dtlinesRow.complemento = "Venda -" + dt_pedido.Rows[0]["pedido"].ToString();

                                dtlinesRow.caixa_id = Caixa_id;

                                // The main entry's account comes from parameter item 26 in
                                // dt_parametros, not from grid cell 4 as in the instalment path.
                                // valor2[0] must exist and hold an int.
                                dtlinesRow.auxiliar_conta = (int)valor2[0]["campo_valor"];
                                // diversos_id is the client id from the order, cast directly, so
                                // dt_pedido must hold an int there.
                                dtlinesRow.diversos_id = (int)dt_pedido.Rows[0]["cliente_id"];

                                dtlinesRow.auxiliar_centrocusto = System.Convert.ToInt16(0);

                                dtlinesRow.historico = "VENDA";
                                dtlinesRow.hora = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00");
                                // nome_conta is the fixed text "CAIXA" in this path.
                                dtlinesRow.nome_conta = "CAIXA";
                                dtlinesRow.lancamento = System.Convert.ToDateTime(System.DateTime.Now);
                                // numero equals idContra and ValorCaixa for this main entry.
                                dtlinesRow.numero = (int)dt_id.Rows[0]["campo_valor"];
                                // The payment's own tipo is kept on the main entry.
                                dtlinesRow.tipo = (int)grid_pagamentos.Rows[i].Cells["tipo"].Value;
                                dtlinesRow.numero_banco = 0;
                                dtlinesRow.cartao = 0;
                                dtlinesRow.operacao = 0;
                                dtlinesRow.convenio_id = 0;
                                dtlinesRow.pedido = (int)dt_pedido.Rows[0]["pedido"];
                                // Here the main entry has contra false and its revenue rows contra
                                // true.
                                dtlinesRow.contra = false;
                                dtlinesRow.situacao = true;
                                dtlinesRow.titulo = 0;
                                dtlinesRow.baixa = System.Convert.ToInt16(1);
                                // Shared group number for the main entry, its revenue rows and
                                // their contrapartida rows.
                                dtlinesRow.nrocomum = idContra;

                                // As the first entry of the first posted payment, this row's
                                // nrocomum is the one later copied to the order.
                                dts1.corrente.Rows.Add(dtlinesRow);

                                #region Lança Peça/Serviço

                                // Same revenue split as the instalment path: each product row
                                // yields a negative share entry and two contrapartida rows against
                                // ValorCaixa.
                                for (int Mx = 0; Mx < dtCalculaValorDeCadaProduto.Rows.Count; Mx++)
                                {

                                    // ---------------- sequencial de lançamento corrente-------------
                                    dt_id = consulta_sql.RetornaDataSet(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id = @empresa AND item = 19 RETURNING *",
                                                                      new NpgsqlParameter("empresa", Empresa_id))).Tables[0];
                                    // -------------------------------------------

                                    // lança financeiro
                                    DataRow[] valor1 = dt_parametros.Select("item = 25");

                                    dataset.dts1.correnteRow dtlinesRow1 = dts1.corrente.NewcorrenteRow();

                                    dtlinesRow1.empresa_id = Empresa_id;
                                    dtlinesRow1.historico_id = 1;
                                    // For example, a payment of 80 with a 50 percent product share
                                    // gives -40.00.
                                    dtlinesRow1.valor = System.Math.Round(Convert.ToDouble(grid_pagamentos.Rows[i].Cells["valor"].Value) * ((Convert.ToDouble(dtCalculaValorDeCadaProduto.Rows[Mx]["percentual_valor_produto"])) / 100) * -1, 2);
                                    dtlinesRow1.data = System.DateTime.Today;
                                    dtlinesRow1.status = true;

                                    if ((bool)dt_pedido.Rows[0]["possui_nota"] == true)
                                        dtlinesRow1.complemento = "Venda -" + dt_pedido.Rows[0]["pedido"].ToString() + "-Nota nº " + this.nota.ToString().Trim();
                                    else
                                        dtlinesRow1.complemento = "Venda -" + dt_pedido.Rows[0]["pedido"].ToString();

                                    // Same Caixa_id as the main entry.
                                    dtlinesRow1.caixa_id = Caixa_id;
                                    // Account taken from the product row's auxiliar_conta_receita.
                                    dtlinesRow1.auxiliar_conta = Convert.ToInt32(dtCalculaValorDeCadaProduto.Rows[Mx]["auxiliar_conta_receita"]);
                                    dtlinesRow1.diversos_id = 0;

                                    dtlinesRow1.auxiliar_centrocusto = System.Convert.ToInt16(0);
                                    dtlinesRow1.cartao = 0;

                                    dtlinesRow1.historico = "VENDA";
                                    dtlinesRow1.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                                    // Looks up the revenue account's description by its auxiliar
                                    // number, as in the instalment path.
                                    DataTable dsStringContas = Consulta_SQL.RetornaDataSet("SELECT descricao FROM contas WHERE empresa_id = " + Empresa + " AND auxiliar = " + dtCalculaValorDeCadaProduto.Rows[Mx]["auxiliar_conta_receita"].ToString().Trim() + " ").Tables[0];

                                    dtlinesRow1.nome_conta = dsStringContas.Rows[0]["descricao"].ToString();
                                    dtlinesRow1.lancamento = System.Convert.ToDateTime(System.DateTime.Now);
                                    // numero is the number just drawn for this revenue entry,
                                    // which differs from ValorCaixa.
                                    dtlinesRow1.numero = (int)dt_id.Rows[0]["campo_valor"];
                                    dtlinesRow1.tipo = 0;
                                    dtlinesRow1.numero_banco = 0;
                                    dtlinesRow1.operacao = 0;
                                    dtlinesRow1.convenio_id = 0;
                                    dtlinesRow1.pedido = (int)dt_pedido.Rows[0]["pedido"];

                                    //conta debito

                                    dtlinesRow1.contra = true;

                                    // Revenue rows start open with baixa 1, like every entry here.
                                    dtlinesRow1.situacao = true;
                                    dtlinesRow1.titulo = 0;
                                    dtlinesRow1.baixa = System.Convert.ToInt16(1);
                                    dtlinesRow1.nrocomum = idContra;

                                    // Revenue row added before its two contrapartida rows, which
                                    // refer to its number.
                                    dts1.corrente.Rows.Add(dtlinesRow1);

                                    dataset.dts1.contrapartidaRow dtRow1 = dts1.contrapartida.NewcontrapartidaRow();

                                    dtRow1.empresa_id = Empresa_id;
                                    // ValorCaixa pairs each revenue entry with this payment's main
                                    // entry.
                                    dtRow1.conta = ValorCaixa;
                                    dtRow1.contra = ((int)dt_id.Rows[0]["campo_valor"]);
                                    dtRow1.nrocomum = idContra;

                                    dts1.contrapartida.Rows.Add(dtRow1);
                                    // lançamento contra partida

                                    dataset.dts1.contrapartidaRow dtRow2 = dts1.contrapartida.NewcontrapartidaRow();

                                    dtRow2.empresa_id = Empresa_id;
                                    // Mirror link, with conta and contra swapped.
                                    dtRow2.conta = ((int)dt_id.Rows[0]["campo_valor"]);
                                    dtRow2.contra = ValorCaixa;
                                    dtRow2.nrocomum = idContra;

                                    dts1.contrapartida.Rows.Add(dtRow2);
                                }

                                #endregion

                            }
                        }

                        #endregion

                        #region Forms de pagamento pagamento a partir de Carteira(Diferenciado no debito)

                        else if (System.Convert.ToDouble(this.lblValorLancado.Text) == 0)
                        {
                            //lançando apenas se houver valor lançado zero ---- valor inteiro pago na parcela()

                            DataRow[] valor2 = dt_parametros.Select("item = 26");

                            // In this zero path only rows whose cell 2 is exactly 0 are posted.
                            // The comparison is on doubles, so a tiny nonzero remainder does not
                            // match.
                            if ((double)grid_pagamentos.Rows[i].Cells[2].Value == 0)
                            {
                                // Draws this payment's entry and group number.
                                dt_id = consulta_sql.RetornaDataSet(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id = @empresa AND item = 19 RETURNING *",
                                                                  new NpgsqlParameter("empresa", Empresa_id))).Tables[0];

                                // número do título da parcela do cliente
                                idContra = (int)dt_id.Rows[0]["campo_valor"];
                                // número o control para lançamento no caixa
                                ValorCaixa = System.Convert.ToInt32(dt_id.Rows[0]["campo_valor"]);

                                //grava no caixa

                                for (int y = 0; y < dt_caixa_movimento.Rows.Count; y++)
                                {

                                    // The live-row guard keeps deleted movement rows out of both
                                    // the stamping and the total.
                                    if (dt_caixa_movimento.Rows[y].RowState != DataRowState.Deleted)
                                    {
                                        try
                                        {
                                            // Card names are copied only when cartao_ has text.
                                            if (grid_pagamentos.Rows[i].Cells["cartao_"].Value.ToString().Trim().Length > 0)
                                            {

                                                if (grid_pagamentos.Rows[i].Cells["tipo"].Value.ToString().Trim() == dt_caixa_movimento.Rows[y]["tipo"].ToString().Trim())
                                                {

                                                    dt_caixa_movimento.Rows[y]["nome_administradora"] = grid_pagamentos.Rows[i].Cells["cartao_"].Value;
                                                    dt_caixa_movimento.Rows[y]["nome_rede"] = grid_pagamentos.Rows[i].Cells["nome_conta"].Value;
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }

                                        // Every movement row of the payment's type gets the group
                                        // number.
                                        if ((int)dt_caixa_movimento.Rows[y]["tipo"] == (int)grid_pagamentos.Rows[i].Cells["tipo"].Value)
                                        {

                                            dt_caixa_movimento.Rows[y]["nrocomum"] = idContra;
                                        }

                                        // Adds each live movement row's valor for this posted
                                        // payment. For example, 4 live rows totalling 90 add 90
                                        // here.
                                        valor_financeiro += Convert.ToDecimal(dt_caixa_movimento.Rows[y]["valor"]);
                                    }
                                }

                                // sistema financeiro

                                dataset.dts1.correnteRow dtlinesRow = dts1.corrente.NewcorrenteRow();

                                // Main entry built like the positive-value path: item 26 account,
                                // "CAIXA" name and historico_id 1.
                                dtlinesRow.empresa_id = Empresa_id;
                                dtlinesRow.historico_id = 1;
                                dtlinesRow.valor = (double)grid_pagamentos.Rows[i].Cells["valor"].Value;
                                dtlinesRow.data = System.DateTime.Today;
                                dtlinesRow.status = true;
                                if ((bool)dt_pedido.Rows[0]["possui_nota"] == true)
                                    dtlinesRow.complemento = "Venda -" + dt_pedido.Rows[0]["pedido"].ToString() + "-Nota nº " + this.nota.ToString().Trim();
                                else
                                    dtlinesRow.complemento = "Venda -" + dt_pedido.Rows[0]["pedido"].ToString();

                                dtlinesRow.caixa_id = Caixa_id;

                                // Account from parameter item 26, as in the positive path.
                                dtlinesRow.auxiliar_conta = (int)valor2[0]["campo_valor"];
                                // Client id from the order for diversos_id.
                                dtlinesRow.diversos_id = (int)dt_pedido.Rows[0]["cliente_id"];

                                dtlinesRow.auxiliar_centrocusto = System.Convert.ToInt16(0);

                                dtlinesRow.historico = "VENDA";
                                dtlinesRow.hora = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00");
                                // Fixed account name "CAIXA".
                                dtlinesRow.nome_conta = "CAIXA";
                                dtlinesRow.lancamento = System.Convert.ToDateTime(System.DateTime.Now);
                                dtlinesRow.numero = (int)dt_id.Rows[0]["campo_valor"];
                                dtlinesRow.tipo = (int)grid_pagamentos.Rows[i].Cells["tipo"].Value;
                                dtlinesRow.numero_banco = 0;
                                dtlinesRow.cartao = 0;
                                dtlinesRow.operacao = 0;
                                dtlinesRow.convenio_id = 0;
                                dtlinesRow.pedido = (int)dt_pedido.Rows[0]["pedido"];
                                // contra false on the main entry, true on its revenue rows.
                                dtlinesRow.contra = false;
                                dtlinesRow.situacao = true;
                                dtlinesRow.titulo = 0;
                                dtlinesRow.baixa = System.Convert.ToInt16(1);
                                dtlinesRow.nrocomum = idContra;

                                // Main entry added before the revenue loop, so its row precedes
                                // them in corrente.
                                dts1.corrente.Rows.Add(dtlinesRow);

                                #region Lança Peça/Serviço

                                // Revenue split for this payment, one entry and two contrapartida
                                // rows per product row.
                                for (int Mx = 0; Mx < dtCalculaValorDeCadaProduto.Rows.Count; Mx++)
                                {

                                    // ---------------- sequencial de lançamento corrente-------------
                                    dt_id = consulta_sql.RetornaDataSet(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id = @empresa AND item = 19 RETURNING *",
                                                                      new NpgsqlParameter("empresa", Empresa_id))).Tables[0];
                                    // -------------------------------------------

                                    // lança financeiro

                                    dataset.dts1.correnteRow dtlinesRow1 = dts1.corrente.NewcorrenteRow();

                                    dtlinesRow1.empresa_id = Empresa_id;
                                    dtlinesRow1.historico_id = 1;
                                    // For example, a payment of 150 with a 10 percent share gives
                                    // -15.00.
                                    dtlinesRow1.valor = System.Math.Round(Convert.ToDouble(grid_pagamentos.Rows[i].Cells["valor"].Value) * ((Convert.ToDouble(dtCalculaValorDeCadaProduto.Rows[Mx]["percentual_valor_produto"])) / 100) * -1, 2);
                                    dtlinesRow1.data = System.DateTime.Today;
                                    dtlinesRow1.status = true;

                                    if ((bool)dt_pedido.Rows[0]["possui_nota"] == true)
                                        dtlinesRow1.complemento = "Venda -" + dt_pedido.Rows[0]["pedido"].ToString() + "-Nota nº " + this.nota.ToString().Trim();
                                    else
                                        dtlinesRow1.complemento = "Venda -" + dt_pedido.Rows[0]["pedido"].ToString();

                                    dtlinesRow1.caixa_id = Caixa_id;
                                    // Revenue account taken from the product row.
                                    dtlinesRow1.auxiliar_conta = Convert.ToInt32(dtCalculaValorDeCadaProduto.Rows[Mx]["auxiliar_conta_receita"]);
                                    dtlinesRow1.diversos_id = 0;

                                    dtlinesRow1.auxiliar_centrocusto = System.Convert.ToInt16(0);
                                    dtlinesRow1.cartao = 0;

                                    dtlinesRow1.historico = "VENDA";
                                    dtlinesRow1.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                                    // Description lookup for the revenue account's nome_conta.
                                    DataTable dsStringContas = Consulta_SQL.RetornaDataSet("SELECT descricao FROM contas WHERE empresa_id = " + Empresa + " AND auxiliar = " + dtCalculaValorDeCadaProduto.Rows[Mx]["auxiliar_conta_receita"].ToString().Trim() + " ").Tables[0];

                                    dtlinesRow1.nome_conta = dsStringContas.Rows[0]["descricao"].ToString();
                                    dtlinesRow1.lancamento = System.Convert.ToDateTime(System.DateTime.Now);
                                    // The revenue entry's own number, drawn at the top of this
                                    // pass.
                                    dtlinesRow1.numero = (int)dt_id.Rows[0]["campo_valor"];
                                    dtlinesRow1.tipo = 0;
                                    dtlinesRow1.numero_banco = 0;
                                    dtlinesRow1.operacao = 0;
                                    dtlinesRow1.convenio_id = 0;
                                    dtlinesRow1.pedido = (int)dt_pedido.Rows[0]["pedido"];

                                    //conta debito

                                    dtlinesRow1.contra = true;

                                    dtlinesRow1.situacao = true;
                                    dtlinesRow1.titulo = 0;
                                    dtlinesRow1.baixa = System.Convert.ToInt16(1);
                                    dtlinesRow1.nrocomum = idContra;

                                    dts1.corrente.Rows.Add(dtlinesRow1);

                                    dataset.dts1.contrapartidaRow dtRow1 = dts1.contrapartida.NewcontrapartidaRow();

                                    dtRow1.empresa_id = Empresa_id;
                                    // ValorCaixa still holds the main entry's number.
                                    dtRow1.conta = ValorCaixa;
                                    dtRow1.contra = ((int)dt_id.Rows[0]["campo_valor"]);
                                    dtRow1.nrocomum = idContra;

                                    dts1.contrapartida.Rows.Add(dtRow1);
                                    // lançamento contra partida

                                    dataset.dts1.contrapartidaRow dtRow2 = dts1.contrapartida.NewcontrapartidaRow();

                                    dtRow2.empresa_id = Empresa_id;
                                    // Mirror link under the same nrocomum.
                                    dtRow2.conta = ((int)dt_id.Rows[0]["campo_valor"]);
                                    dtRow2.contra = ValorCaixa;
                                    dtRow2.nrocomum = idContra;

                                    dts1.contrapartida.Rows.Add(dtRow2);
                                }

                                #endregion

                                // break leaves the grid loop, not just this block. After the first
                                // row with cell 2 equal to 0 is posted in this path, later grid
                                // rows are not visited, and the method moves on to the exchange
                                // step.
                                break;
                            }
                        }


                        #endregion

                    }
                    else
                    {
                        #region Forms de pagamento(a prazo) - em outras formas de PGTO(PIX/Link) realiza as vendas debitando na conta de cadastro(cliente)

                        // Payment types 19 and 30 reach this branch. Each payment posted here
                        // produces a main entry on the item 40 account, its revenue entries, and
                        // then a further pair of entries that moves the amount to the account in
                        // grid cell 4.
                        if (System.Convert.ToDouble(this.lblValorLancado.Text) > 0)
                        {
                            //lançando apenas se houver valor lançado acima de zero

                            DataRow[] valorCID = dt_parametros.Select("item = 40");

                            // Only rows with a positive cell 2 are posted.
                            if ((double)grid_pagamentos.Rows[i].Cells[2].Value > 0)
                            {
                                // Draws the payment's entry and group number.
                                dt_id = consulta_sql.RetornaDataSet(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id = @empresa AND item = 19 RETURNING *",
                                                                  new NpgsqlParameter("empresa", Empresa_id))).Tables[0];

                                // número do título da parcela do cliente
                                idContra = (int)dt_id.Rows[0]["campo_valor"];
                                // número o control para lançamento no caixa
                                ValorCaixa = System.Convert.ToInt32(dt_id.Rows[0]["campo_valor"]);

                                //grava no caixa

                                for (int y = 0; y < dt_caixa_movimento.Rows.Count; y++)
                                {

                                    // The live-row guard skips deleted movement rows.
                                    if (dt_caixa_movimento.Rows[y].RowState != DataRowState.Deleted)
                                    {
                                        // Unlike the other paths, card names are copied without
                                        // first checking that cartao_ has text. Any failure is
                                        // swallowed by the empty catch.
                                        try
                                        {
                                            // Types are compared as trimmed text.
                                            if (grid_pagamentos.Rows[i].Cells["tipo"].Value.ToString().Trim() == dt_caixa_movimento.Rows[y]["tipo"].ToString().Trim())
                                            {

                                                dt_caixa_movimento.Rows[y]["nome_administradora"] = grid_pagamentos.Rows[i].Cells["cartao_"].Value;
                                                dt_caixa_movimento.Rows[y]["nome_rede"] = grid_pagamentos.Rows[i].Cells["nome_conta"].Value;
                                            }

                                        }
                                        catch
                                        {
                                        }

                                        // The int comparison decides which rows get the group
                                        // number.
                                        if ((int)dt_caixa_movimento.Rows[y]["tipo"] == (int)grid_pagamentos.Rows[i].Cells["tipo"].Value)
                                        {

                                            dt_caixa_movimento.Rows[y]["nrocomum"] = idContra;
                                        }

                                        // Adds each live movement row's valor once for this
                                        // payment.
                                        valor_financeiro += Convert.ToDecimal(dt_caixa_movimento.Rows[y]["valor"]);
                                    }
                                }

                                // sistema financeiro

                                dataset.dts1.correnteRow dtlinesRow = dts1.corrente.NewcorrenteRow();

                                // Main entry for a PIX or transfer payment.
                                dtlinesRow.empresa_id = Empresa_id;
                                dtlinesRow.historico_id = 1;
                                dtlinesRow.valor = (double)grid_pagamentos.Rows[i].Cells["valor"].Value;
                                dtlinesRow.data = System.DateTime.Today;
                                dtlinesRow.status = true;
                                if ((bool)dt_pedido.Rows[0]["possui_nota"] == true)
                                    dtlinesRow.complemento = "Venda -" + dt_pedido.Rows[0]["pedido"].ToString() + "-Nota nº " + this.nota.ToString().Trim();
                                else
                                    dtlinesRow.complemento = "Venda -" + dt_pedido.Rows[0]["pedido"].ToString();

                                dtlinesRow.caixa_id = Caixa_id;

                                // The main entry's account comes from parameter item 40, read from
                                // dt_parametros into valorCID. valorCID[0] must exist and hold an
                                // int.
                                dtlinesRow.auxiliar_conta = (int)valorCID[0]["campo_valor"];
                                // Client id from the order.
                                dtlinesRow.diversos_id = (int)dt_pedido.Rows[0]["cliente_id"];

                                dtlinesRow.auxiliar_centrocusto = System.Convert.ToInt16(0);

                                dtlinesRow.historico = "VENDA";
                                dtlinesRow.hora = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00");
                                // nome_conta is the client name, trimmed here.
                                dtlinesRow.nome_conta = txtClienteNome.Text.Trim();
                                dtlinesRow.lancamento = System.Convert.ToDateTime(System.DateTime.Now);
                                // numero equals idContra and ValorCaixa at this point.
                                dtlinesRow.numero = (int)dt_id.Rows[0]["campo_valor"];
                                dtlinesRow.tipo = (int)grid_pagamentos.Rows[i].Cells["tipo"].Value;
                                dtlinesRow.numero_banco = 0;
                                dtlinesRow.cartao = 0;
                                dtlinesRow.operacao = 0;
                                dtlinesRow.convenio_id = 0;
                                dtlinesRow.pedido = (int)dt_pedido.Rows[0]["pedido"];
                                // contra false on the main entry.
                                dtlinesRow.contra = false;
                                dtlinesRow.situacao = true;
                                dtlinesRow.titulo = 0;
                                dtlinesRow.baixa = System.Convert.ToInt16(1);
                                dtlinesRow.nrocomum = idContra;

                                // Main entry added before its revenue rows.
                                dts1.corrente.Rows.Add(dtlinesRow);

                                #region Lança Peça/Serviço

                                // Revenue split, as in the other paths.
                                for (int Mx = 0; Mx < dtCalculaValorDeCadaProduto.Rows.Count; Mx++)
                                {

                                    // ---------------- sequencial de lançamento corrente-------------
                                    dt_id = consulta_sql.RetornaDataSet(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id = @empresa AND item = 19 RETURNING *",
                                                                      new NpgsqlParameter("empresa", Empresa_id))).Tables[0];
                                    // -------------------------------------------

                                    // lança financeiro
                                    DataRow[] valor1 = dt_parametros.Select("item = 25");

                                    dataset.dts1.correnteRow dtlinesRow1 = dts1.corrente.NewcorrenteRow();

                                    dtlinesRow1.empresa_id = Empresa_id;
                                    dtlinesRow1.historico_id = 1;
                                    // For example, a payment of 300 with a 20 percent share gives
                                    // -60.00.
                                    dtlinesRow1.valor = System.Math.Round(Convert.ToDouble(grid_pagamentos.Rows[i].Cells["valor"].Value) * ((Convert.ToDouble(dtCalculaValorDeCadaProduto.Rows[Mx]["percentual_valor_produto"])) / 100) * -1, 2);
                                    dtlinesRow1.data = System.DateTime.Today;
                                    dtlinesRow1.status = true;

                                    if ((bool)dt_pedido.Rows[0]["possui_nota"] == true)
                                        dtlinesRow1.complemento = "Venda -" + dt_pedido.Rows[0]["pedido"].ToString() + "-Nota nº " + this.nota.ToString().Trim();
                                    else
                                        dtlinesRow1.complemento = "Venda -" + dt_pedido.Rows[0]["pedido"].ToString();

                                    dtlinesRow1.caixa_id = Caixa_id;
                                    // Revenue account taken from the product row.
                                    dtlinesRow1.auxiliar_conta = Convert.ToInt32(dtCalculaValorDeCadaProduto.Rows[Mx]["auxiliar_conta_receita"]);
                                    dtlinesRow1.diversos_id = 0;

                                    dtlinesRow1.auxiliar_centrocusto = System.Convert.ToInt16(0);
                                    dtlinesRow1.cartao = 0;

                                    dtlinesRow1.historico = "VENDA";
                                    dtlinesRow1.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                                    // Description lookup for nome_conta.
                                    DataTable dsStringContas = Consulta_SQL.RetornaDataSet("SELECT descricao FROM contas WHERE empresa_id = " + Empresa + " AND auxiliar = " + dtCalculaValorDeCadaProduto.Rows[Mx]["auxiliar_conta_receita"].ToString().Trim() + " ").Tables[0];

                                    dtlinesRow1.nome_conta = dsStringContas.Rows[0]["descricao"].ToString();
                                    dtlinesRow1.lancamento = System.Convert.ToDateTime(System.DateTime.Now);
                                    dtlinesRow1.numero = (int)dt_id.Rows[0]["campo_valor"];
                                    dtlinesRow1.tipo = 0;
                                    dtlinesRow1.numero_banco = 0;
                                    dtlinesRow1.operacao = 0;
                                    dtlinesRow1.convenio_id = 0;
                                    dtlinesRow1.pedido = (int)dt_pedido.Rows[0]["pedido"];

                                    //conta debito

                                    dtlinesRow1.contra = true;

                                    dtlinesRow1.situacao = true;
                                    dtlinesRow1.titulo = 0;
                                    dtlinesRow1.baixa = System.Convert.ToInt16(1);
                                    dtlinesRow1.nrocomum = idContra;

                                    dts1.corrente.Rows.Add(dtlinesRow1);

                                    dataset.dts1.contrapartidaRow dtRow1 = dts1.contrapartida.NewcontrapartidaRow();

                                    dtRow1.empresa_id = Empresa_id;
                                    // Pairs each revenue entry with the main entry.
                                    dtRow1.conta = ValorCaixa;
                                    dtRow1.contra = ((int)dt_id.Rows[0]["campo_valor"]);
                                    dtRow1.nrocomum = idContra;

                                    dts1.contrapartida.Rows.Add(dtRow1);
                                    // lançamento contra partida

                                    dataset.dts1.contrapartidaRow dtRow2 = dts1.contrapartida.NewcontrapartidaRow();

                                    dtRow2.empresa_id = Empresa_id;
                                    // Mirror link.
                                    dtRow2.conta = ((int)dt_id.Rows[0]["campo_valor"]);
                                    dtRow2.contra = ValorCaixa;
                                    dtRow2.nrocomum = idContra;

                                    dts1.contrapartida.Rows.Add(dtRow2);
                                }

                                #endregion

                                // lança caixa - Pessoas PIX/Transferencia
                                if (System.Convert.ToInt32(grid_pagamentos.Rows[i].Cells["tipo"].Value) == 30 || System.Convert.ToInt32(grid_pagamentos.Rows[i].Cells["tipo"].Value) == 19)
                                {// PIX/Transferencia

                                    // In this branch tipo is already 19 or 30, so this block runs
                                    // for every payment posted here. The new number replaces both
                                    // ValorCaixa and idContra, so the two entries below and their
                                    // contrapartida rows form a group of their own, apart from the
                                    // payment's main entry.
                                    dt_id = consulta_sql.RetornaDataSet(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id = @empresa AND item = 19 RETURNING *",
                                                                      new NpgsqlParameter("empresa", Empresa_id))).Tables[0];

                                    // ValorCaixa now holds the negative entry's number for the
                                    // pair below.
                                    ValorCaixa = System.Convert.ToInt32(dt_id.Rows[0]["campo_valor"]);
                                    idContra = (int)dt_id.Rows[0]["campo_valor"];

                                    // First entry of the pair: the payment amount negated on the
                                    // item 40 account, under the client's name and id, with
                                    // historico_id 8.
                                    dtlinesRow = dts1.corrente.NewcorrenteRow();

                                    dtlinesRow.empresa_id = Empresa_id;
                                    dtlinesRow.historico_id = 8;
                                    // For example, valor 120 posts -120 here and +120 in the
                                    // second entry.
                                    dtlinesRow.valor = ((double)grid_pagamentos.Rows[i].Cells["valor"].Value) * -1;
                                    dtlinesRow.data = System.DateTime.Today;
                                    dtlinesRow.status = true;
                                    if ((bool)dt_pedido.Rows[0]["possui_nota"] == true)
                                        dtlinesRow.complemento = "Venda-" + dt_pedido.Rows[0]["pedido"].ToString() + "-Nota nº " + this.nota.ToString().Trim();
                                    else
                                        dtlinesRow.complemento = "Venda-" + dt_pedido.Rows[0]["pedido"].ToString();

                                    // The negative entry keeps the form's Caixa_id.
                                    dtlinesRow.caixa_id = Caixa_id;
                                    dtlinesRow.auxiliar_conta = (int)valorCID[0]["campo_valor"];

                                    dtlinesRow.diversos_id = (int)dt_pedido.Rows[0]["cliente_id"];

                                    dtlinesRow.auxiliar_centrocusto = System.Convert.ToInt16(0);

                                    // Type 30 is labelled PIX and type 19 TRANSFERENCIA.
                                    dtlinesRow.historico = (int)grid_pagamentos.Rows[i].Cells["tipo"].Value == 30?"PIX":"TRANSFERENCIA";
                                    dtlinesRow.hora = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00");
                                    // Client name, untrimmed here.
                                    dtlinesRow.nome_conta = txtClienteNome.Text;
                                    dtlinesRow.lancamento = System.Convert.ToDateTime(System.DateTime.Now);
                                    dtlinesRow.numero = (int)dt_id.Rows[0]["campo_valor"];
                                    // tipo 0 on the negative entry; the positive entry below
                                    // carries the grid's tipo.
                                    dtlinesRow.tipo = 0;
                                    dtlinesRow.numero_banco = 0;
                                    dtlinesRow.cartao = 0;
                                    dtlinesRow.operacao = 0;
                                    dtlinesRow.convenio_id = 0;
                                    dtlinesRow.pedido = (int)dt_pedido.Rows[0]["pedido"];
                                    // contra false on the negative entry and true on the positive
                                    // one.
                                    dtlinesRow.contra = false;
                                    dtlinesRow.situacao = true;
                                    dtlinesRow.titulo = 0;
                                    dtlinesRow.baixa = System.Convert.ToInt16(1);
                                    dtlinesRow.nrocomum = idContra;

                                    // Added before the next draw, which replaces dt_id.
                                    dts1.corrente.Rows.Add(dtlinesRow);
                                    //---------------------

                                    dt_id = consulta_sql.RetornaDataSet(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id = @empresa AND item = 19 RETURNING *",
                                                                      new NpgsqlParameter("empresa", Empresa_id))).Tables[0];


                                    // The second entry uses a number drawn just before it, while
                                    // ValorCaixa still holds the first entry's number.
                                    dtlinesRow = dts1.corrente.NewcorrenteRow();

                                    dtlinesRow.empresa_id = Empresa_id;
                                    dtlinesRow.historico_id = 8;
                                    // Positive amount, the same size as the negative entry's.
                                    dtlinesRow.valor = (double)grid_pagamentos.Rows[i].Cells["valor"].Value;
                                    dtlinesRow.data = System.DateTime.Today;
                                    dtlinesRow.status = true;
                                    if ((bool)dt_pedido.Rows[0]["possui_nota"] == true)
                                        dtlinesRow.complemento = "Venda-" + dt_pedido.Rows[0]["pedido"].ToString() + "-Nota nº " + this.nota.ToString().Trim();
                                    else
                                        dtlinesRow.complemento = "Venda-" + dt_pedido.Rows[0]["pedido"].ToString();

                                    // caixa_id is -1 on this entry instead of Caixa_id.
                                    dtlinesRow.caixa_id = -1;

                                    // Account from grid cell 4, cast with (int), so the cell must
                                    // hold an int.
                                    dtlinesRow.auxiliar_conta = (int)grid_pagamentos.Rows[i].Cells[4].Value;
                                    // diversos_id 0, so the client id appears only on the negative
                                    // entry.
                                    dtlinesRow.diversos_id = 0;

                                    dtlinesRow.auxiliar_centrocusto = System.Convert.ToInt16(0);

                                    dtlinesRow.historico = (int)grid_pagamentos.Rows[i].Cells["tipo"].Value == 30?"PIX":"TRANSFERENCIA";
                                    dtlinesRow.hora = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00");
                                    // nome_conta from the grid's nome_conta cell.
                                    dtlinesRow.nome_conta = grid_pagamentos.Rows[i].Cells["nome_conta"].Value.ToString();
                                    dtlinesRow.lancamento = System.Convert.ToDateTime(System.DateTime.Now);
                                    dtlinesRow.numero = (int)dt_id.Rows[0]["campo_valor"];
                                    // The grid's tipo is kept on this entry.
                                    dtlinesRow.tipo = (int)grid_pagamentos.Rows[i].Cells["tipo"].Value;
                                    dtlinesRow.numero_banco = 0;
                                    dtlinesRow.cartao = 0;
                                    dtlinesRow.operacao = 0;
                                    dtlinesRow.convenio_id = 0;
                                    dtlinesRow.pedido = (int)dt_pedido.Rows[0]["pedido"];
                                    // contra true on the positive entry.
                                    dtlinesRow.contra = true;
                                    dtlinesRow.situacao = true;
                                    dtlinesRow.titulo = 0;
                                    dtlinesRow.baixa = System.Convert.ToInt16(1);
                                    dtlinesRow.nrocomum = idContra;

                                    dts1.corrente.Rows.Add(dtlinesRow);

                                    // Links the negative entry (ValorCaixa) and the positive entry
                                    // (dt_id) both ways. For example, numbers 210 and 211 give
                                    // (210, 211) and (211, 210), both with nrocomum 210.
                                    dataset.dts1.contrapartidaRow dtRow1 = dts1.contrapartida.NewcontrapartidaRow();

                                    dtRow1.empresa_id = Empresa_id;
                                    dtRow1.conta = ValorCaixa;

                                    dtRow1.contra = ((int)dt_id.Rows[0]["campo_valor"]);
                                    dtRow1.nrocomum = idContra;

                                    dts1.contrapartida.Rows.Add(dtRow1);

                                    dataset.dts1.contrapartidaRow dtRow2 = dts1.contrapartida.NewcontrapartidaRow();

                                    dtRow2.empresa_id = Empresa_id;
                                    // Mirror link under the pair's own nrocomum.
                                    dtRow2.conta = ((int)dt_id.Rows[0]["campo_valor"]);

                                    dtRow2.contra = ValorCaixa;
                                    dtRow2.nrocomum = idContra;

                                    dts1.contrapartida.Rows.Add(dtRow2);
                                }
                            }
                        }
                        #endregion

                        #region Forms de pagamento(a prazo) - ValorLancado igual ZERO!
                        else if (System.Convert.ToDouble(this.lblValorLancado.Text) == 0)
                        {


                            //lançando apenas se houver valor lançado zero

                            DataRow[] valorCID = dt_parametros.Select("item = 40");




                             // Zero path for types 19 and 30: only rows whose cell 2 is exactly 0
                             // are posted. Unlike the positive path, no further pair of entries
                             // follows the revenue rows.
                             if (((double)grid_pagamentos.Rows[i].Cells[2].Value) == 0 )
                            {

                                // Draws the payment's entry and group number.
                                dt_id = consulta_sql.RetornaDataSet(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id = @empresa AND item = 19 RETURNING *",
                                                                  new NpgsqlParameter("empresa", Empresa_id))).Tables[0];

                                // número do título da parcela do cliente
                                idContra = (int)dt_id.Rows[0]["campo_valor"];
                                // número o control para lançamento no caixa
                                ValorCaixa = System.Convert.ToInt32(dt_id.Rows[0]["campo_valor"]);

                                //grava no caixa

                                for (int y = 0; y < dt_caixa_movimento.Rows.Count; y++)
                                {

                                    // The live-row guard skips deleted movement rows.
                                    if (dt_caixa_movimento.Rows[y].RowState != DataRowState.Deleted)
                                    {
                                        try
                                        {
                                            // Card names are copied only when cartao_ has text.
                                            if (grid_pagamentos.Rows[i].Cells["cartao_"].Value.ToString().Trim().Length > 0)
                                            {

                                                if (grid_pagamentos.Rows[i].Cells["tipo"].Value.ToString().Trim() == dt_caixa_movimento.Rows[y]["tipo"].ToString().Trim())
                                                {

                                                    dt_caixa_movimento.Rows[y]["nome_administradora"] = grid_pagamentos.Rows[i].Cells["cartao_"].Value;
                                                    dt_caixa_movimento.Rows[y]["nome_rede"] = grid_pagamentos.Rows[i].Cells["nome_conta"].Value;
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }

                                        // Rows of the payment's type get the group number.
                                        if ((int)dt_caixa_movimento.Rows[y]["tipo"] == (int)grid_pagamentos.Rows[i].Cells["tipo"].Value)
                                        {

                                            dt_caixa_movimento.Rows[y]["nrocomum"] = idContra;
                                        }

                                        // Adds each live movement row's valor for this payment.
                                        valor_financeiro += Convert.ToDecimal(dt_caixa_movimento.Rows[y]["valor"]);
                                    }
                                }

                                // sistema financeiro

                                dataset.dts1.correnteRow dtlinesRow = dts1.corrente.NewcorrenteRow();

                                dtlinesRow.empresa_id = Empresa_id;
                                // historico_id is 8 on the main entry in this path, where the
                                // other main entries use 1. The historico text stays VENDA.
                                dtlinesRow.historico_id = 8;
                                dtlinesRow.valor = (double)grid_pagamentos.Rows[i].Cells["valor"].Value;
                                dtlinesRow.data = System.DateTime.Today;
                                dtlinesRow.status = true;
                                if ((bool)dt_pedido.Rows[0]["possui_nota"] == true)
                                    dtlinesRow.complemento = "Venda -" + dt_pedido.Rows[0]["pedido"].ToString() + "-Nota nº " + this.nota.ToString().Trim();
                                else
                                    dtlinesRow.complemento = "Venda -" + dt_pedido.Rows[0]["pedido"].ToString();

                                dtlinesRow.caixa_id = Caixa_id;

                                // Account from parameter item 40.
                                dtlinesRow.auxiliar_conta = (int)valorCID[0]["campo_valor"];
                                dtlinesRow.diversos_id = (int)dt_pedido.Rows[0]["cliente_id"];

                                dtlinesRow.auxiliar_centrocusto = System.Convert.ToInt16(0);

                                dtlinesRow.historico = "VENDA";
                                dtlinesRow.hora = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00");
                                // Client name, untrimmed.
                                dtlinesRow.nome_conta = txtClienteNome.Text;
                                dtlinesRow.lancamento = System.Convert.ToDateTime(System.DateTime.Now);
                                dtlinesRow.numero = (int)dt_id.Rows[0]["campo_valor"];
                                dtlinesRow.tipo = (int)grid_pagamentos.Rows[i].Cells["tipo"].Value;
                                dtlinesRow.numero_banco = 0;
                                dtlinesRow.cartao = 0;
                                dtlinesRow.operacao = 0;
                                dtlinesRow.convenio_id = 0;
                                dtlinesRow.pedido = (int)dt_pedido.Rows[0]["pedido"];
                                // contra false on the main entry.
                                dtlinesRow.contra = false;
                                dtlinesRow.situacao = true;
                                dtlinesRow.titulo = 0;
                                dtlinesRow.baixa = System.Convert.ToInt16(1);
                                dtlinesRow.nrocomum = idContra;

                                // Main entry added before its revenue rows.
                                dts1.corrente.Rows.Add(dtlinesRow);

                                #region Lança Peça/Serviço

                                // Revenue split with historico_id 1 on each row.
                                for (int Mx = 0; Mx < dtCalculaValorDeCadaProduto.Rows.Count; Mx++)
                                {

                                    // ---------------- sequencial de lançamento corrente-------------
                                    dt_id = consulta_sql.RetornaDataSet(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id = @empresa AND item = 19 RETURNING *",
                                                                      new NpgsqlParameter("empresa", Empresa_id))).Tables[0];
                                    // -------------------------------------------

                                    // lança financeiro

                                    dataset.dts1.correnteRow dtlinesRow1 = dts1.corrente.NewcorrenteRow();

                                    dtlinesRow1.empresa_id = Empresa_id;
                                    dtlinesRow1.historico_id = 1;
                                    // For example, a payment of 50 with a 30 percent share gives
                                    // -15.00.
                                    dtlinesRow1.valor = System.Math.Round(Convert.ToDouble(grid_pagamentos.Rows[i].Cells["valor"].Value) * ((Convert.ToDouble(dtCalculaValorDeCadaProduto.Rows[Mx]["percentual_valor_produto"])) / 100) * -1, 2);
                                    dtlinesRow1.data = System.DateTime.Today;
                                    dtlinesRow1.status = true;

                                    if ((bool)dt_pedido.Rows[0]["possui_nota"] == true)
                                        dtlinesRow1.complemento = "Venda -" + dt_pedido.Rows[0]["pedido"].ToString() + "-Nota nº " + this.nota.ToString().Trim();
                                    else
                                        dtlinesRow1.complemento = "Venda -" + dt_pedido.Rows[0]["pedido"].ToString();

                                    dtlinesRow1.caixa_id = Caixa_id;
                                    // Revenue account taken from the product row.
                                    dtlinesRow1.auxiliar_conta = Convert.ToInt32(dtCalculaValorDeCadaProduto.Rows[Mx]["auxiliar_conta_receita"]);
                                    dtlinesRow1.diversos_id = 0;

                                    dtlinesRow1.auxiliar_centrocusto = System.Convert.ToInt16(0);
                                    dtlinesRow1.cartao = 0;

                                    dtlinesRow1.historico = "VENDA";
                                    dtlinesRow1.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                                    // Description lookup for nome_conta.
                                    DataTable dsStringContas = Consulta_SQL.RetornaDataSet("SELECT descricao FROM contas WHERE empresa_id = " + Empresa + " AND auxiliar = " + dtCalculaValorDeCadaProduto.Rows[Mx]["auxiliar_conta_receita"].ToString().Trim() + " ").Tables[0];

                                    dtlinesRow1.nome_conta = dsStringContas.Rows[0]["descricao"].ToString();
                                    dtlinesRow1.lancamento = System.Convert.ToDateTime(System.DateTime.Now);
                                    dtlinesRow1.numero = (int)dt_id.Rows[0]["campo_valor"];
                                    dtlinesRow1.tipo = 0;
                                    dtlinesRow1.numero_banco = 0;
                                    dtlinesRow1.operacao = 0;
                                    dtlinesRow1.convenio_id = 0;
                                    dtlinesRow1.pedido = (int)dt_pedido.Rows[0]["pedido"];

                                    //conta debito

                                    dtlinesRow1.contra = true;

                                    dtlinesRow1.situacao = true;
                                    dtlinesRow1.titulo = 0;
                                    dtlinesRow1.baixa = System.Convert.ToInt16(1);
                                    dtlinesRow1.nrocomum = idContra;

                                    dts1.corrente.Rows.Add(dtlinesRow1);

                                    dataset.dts1.contrapartidaRow dtRow1 = dts1.contrapartida.NewcontrapartidaRow();

                                    dtRow1.empresa_id = Empresa_id;
                                    // Pairs each revenue entry with the main entry.
                                    dtRow1.conta = ValorCaixa;
                                    dtRow1.contra = ((int)dt_id.Rows[0]["campo_valor"]);
                                    dtRow1.nrocomum = idContra;

                                    dts1.contrapartida.Rows.Add(dtRow1);
                                    // lançamento contra partida

                                    dataset.dts1.contrapartidaRow dtRow2 = dts1.contrapartida.NewcontrapartidaRow();

                                    dtRow2.empresa_id = Empresa_id;
                                    // Mirror link.
                                    dtRow2.conta = ((int)dt_id.Rows[0]["campo_valor"]);
                                    dtRow2.contra = ValorCaixa;
                                    dtRow2.nrocomum = idContra;

                                    dts1.contrapartida.Rows.Add(dtRow2);
                                }

                                #endregion

                                // As in the other zero path, break ends the grid loop after this
                                // row is posted.
                                break;
                            }
                        }
                        #endregion
                    }
                }
            } // for (int i = 0; i < grid_pagamentos.Rows.Count; i++)

            //Verifica se tem troca a realizar
            if (valor_troca > 0)
            {
                //Busca o proximo Id para os lancamentos;
                String ContaTroca = "";
                // Account auxiliar numbers are kept as text and converted with Convert.ToInt32
                // when the entries are built, which is why the fallbacks below use "0".
                String ContaDescricoTr = "";
                String ContaEstoque = "";
                String ContaDescricaoEs = "";
                //lançando a troca

                dt_id = consulta_sql.RetornaDataSet(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id = @empresa AND item = 19 RETURNING *",
                                                  new NpgsqlParameter("empresa", Empresa_id))).Tables[0];


                //----------------------Promeiro trabalha a conta do futuro cliente----------------------

                dtAux_Id = consulta_sql.RetornaDataSet("SELECT campo_valor FROM  empresa_parametro WHERE empresa_id = " +
                                           Empresa_id + "  AND  item = 40").Tables[0];

                // Item 40 is read from the database here, not from dt_parametros. With no
                // parameter row, the client account stays "0" with an empty description.
                if (dtAux_Id.Rows.Count > 0)
                {
                    // The accounts matching item 40 are merged into dtContaCLiente, and the first
                    // row supplies auxiliar and description.
                    dtContaCLiente.Merge(consulta_sql.RetornaDataSet("SELECT descricao, auxiliar FROM  contas WHERE empresa_id = " +
                                                                     Empresa_id + "  AND auxiliar = " + dtAux_Id.Rows[0]["campo_valor"].ToString()).Tables[0]);

                    // An empty result falls back to account 0 and no description.
                    if (dtContaCLiente.Rows.Count > 0)
                    {

                        ContaTroca = dtContaCLiente.Rows[0]["auxiliar"].ToString();
                        ContaDescricoTr = dtContaCLiente.Rows[0]["descricao"].ToString();

                    }
                    else
                    {
                        ContaTroca = "0";
                        ContaDescricoTr = "";
                    }

                }
                else
                {
                    ContaTroca = "0";
                    ContaDescricoTr = "";
                }

                //----------------------Agora trabalha a conta do Estoque----------------------

                dtAux_Id = consulta_sql.RetornaDataSet("SELECT campo_valor FROM  empresa_parametro WHERE empresa_id = " +
                                           Empresa_id + "  AND  item = 25").Tables[0];

                // Same lookup for item 25, merged into dtContaEstoque.
                if (dtAux_Id.Rows.Count > 0)
                {
                    dtContaEstoque.Merge(consulta_sql.RetornaDataSet("SELECT descricao, auxiliar FROM  contas WHERE empresa_id = " +
                                                                     Empresa_id + "  AND auxiliar = " + dtAux_Id.Rows[0]["campo_valor"].ToString()).Tables[0]);

                    // An empty result again falls back to account 0 and no description.
                    if (dtContaEstoque.Rows.Count > 0)
                    {

                        ContaEstoque = dtContaEstoque.Rows[0]["auxiliar"].ToString();
                        ContaDescricaoEs = dtContaEstoque.Rows[0]["descricao"].ToString();

                    }
                    else
                    {
                        ContaEstoque = "0";
                        ContaDescricaoEs = "";
                    }

                }
                else
                {
                    ContaEstoque = "0";
                    ContaDescricaoEs = "";
                }

                // ValorCaixa now holds the first exchange entry's number, drawn at the start of
                // this block, for the contrapartida pair.
                ValorCaixa = System.Convert.ToInt32(dt_id.Rows[0]["campo_valor"]);

                // First exchange entry: valor_troca negated on the item 40 account with the
                // client's id, historico_id 26 and tipo 25.
                dataset.dts1.correnteRow linha_troca = dts1.corrente.NewcorrenteRow();

                linha_troca.empresa_id = Empresa_id;
                linha_troca.historico_id = 26;
                // For example, valor_troca 35 gives -35 here and +35 on the item 25 account in the
                // second entry.
                linha_troca.valor = Convert.ToDouble(valor_troca * -1);
                linha_troca.data = System.DateTime.Today;
                linha_troca.status = true;
                if ((bool)dt_pedido.Rows[0]["possui_nota"] == true)
                    linha_troca.complemento = "Venda-" + dt_pedido.Rows[0]["pedido"].ToString() + "-Nota nº " + this.nota.ToString().Trim();
                else
                    linha_troca.complemento = "Venda-" + dt_pedido.Rows[0]["pedido"].ToString();

                linha_troca.caixa_id = Caixa_id;

                // Convert.ToInt32 of "0" gives account 0 when no account was found.
                linha_troca.auxiliar_conta = Convert.ToInt32(ContaTroca);
                linha_troca.diversos_id = (int)dt_pedido.Rows[0]["cliente_id"];

                linha_troca.auxiliar_centrocusto = System.Convert.ToInt16(0);

                linha_troca.historico = "TROCA";
                linha_troca.hora = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00");
                // The description found for the item 40 account, or empty.
                linha_troca.nome_conta = ContaDescricoTr;
                linha_troca.lancamento = System.Convert.ToDateTime(System.DateTime.Now);
                linha_troca.numero = (int)dt_id.Rows[0]["campo_valor"];
                linha_troca.tipo = 25;
                linha_troca.numero_banco = 0;
                linha_troca.cartao = 0;
                linha_troca.operacao = 0;
                linha_troca.convenio_id = 0;
                linha_troca.pedido = (int)dt_pedido.Rows[0]["pedido"];
                // contra false on the negative exchange entry and true on the positive one.
                linha_troca.contra = false;
                linha_troca.situacao = true;
                linha_troca.titulo = 0;
                linha_troca.baixa = System.Convert.ToInt16(1);
                // nrocomum is whatever idContra holds after the grid loop: the group of the last
                // posted payment or PIX/transfer pair, or 0 when nothing was posted.
                linha_troca.nrocomum = idContra;

                dts1.corrente.Rows.Add(linha_troca);

                //pegando mais um número do contrapartida

                dt_id = consulta_sql.RetornaDataSet(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id = @empresa AND item = 19 RETURNING *",
                                                  new NpgsqlParameter("empresa", Empresa_id))).Tables[0];
                // The second entry uses the number drawn just above, while ValorCaixa keeps the
                // first entry's number.
                linha_troca = dts1.corrente.NewcorrenteRow();

                linha_troca.empresa_id = Empresa_id;
                linha_troca.historico_id = 26;
                // Positive amount on the item 25 account.
                linha_troca.valor = Convert.ToDouble(valor_troca);
                linha_troca.data = System.DateTime.Today;
                linha_troca.status = true;
                // This complement uses "-Nota:" without trimming, for example "Venda-123-Nota:45".
                if ((bool)dt_pedido.Rows[0]["possui_nota"] == true)
                    linha_troca.complemento = "Venda-" + dt_pedido.Rows[0]["pedido"].ToString() + "-Nota:" + this.nota.ToString();
                else
                    linha_troca.complemento = "Venda-" + dt_pedido.Rows[0]["pedido"].ToString();

                linha_troca.caixa_id = Caixa_id;

                // Account from the item 25 lookup, or 0.
                linha_troca.auxiliar_conta = Convert.ToInt32(ContaEstoque);
                linha_troca.diversos_id = 0;

                linha_troca.auxiliar_centrocusto = System.Convert.ToInt16(0);
                linha_troca.cartao = 0;

                linha_troca.historico = "TROCA";
                linha_troca.hora = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00");
                // The description found for the item 25 account, or empty.
                linha_troca.nome_conta = ContaDescricaoEs;
                linha_troca.lancamento = System.Convert.ToDateTime(System.DateTime.Now);
                linha_troca.numero = (int)dt_id.Rows[0]["campo_valor"];
                linha_troca.tipo = 0;
                linha_troca.numero_banco = 0;
                linha_troca.operacao = 0;
                linha_troca.convenio_id = 0;
                linha_troca.pedido = (int)dt_pedido.Rows[0]["pedido"];

                //conta debito

                linha_troca.contra = true;

                // Exchange entries start open with baixa 1, like the others.
                linha_troca.situacao = true;
                linha_troca.titulo = 0;
                linha_troca.baixa = System.Convert.ToInt16(1);
                linha_troca.nrocomum = idContra;

                dts1.corrente.Rows.Add(linha_troca);


                //######## Contra-Partidest ############
                dataset.dts1.contrapartidaRow dtRow1 = dts1.contrapartida.NewcontrapartidaRow();

                // This pair links the two exchange entries both ways under the same nrocomum.
                dtRow1.empresa_id = Empresa_id;
                dtRow1.conta = ValorCaixa;
                dtRow1.contra = ((int)dt_id.Rows[0]["campo_valor"]);
                dtRow1.nrocomum = idContra;

                dts1.contrapartida.Rows.Add(dtRow1);
                // lançamento contra partida

                dataset.dts1.contrapartidaRow dtRow2 = dts1.contrapartida.NewcontrapartidaRow();

                dtRow2.empresa_id = Empresa_id;
                // Mirror link, with conta and contra swapped.
                dtRow2.conta = ((int)dt_id.Rows[0]["campo_valor"]);
                dtRow2.contra = ValorCaixa;
                dtRow2.nrocomum = idContra;

                dts1.contrapartida.Rows.Add(dtRow2);
            } //if (valor_troca > 0)

            // Copies the group number of the first entry made by this call to the order row. With
            // no entries, the order's nrocomum is left as it was. When payments were posted, row 0
            // is the first posted payment's main entry, so later payments' group numbers are not
            // stored on the order.
            if (dts1.corrente.Rows.Count > 0)
                dt_pedido.Rows[0]["nrocomum"] = dts1.corrente.Rows[0]["nrocomum"];

        }
    }
}
