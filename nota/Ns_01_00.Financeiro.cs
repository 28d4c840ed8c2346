/*
 * Turns an issued service note into cash, receivable and ledger rows, refreshes those rows after a
 * value change, builds the municipal XML and saves everything in one batch. gerando_financeiro
 * fills dts1.caixa_movimento, dts4.titulos, dts1.corrente and dts1.contrapartida in memory, but it
 * writes the item-19 and item-31 counters in empresa_parametro to the database straight away.
 * atualiza_lancamento reloads an order's corrente and titulos rows and spreads
 * resto_total_original_final over them. cria_xml hands the note, the prestador, the tomador and
 * the installments to monta_xml_municipio. grava_dados_banco queues the SQL for every one of these
 * tables and runs it in one RetornaUpdate call.
 */
using Meus_Controles;
using Mestre.classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.IO.Compression;
using System.Xml.XPath;

namespace nota
{
    public partial class Ns_01_00 : Form_pai2
    {

        /// <summary>
        /// Builds the financial rows for the current note from the installments already in
        /// dts1.caixa_movimento. It needs dts3.nota, TableDadosTomador and, when pedido_ is set,
        /// the order in ge_23_00 to each have a first row. Every installment due on a day other
        /// than today gets a titulos row, and if any exists the posting uses the receivable account
        /// from contatitulos. If all installments are due today, it uses the item-26 account
        /// instead. Either way it adds one positive and one negative corrente row for the note
        /// total, plus two crossed contrapartida rows.
        /// </summary>
        private void gerando_financeiro()
        {

            // The tables are cleared so that rows from an earlier run are not posted a second time
            // in the same batch.
            dts4.titulos.Clear();
            dts1.corrente.Clear();
            dts1.contatitulos.Clear();
            dts1.contatitulos.Clear();

            // The only contatitulos rows loaded are those with tipo 2 and titulos 5, joined to
            // their contas row for the same company. The receivable branch below reads the
            // auxiliar account from the first of them.
            dts1.contatitulos.Merge(
                sql_.RetornaDataSet(
                    "SELECT c.*,co.descricao,co.auxiliar,co.financeiro " +
                     " FROM   contatitulos c,contas co" +
                    " WHERE  c.empresa =" + Empresa + " AND c.tipo = 2  AND c.titulos = 5 AND co.auxiliar = c.conta" +
                    "  AND co.empresa_id = c.empresa"
                    ).Tables[0]
            );

            // Reads the item-19 counter for this company. Rows[0] requires that the parameter row
            // exists; if it is missing, the method throws here.
            DataTable dt_EmpresaParametro =
                sql_.RetornaDataSet(
                    "SELECT *" +
                     " FROM  empresa_parametro" +
                    " WHERE empresa_id=" + Empresa + "  AND  item=19"
                    ).Tables[0];

            // The counter is raised by one and written back at once, outside the batch in
            // grava_dados_banco. The number is therefore used up even if the note is never saved.
            dt_EmpresaParametro.Rows[0]["campo_valor"] = ((int)dt_EmpresaParametro.Rows[0]["campo_valor"] + 1);

            sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + ((int)dt_EmpresaParametro.Rows[0]["campo_valor"]).ToString() + " WHERE empresa_id = " + Empresa + " AND item = 19");

            int nroCom, auxiliarContaCaixa;

            // Both variables take the same new counter value. For example, a stored 100 becomes
            // 101 for nroCom, for auxiliarContaCaixa and for the first corrente row's numero.
            nroCom = (int)dt_EmpresaParametro.Rows[0]["campo_valor"];
            auxiliarContaCaixa = (int)dt_EmpresaParametro.Rows[0]["campo_valor"];

            // Set when at least one installment is due on a day other than today; it picks the
            // corrente branch below.
            bool contem_prazo = false;

            //percorre parcelas
            if (dts1.caixa_movimento.Rows.Count > 0)
            {
                // Stamps each installment with the note, the tomador, the order and the shared
                // nrocomum, so that later queries can find all rows of this operation by nrocomum.
                foreach (DataRow dr in dts1.caixa_movimento.Rows)
                {
                    // The dates are compared as dd/MM/yyyy text, so the time of day is ignored. An
                    // installment due today is marked tipo 1.
                    if (
                        Convert.ToDateTime(dr["vencimento"]).ToString("dd/MM/yyyy") ==
                        DateTime.Now.ToString("dd/MM/yyyy")
                    )
                        dr["tipo"] = 1;

                    dr["caixa_id"] = caixa_id;
                    dr["nota"] = Convert.ToInt32(dts3.nota.Rows[0]["nota"]);

                    dr["cnpj_cic"] = TableDadosTomador.Rows[0]["cgc_cic"].ToString();
                    dr["nrocomum"] = nroCom;
                    dr["modelo_nota"] = uso_master;
                    // Without an order, -1 is stored. The same rule is used for the titulos
                    // complemento and for the corrente rows below.
                    dr["pedido"] = pedido_ ? Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]) : -1;
                    dr["uso"] = 1;
                    // Each installment records how many installments the note has in total. For
                    // example, three rows each get 3.
                    dr["parcelas"] = dts1.caixa_movimento.Rows.Count;
                    dr["juros_dia"] = 0;
                    dr["convenio_id"] = 0;
                    dr["auxiliar"] = 0;
                    dr["diversos_id"] = Convert.ToInt32(TableDadosTomador.Rows[0]["record_id"]);
                    dr["nome_conta"] = TableDadosTomador.Rows[0]["nome"].ToString();
                    dr["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                    dr["cupom"] = 0;
                    dr["data"] = DateTime.Now;
                    dr["status"] = false;
                    dr["numero"] = 0;
                    dr["empresa_id"] = Empresa;
                    dr["titulo"] = 0;
                    dr["historico"] = 1;

                    // This is the same date test inverted, so each installment takes exactly one
                    // of the two paths: tipo 1 for today, or a titulos row for any other day.
                    if (
                        Convert.ToDateTime(dr["vencimento"]).ToString("dd/MM/yyyy") !=
                        DateTime.Now.ToString("dd/MM/yyyy")
                    )
                    {

                        contem_prazo = true;

                        // Each deferred installment reads, raises and writes back the item-31
                        // counter separately. Three deferred installments use three consecutive
                        // titulo numbers, for example 51, 52 and 53.
                        DataTable dt_EmpresaParametro1 =
                            sql_.RetornaDataSet(
                                "SELECT *" +
                                 " FROM  empresa_parametro" +
                                " WHERE empresa_id=" + Empresa + "  AND  item=31"
                                ).Tables[0];

                        dt_EmpresaParametro1.Rows[0]["campo_valor"] =
                            ((int)dt_EmpresaParametro1.Rows[0]["campo_valor"] + 1);

                        sql_.RetornaUpdate(
                            "UPDATE empresa_parametro SET campo_valor = " +
                            ((int)dt_EmpresaParametro1.Rows[0]["campo_valor"]).ToString() +
                            " WHERE empresa_id = " + Empresa + " AND item = 31"
                        );

                        // The titulo's origem is the item-19 number taken at the start of the
                        // method, and its saldo starts equal to its valor. Both are rounded to two
                        // decimals.
                        dataset.dts4.titulosRow dr1 = dts4.titulos.NewtitulosRow();
                        dr1.origem = (int)dt_EmpresaParametro.Rows[0]["campo_valor"];
                        dr1.vencimento = Convert.ToDateTime(dr["vencimento"]);
                        dr1.saldo = Math.Round(Convert.ToDouble(dr["valor"]), 2);
                        dr1.comissao = 0;
                        dr1.empresa_id = Empresa;
                        dr1.valor = Math.Round(Convert.ToDouble(dr["valor"]), 2);
                        dr1.situacao = true;
                        dr1.baixas = 0;
                        dr1.nrocomum = nroCom;
                        dr1.titulo = (int)dt_EmpresaParametro1.Rows[0]["campo_valor"];
                        dr1.posicao = true;
                        dr1.sispag = false;
                        // The text is "Venda - <order> - RPS: <note> - Parc: <installment>" with
                        // an order, and only the RPS part without one.
                        dr1.complemento = pedido_ ? "Venda - " + financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"].ToString() + " - RPS: " + numero_nota + " - Parc: " + dr["parcela"] : "RPS: " + numero_nota + " - Parc: " + dr["parcela"];

                        dts4.titulos.Rows.Add(dr1);

                        // Links the installment back to the titulos row just created. Installments
                        // due today keep the titulo value of 0 set above.
                        dr["titulo"] = (int)dt_EmpresaParametro1.Rows[0]["campo_valor"];
                    }
                }
            }

            // Reads the account whose auxiliar equals the item-71 parameter value. Both branches
            // below take the negative corrente row's account and name from its first row, so that
            // row must exist.
            DataTable dt_EmpresaParametro2 =
                sql_.RetornaDataSet(
                    " SELECT c.*,ep.*" +
                     " FROM contas c," +
                          " empresa_parametro ep" +
                    " WHERE ep.empresa_id = " + Empresa + " AND ep.item = 71" +
                    "   AND ep.campo_valor = c.auxiliar " +
                    "  AND c.empresa_id = ep.empresa_id"
                    ).Tables[0];

            // With any deferred installment, the positive entry goes to the receivable account;
            // otherwise it goes to the item-26 cash account.
            if (contem_prazo)
            {
                // When no matching contatitulos row was loaded, only msg_erro is set, and no
                // corrente row is created in this branch.
                if (dts1.contatitulos.Rows.Count == 0) msg_erro = "Verifique no formulário Conta X Tipo de pagamento, se a conta Crediário -> A Receber, não foi excluída !!!";
                else
                {
                    // This is the positive side of the pair. Its numero is the first item-19
                    // value, and contra is true.
                    dataset.dts1.correnteRow cr = dts1.corrente.NewcorrenteRow();
                    cr.empresa_id = Empresa;
                    cr.historico_id = 1;
                    // Both sides carry the full note total rounded to two decimals, not the sum of
                    // the installments. For a total of 1500.456, the rows get 1500.46 and
                    // -1500.46.
                    cr.valor = Math.Round(Convert.ToDouble(dts3.nota.Rows[0]["total"]), 2);
                    cr.data = DateTime.Today;
                    cr.status = true;
                    cr.complemento = "";
                    cr.caixa_id = caixa_id;
                    // Takes the account from the first contatitulos row loaded at the top of the
                    // method.
                    cr.auxiliar_conta = Convert.ToInt32(dts1.contatitulos.Rows[0]["auxiliar"]);
                    cr.diversos_id = Convert.ToInt32(TableDadosTomador.Rows[0]["record_id"]);
                    cr.auxiliar_centrocusto = 0;
                    cr.historico = "";
                    cr.hora = DateTime.Now.Hour.ToString("00") + ":" +
                                       DateTime.Now.Minute.ToString("00");
                    cr.nome_conta = TableDadosTomador.Rows[0]["nome"].ToString();
                    cr.lancamento = DateTime.Now;
                    // dt_EmpresaParametro still holds the first counter value here, because it is
                    // replaced only a few lines below.
                    cr.numero = (int)dt_EmpresaParametro.Rows[0]["campo_valor"];
                    cr.tipo = 5;
                    cr.numero_banco = 0;
                    cr.cartao = 0;
                    cr.operacao = 0;
                    cr.convenio_id = 0;
                    cr.pedido = pedido_ ? Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]) : -1;
                    cr.contra = true;
                    cr.situacao = true;
                    cr.titulo = 0;
                    cr.baixa = 1;
                    cr.nrocomum = nroCom;
                    dts1.corrente.Rows.Add(cr);

                    // Re-reads item 19 from the database instead of reusing the local value, then
                    // raises it again. For a start of 100, this side gets 102.
                    dt_EmpresaParametro = sql_.RetornaDataSet(
                        "SELECT *" +
                        " FROM  empresa_parametro" +
                        " WHERE empresa_id=" + Empresa + "  AND  item=19"
                        ).Tables[0];

                    dt_EmpresaParametro.Rows[0]["campo_valor"] = ((int)dt_EmpresaParametro.Rows[0]["campo_valor"] + 1);

                    sql_.RetornaUpdate(
                        "UPDATE empresa_parametro SET campo_valor = " +
                            ((int)dt_EmpresaParametro.Rows[0]["campo_valor"]).ToString() +
                        " WHERE empresa_id = " + Empresa + " AND item = 19"
                    );

                    // This is the negative side of the pair. It is posted to the item-71 account,
                    // with diversos_id 0 and contra false.
                    dataset.dts1.correnteRow cr2 = dts1.corrente.NewcorrenteRow();
                    cr2.empresa_id = Empresa;
                    cr2.historico_id = 1;
                    // The total is negated before rounding, so this row offsets the positive one
                    // exactly.
                    cr2.valor = Math.Round(-Convert.ToDouble(dts3.nota.Rows[0]["total"]), 2);
                    cr2.data = DateTime.Today;
                    cr2.status = true;
                    cr2.complemento = "";
                    cr2.caixa_id = caixa_id;
                    // Uses the first row of the item-71 query; this throws if that parameter
                    // matches no account.
                    cr2.auxiliar_conta = Convert.ToInt32(dt_EmpresaParametro2.Rows[0]["auxiliar"]);
                    cr2.diversos_id = 0;
                    cr2.auxiliar_centrocusto = 0;
                    cr2.cartao = 0;
                    cr2.historico = "";
                    cr2.hora = DateTime.Now.Hour.ToString("00") + ":" +
                                       DateTime.Now.Minute.ToString("00");
                    cr2.nome_conta = dt_EmpresaParametro2.Rows[0]["descricao"].ToString();
                    cr2.lancamento = DateTime.Now;
                    // Now holds the second counter value, so the two corrente rows have different
                    // numero values but share nroCom.
                    cr2.numero = (int)dt_EmpresaParametro.Rows[0]["campo_valor"];
                    cr2.tipo = 0;
                    cr2.numero_banco = 0;
                    cr2.operacao = 0;
                    cr2.convenio_id = 0;
                    cr2.pedido = pedido_ ? Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]) : -1;
                    cr2.contra = false;
                    cr2.situacao = true;
                    cr2.titulo = 0;
                    cr2.baixa = 1;
                    cr2.nrocomum = nroCom;
                    dts1.corrente.Rows.Add(cr2);
                }
            }
            else
            {
                // Reads the account whose auxiliar equals the item-26 parameter value. Its first
                // row is required.
                DataTable dt_EmpresaParametroI =
                    sql_.RetornaDataSet("SELECT c.*,ep.*" +
                                     " FROM contas c," +
                                          " empresa_parametro ep" +
                                    " WHERE ep.empresa_id = " + Empresa + " AND ep.item = 26" +
                                    "   AND ep.campo_valor = c.auxiliar " +
                                    "  AND c.empresa_id = ep.empresa_id").Tables[0];

                // Built like the receivable entry, but with tipo 1, the item-26 account and the
                // fixed name "CAIXA".
                dataset.dts1.correnteRow cr = dts1.corrente.NewcorrenteRow();
                cr.empresa_id = Empresa;
                cr.historico_id = 1;
                cr.valor = Math.Round(Convert.ToDouble(dts3.nota.Rows[0]["total"]), 2);
                cr.data = DateTime.Today;
                cr.status = true;
                cr.complemento = "";
                cr.caixa_id = caixa_id;
                cr.auxiliar_conta = Convert.ToInt32(dt_EmpresaParametroI.Rows[0]["auxiliar"]);
                cr.diversos_id = Convert.ToInt32(TableDadosTomador.Rows[0]["record_id"]);
                cr.auxiliar_centrocusto = 0;
                cr.historico = "";
                cr.hora = DateTime.Now.Hour.ToString("00") + ":" +
                                       DateTime.Now.Minute.ToString("00");
                // The account name here is this fixed text, not a value read from contas.
                cr.nome_conta = "CAIXA";
                cr.lancamento = DateTime.Now;
                cr.numero = (int)dt_EmpresaParametro.Rows[0]["campo_valor"];
                cr.tipo = 1;
                cr.numero_banco = 0;
                cr.cartao = 0;
                cr.operacao = 0;
                cr.convenio_id = 0;
                cr.pedido = pedido_ ? Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]) : -1;
                cr.contra = true;
                cr.situacao = true;
                cr.titulo = 0;
                cr.baixa = 1;
                cr.nrocomum = nroCom;
                dts1.corrente.Rows.Add(cr);

                // This is the same second item-19 increment as in the receivable branch; the
                // negative side below uses it as its numero.
                dt_EmpresaParametro = sql_.RetornaDataSet(
                    "SELECT *" +
                    " FROM  empresa_parametro" +
                    " WHERE empresa_id=" + Empresa + "  AND  item=19"
                    ).Tables[0];

                dt_EmpresaParametro.Rows[0]["campo_valor"] = ((int)dt_EmpresaParametro.Rows[0]["campo_valor"] + 1);

                sql_.RetornaUpdate(
                    "UPDATE empresa_parametro SET campo_valor = " + ((int)dt_EmpresaParametro.Rows[0]["campo_valor"]).ToString() + " WHERE empresa_id = " + Empresa + " AND item = 19"
                );

                // Identical to the negative row of the other branch: the item-71 account, a
                // negated total and contra false.
                dataset.dts1.correnteRow cr2 = dts1.corrente.NewcorrenteRow();
                cr2.empresa_id = Empresa;
                cr2.historico_id = 1;
                cr2.valor = Math.Round(-Convert.ToDouble(dts3.nota.Rows[0]["total"]), 2);
                cr2.data = DateTime.Today;
                cr2.status = true;
                cr2.complemento = "";
                cr2.caixa_id = caixa_id;
                cr2.auxiliar_conta = Convert.ToInt32(dt_EmpresaParametro2.Rows[0]["auxiliar"]);
                cr2.diversos_id = 0;
                cr2.auxiliar_centrocusto = 0;
                cr2.cartao = 0;
                cr2.historico = "";
                cr2.hora = DateTime.Now.Hour.ToString("00") + ":" +
                                   DateTime.Now.Minute.ToString("00");
                cr2.nome_conta = dt_EmpresaParametro2.Rows[0]["descricao"].ToString();
                cr2.lancamento = DateTime.Now;
                cr2.numero = (int)dt_EmpresaParametro.Rows[0]["campo_valor"];
                cr2.tipo = 0;
                cr2.numero_banco = 0;
                cr2.operacao = 0;
                cr2.convenio_id = 0;
                cr2.pedido = pedido_ ? Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]) : -1;
                cr2.contra = false;
                cr2.situacao = true;
                cr2.titulo = 0;
                cr2.baixa = 1;
                cr2.nrocomum = nroCom;
                dts1.corrente.Rows.Add(cr2);

            }

            // Links the two corrente numbers both ways. For a start of 100, the rows are (conta
            // 101, contra 102) and (conta 102, contra 101). When the receivable branch stops with
            // msg_erro, no re-read happens, so both values are 101.
            dataset.dts1.contrapartidaRow r = dts1.contrapartida.NewcontrapartidaRow();
            r.empresa_id = Empresa;
            r.conta = auxiliarContaCaixa;
            r.contra = (int)dt_EmpresaParametro.Rows[0]["campo_valor"];
            dts1.contrapartida.Rows.Add(r);

            // This is the mirror row, with conta and contra swapped relative to the row above.
            dataset.dts1.contrapartidaRow ra = dts1.contrapartida.NewcontrapartidaRow();
            ra.empresa_id = Empresa;
            ra.conta = (int)dt_EmpresaParametro.Rows[0]["campo_valor"];
            ra.contra = auxiliarContaCaixa;
            dts1.contrapartida.Rows.Add(ra);


            // Accounting entries are created only when financeiro_especifico is set, and only
            // after all rows above are in place.
            if (financeiro_especifico) CriaLancamentosContabeis();

        }

        /// <summary>
        /// Spreads resto_total_original_final over an already posted order. It adds the amount to
        /// each installment and to each active titulo, and resets each active corrente row to plus
        /// or minus the note total. It also recomputes commission totals when commission rows
        /// exist. Errors are logged and reported through msg_erro instead of being thrown.
        /// </summary>
        private void atualiza_lancamento()
        {
            // Stays 0 when no active non-commission corrente row is found, so the titulos query
            // then looks for nrocomum 0.
            int nrocomum_lancamentos = 0;

            try
            {

                // Each installment's value is moved by the same amount. For example, 300.00 plus a
                // resto of -0.01 becomes 299.99.
                foreach (DataRow dr in dts1.caixa_movimento.Rows)
                {
                    dr["valor"] = Math.Round(Convert.ToDouble(dr["valor"]) + resto_total_original_final, 2);
                }

                dts1.corrente.Clear();
                // Reloads every corrente row of the current order, for this company, from orders
                // with uso 1. This replaces what gerando_financeiro may have put in the table.
                dts1.corrente.Merge(
                    sql_.RetornaDataSet(
                        "SELECT c.* FROM corrente c,pedido p " +
                        " WHERE c.empresa_id = " + Empresa +
                        " AND c.pedido = " + Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]) +
                        " AND p.uso = 1 AND p.pedido = c.pedido " +
                        "  AND p.empresa_id = c.empresa_id "
                        ).Tables[0]
                );

                bool tem_devolucao = false;

                List<int> nrocomuns = new List<int>();

                // Only rows with situacao true are changed or used to collect nrocomum values.
                for (int i = 0; i < dts1.corrente.Rows.Count; i++)
                {

                    if ((bool)dts1.corrente.Rows[i]["situacao"])
                    {

                        // Rows whose complemento contains the commission text are not repriced;
                        // they only mark that commissions exist and add their nrocomum to the
                        // list.
                        if (!dts1.corrente.Rows[i]["complemento"].ToString().Contains("Comissões  venda"))
                        {

                            // The sign of the stored value decides which side this row is. A
                            // positive row gets +total and any other row gets -total, so a zero
                            // value becomes negative.
                            if (Convert.ToDouble(dts1.corrente.Rows[i]["valor"]) > 0)
                                dts1.corrente.Rows[i]["valor"] = Math.Round(Convert.ToDouble(dts3.nota.Rows[0]["total"]), 2);
                            else
                                dts1.corrente.Rows[i]["valor"] = Math.Round(-Convert.ToDouble(dts3.nota.Rows[0]["total"]), 2);

                            // When several rows qualify, the last one's nrocomum is kept.
                            nrocomum_lancamentos = Convert.ToInt32(dts1.corrente.Rows[i]["nrocomum"]);

                        }
                        else
                        {
                            // Duplicates are skipped, so each commission nrocomum appears once in
                            // the IN list.
                            tem_devolucao = true;

                            if (!nrocomuns.Contains(Convert.ToInt32(dts1.corrente.Rows[i]["nrocomum"])))
                                nrocomuns.Add(Convert.ToInt32(dts1.corrente.Rows[i]["nrocomum"]));

                        }

                    }

                }

                // Builds the rest of the IN list. For example, nrocomum_lancamentos 101 with
                // commission groups 205 and 206 gives "in (101, 205,206)".
                string nc = ", " + String.Join(",", nrocomuns);

                // Without commission groups, the list is only the main nrocomum, as in "in (101)".
                if (nrocomuns.Count == 0) nc = "";

                dts4.titulos.Clear();
                // Loads every titulo of the main operation and of each commission group for this
                // company.
                dts4.titulos.Merge(sql_.RetornaDataSet(
                    "SELECT * FROM titulos WHERE empresa_id = " + Empresa + " AND nrocomum in ("+ nrocomum_lancamentos + nc +")"
                    ).Tables[0]);

                // The commission rows are loaded only when commission entries were found above,
                // and they are merged with preserveChanges true, adding any columns missing from
                // the schema.
                if (tem_devolucao)
                {
                    dts1.comissao.Rows.Clear();
                    dts1.comissao.Merge(sql_.RetornaDataSet(
                        "SELECT * FROM comissao WHERE empresa_id = " + Empresa +
                        " AND pedido = " +
                        financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]
                        ).Tables[0], true, MissingSchemaAction.Add);
                }

                // Active titulos that are not commissions take the full resto. Commission titulos
                // take only the seller's percentage of it.
                for (int i = 0; i < dts4.titulos.Rows.Count; i++)
                {

                    if ((bool)dts4.titulos.Rows[i]["situacao"])
                    {

                        if (!dts4.titulos.Rows[i]["complemento"].ToString().Contains("Comissões venda"))
                        {
                            // Saldo is reset to the new value, so any earlier difference between
                            // valor and saldo is lost for these rows.
                            dts4.titulos.Rows[i]["valor"] = Math.Round(Convert.ToDouble(dts4.titulos.Rows[i]["valor"]) + resto_total_original_final, 2);
                            dts4.titulos.Rows[i]["saldo"] = dts4.titulos.Rows[i]["valor"];
                        }
                        else
                        {
                            // Finds the commission rows whose vendedor equals the titulo's
                            // sequencia_duplicata. Only the first match is used.
                            dataset.dts1.comissaoRow[] cms = dts1.comissao.Select(
                                "vendedor = " + dts4.titulos.Rows[i]["sequencia_duplicata"]).Cast<dataset.dts1.comissaoRow>().ToArray();

                            if (cms.Length > 0)
                            {
                                // Adds the resto scaled by the commission percentage. For example,
                                // a resto of 10 at 5 percent adds 0.50.
                                dts4.titulos.Rows[i]["valor"] = Math.Round(
                                    Convert.ToDouble(dts4.titulos.Rows[i]["valor"]) + (resto_total_original_final * (Convert.ToDouble(cms[0]["comissao"]) / 100)), 2);
                                dts4.titulos.Rows[i]["saldo"] = dts4.titulos.Rows[i]["valor"];
                            }

                        }

                    }

                }

                // The commission rows are recomputed from the note total. For example, a total of
                // 1000 at 5 percent gives a total of 50.00 and a valor of 1000.
                if (tem_devolucao)
                {
                    for (int i = 0; i < dts1.comissao.Rows.Count; i++)
                    {
                        // The commission total is rounded to two decimals, while valor keeps the
                        // unrounded note total.
                        dts1.comissao.Rows[i]["total"] = Math.Round(Convert.ToDouble(dts3.nota.Rows[0]["total"]) * (Convert.ToDouble(dts1.comissao.Rows[i]["comissao"]) / 100), 2);
                        dts1.comissao.Rows[i]["valor"] = Convert.ToDouble(dts3.nota.Rows[0]["total"]);
                    }
                }

            }
            catch (Exception ex)
            {
                // The error is recorded with the form name, the method name and the stack trace,
                // and msg_erro gives the caller the message text.
                sqlPadrao_.relata_erros(this.Name, ex.Message, "atualiza_lancamento()", ex.StackTrace.ToString());
                msg_erro = "Problemas ao atualizar lançamentos !!!\n\n[Erro]\n" + ex.Message;
            }

        }

        /// <summary>
        /// Looks up the signing certificate and, if it is found, asks monta_xml_municipio to build
        /// the note XML from the form, the note row, its items and the installments. Any other
        /// outcome only sets msg_erro.
        /// </summary>
        private void cria_xml()
        {

            // Uses the current user's personal certificate store, and it must already exist.
            X509Store certStore = new X509Store(StoreLocation.CurrentUser);
            certStore.Open(OpenFlags.OpenExistingOnly);
            X509Certificate2Collection certCollection = certStore.Certificates;
            // The match is on the exact subject distinguished name, and validOnly is false, so
            // certificates that fail validation are still returned.
            X509Certificate2Collection certCollection1 = certCollection.Find(
                X509FindType.FindBySubjectDistinguishedName, nome_certificado, false);

            if (certCollection1.Count > 0)
            {

                // When several certificates match, the first one found is used.
                monta_xml_municipio.oCertificado = certCollection1[0];

                // The month is padded to two digits, so month "3" becomes "03" after the year
                // text.
                string periodo_competencia = cbAnoComp.Text + cbMesComp.Text.PadLeft(2, '0');

                // Called with 2 before the XML is built, so any company-specific settings it makes
                // are in place first.
                especificos_empresa(2);

                string email_tomador = "";

                // The tomador's e-mail is passed only when envia_email is set; otherwise an empty
                // string goes in its place.
                if (envia_email) email_tomador = TableDadosTomador.Rows[0]["email"].ToString().Trim();
                else email_tomador = "";

                // The arguments are positional: prestador data, the note header and taxes, then
                // the items, municipal codes, obra and ART codes, and the tomador tipo_empresa
                // test, followed by fixed defaults and caixa_movimento.
                monta_xml_municipio.cria_xml(
                        TableDadosPrestador.Rows[0]["cgc_cic"].ToString(),
                        txt_prestador_nome.Text.Trim(),
                        TableDadosPrestador.Rows[0]["cidade"].ToString().Trim(),
                        TableDadosPrestador.Rows[0]["telefone"].ToString().Trim(),
                        TableDadosPrestador.Rows[0]["inscricao_municipal"].ToString().Trim(),
                        txt_serie.Text.Trim(),
                        numero_nota.ToString(),
                        dts3.nota.Rows[0]["placa_veiculo"].ToString().Trim(),
                        Convert.ToDateTime(dts3.nota.Rows[0]["data_emissao"]),
                        dts3.nota.Rows[0]["di"].ToString().Trim(),
                        dts3.nota.Rows[0]["descricao_cfop"].ToString().Trim(),
                        dts3.nota.Rows[0]["especie"].ToString().Trim(),
                        dts3.nota.Rows[0]["uf_veiculo"].ToString().Trim(),
                        TableDadosTomador.Rows[0]["cgc_cic"].ToString().Trim(),
                        TableDadosTomador.Rows[0]["nome"].ToString().Trim(),
                        TableDadosTomador.Rows[0]["inscricao_municipal"].ToString().Trim(),
                        TableDadosTomador.Rows[0]["endereco"].ToString().Trim(),
                        TableDadosTomador.Rows[0]["numero_imovel"].ToString().Trim(),
                        TableDadosTomador.Rows[0]["complemento"].ToString().Trim(),
                        TableDadosTomador.Rows[0]["bairro"].ToString().Trim(),
                        TableDadosTomador.Rows[0]["cidade"].ToString().Trim(),
                        TableDadosTomador.Rows[0]["estado"].ToString().Trim(),
                        TableDadosTomador.Rows[0]["cep"].ToString().Trim(),
                        email_tomador,
                        TableDadosTomador.Rows[0]["telefone"].ToString().Trim(),
                        Convert.ToDouble(dts3.nota.Rows[0]["servico"]),
                        Convert.ToDouble(dts3.nota.Rows[0]["base_icms"]),
                        Convert.ToDouble(dts3.nota.Rows[0]["total"]),
                        Convert.ToDouble(dts3.nota.Rows[0]["icms_s"]),
                        Convert.ToDouble(dts3.nota.Rows[0]["icms"]),
                        Convert.ToDouble(dts3.nota.Rows[0]["outras"]),
                        Convert.ToDouble(dts3.nota.Rows[0]["ipi"]),
                        Convert.ToDouble(dts3.nota.Rows[0]["iss"]),
                        Convert.ToDouble(dts3.nota.Rows[0]["pis"]),
                        Convert.ToDouble(dts3.nota.Rows[0]["cofins"]),
                        Convert.ToDouble(dts3.nota.Rows[0]["inss"]),
                        Convert.ToDouble(dts3.nota.Rows[0]["imposto_renda"]),
                        Convert.ToDouble(dts3.nota.Rows[0]["csll"]),
                        Convert.ToDouble(dts3.nota.Rows[0]["aliquota_iss"]),
                        Convert.ToDouble(dts3.nota.Rows[0]["peso_bruto"]),
                        Convert.ToDouble(dts3.nota.Rows[0]["peso_liquido"]),
                        Convert.ToDouble(dts3.nota.Rows[0]["aliquota_inss"]),
                        Convert.ToDouble(dts3.nota.Rows[0]["irrf"]),
                        Convert.ToDouble(dts3.nota.Rows[0]["ii"]),
                        dts3.nota.Rows[0]["nota_paulista"].ToString(),
                        Convert.ToDouble(dts3.nota.Rows[0]["base_icms_s"]),
                        dts3.nota.Rows[0]["uf_embarque"].ToString(),
                        dts3.nota_item,
                        codigo_tributacao_municipio,
                        txtMsgImposto.Text,
                        0,
                        codigo_municipio_servico_prestado,
                        txtCodigoObra.Text.Trim(),
                        txtCodigoArt.Text.Trim(),
                        TableDadosTomador.Rows[0]["tipo_empresa"].ToString() == "4",
                        1,
                        "",
                        0,
                        "",
                        "",
                        0,
                        0,
                        0,
                        0,
                        0,
                        0,
                        0,
                        ""
                        , false
                        , ""
                        , ""
                        , 0
                        , dts1.caixa_movimento
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        , null
                    );
            }
            else
            {
                // The XML is not built, and the caller sees the problem only through msg_erro.
                msg_erro = "Certificado não localizado !!!";
            }
        }

        /// <summary>
        /// Collects every SQL statement for the note and, for an order, for the order itself, then
        /// runs them in one RetornaUpdate call. A negative result is turned into an exception, so
        /// it is logged and reported like any other failure.
        /// </summary>
        private void grava_dados_banco()
        {

            try
            {

                // Statements run in the order they are added, so each DELETE below is queued
                // before the caixa_movimento rows are written again.
                List<String> sqls = new List<string>();

                bool caixaLancado;

                // For an order, a caixa flag already set means its cash movements were already
                // posted: caixaLancado stays true and nothing is deleted.
                if (pedido_)
                {
                    if ((bool)financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"])
                        caixaLancado = true;
                    else
                    {
                        if (gera_financeiro)
                        {
                            // Old installments of the order are removed only when financeiro is
                            // being generated and the plan is "Á VISTA" or was cleared
                            // (limpou_plano).
                            if (combo_faturas.Text == "Á VISTA" || limpou_plano)
                            {
                                sqls.Add(
                                    "DELETE   FROM caixa_movimento  WHERE empresa_id = " + Empresa +
                                    " and modelo_nota in (0, " + uso_master + ")" +
                                    " and pedido = " + Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]) + " and uso = 1"
                                );
                            }
                        }
                        // The flag saved on the order follows gera_financeiro, so the next save
                        // treats its cash movements as already posted.
                        caixaLancado = gera_financeiro;
                    }

                    // Marks the order as closed and invoiced and copies its header fields back.
                    // Single quotes in pedido_original are doubled so that the text stays inside
                    // its SQL literal.
                    sqls.Add(
                        "UPDATE pedido SET situacao = True," +
                        "caixa = " + caixaLancado.ToString() + "," +
                        "cliente_id = " + TableDadosTomador.Rows[0]["record_id"].ToString() + "," +
                        "itens = " + dts3.nota.Rows[0]["itens"] + "," +
                        "vendedor = " + financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["vendedor"] + "," +
                        "emissao = '" + financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["emissao"] + "'," +
                        "possui_nota = True," +
                        "possui_cupom = " + financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["possui_cupom"] + "," +
                        "entrega = Now()," +
                        "lancamento = Now()," +
                        "atualizou_estoque = " + financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["atualizou_estoque"] + "," +
                        "pedido_original = '" + financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido_original"].ToString().Replace("'", "''") + "'," +
                        "hora = '" + DateTime.Now.ToString("HH:mm:ss") + "'" +
                        " WHERE pedido = " + financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"] +
                        " AND empresa_id = " + financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["empresa_id"] +
                        " AND uso = 1"
                    );

                    // The order's item updates are queued right after the order header.
                    sqls.AddRange(sqlPadrao_.UpdatePedido_item(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item));

                }
                else
                {
                    // Without an order, the note's earlier installments for this model are always
                    // deleted first and then rewritten from caixa_movimento.
                    sqls.Add(
                        "DELETE   FROM caixa_movimento  WHERE empresa_id = " + Empresa +
                        " and modelo_nota in (0, " + uso_master + ")" +
                        " and nota = " + numero_nota + " and uso = 1"
                    );
                }

                // A blank municipality code only sets msg_erro; the statements are still queued
                // and executed.
                if (string.IsNullOrEmpty(codigo_municipio_servico_prestado.Trim()))
                {
                    msg_erro = "Código do município em branco. Por favor informe a Welnozo.";
                }
                else
                {
                    // The nfe_chave_acesso field holds the UF and city of the service joined by
                    // "|", for example "SP|Campinas".
                    if (dts3.nota.Rows.Count > 0) dts3.nota.Rows[0]["nfe_chave_acesso"] = cbUFPrestacao.Text + "|" + cbCidadePrestacao.Text;
                }

                // The rest of the tables are queued in a fixed order: note, items, parameters,
                // installments, titulos, corrente, contrapartida and commissions.
                sqls.AddRange(sqlPadrao_.UpdateNota(dts3.nota));
                sqls.AddRange(sqlPadrao_.UpdateNota_item(dts3.nota_item));
                sqls.AddRange(sqlPadrao_.UpdateEmpresaParametro(dts3.empresa_parametro));
                sqls.AddRange(sqlPadrao_.UpdateCaixaMovimento(dts1.caixa_movimento));
                sqls.AddRange(sqlPadrao_.UpdateTitulos(dts4.titulos));
                sqls.AddRange(sqlPadrao_.UpdateCorrente(dts1.corrente));
                sqls.AddRange(sqlPadrao_.UpdateContrapartida(dts1.contrapartida));
                sqls.AddRange(sqlPadrao_.UpdateComissao(dts1.comissao));

                // All queued statements go to the database in one call, and its result decides
                // success.
                long resultado = sql_.RetornaUpdate(sqls);

                // A negative result means the batch failed, and throwing sends it to the handler
                // below.
                if (resultado < 0)
                {
                    throw new Exception("Erro ao tentar salvar a nota!");
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the method name, and msg_erro carries the database
                // message to the caller.
                sqlPadrao_.relata_erros(this.Name, ex.Message, "grava_dados_banco()", ex.StackTrace.ToString());
                msg_erro = "Problemas ao gravar dados no banco de dados!!!\n\n[Erro]\n" + ex.Message;
            }
        }

    }
}
