/*
 * Adds company-specific content to an invoice being prepared: extra message lines, customer-name
 * replacements, duplicate numbers, delivery addresses, FCI codes and several derived totals. All
 * of it happens in one method that switches on the company id, so exactly one company's rules run
 * per call and no other company's block touches the forms. It reads the current order through
 * financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]. It writes into the form instances reached
 * through Ge_76_00.frmGe_76_00 and Ge_79_00.frmGe_79_00, and into class fields such as
 * valor_especifico1, valor_especifico2, total_servico and total_itens_especificos. It reads the
 * form's CFOP, ICMS rate and delivery fields and the class totals total_mercadoria,
 * V_Icms_s_cabeca and total_ipi_cabeca, so these must already hold the current invoice's values
 * when it is called. Message boxes that a branch does not write keep their earlier text.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Microsoft.VisualBasic;
using Mestre;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Net.Mail;
using System.Web;

using Ionic.Zip;
using Ionic.Zlib;
using padrao;
using dataset;

namespace nota
{
    public partial class Calculos_Nota
    {

        /// <summary>
        /// Sets per-company extra invoice text, duplicate numbers and totals, picked by empresa_id.
        /// modelo_nota 1 writes to the Ge_76_00 form and other models to Ge_79_00. corpo holds the
        /// order items. Most cases assume the current order row, dts4.pedido.Rows[0], exists.
        /// Companies without a case fall to default, which only computes the ICMS credit values.
        /// </summary>
        public void especificos(int empresa_id, int modelo_nota, DataTable corpo)
        {
            // Each case is one company id and ends in break, so only that company's block runs.
            // The cases do not all follow the modelo_nota split in the summary. 496 acts only for
            // model 9; 3424, 46, 412 and 10718 check for model 1; 9048 checks formulario. The rest
            // write to whichever form they name without looking at the model. For example, 636 and
            // 43199 always write to Ge_76_00, 83 and 253 always write to Ge_79_00, and default
            // always reads its rate from Ge_79_00.
            switch (empresa_id)
            {
                // Any model other than 9 leaves this company's invoice untouched. There is no
                // fallback branch and no flag is reset.
                case 496:
                    if (modelo_nota == 9)
                    {
                        // When the order is a cash-register order and the invoice was already
                        // issued, the message boxes are left as they are, so issued text is not
                        // rewritten. The same guard opens most cases below.
                        if ((bool)financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"] && Ge_79_00.frmGe_79_00.nota_emitida)
                        {
                        }
                        else
                        {
                            // Only CFOP 6401 gets the GNRE line. The other five lines are written
                            // for any CFOP under model 9.
                            if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "6401") Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "ICMS DE SUBSTITUIÇÃO PAGO ATRAVÉS DE GNRE";
                            // Messages 2 to 6 are rewritten on every non-issued model 9 call.
                            // Message 1 is written only for CFOP 6401, so for any other CFOP it
                            // keeps whatever it held before, which can be the GNRE line from an
                            // earlier call on the same form.
                            Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "ICMS PAGO POR SUBSTITUIÇÃO TRIBUTÁRIA CONFORME ARTIGO 312 RICMS.";
                            Ge_79_00.frmGe_79_00.textBox_mensagem3.Text = "O DESTINATÁRIO DEVERÁ COM RELAÇÃO ÁS OPERAÇÕES COM MERCADORIA OU";
                            Ge_79_00.frmGe_79_00.textBox_mensagem4.Text = "PRESTAÇÃO DE SERVIÇOS RECEBIDAS COM IMPOSTO RETIDO, ESCRITURAR O";
                            Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = "DOCUMENTO FISCAL NOS TERMOS DO ARTIGO 278 DO RICMS.";
                            Ge_79_00.frmGe_79_00.textBox_mensagem6.Text = "ICMS RETIDO NOS TERMOS DO ARTIGO 312 RICMS/SP.";
                        }
                    }
                    break;

                // Both paths of the guard can replace the customer name, so the basket wording is
                // applied even to an issued cash-register invoice; only the CFOP message lines are
                // held back on that path. Inside the non-issued path the name replacement and the
                // CFOP messages exclude each other, so the matching customer gets no message lines
                // here.
                case 991:
                    // The (bool) casts unbox the caixa column directly, so the order row must
                    // exist and caixa must hold a real bool. An empty table raises
                    // IndexOutOfRangeException and a DBNull value raises InvalidCastException
                    // before any case logic runs. Because && short-circuits, nota_emitida is read
                    // only when caixa is true.
                    if ((bool)financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"] && Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                        // On the issued path only the customer-name substitution runs. No message
                        // box is touched here.
                        if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5949" & Ge_79_00.frmGe_79_00.cnpj_cpf_cliente == "46711974000184") Ge_79_00.frmGe_79_00.nome_cliente = "CESTA BASICA: EMITIDA NOS TERMOS DO ART.456 RICMS";
                    }
                    else
                    {

                        // The single `&` evaluates both operands, but with plain bool comparisons
                        // the result matches `&&`.
                        if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5949" & Ge_79_00.frmGe_79_00.cnpj_cpf_cliente == "46711974000184")
                        {
                            // nome_cliente is replaced as a whole, not prefixed, so the printed
                            // customer name becomes the fixed basket text. The check needs both
                            // the exact CFOP text and the exact document string, so a document
                            // stored with punctuation or spaces does not match.
                            Ge_79_00.frmGe_79_00.nome_cliente = "CESTA BASICA: EMITIDA NOS TERMOS DO ART.456 RICMS";
                        }
                        else
                        {
                            // The CFOP branches are exclusive: 1352/2352, then 6101, then 5101.
                            // Any other CFOP leaves the messages unchanged.
                            if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "1352" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "2352") Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "SUBSTITUICAO TRIBUTARIA ARTIGO 317-A DO RICMS";
                            else
                            {
                                // Reached only when the CFOP is neither 1352 nor 2352. For 1352
                                // and 2352 only message 1 is written, so message 2 keeps its
                                // earlier text.
                                if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "6101")
                                {
                                    // Messages 1 and 2 carry one sentence split over two boxes.
                                    // ToUpper uses the current culture and upper-cases the
                                    // accented letters too.
                                    Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "Base de cálculo reduzida em 60% conforme convênio do ICMS 100/97 prorrogado".ToUpper();
                                    Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "para 30/04/2020 conforme convenio 28/19 de 09/04/2019".ToUpper();
                                }
                                else
                                {
                                    // This is the last CFOP tested for this company. Any CFOP
                                    // other than 1352, 2352, 6101, 5101 or the customer-specific
                                    // 5949 writes nothing here and leaves every message box as it
                                    // was.
                                    if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5101")
                                    {
                                        Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "Isento do ICMS decreto 45.490 de 30/11/2000 Livro VI Anexo I, artigo 41".ToUpper();
                                        // Unlike line 75, this text is not upper-cased.
                                        Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "Inciso VIII, convênio 100/97 prorrogado para 30/04/2020 conforme convenio 28/19 de 09/04/2019";
                                    }
                                }
                            }
                        }
                    }
                    // Cleared for this company whichever branch ran above.
                    entra_especificos = false;
                    break;

                // Follows the same shape as company 991 with its own customer document, with three
                // differences. Only 1352 gets the substitution text, and 2352 falls to the
                // fallback. The 1352 branch fills three lines. A final else gives every other CFOP
                // two exemption lines. On the non-issued path, therefore, messages 1 and 2 are
                // always written unless the basket substitution applies.
                case 1385:
                    if ((bool)financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"] && Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                        if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5949" & Ge_79_00.frmGe_79_00.cnpj_cpf_cliente == "72971724000193") Ge_79_00.frmGe_79_00.nome_cliente = "CESTA BASICA: EMITIDA NOS TERMOS DO ART.456 RICMS";
                    }
                    else
                    {
                        if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5949" & Ge_79_00.frmGe_79_00.cnpj_cpf_cliente == "72971724000193")
                        {
                            Ge_79_00.frmGe_79_00.nome_cliente = "CESTA BASICA: EMITIDA NOS TERMOS DO ART.456 RICMS";
                        }
                        else
                        {
                            if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "1352")
                            {
                                // Only this branch touches message 3; the other CFOP branches
                                // write messages 1 and 2. Message 3 can therefore keep the 1352
                                // text after the CFOP is changed on the same form.
                                Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "SUBSTITUICAO TRIBUTARIA ARTIGO 317-A DO RICMS.";
                                Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "ISENTO DO ICMS DECRETO 45.490 DE 30/11/2000, LIVRO VI ANEXO I ARTIGO 41";
                                Ge_79_00.frmGe_79_00.textBox_mensagem3.Text = "INCISO VIII ATUALIZADO DECRETO 54.506 E PRORROGADO ATE 31/12/2009.";
                            }
                            else
                            {
                                if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "6101")
                                {
                                    Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "BASE DE CALCULO DO ICMS REDUZIDA EM 60% CONVENIO 100/97";
                                    Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "PRORROGADO PARA 31/05/2015 CONV 191/2013 DOU 18/12/2013";
                                }
                                else
                                {
                                    if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5101")
                                    {
                                        Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "ISENTO DO ICMS - DECRETO 45.490 DE 30/11/2000 LIVRO VI ANEXO I ARTIGO 41";
                                        Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "INCISO VIII - CONVENIO 100/97 PRORROGADO PARA 31/05/2015 CONV 191/2013";
                                    }
                                    else
                                    {
                                        // Fallback for every CFOP not matched above, including
                                        // 5949 when the customer document differs.
                                        Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "ISENTO DO ICMS DECRETO 45.490 DE 30/11/2000, LIVRO VI ANEXO I ARTIGO 41";
                                        Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "INCISO VIII ATUALIZADO DECRETO 54.506 E PRORROGADO ATE 31/12/2009.";
                                    }
                                }
                            }
                        }
                    }
                    // Cleared for this company whichever branch ran above.
                    entra_especificos = false;
                    break;

                // Company 30 never looks at the CFOP. Apart from the guard, its only condition is
                // the ICMS checkbox.
                case 30:
                    if ((bool)financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"] && Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                    }
                    else
                    {
                        // The Simples Nacional lines are written only when ICMS calculation is
                        // switched off on the form.
                        if (!Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked)
                        {
                            // When the box is checked nothing is written, so the two Simples lines
                            // from an earlier unchecked run stay in messages 1 and 2.
                            Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "DOCUMENTO EMITIDO POR ME OU EPP OPTANTE PELO SIMPLES NACIONAL";
                            Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "NÃO GERA DIREITO DE CRÉDITO FISCAL DE ICMS E DE ISS";
                        }
                    }
                    break;

                case 1708:
                    if ((bool)financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"] && Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                    }
                    else
                    {
                        Boolean encontrou_cfop_571 = false;
                        for (int i = 0; i < corpo.Rows.Count; i++)
                        {
                            if ((bool)corpo.Rows[i]["status"])
                            {
                                if (corpo.Rows[i]["codigo"].ToString() == "572.000.G01") encontrou_cfop_571 = true;
                            }
                        }
                    }
                    break;

                // Only model 1 is handled, and every write goes to the Ge_76_00 form. The steps
                // run in a fixed order: duplicate numbers, the delivery address into msg_CFO, the
                // item-based messages, and then the CFOP message split into adicional1 to
                // adicional4.
                case 3424:
                    if (modelo_nota == 1)
                    {
                        // Duplicate numbers are the invoice number padded to six digits plus the
                        // installment. For example, invoice 123 gives "000123/1" through
                        // "000123/6".
                        Ge_76_00.frmGe_76_00.numero_duplicata_A = Ge_76_00.frmGe_76_00.numero_nota.ToString().PadLeft(6, '0') + "/1";
                        // PadLeft only pads and never truncates, so a number longer than six
                        // digits is kept whole: 1234567 gives "1234567/2". All six duplicate
                        // numbers are set whatever the number of installments.
                        Ge_76_00.frmGe_76_00.numero_duplicata_B = Ge_76_00.frmGe_76_00.numero_nota.ToString().PadLeft(6, '0') + "/2";
                        Ge_76_00.frmGe_76_00.numero_duplicata_C = Ge_76_00.frmGe_76_00.numero_nota.ToString().PadLeft(6, '0') + "/3";
                        Ge_76_00.frmGe_76_00.numero_duplicata_D = Ge_76_00.frmGe_76_00.numero_nota.ToString().PadLeft(6, '0') + "/4";
                        Ge_76_00.frmGe_76_00.numero_duplicata_E = Ge_76_00.frmGe_76_00.numero_nota.ToString().PadLeft(6, '0') + "/5";
                        Ge_76_00.frmGe_76_00.numero_duplicata_F = Ge_76_00.frmGe_76_00.numero_nota.ToString().PadLeft(6, '0') + "/6";
                        // Starts empty so that, when neither query finds a row, msg_CFO is set to
                        // an empty string instead of keeping the previous customer's address.
                        string endereco_entrega = string.Empty;
                        // Clearing before Merge keeps rows from an earlier customer out of the
                        // table. Merge alone would add to or update the existing rows.
                        Ge_76_00.frmGe_76_00.dts2.diversos_enderecos.Clear();
                        // The filter compares diversos_enderecos.empresa_id with the order's
                        // cliente_id, so in this table that column identifies the customer. The
                        // joins match the address city to cidades by exact name and the state to
                        // estados by trimmed UF. An address whose city name is spelled differently
                        // from cidades returns no row, and the type 1 query is tried instead.
                        // Convert.ToInt32 puts the id into the SQL as an integer and throws if
                        // cliente_id is not numeric.
                        Ge_76_00.frmGe_76_00.dts2.diversos_enderecos.Merge(sql_.RetornaDataSet("SELECT d.*, c.codigo_municipio FROM diversos_enderecos d, cidades c, estados e WHERE d.empresa_id= " +
                        Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"]) + " AND  d.tipo_endereco = 2 AND d.cidade = c.nome_cidade and trim(d.estado) = trim(e.uf) and c.estado_id = e.record_id").Tables[0]);
                        // Address type 2 is tried first. Type 1 is the fallback when the customer
                        // has no type 2 address.
                        if (Ge_76_00.frmGe_76_00.dts2.diversos_enderecos.Rows.Count > 0)
                        {
                            // Only the first returned row is used, even if the customer has
                            // several type 2 addresses. Street and number are joined by "," and
                            // the remaining fields by " , ". For example, street "R1", number
                            // "10", district "B", city "C", state "UF" and cep "123" give "R1,10 ,
                            // B , C , UF , 123". A DBNull column becomes an empty string and its
                            // separators stay in place.
                            endereco_entrega = Ge_76_00.frmGe_76_00.dts2.diversos_enderecos.Rows[0]["endereco"].ToString() + "," + Ge_76_00.frmGe_76_00.dts2.diversos_enderecos.Rows[0]["numero_imovel"].ToString() + " , " + Ge_76_00.frmGe_76_00.dts2.diversos_enderecos.Rows[0]["bairro"].ToString() + " , " + Ge_76_00.frmGe_76_00.dts2.diversos_enderecos.Rows[0]["cidade"].ToString() + " , " + Ge_76_00.frmGe_76_00.dts2.diversos_enderecos.Rows[0]["estado"].ToString() + " , " + Ge_76_00.frmGe_76_00.dts2.diversos_enderecos.Rows[0]["cep"].ToString();
                            // msg_CFO holds at most 126 characters, so longer addresses are cut
                            // off at the end.
                            Ge_76_00.frmGe_76_00.msg_CFO = endereco_entrega.Length > 126 ? endereco_entrega.Substring(0, 126) : endereco_entrega;
                        }
                        else
                        {
                            Ge_76_00.frmGe_76_00.dts2.diversos_enderecos.Clear();
                            // When the customer has neither a type 2 nor a type 1 address, the
                            // delivery address is left empty.
                            Ge_76_00.frmGe_76_00.dts2.diversos_enderecos.Merge(sql_.RetornaDataSet("SELECT d.*, c.codigo_municipio FROM diversos_enderecos d, cidades c, estados e WHERE d.empresa_id= " +
                            Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"]) + " AND  d.tipo_endereco = 1 AND d.cidade = c.nome_cidade and trim(d.estado) = trim(e.uf) and c.estado_id = e.record_id").Tables[0]);
                            // With no type 1 row either, endereco_entrega stays empty and the
                            // assignment below still runs, so msg_CFO is cleared.
                            if (Ge_76_00.frmGe_76_00.dts2.diversos_enderecos.Rows.Count > 0)
                            endereco_entrega = Ge_76_00.frmGe_76_00.dts2.diversos_enderecos.Rows[0]["endereco"].ToString() + "," + Ge_76_00.frmGe_76_00.dts2.diversos_enderecos.Rows[0]["numero_imovel"].ToString() + " , " + Ge_76_00.frmGe_76_00.dts2.diversos_enderecos.Rows[0]["bairro"].ToString() + " , " + Ge_76_00.frmGe_76_00.dts2.diversos_enderecos.Rows[0]["cidade"].ToString() + " , " + Ge_76_00.frmGe_76_00.dts2.diversos_enderecos.Rows[0]["estado"].ToString() + " , " + Ge_76_00.frmGe_76_00.dts2.diversos_enderecos.Rows[0]["cep"].ToString();
                            Ge_76_00.frmGe_76_00.msg_CFO = endereco_entrega.Length > 126 ? endereco_entrega.Substring(0, 126) : endereco_entrega;
                        }

                        // Item codes are read only when cabeca is false and the order is not a
                        // cash-register order.
                        if ((!cabeca) & (!(bool)financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"]))
                        {
                            // Each active item moves the shared estoqueBindingSource. After the
                            // loop its Position is left on the stock row found for the last active
                            // item, not where it was before the call.
                            for (int i = 0; i < corpo.Rows.Count; i++)
                            {
                                // Items with status false are skipped entirely. The cast needs
                                // status to hold a bool, and a DBNull value throws.
                                if ((bool)corpo.Rows[i]["status"])
                                {
                                    // Moves the stock binding to the item's stock record so that
                                    // Current reads that product's cf and cf_codigo.
                                    Ge_76_00.frmGe_76_00.estoqueBindingSource.Position = Ge_76_00.frmGe_76_00.estoqueBindingSource.Find("record_id", Convert.ToInt32(corpo.Rows[i]["estoque_id"]));
                                    // cf letters A to F map to message boxes 1 to 6. A later item
                                    // with the same letter overwrites the earlier one, and other
                                    // letters are ignored.
                                    if (((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf"].ToString() == "A") Ge_76_00.frmGe_76_00.textBox_mensagem1.Text = ((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf_codigo"].ToString();
                                    else
                                    {
                                        if (((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf"].ToString() == "B") Ge_76_00.frmGe_76_00.textBox_mensagem2.Text = ((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf_codigo"].ToString();
                                        else
                                        {
                                            if (((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf"].ToString() == "C") Ge_76_00.frmGe_76_00.textBox_mensagem3.Text = ((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf_codigo"].ToString();
                                            else
                                            {
                                                if (((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf"].ToString() == "D") Ge_76_00.frmGe_76_00.textBox_mensagem4.Text = ((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf_codigo"].ToString();
                                                else
                                                {
                                                    if (((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf"].ToString() == "E") Ge_76_00.frmGe_76_00.textBox_mensagem5.Text = ((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf_codigo"].ToString();
                                                    else
                                                    {
                                                        // The letter test is an exact, case-sensitive
                                                        // comparison, so "a" or "A " matches nothing. With
                                                        // two items coded A and one coded C, message 1 ends
                                                        // with the second A item's cf_codigo and message 3
                                                        // with the C item's.
                                                        if (((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf"].ToString() == "F") Ge_76_00.frmGe_76_00.textBox_mensagem6.Text = ((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf_codigo"].ToString();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Only the first CFOP message row is used. Its description is split into
                        // 126-character pieces across adicional1 to 4. For example, 300 characters
                        // give adicional1 = 0-125, adicional2 = 126-251 and adicional3 = 252-299.
                        // Text past 504 characters is dropped.
                        if (Ge_76_00.frmGe_76_00.MensagensCFOP.Rows.Count > 0)
                        {
                            Ge_76_00.frmGe_76_00.adicional1 = (Ge_76_00.frmGe_76_00.MensagensCFOP.Rows[0]["descricao"].ToString().Length > 126 ? Ge_76_00.frmGe_76_00.MensagensCFOP.Rows[0]["descricao"].ToString().Substring(0, 126) : Ge_76_00.frmGe_76_00.MensagensCFOP.Rows[0]["descricao"].ToString());
                            // adicional2 to adicional4 are assigned only when the description is
                            // long enough to reach them. A short description therefore leaves them
                            // holding text from an earlier call, while the no-message branch below
                            // blanks all four.
                            if (Ge_76_00.frmGe_76_00.MensagensCFOP.Rows[0]["descricao"].ToString().Length > 126)
                            {
                                // Between 127 and 252 characters the rest of the text from
                                // position 126 is taken. Above 252, exactly 126 characters are
                                // taken so that adicional3 can continue at position 252.
                                Ge_76_00.frmGe_76_00.adicional2 = (Ge_76_00.frmGe_76_00.MensagensCFOP.Rows[0]["descricao"].ToString().Length > 252 ? Ge_76_00.frmGe_76_00.MensagensCFOP.Rows[0]["descricao"].ToString().Substring(126, 126) : Ge_76_00.frmGe_76_00.MensagensCFOP.Rows[0]["descricao"].ToString().Substring(126));
                                if (Ge_76_00.frmGe_76_00.MensagensCFOP.Rows[0]["descricao"].ToString().Length > 252)
                                {
                                    Ge_76_00.frmGe_76_00.adicional3 = (Ge_76_00.frmGe_76_00.MensagensCFOP.Rows[0]["descricao"].ToString().Length > 378 ? Ge_76_00.frmGe_76_00.MensagensCFOP.Rows[0]["descricao"].ToString().Substring(252, 126) : Ge_76_00.frmGe_76_00.MensagensCFOP.Rows[0]["descricao"].ToString().Substring(252));
                                }
                                // This check sits inside the >126 block, so adicional4 is filled
                                // only once adicional2 has been.
                                if (Ge_76_00.frmGe_76_00.MensagensCFOP.Rows[0]["descricao"].ToString().Length > 378)
                                {
                                    Ge_76_00.frmGe_76_00.adicional4 = (Ge_76_00.frmGe_76_00.MensagensCFOP.Rows[0]["descricao"].ToString().Length > 504 ? Ge_76_00.frmGe_76_00.MensagensCFOP.Rows[0]["descricao"].ToString().Substring(378, 126) : Ge_76_00.frmGe_76_00.MensagensCFOP.Rows[0]["descricao"].ToString().Substring(378));
                                }
                            }

                        }
                        else
                        {
                            // With no CFOP message, all four extra lines are blanked so earlier
                            // text is not carried over.
                            Ge_76_00.frmGe_76_00.adicional1 = "";
                            Ge_76_00.frmGe_76_00.adicional2 = "";
                            Ge_76_00.frmGe_76_00.adicional3 = "";
                            Ge_76_00.frmGe_76_00.adicional4 = "";
                        }
                    }
                    break;

                // Runs for every model. The order-linked message is read first, and the
                // installment lines follow only for model 1. Model 1 writes the message to
                // Ge_76_00 and the other models write it to Ge_79_00.
                case 412:
                    Mestre.classes.comandos_sql comandos_sql = new Mestre.classes.comandos_sql();

                    long numero_pedido;
                    // TryParse leaves numero_pedido at 0 when the order number is not numeric, so
                    // the query then looks for message number 0.
                    long.TryParse(Convert.ToString(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]), out numero_pedido);
                    // Looks up the message of type '7' whose numero equals the order number,
                    // scoped to this company id. Both numbers enter the SQL as integers formatted
                    // by ToString, and only the first returned row is used.
                    DataTable msg = comandos_sql.RetornaDataSet("SELECT descricao FROM mensagens WHERE empresa_id = " + empresa_id.ToString() + " and numero = " + numero_pedido.ToString() + " and tipo = '7'").Tables[0];
                    if (msg.Rows.Count > 0)
                    {
                        // The stored message is pipe-separated, and only the second segment is
                        // used. A segment containing '^' is skipped.
                        string[] msg_nfe = msg.Rows[0]["descricao"].ToString().Split('|');

                        // Split keeps empty segments, so "A|B|C" yields "B" and "A||C" yields an
                        // empty second segment. Text with no '|' gives a one-element array and
                        // nothing is written.
                        if (msg_nfe.Length > 1)
                        {
                            // A '^' anywhere in the second segment skips message 3 for both
                            // models.
                            if (!msg_nfe[1].Contains("^"))
                            {
                                // Model 1 always overwrites message 3, even with an empty segment.
                                // Other models write it only when the segment is non-empty.
                                if (modelo_nota == 1)
                                    Ge_76_00.frmGe_76_00.textBox_mensagem3.Text = msg_nfe[1].Trim();
                                else
                                    if (!string.IsNullOrEmpty(msg_nfe[1].Trim())) Ge_79_00.frmGe_79_00.textBox_mensagem3.Text = msg_nfe[1].Trim();
                            }
                        }
                    }

                    // Installment lines go only to the Ge_76_00 form. Other models keep whatever
                    // their message 4 to 6 boxes hold.
                    if (modelo_nota == 1)
                    {


                        // Installments are printed two per line: 1-2 on message 4, 3-4 on message
                        // 5, 5-6 on message 6. Row 0 is read without a count check, so at least
                        // one caixa_movimento row must exist. Rows past the sixth are not printed.
                        Ge_76_00.frmGe_76_00.textBox_mensagem4.Text = Convert.ToDouble(Ge_76_00.frmGe_76_00.dts1.caixa_movimento[0]["valor"]).ToString("n2");
                        // Value and due date use the current culture's "n2" and short date
                        // formats.
                        Ge_76_00.frmGe_76_00.textBox_mensagem4.Text = Ge_76_00.frmGe_76_00.textBox_mensagem4.Text + "  -  " + Convert.ToDateTime(Ge_76_00.frmGe_76_00.dts1.caixa_movimento[0]["vencimento"]).ToShortDateString();

                        // Each later installment is appended after five spaces to the line its
                        // pair started on. For example, with three caixa_movimento rows message 4
                        // holds rows 0 and 1 and message 5 holds row 2, while message 6 is not
                        // touched and keeps any earlier text.
                        if (Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows.Count > 1)
                        {
                            Ge_76_00.frmGe_76_00.textBox_mensagem4.Text = Ge_76_00.frmGe_76_00.textBox_mensagem4.Text + "     " + Convert.ToDouble(Ge_76_00.frmGe_76_00.dts1.caixa_movimento[1]["valor"]).ToString("n2");
                            Ge_76_00.frmGe_76_00.textBox_mensagem4.Text = Ge_76_00.frmGe_76_00.textBox_mensagem4.Text + "  -  " + Convert.ToDateTime(Ge_76_00.frmGe_76_00.dts1.caixa_movimento[1]["vencimento"]).ToShortDateString();
                        }

                        // The first installment of each pair replaces the box's text and the
                        // second appends to it. Messages 5 and 6 therefore start fresh only when
                        // their first installment exists.
                        if (Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows.Count > 2)
                        {
                            Ge_76_00.frmGe_76_00.textBox_mensagem5.Text = Convert.ToDouble(Ge_76_00.frmGe_76_00.dts1.caixa_movimento[2]["valor"]).ToString("n2");
                            Ge_76_00.frmGe_76_00.textBox_mensagem5.Text = Ge_76_00.frmGe_76_00.textBox_mensagem5.Text + "  -  " + Convert.ToDateTime(Ge_76_00.frmGe_76_00.dts1.caixa_movimento[2]["vencimento"]).ToShortDateString();
                        }

                        if (Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows.Count > 3)
                        {
                            Ge_76_00.frmGe_76_00.textBox_mensagem5.Text = Ge_76_00.frmGe_76_00.textBox_mensagem5.Text + "     " + Convert.ToDouble(Ge_76_00.frmGe_76_00.dts1.caixa_movimento[3]["valor"]).ToString("n2");
                            Ge_76_00.frmGe_76_00.textBox_mensagem5.Text = Ge_76_00.frmGe_76_00.textBox_mensagem5.Text + "  -  " + Convert.ToDateTime(Ge_76_00.frmGe_76_00.dts1.caixa_movimento[3]["vencimento"]).ToShortDateString();
                        }

                        if (Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows.Count > 4)
                        {
                            Ge_76_00.frmGe_76_00.textBox_mensagem6.Text = Convert.ToDouble(Ge_76_00.frmGe_76_00.dts1.caixa_movimento[4]["valor"]).ToString("n2");
                            Ge_76_00.frmGe_76_00.textBox_mensagem6.Text = Ge_76_00.frmGe_76_00.textBox_mensagem6.Text + "  -  " + Convert.ToDateTime(Ge_76_00.frmGe_76_00.dts1.caixa_movimento[4]["vencimento"]).ToShortDateString();
                        }

                        if (Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows.Count > 5)
                        {
                            Ge_76_00.frmGe_76_00.textBox_mensagem6.Text = Ge_76_00.frmGe_76_00.textBox_mensagem6.Text + "     " + Convert.ToDouble(Ge_76_00.frmGe_76_00.dts1.caixa_movimento[5]["valor"]).ToString("n2");
                            Ge_76_00.frmGe_76_00.textBox_mensagem6.Text = Ge_76_00.frmGe_76_00.textBox_mensagem6.Text + "  -  " + Convert.ToDateTime(Ge_76_00.frmGe_76_00.dts1.caixa_movimento[5]["vencimento"]).ToShortDateString();
                        }
                    }
                    break;

                // Model 1 only, written to Ge_76_00. Unlike 3424 there is no delivery address, no
                // CFOP message split and no caixa check, so items are read whenever cabeca is
                // false.
                case 46:
                    if (modelo_nota == 1)
                    {
                        // This company uses plain installment numbers 1 to 6, with no
                        // invoice-number prefix.
                        Ge_76_00.frmGe_76_00.numero_duplicata_A = "1";
                        Ge_76_00.frmGe_76_00.numero_duplicata_B = "2";
                        Ge_76_00.frmGe_76_00.numero_duplicata_C = "3";
                        Ge_76_00.frmGe_76_00.numero_duplicata_D = "4";
                        Ge_76_00.frmGe_76_00.numero_duplicata_E = "5";
                        Ge_76_00.frmGe_76_00.numero_duplicata_F = "6";

                        if (!cabeca)
                        {
                            for (int i = 0; i < corpo.Rows.Count; i++)
                            {
                                if ((bool)corpo.Rows[i]["status"])
                                {
                                    // Find locates the stock row whose record_id equals the item's
                                    // estoque_id, so each active item must carry a value that
                                    // Convert.ToInt32 accepts.
                                    Ge_76_00.frmGe_76_00.estoqueBindingSource.Position = Ge_76_00.frmGe_76_00.estoqueBindingSource.Find("record_id", Convert.ToInt32(corpo.Rows[i]["estoque_id"]));
                                    // cf letters A to D go to adicional1 to 4 and E goes to
                                    // message 7. Later items with the same letter overwrite
                                    // earlier ones.
                                    if (((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf"].ToString() == "A") Ge_76_00.frmGe_76_00.adicional1 = ((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf_codigo"].ToString();
                                    else
                                    {
                                        if (((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf"].ToString() == "B") Ge_76_00.frmGe_76_00.adicional2 = ((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf_codigo"].ToString();
                                        else
                                        {
                                            if (((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf"].ToString() == "C") Ge_76_00.frmGe_76_00.adicional3 = ((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf_codigo"].ToString();
                                            else
                                            {
                                                if (((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf"].ToString() == "D") Ge_76_00.frmGe_76_00.adicional4 = ((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf_codigo"].ToString();
                                                else
                                                {
                                                    // Letter F and any other value are ignored here.
                                                    // Message 7 is the only message box this company
                                                    // writes. The adicional fields are not cleared
                                                    // first, so a letter missing from the current items
                                                    // keeps its previous value.
                                                    if (((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf"].ToString() == "E") Ge_76_00.frmGe_76_00.textBox_mensagem7.Text = ((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf_codigo"].ToString();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;

                // The comparison with the formulario field is exact and case-sensitive. When this
                // is called from any other form, nothing happens for this company.
                case 9048:
                    // Runs only when called from the Ge_76_00 form. The seller name is copied from
                    // the order screen's seller combo.
                    if (formulario == "Ge_76_00") Ge_76_00.frmGe_76_00.adicional1 = financeiro.Ge_23_23.ge_23_00.cb_vendedores.Text;
                    break;

                case 10718:
                    // Copies the seller the same way as 9048, but keyed on modelo_nota instead of
                    // formulario. Other models leave adicional1 as it was.
                    if (modelo_nota == 1) Ge_76_00.frmGe_76_00.adicional1 = financeiro.Ge_23_23.ge_23_00.cb_vendedores.Text;
                    break;

                // For company 83 the manual ST value is the sum of two header totals. For example,
                // V_Icms_s_cabeca 50 and total_ipi_cabeca 20 give 70. Both class fields must
                // already hold this invoice's totals.
                case 83:
                    if ((bool)financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"] && Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                    }
                    else
                    {
                    }
                    // Set on both paths of the guard above: ICMS ST plus IPI from the header.
                    Ge_79_00.frmGe_79_00.valor_icms_s_manual = V_Icms_s_cabeca + total_ipi_cabeca;
                    break;



                // Company 11818 writes the Simples credit sentence only for CFOPs 5101, 6101, 5102
                // and 6102. Any other CFOP leaves messages 3 to 6 unchanged.
                case 11818:
                    if ((bool)financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"] && Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                    }
                    else
                    {
                        if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5101" ||
                            Ge_79_00.frmGe_79_00.masked_cfo.Text == "6101" ||
                            Ge_79_00.frmGe_79_00.masked_cfo.Text == "5102" ||
                            Ge_79_00.frmGe_79_00.masked_cfo.Text == "6102")
                        {
                            Ge_79_00.frmGe_79_00.textBox_mensagem3.Text = "Permite o aproveitamento do crédito do ICMS no valor de R$ ".ToUpper() + Math.Round((Convert.ToDouble(total_mercadoria)) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100), 2).ToString("n2");
                            // ToUpper binds only to the literal after the rate, so "correspondente
                            // a alíquota de" stays lower case.
                            Ge_79_00.frmGe_79_00.textBox_mensagem4.Text = "correspondente a alíquota de " + Ge_79_00.frmGe_79_00.masked_percentualICMS.Text + "%, nos termos do artigo 23 da LC 123/2006".ToUpper();
                            // Messages 5 and 6 continue each other. Message 6 begins with a comma
                            // so that the two boxes read as one sentence.
                            Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = "Documento emitido por empresa ME ou EPP, optante pelo simples nacional".ToUpper();
                            Ge_79_00.frmGe_79_00.textBox_mensagem6.Text = ", não gera direito a crédito fiscal do ICMS, IPI e ISS".ToUpper();
                        }
                    }
                    break;

                // Company 10084 does two independent things: delivery address lines when delivery
                // is ticked, and a credit line for CFOPs 5101, 6101 and 5201. Either, both or
                // neither may apply on one call.
                case 10084:
                    if ((bool)financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"] && Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                    }
                    else
                    {
                        // The delivery address from the form's labels fills messages 2 to 4 only
                        // when delivery is ticked.
                        if (Ge_79_00.frmGe_79_00.checkBox_entrega.Checked)
                        {
                            // Messages 2 to 4 come from the form's delivery labels, so an empty
                            // complemento leaves a trailing space on message 3. When delivery is
                            // not ticked, these boxes keep their earlier text.
                            Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "ENDEREÇO DO LOCAL DE ENTREGA: ";
                            Ge_79_00.frmGe_79_00.textBox_mensagem3.Text = Ge_79_00.frmGe_79_00.label_entrega_rua.Text + " " + Ge_79_00.frmGe_79_00.label_entrega_complemento.Text;
                            Ge_79_00.frmGe_79_00.textBox_mensagem4.Text = Ge_79_00.frmGe_79_00.label_entrega_bairro.Text + " " + Ge_79_00.frmGe_79_00.label_entrega_cidade.Text;
                        }
                        if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5101" ||
                            Ge_79_00.frmGe_79_00.masked_cfo.Text == "6101" ||
                            Ge_79_00.frmGe_79_00.masked_cfo.Text == "5201")
                        {
                            // Here the discount is taken off before applying the rate. For
                            // example, (1000 - 100) × 4 / 100 = 36,00.
                            Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = "Permite o aproveitamento do crédito do ICMS no valor de R$ ".ToUpper() + Math.Round((Convert.ToDouble(total_mercadoria) - Convert.ToDouble(Ge_79_00.frmGe_79_00.valor_desconto)) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100), 2).ToString("n2");
                            Ge_79_00.frmGe_79_00.textBox_mensagem6.Text = "correspondente a alíquota de " + Ge_79_00.frmGe_79_00.masked_percentualICMS.Text + "%, nos termos do artigo 23 da LC 123".ToUpper();
                        }
                    }
                    break;

                // For CFOPs 5102 and 6102, company 36 puts all four Simples lines in messages 3 to
                // 6. Any other CFOP gets only the two Simples notices, moved down to messages 5
                // and 6.
                case 36:
                    if ((bool)financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"] && Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                    }
                    else
                    {
                        if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5102" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6102")
                        {
                            Ge_79_00.frmGe_79_00.textBox_mensagem3.Text = "I-Documento Emitido por ME ou EPP optante pelo Simples Nacional".ToUpper();
                            Ge_79_00.frmGe_79_00.textBox_mensagem4.Text = "II-Não Gera direito a crédito Fiscal de ICMS, ISS e IPI".ToUpper();
                            // The base is the full goods total with no discount taken off, unlike
                            // company 10084.
                            Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = "Permite o aproveitamento do crédito do ICMS no valor de R$ ".ToUpper() + Math.Round((Convert.ToDouble(total_mercadoria)) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100), 2).ToString("n2");
                            Ge_79_00.frmGe_79_00.textBox_mensagem6.Text = "correspondente a alíquota de " + Ge_79_00.frmGe_79_00.masked_percentualICMS.Text + "%, nos termos do artigo 23 da LC 123/2006".ToUpper();
                        }
                        else
                        {
                            // When the CFOP is not 5102/6102, a Simples line left in message 4 is
                            // cleared before messages 5 and 6 are rewritten, so the same text does
                            // not appear twice.
                            if (Ge_79_00.frmGe_79_00.textBox_mensagem4.Text == "I-Documento Emitido por ME ou EPP optante pelo Simples Nacional".ToUpper())
                                Ge_79_00.frmGe_79_00.textBox_mensagem4.Text = "";
                            // In this branch messages 5 and 6 always end with the two notices,
                            // which replace any earlier credit line there.
                            Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = "I-Documento Emitido por ME ou EPP optante pelo Simples Nacional".ToUpper();
                            Ge_79_00.frmGe_79_00.textBox_mensagem6.Text = "II-Não Gera direito a crédito Fiscal de ICMS, ISS e IPI".ToUpper();
                        }
                    }
                    break;


                case 275:

                    if ((bool)financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"] && Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                    }
                    else
                    {
                        if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5102" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6102")
                        {
                            Ge_79_00.frmGe_79_00.textBox_mensagem4.Text = "I-Documento Emitido por ME ou EPP optante pelo Simples Nacional".ToUpper();
                            Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = "Permite o aproveitamento do crédito do ICMS no valor de R$ ".ToUpper() + Math.Round((Convert.ToDouble(total_mercadoria)) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100), 2).ToString("n2");
                            Ge_79_00.frmGe_79_00.textBox_mensagem6.Text = "correspondente a alíquota de " + Ge_79_00.frmGe_79_00.masked_percentualICMS.Text + "%, nos termos do artigo 23 da LC 123/2006".ToUpper();
                        }
                        else
                        {
                            if (Ge_79_00.frmGe_79_00.textBox_mensagem4.Text == "I-Documento Emitido por ME ou EPP optante pelo Simples Nacional".ToUpper())
                                Ge_79_00.frmGe_79_00.textBox_mensagem4.Text = "";
                            Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = "I-Documento Emitido por ME ou EPP optante pelo Simples Nacional".ToUpper();
                            Ge_79_00.frmGe_79_00.textBox_mensagem6.Text = "II-Não Gera direito a crédito Fiscal de ICMS, ISS e IPI".ToUpper();
                        }
                    }
                    break;

                // Company 80 builds its credit base from the items instead of total_mercadoria,
                // and its second notice names only ISS and IPI.
                case 80:
                    if ((bool)financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"] && Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                    }
                    else
                    {
                        double total_cfop_5102 = 0;
                        for (int i = 0; i < corpo.Rows.Count; i++)
                        {
                            // Sums every item with CFOP 5102/6102, whatever its status. Only that
                            // subtotal, not the whole goods total, is the base for the credit on
                            // line 470.
                            if (corpo.Rows[i]["cfo"].ToString() == "5102" || corpo.Rows[i]["cfo"].ToString() == "6102") total_cfop_5102 = total_cfop_5102 + Convert.ToDouble(corpo.Rows[i]["total"].ToString());
                        }
                        // The branch is still chosen by the form's CFOP. An invoice whose header
                        // CFOP is not 5102/6102 gets the notices in messages 5 and 6 even when
                        // some items are 5102.
                        if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5102" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6102")
                        {
                            Ge_79_00.frmGe_79_00.textBox_mensagem3.Text = "I-Documento Emitido por ME ou EPP optante pelo Simples Nacional".ToUpper();
                            Ge_79_00.frmGe_79_00.textBox_mensagem4.Text = "II-Não Gera direito a crédito Fiscal de ISS e IPI".ToUpper();
                            // For example, items of 300 under 5102 and 200 under 5405 at rate 2
                            // give 300 × 2 / 100 = 6.00, and the 200 is left out. Each item total
                            // is parsed from its string form with the current culture.
                            Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = "Permite o aproveitamento do crédito do ICMS no valor de R$ ".ToUpper() + Math.Round((Convert.ToDouble(total_cfop_5102)) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100), 2).ToString("n2");
                            Ge_79_00.frmGe_79_00.textBox_mensagem6.Text = "correspondente a alíquota de " + Ge_79_00.frmGe_79_00.masked_percentualICMS.Text + "%, nos termos do artigo 23 da LC 123/2006".ToUpper();
                        }
                        else
                        {
                            // Clears Simples lines left in messages 3 and 4 from an earlier
                            // 5102/6102 run before writing them again in 5 and 6.
                            if (Ge_79_00.frmGe_79_00.textBox_mensagem3.Text == "I-Documento Emitido por ME ou EPP optante pelo Simples Nacional".ToUpper())
                                Ge_79_00.frmGe_79_00.textBox_mensagem3.Text = "";
                            // This notice wording differs from the one companies 36, 275 and 127
                            // check, so each company clears only its own text.
                            if (Ge_79_00.frmGe_79_00.textBox_mensagem4.Text == "II-Não Gera direito a crédito Fiscal de ISS e IPI".ToUpper())
                                Ge_79_00.frmGe_79_00.textBox_mensagem4.Text = "";
                            Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = "I-Documento Emitido por ME ou EPP optante pelo Simples Nacional".ToUpper();
                            Ge_79_00.frmGe_79_00.textBox_mensagem6.Text = "II-Não Gera direito a crédito Fiscal de ISS e IPI".ToUpper();
                        }
                    }
                    break;

                // Company 39 numbers the credit line "III". In the 5102/6102 branch its second
                // notice names only IPI, while the else branch uses the ICMS, ISS and IPI wording.
                case 39:
                    if ((bool)financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"] && Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                    }
                    else
                    {
                        if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5102" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6102")
                        {
                            Ge_79_00.frmGe_79_00.textBox_mensagem3.Text = "I-Documento Emitido por ME ou EPP optante pelo Simples Nacional".ToUpper();
                            Ge_79_00.frmGe_79_00.textBox_mensagem4.Text = "II-Não Gera direito a Crédito Fiscal de IPI".ToUpper();
                            Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = "III - Permite o aproveitamento do crédito do ICMS no valor de R$ ".ToUpper() + Math.Round((Convert.ToDouble(total_mercadoria)) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100), 2).ToString("n2");
                            Ge_79_00.frmGe_79_00.textBox_mensagem6.Text = "correspondente a alíquota de " + Ge_79_00.frmGe_79_00.masked_percentualICMS.Text + "%, nos termos do artigo 23 da LC 123".ToUpper();
                        }
                        else
                        {
                            if (Ge_79_00.frmGe_79_00.textBox_mensagem4.Text == "I-Documento Emitido por ME ou EPP optante pelo Simples Nacional".ToUpper())
                                Ge_79_00.frmGe_79_00.textBox_mensagem4.Text = "";
                            Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = "I-Documento Emitido por ME ou EPP optante pelo Simples Nacional".ToUpper();
                            Ge_79_00.frmGe_79_00.textBox_mensagem6.Text = "II-Não Gera direito a crédito Fiscal de ICMS, ISS e IPI".ToUpper();
                        }

                    }

                    break;

                // Both branches end with the same two notices in messages 5 and 6, and the else
                // branch also blanks message 4 when it holds line I. This company writes no credit
                // amount.
                case 127:
                    if ((bool)financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"] && Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                    }
                    else
                    {
                        if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5102" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6102")
                        {
                            Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = "I-Documento Emitido por ME ou EPP optante pelo Simples Nacional".ToUpper();
                            Ge_79_00.frmGe_79_00.textBox_mensagem6.Text = "II-Não Gera direito a crédito Fiscal de ICMS, ISS e IPI".ToUpper();
                        }
                        else
                        {
                            if (Ge_79_00.frmGe_79_00.textBox_mensagem4.Text == "I-Documento Emitido por ME ou EPP optante pelo Simples Nacional".ToUpper())
                                Ge_79_00.frmGe_79_00.textBox_mensagem4.Text = "";
                            Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = "I-Documento Emitido por ME ou EPP optante pelo Simples Nacional".ToUpper();
                            Ge_79_00.frmGe_79_00.textBox_mensagem6.Text = "II-Não Gera direito a crédito Fiscal de ICMS, ISS e IPI".ToUpper();
                        }
                    }
                    break;

                // Company 10081 writes delivery lines the same way as 10084. Its credit, based on
                // the full goods total, goes into valor_especifico1 and valor_especifico2 instead
                // of a message box.
                case 10081:
                    if ((bool)financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"] && Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                    }
                    else
                    {
                        if (Ge_79_00.frmGe_79_00.checkBox_entrega.Checked)
                        {
                            Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "ENDEREÇO DO LOCAL DE ENTREGA: ";
                            Ge_79_00.frmGe_79_00.textBox_mensagem3.Text = Ge_79_00.frmGe_79_00.label_entrega_rua.Text + " " + Ge_79_00.frmGe_79_00.label_entrega_complemento.Text;
                            Ge_79_00.frmGe_79_00.textBox_mensagem4.Text = Ge_79_00.frmGe_79_00.label_entrega_bairro.Text + " " + Ge_79_00.frmGe_79_00.label_entrega_cidade.Text;
                        }
                        // Removing the mask's '_' and ',' makes an unfilled percentage mask count
                        // as empty. The credit values are then left unchanged.
                        if (!string.IsNullOrEmpty(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text.Replace("_", "").Replace(",", "").Trim()))
                        {
                            // valor_especifico1 holds the formatted credit amount and
                            // valor_especifico2 holds the rate with a trailing "% ".
                            valor_especifico1 = Math.Round((Convert.ToDouble(total_mercadoria)) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100), 2).ToString("n2");
                            // For example, with a culture whose decimal separator is a comma, rate
                            // "4,00" and total 1000 give valor_especifico1 "40,00" and
                            // valor_especifico2 "4,00% ".
                            valor_especifico2 = Ge_79_00.frmGe_79_00.masked_percentualICMS.Text + "% ";
                        }
                    }
                    break;


                // Company 636 always writes to Ge_76_00, whatever the model, and rebuilds the
                // invoice totals from the item codes. The sums start at zero on each call, so no
                // total carries over between invoices.
                case 636:
                    Mestre.classes.gera_valor_extenso gerador_extenso = new Mestre.classes.gera_valor_extenso();

                    // The invoice number is stored unpadded, so 123 gives "123".
                    Ge_76_00.frmGe_76_00.adicional1 = Ge_76_00.frmGe_76_00.numero_nota.ToString();
                    // Locals declared in one switch section are in scope for the whole switch,
                    // which is why case 1233 reuses these names without declaring them. C#
                    // definite assignment does not carry across cases, so 1233 must assign each
                    // one before reading it.
                    double total_especifico = 0;
                    double desconto = 0;
                    double beneficiamento = 0;
                    Boolean entra_no_especifico = false;
                    // Each item falls in exactly one bucket. A code starting with "DESC" is a
                    // discount, a code starting with "BEN" is beneficiamento, and anything else is
                    // a regular item. The length checks stop Substring from throwing on short
                    // codes.
                    for (int i = 0; i < corpo.Rows.Count; i++)
                    {
                        // The prefix tests are exact and case-sensitive, so "desc10" counts as a
                        // regular item. A four-character code "DESC" is still a discount, since
                        // Length > 3 allows exactly four characters.
                        if (corpo.Rows[i]["codigo"].ToString().Length > 3)
                        {
                            if (corpo.Rows[i]["codigo"].ToString().Substring(0, 4) == "DESC")
                            {
                                desconto = desconto + Convert.ToDouble(corpo.Rows[i]["total"]);
                                entra_no_especifico = true;
                            }
                            else
                                entra_no_especifico = false;
                        }
                        else
                            entra_no_especifico = false;

                        // Reached only for codes that are not DESC. A code like "DESCBEN"
                        // therefore counts as a discount and never as beneficiamento.
                        if (!entra_no_especifico)
                        {
                            if (corpo.Rows[i]["codigo"].ToString().Length > 2)
                            {
                                // Any code beginning with BEN, such as "BENEF", is beneficiamento,
                                // and the three-character code "BEN" qualifies too.
                                if (corpo.Rows[i]["codigo"].ToString().Substring(0, 3) == "BEN")
                                {
                                    beneficiamento = beneficiamento + Convert.ToDouble(corpo.Rows[i]["total"]);
                                    entra_no_especifico = true;
                                }
                                else
                                    entra_no_especifico = false;
                            }
                            else
                                entra_no_especifico = false;
                        }

                        // At this point the flag is true only for DESC or BEN rows, so each row
                        // adds to exactly one sum.
                        if (!entra_no_especifico)
                            total_especifico = total_especifico + Convert.ToDouble(corpo.Rows[i]["total"]);
                    }
                    // Beneficiamento is also reported on its own. For example, items 100, BEN 20
                    // and DESC 10 give total_original = 100 + 20 - 10 = 110.
                    total_itens_especificos = beneficiamento;
                    Ge_76_00.frmGe_76_00.total_original = total_especifico + beneficiamento - desconto;
                    // The service total mirrors the form's total_original.
                    total_servico = Ge_76_00.frmGe_76_00.total_original;
                    break;

                // Every local here was declared in the 636 section. Each is reset to zero so that
                // this call's totals start from nothing.
                case 1233:
                    gerador_extenso = new Mestre.classes.gera_valor_extenso();

                    Ge_76_00.frmGe_76_00.adicional1 = Ge_76_00.frmGe_76_00.numero_nota.ToString();
                    total_especifico = 0;
                    desconto = 0;
                    beneficiamento = 0;
                    entra_no_especifico = false;
                    // Same bucketing as company 636: DESC is subtracted, BEN is kept apart and the
                    // rest is summed.
                    for (int i = 0; i < corpo.Rows.Count; i++)
                    {
                        if (corpo.Rows[i]["codigo"].ToString().Length > 3)
                        {
                            if (corpo.Rows[i]["codigo"].ToString().Substring(0, 4) == "DESC")
                            {
                                desconto = desconto + Convert.ToDouble(corpo.Rows[i]["total"]);
                                entra_no_especifico = true;
                            }
                            else
                                entra_no_especifico = false;
                        }
                        else
                            entra_no_especifico = false;

                        if (!entra_no_especifico)
                        {
                            if (corpo.Rows[i]["codigo"].ToString().Length > 2)
                            {
                                if (corpo.Rows[i]["codigo"].ToString().Substring(0, 3) == "BEN")
                                {
                                    beneficiamento = beneficiamento + Convert.ToDouble(corpo.Rows[i]["total"]);
                                    entra_no_especifico = true;
                                }
                                else
                                    entra_no_especifico = false;
                            }
                            else
                                entra_no_especifico = false;
                        }

                        if (!entra_no_especifico)
                            total_especifico = total_especifico + Convert.ToDouble(corpo.Rows[i]["total"]);
                    }
                    // As in 636, total_itens_especificos gets only the beneficiamento sum and
                    // total_servico copies total_original.
                    total_itens_especificos = beneficiamento;
                    Ge_76_00.frmGe_76_00.total_original = total_especifico + beneficiamento - desconto;
                    total_servico = Ge_76_00.frmGe_76_00.total_original;
                    break;

                // Same shape as company 991 with a different customer document, but
                // entra_especificos is not changed here.
                case 10892:
                    if ((bool)financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"] && Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                        if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5949" & Ge_79_00.frmGe_79_00.cnpj_cpf_cliente == "46711974000265") Ge_79_00.frmGe_79_00.nome_cliente = "CESTA BASICA: EMITIDA NOS TERMOS DO ART.456 RICMS";
                    }
                    else
                    {
                        if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5949" & Ge_79_00.frmGe_79_00.cnpj_cpf_cliente == "46711974000265")
                        {
                            Ge_79_00.frmGe_79_00.nome_cliente = "CESTA BASICA: EMITIDA NOS TERMOS DO ART.456 RICMS";
                        }
                        else
                        {
                            if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "1352" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "2352") Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "SUBSTITUICAO TRIBUTARIA ARTIGO 317-A DO RICMS";
                            else
                            {
                                if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "6101")
                                {
                                    Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "Base de cálculo reduzida em 60% conforme convênio do ICMS 100/97 prorrogado".ToUpper();
                                    Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "para 30/04/2020 conforme convenio 28/19 de 09/04/2019".ToUpper();
                                }
                                else
                                {
                                    if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5101")
                                    {
                                        Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "Isento do ICMS decreto 45.490 de 30/11/2000 Livro VI Anexo I, artigo 41".ToUpper();
                                        Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "Inciso VIII, convênio 100/97 prorrogado para 30/04/2020 conforme convenio 28/19 de 09/04/2019";
                                    }
                                }
                            }
                        }
                    }
                    break;

                // Writes to Ge_76_00 for every model. The comparison is an exact string match, so
                // a document stored with punctuation counts as not listed and gets the line.
                case 43199:
                    // The FUNDO RURAL line is added for every customer document except the three
                    // listed.
                    if (Ge_76_00.frmGe_76_00.cnpj_cpf_cliente.ToString() != "71322150003185" && Ge_76_00.frmGe_76_00.cnpj_cpf_cliente.ToString() != "71322150004408" && Ge_76_00.frmGe_76_00.cnpj_cpf_cliente.ToString() != "71322150004580")
                        Ge_76_00.frmGe_76_00.textBox_mensagem1.Text = "FUNDO RURAL 2,3%";
                    break;

                case 9:
                    // The credit base is only the items with CFOP 5102/6102, regardless of item
                    // status.
                    Double total_do_cfop = 0;
                    for (int i = 0; i < corpo.Rows.Count; i++)
                    {
                        if (corpo.Rows[i]["cfo"].ToString() == "5102" || corpo.Rows[i]["cfo"].ToString() == "6102")
                        {
                            total_do_cfop = total_do_cfop + Convert.ToDouble(corpo.Rows[i]["total"]);
                        }
                    }
                    // For example, items of 500 under 5102 and 250 under 6102 at rate 3 give (500
                    // + 250) × 3 / 100 = 22.50 in valor_especifico1. The rate is read from
                    // Ge_79_00 whatever the model.
                    if (!string.IsNullOrEmpty(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text.Replace("_", "").Replace(",", "").Trim()))
                    {
                        valor_especifico1 = Math.Round((Convert.ToDouble(total_do_cfop)) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100), 2).ToString("n2");
                        valor_especifico2 = Ge_79_00.frmGe_79_00.masked_percentualICMS.Text + "% ";
                    }
                    break;
                // Company 253 reads its items from the Ge_79_00 form's nota_item table rather than
                // from corpo, and writes the joined FCI codes into messages 4 to 7.
                case 253:
                    List<string> fci = new List<string>();

                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        // Blank FCI codes are skipped. Codes are trimmed and kept in item order,
                        // duplicates included.
                        if (!string.IsNullOrEmpty(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["fci"].ToString())) fci.Add(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["fci"].ToString().Trim());
                    }
                    // When no item has a code, nothing is written and earlier FCI text stays in
                    // the boxes.
                    if (fci.Count > 0)
                    {
                        // Each code after the first adds two characters for the ", " separator, so
                        // the length limits below count separators too. For example, codes "AB"
                        // and "CD" join to "AB, CD", which is 6 characters.
                        string fci_final = string.Join(", ", fci);
                        // The joined codes are split into 80-character lines. For example, 100
                        // characters give message 5 = "FCI: " + chars 0-79 and message 6 = chars
                        // 80-99. At 160 or more characters the text starts at message 4, and at
                        // 240 or more it runs into message 7.
                        if (fci_final.ToString().Length < 80)
                        {
                            // Below 80 characters only message 5 is written, and messages 4, 6 and
                            // 7 keep their earlier text. The "FCI: " prefix is not part of the
                            // 80-character count.
                            Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = "FCI: " + fci_final.ToString();
                        }
                        else if (fci_final.ToString().Length < 160)
                        {
                            // tamanho is the remainder after the full 80-character lines, so
                            // Substring never runs past the end.
                            int tamanho = fci_final.ToString().Length - 80;
                            Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = "FCI: " + fci_final.ToString().Substring(0, 80);
                            Ge_79_00.frmGe_79_00.textBox_mensagem6.Text = fci_final.ToString().Substring(80, tamanho);
                        }
                        else if (fci_final.ToString().Length < 240)
                        {
                            // In this range the text starts at message 4, and message 7 is not
                            // written.
                            int tamanho = fci_final.ToString().Length - 160;
                            Ge_79_00.frmGe_79_00.textBox_mensagem4.Text = "FCI: " + fci_final.ToString().Substring(0, 80);
                            Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = fci_final.ToString().Substring(80, 80);
                            Ge_79_00.frmGe_79_00.textBox_mensagem6.Text = fci_final.ToString().Substring(160, tamanho);
                        }
                        else
                        {
                            // Math.Min caps the fourth line at 80 characters. With 400 characters,
                            // message 7 gets characters 240 to 319 and the last 80 are not shown.
                            int tamanho = Math.Min(fci_final.ToString().Length - 240, 80);
                            Ge_79_00.frmGe_79_00.textBox_mensagem4.Text = "FCI: " + fci_final.ToString().Substring(0, 80);
                            Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = fci_final.ToString().Substring(80, 80);
                            Ge_79_00.frmGe_79_00.textBox_mensagem6.Text = fci_final.ToString().Substring(160, 80);
                            Ge_79_00.frmGe_79_00.textBox_mensagem7.Text = fci_final.ToString().Substring(240, tamanho);
                        }
                    }
                    break;
                // Reached for every company id not listed above. The rate is read from the
                // Ge_79_00 form and the total from the class field, even when the invoice uses
                // model 1.
                default:
                    // Companies without their own case get only the credit amount from the goods
                    // total, and only when a rate is filled in.
                    if (!string.IsNullOrEmpty(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text.Replace("_", "").Replace(",", "").Trim()))
                    {
                        // For example, with a culture whose decimal separator is a comma, total
                        // 2500 and rate "1,25" give 31,25 in valor_especifico1 and "1,25% " in
                        // valor_especifico2.
                        valor_especifico1 = Math.Round((Convert.ToDouble(total_mercadoria)) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100), 2).ToString("n2");
                        valor_especifico2 = Ge_79_00.frmGe_79_00.masked_percentualICMS.Text + "% ";
                    }
                    break;
            }
        }
    }
}
