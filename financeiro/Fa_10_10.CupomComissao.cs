/*
 * Drives a fiscal printer through a file exchange and records sales commissions for the open
 * order. Each printer command is written to C:\ACBrMonitor\ENT.txt after the previous reply file
 * is deleted. arquivo_retorno then polls SAI.txt for the answer: it returns null when the reply
 * contains ERRO: and an empty string when no reply appears. imprimeCupom sends the commands in the
 * order the printer needs them (check, open, one sale per item, subtotal, payments, close), and a
 * failure after the items were sent calls cancela_cupom. After a successful print, the continue
 * button reads the receipt number and stores it on the order. CriaComissaoTitulos turns each
 * seller's commission into paired ledger rows and payable titles in the in-memory datasets, while
 * CriaComissaoSemTitulos only recomputes commission totals.
 */
using utilitarios = padrao.utilitarios;
using Mestre;
using Mestre.classes;
using Meus_Controles;
using Npgsql;
using nota;
using padrao;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace financeiro
{
    public partial class Fa_10_10 : Form_pai2
    {
        /// <summary>
        /// Reports success only through the imprimiu field, which is true only when every step up
        /// to FechaCupom was sent and each checked step got a reply. Each step waits for its own
        /// reply before the next command is written, so the file exchange never holds two pending
        /// commands.
        /// </summary>
        private void imprimeCupom(string CPF, string Nome, string Endereco)
        {
            // Reset first so that a skipped printer check or any failed step leaves the flag false
            // for the caller.
            imprimiu = false;
            if (verifica_impressora())
            {
                //Formas pagamento
                carrega_formas_pagamento();
                //Caso de erro no Envio do CPF
                bool erro = false;
                string xml = txt_consumidor_cnpj_cpf.Text.Trim('_');
                string cmd_itens = "";
                // Clears both exchange files before the first command so an old reply cannot be
                // read as the answer to a new one.
                delete_arquivo_entrada();
                delete_arquivo_retorno();
                // VerificaCupom returns true on a problem, so the receipt is opened only when the
                // printer says it can open one.
                if (!VerificaCupom())
                {
                    delete_arquivo_entrada();
                    delete_arquivo_retorno();
                    TextWriter arquivo_entrada = new StreamWriter("C:\\ACBrMonitor\\\\ENT.txt");
                    arquivo_entrada.WriteLine("ECF.AbreCupom(" + CPF + "," + Nome + "," + Endereco + ")");
                    arquivo_entrada.Close();

                    // Polls every 1 s. An empty result means no reply within 99 polls or a reply
                    // with ERRO:, and then nothing further is sent, not even a cancel.
                    if (!string.IsNullOrEmpty(arquivo_retorno(1000)))
                    {
                        // One VendeItem command per order item, each written to a fresh ENT.txt
                        // and confirmed before the next. erro stops the loop at the first
                        // unanswered item.
                        for (int i = 0; i < dt_pedido_item.Rows.Count; i++)
                        {
                            if (!erro)
                            {
                                delete_arquivo_entrada();
                                delete_arquivo_retorno();
                                TextWriter arquivo_entrada1 = new StreamWriter("C:\\ACBrMonitor\\\\ENT.txt");
                                cmd_itens = "ECF.VendeItem(";
                                // Code and description are stripped of accents before being quoted
                                // into the command.
                                cmd_itens = cmd_itens + "\"" + utilitarios.RemoverAcentos(dt_pedido_item.Rows[i]["codigo"].ToString().Trim()) + "\",";
                                cmd_itens = cmd_itens + "\"" + utilitarios.RemoverAcentos(dt_pedido_item.Rows[i]["produto"].ToString().Trim()) + "\",";
                                // Without an aliquota code the item's ICMS value is sent as a
                                // number with two decimals. For example, 18 formats as 18,00 in a
                                // comma-decimal culture and is sent as 18.00.
                                if (string.IsNullOrEmpty(dt_pedido_item.Rows[i]["aliquota"].ToString().Trim()))
                                    cmd_itens = cmd_itens + "\"" + Convert.ToDouble(dt_pedido_item.Rows[i]["icmsv"]).ToString("#0.00").Replace(',', '.') + "\",";
                                else
                                    cmd_itens = cmd_itens + "\"" + dt_pedido_item.Rows[i]["aliquota"].ToString().Trim() + "\",";
                                // Assumes the current culture uses a comma decimal separator. For
                                // example, 2,5 formats as 2,500 and is sent as 2.500. Under a
                                // dot-decimal culture the dot removal would turn 2.500 into 2500.
                                cmd_itens = cmd_itens + Convert.ToDouble(dt_pedido_item.Rows[i]["quantidade"]).ToString("###0.000").Replace(".", "").Replace(',', '.') + ",";
                                cmd_itens = cmd_itens + Convert.ToDouble(dt_pedido_item.Rows[i]["unitario"]).ToString("####0.00").Replace(".", "").Replace(',', '.') + ",";
                                // The extra comma leaves one positional argument empty between the
                                // unit price and the unit.
                                cmd_itens = cmd_itens + ",";
                                cmd_itens = cmd_itens + "\"" + utilitarios.RemoverAcentos(dt_pedido_item.Rows[i]["unidade"].ToString()) + "\"";
                                cmd_itens = cmd_itens + ")";
                                arquivo_entrada1.WriteLine(cmd_itens);
                                arquivo_entrada1.Close();
                                // Items are confirmed with 0.5 s polls. A missing or ERRO: reply
                                // sets erro and leaves the loop, which leads to cancela_cupom
                                // below.
                                if (string.IsNullOrEmpty(arquivo_retorno(500)))
                                {
                                    erro = true;
                                    break;
                                }
                            }
                            else
                            {
                                cancela_cupom();
                            }
                        }
                        if (!erro)
                        {
                            string lblDescontoDv = null;
                            delete_arquivo_entrada();
                            delete_arquivo_retorno();
                            TextWriter arquivo_entrada2 = new StreamWriter("C:\\ACBrMonitor\\\\ENT.txt");
                            // double.Parse uses the current culture, so lblDesconto must hold a
                            // number in that format. For example, 5,00 is sent as
                            // SubtotalizaCupom(-5.00). With no discount lblDescontoDv stays null
                            // and the command carries only the minus sign.
                            if (double.Parse(lblDesconto.Text.Trim()) > 0)
                            {
                                lblDescontoDv = lblDesconto.Text.Trim().Replace(",", ".");
                            }
                            arquivo_entrada2.WriteLine("ECF.SubtotalizaCupom(-" + lblDescontoDv + ")");
                            arquivo_entrada2.Close();
                            // Only a replied subtotal lets payments be sent; otherwise the receipt
                            // is cancelled.
                            if (!string.IsNullOrEmpty(arquivo_retorno(2000))) 	//	2 segundos
                            {
                                string tit = "0";
                                delete_arquivo_entrada();
                                delete_arquivo_retorno();
                                TextWriter arquivo_entrada3 = new StreamWriter("C:\\ACBrMonitor\\\\ENT.txt");
                                // All payment commands go into one ENT.txt, and a single reply is
                                // awaited for the whole batch.
                                for (int i = 0; i < grid_pagamentos.Rows.Count; i++)
                                {
                                    tit = "0";
                                    // The cell is cast straight to double, so the valor column
                                    // must hold doubles. Rows with zero value send no payment.
                                    if ((double)grid_pagamentos.Rows[i].Cells["valor"].Value > 0)
                                    {
                                        // Maps the grid's payment type to the printer's payment
                                        // code through contatitulos. With no matching row the code
                                        // stays 0.
                                        DataRow[] foundRows = dts1.contatitulos.Select("conta=" + grid_pagamentos.Rows[i].Cells["tipo"].Value?.ToString());
                                        if (foundRows.Count() > 0)
                                        {
                                            // When the printer's codes are zero-padded
                                            // (possuizero, set by carrega_formas_pagamento), a
                                            // single digit is padded, so 3 becomes 03. Codes of 10
                                            // or more pass unchanged.
                                            if (possuizero) tit = ((int)foundRows[0]["titulos"]) < 10 ? "0" + foundRows[0]["titulos"] : foundRows[0]["titulos"].ToString();
                                            else tit = foundRows[0]["titulos"].ToString();
                                        }
                                        // n2 adds group separators, so in a comma-decimal culture
                                        // 1.234,56 loses its dot to give 1234,56 and is then sent
                                        // as 1234.56.
                                        string linha = "ECF.EfetuaPagamento(" + tit + "," + Convert.ToDouble(grid_pagamentos.Rows[i].Cells["valor"].Value).ToString("n2").Replace(".", "").Replace(',', '.') + ")";
                                        arquivo_entrada3.WriteLine(linha);
                                    }
                                }
                                arquivo_entrada3.Close();
                                if (string.IsNullOrEmpty(arquivo_retorno(2000))) erro = true;
                                if (!erro)
                                {
                                    // BuscaNcmProdutos runs just before MensagemImpostoCupom is
                                    // placed in the FechaCupom command.
                                    BuscaNcmProdutos();
                                    // Only the reply file is deleted here. The new StreamWriter
                                    // overwrites ENT.txt because it opens the file without
                                    // appending.
                                    delete_arquivo_retorno();
                                    TextWriter arquivo_entrada4 = new StreamWriter("C:\\ACBrMonitor\\\\ENT.txt");
                                    arquivo_entrada4.WriteLine("ECF.FechaCupom(\"" + MensagemImpostoCupom + "\")");
                                    arquivo_entrada4.Close();
                                    // The FechaCupom reply is waited for but not checked. erro is
                                    // still false here, so imprimiu becomes true once the wait
                                    // ends.
                                    ACBR = false;
                                    arquivo_retorno(2000);		//	2,0 segundos para imprimir
                                    if (!erro) imprimiu = true;
                                }
                                else
                                {
                                    // Payments got no reply, so the open receipt is cancelled.
                                    cancela_cupom();
                                }
                            }
                            else
                            {
                                // Subtotal got no reply, so the open receipt is cancelled.
                                cancela_cupom();
                            }
                        }
                        else
                        {
                            // An item got no reply, so the open receipt is cancelled.
                            cancela_cupom();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the receipt cannot be opened: either no reply at all, or a reply
        /// containing ERRO, which is shown to the user. A reply with ERRO: arrives here as null,
        /// because arquivo_retorno already showed it, and that null also counts as failure.
        /// </summary>
        private bool VerificaCupom()
        {
            bool erro = false;
            delete_arquivo_entrada();
            delete_arquivo_retorno();
            TextWriter arquivo_entrada = new StreamWriter("C:\\ACBrMonitor\\\\ENT.txt");
            arquivo_entrada.WriteLine("ECF.TestaPodeAbrirCupom");
            arquivo_entrada.Close();
            // Waits in 2 s polls, so this check can block for up to 198 s.
            string arquivo = arquivo_retorno(2000);

            if (!string.IsNullOrEmpty(arquivo))
            {
                if (arquivo.Length > 0)
                {
                    if (arquivo.Contains("ERRO"))
                    {
                        MessageBox.Show(arquivo);
                        erro = true;
                    }
                }
            }
            else
            {
                erro = true;
            }
            return erro;
        }

        /// <summary>
        /// Polls up to 99 times, sleeping timer ms before each look, so the longest wait is 99 ×
        /// timer (198 s for 2000). The calling UI thread is blocked throughout. The first time
        /// SAI.txt exists it is read whole and polling stops. Returns null if any line contains
        /// ERRO: (after showing the text), an empty string if the file never appeared, and
        /// otherwise the reply with accents removed and each line ended by a newline.
        /// </summary>
        private string arquivo_retorno(int timer)
        {
            string arquivo = null;
            bool erro = false;
            string erroErp = "";
            StreamReader sr;
            for (int i = 0; i < 99; i++)
            {
                System.Threading.Thread.Sleep(timer);
                if (File.Exists("C:\\ACBrMonitor\\\\SAI.txt"))
                {
                    sr = File.OpenText("C:\\ACBrMonitor\\\\SAI.txt");
                    erroErp = "";
                    while (!sr.EndOfStream)
                    {
                        // Each line is kept with a newline so that callers splitting on characters
                        // see the reply as it was written, minus accents.
                        erroErp += padrao.utilitarios.RemoverAcentos(sr.ReadLine());
                        erroErp += padrao.utilitarios.RemoverAcentos(Environment.NewLine);
                        // The check runs on the accumulated text, and once erro is set it stays
                        // true for the rest of the read.
                        if (erroErp.Contains("ERRO:"))
                        {
                            erro = true;
                        }
                    }
                    sr.Close();
                    break;
                }
                // Last pass without the file: warns the user, and the method then returns an empty
                // string.
                if (i == 98)
                    MessageBox.Show("Não foi possível localizar o arquivo retorno !!!", "Aviso !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // On error the reply text is shown but not returned, so callers only see null.
            if (erro)
                MessageBox.Show("Problemas ao ler arquivo retorno !!!\n\n[Motivo]\n" + erroErp, "Aviso !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                arquivo = erroErp;

            return arquivo;
        }

        /// <summary>
        /// Queries the printer only while dsPagtoImp is empty, so the list and possuizero are
        /// loaded once per form and reused on later prints.
        /// </summary>
        private void carrega_formas_pagamento()
        {
            if (dsPagtoImp.Rows.Count == 0)
            {
                delete_arquivo_entrada();
                delete_arquivo_retorno();
                TextWriter arquivo_entrada = new StreamWriter("C:\\ACBrMonitor\\\\ENT.txt");
                arquivo_entrada.WriteLine("ECF.FormasPagamento");
                arquivo_entrada.Close();

                //aguarda resposta do arquivo retorno e carrega as variaveis
                string buffer = arquivo_retorno(2000);
                if (!string.IsNullOrEmpty(buffer))
                {
                    // Strips the OK: prefix and splits on |, giving one piece per payment form.
                    buffer = buffer.Replace("OK:", "");
                    string[] lis = buffer.Split('|');

                    string s = null;

                    if (lis.Length > 0)
                    {
                        for (int i = 0; i < lis.Length; i++)
                        {
                            // When the trimmed piece, from its fifth character on, starts with V,
                            // the untrimmed piece loses its first character before trimming. The
                            // text is then uppercased. A trimmed piece shorter than four
                            // characters makes Substring throw.
                            s = (lis[i].Trim().Substring(4).StartsWith("V")) ? (lis[i].Substring(1).Trim()).ToUpper() : (lis[i].Trim()).ToUpper();
                            DataRow dr = dsPagtoImp.NewRow();
                            // The first three characters hold the printer's code, kept in valor.
                            // The text from the fifth character is the description, kept in item.
                            // The fourth character is skipped.
                            dr["item"] = (s.Substring(4)).Trim();
                            dr["valor"] = (s.Substring(0, 3)).Trim();
                            dsPagtoImp.Rows.Add(dr);
                        }
                        // possuizero becomes true if any code is exactly 00 through 09, so
                        // imprimeCupom pads title codes to two digits to match. The break leaves
                        // only the inner loop, and the outer loop keeps checking.
                        possuizero = false;
                        for (int i = 0; i < 10; i++)
                        {
                            for (int y = 0; y < dsPagtoImp.Rows.Count; y++)
                            {
                                if (dsPagtoImp.Rows[y]["valor"].ToString().Trim() == "0" + i.ToString().Trim())
                                {
                                    possuizero = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Focuses the order field before opening the search dialog, then sends Tab after the
        /// dialog closes so focus moves on from that field.
        /// </summary>
        private void btn_pesquisar_Click(object sender, EventArgs e)
        {
            txt_pedido.Focus();
            Ge_18_00 f = new Ge_18_00("Fa_10_10", "pedido");
            f.ShowDialog();
            SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Prints with the consumer data typed on the panel. Only when imprimiu is set does it
        /// switch to the financial panel, fetch the receipt number and close the order.
        /// </summary>
        private void btn_consumidor_continuar_Click(object sender, EventArgs e)
        {
            // Cleared before printing, so the flag is true only after this run stored the receipt
            // number.
            imprimiuACBR = false;
            imprimeCupom(txt_consumidor_cnpj_cpf.Text.Trim(), txt_consumidor_nome.Text.Trim(), txt_consumidor_endereco.Text.Trim());
            if (imprimiu)
            {
                panel_dados_consumidor.Visible = false;
                panel_financeiro.Visible = true;
                // Disabled after a printed receipt so the same order cannot be printed again from
                // this button.
                btn_cupom.Enabled = false;
                delete_arquivo_entrada();
                delete_arquivo_retorno();
                TextWriter arquivo_entrada3 = new StreamWriter("C:\\ACBrMonitor\\\\ENT.txt");
                arquivo_entrada3.WriteLine("ECF.NumCupom");
                arquivo_entrada3.Close();

                // Removing OK and colons leaves the number at the start, and the first seven
                // characters are parsed. For example, OK:0001234 leaves 0001234, which parses as
                // 1234. A null reply or one shorter than seven characters throws here.
                string buf = arquivo_retorno(2000);
                buf = buf.Replace("OK", "");
                buf = buf.Replace(":", "");
                cupom = int.Parse(buf.Substring(0, 7));

                // Only orders flagged caixa write the number back: caixa_movimento.cupom and
                // pedido.possui_cupom for rows with uso = 1 of this order.
                if ((bool)dt_pedido.Rows[0]["caixa"])
                {
                    comandos_sql cs = new comandos_sql();

                    cs.RetornaUpdate("UPDATE caixa_movimento SET cupom =" + cupom.ToString() + " WHERE empresa_id =" + Empresa_id.ToString() + " AND pedido = " + dt_pedido.Rows[0]["pedido"].ToString() + " AND uso = 1");
                    cs.RetornaUpdate("UPDATE pedido SET possui_cupom = true WHERE empresa_id =" + Empresa_id.ToString() + " AND pedido = " + dt_pedido.Rows[0]["pedido"].ToString() + " AND uso = 1");

                    txt_cupom.Text = cupom.ToString();
                }
                // Set after the number is stored and before btn_fecha_pedido_Click runs.
                imprimiuACBR = true;
                btn_fecha_pedido_Click(sender, e);
            }
        }

        /// <summary>
        /// Books each seller's commission for the order into dts1.corrente, dts1.contrapartida and
        /// dts4.titulos. Two numbers are drawn from parameter 19 per commission and one title
        /// number from parameter 31 per title. Rows are only added to the in-memory tables here;
        /// the database writes in this method are the counter updates and the comissao and
        /// deactivation updates.
        /// </summary>
        private void CriaComissaoTitulos()
        {
            comandos_sql cs = new comandos_sql();
            //Verifica se algum pagamento é dinheiro
            bool dinheiro = false;
            bool prazo = false;
            decimal valorDinheiro;
            valorDinheiro = 0;
            // Type 1 counts as cash. With several cash rows, valorDinheiro keeps only the last
            // positive value, not their sum. Any other positive row marks a term payment.
            for (int i = 0; i < grid_pagamentos.Rows.Count; i++)
            {
                if ((int)grid_pagamentos.Rows[i].Cells["tipo"].Value == 1)  //nº caixa
                {
                    if ((double)grid_pagamentos.Rows[i].Cells["valor"].Value > 0)
                    {
                        dinheiro = true;
                        valorDinheiro = Convert.ToDecimal(grid_pagamentos.Rows[i].Cells["valor"].Value);
                    }
                }
                else
                {
                    if ((double)grid_pagamentos.Rows[i].Cells["valor"].Value > 0)
                    {
                        prazo = true;
                    }
                }
            }
            //Verifica pagamento
            if (dinheiro || prazo)
            {
                // Joins each commission of the order to the seller's registry entry
                // (empresa_clientes with tipo_cadastro 4 whose numero equals vendedor) to get nome
                // and id_vendedor. Commissions without such an entry are left out.
                DataTable dtComissao = cs.RetornaDataSet(
                    " SELECT c.*,d.nome, d.record_id AS id_vendedor " +
                    " FROM  comissao c ," +
                    "diversos d, " +
                    "empresa_clientes ec " +
                    " WHERE c.empresa_id = " + Empresa_id.ToString() +
                    " AND c.pedido = " + dt_pedido.Rows[0]["pedido"].ToString() +
                    " AND d.record_id = ec.cliente_id" +
                    " AND ec.empresa_id = c.empresa_id" +
                    " AND ec.tipo_cadastro = 4" +
                    " AND ec.numero = c.vendedor "
                ).Tables[0];
                if (dtComissao.Rows.Count > 0)
                {
                    dts1.comissao.Clear();
                    dts1.comissao.Merge(dtComissao);
                    int nrocomum_final, nrocomum_parcela, nrotitulo;
                    decimal comin, desconto_financeiro;
                    decimal valorTotalMenosImposto = 0;
                    decimal valorTotalImposto = 0;
                    decimal valorVenda = 0;
                    int cx_atual = 0;
                    desconto_financeiro = System.Convert.ToDecimal(0);
                    //calcula o percentual de desconto Financeiro sobre a venda
                    comin = Math.Round(((valorDinheiro * 100) / decimal.Parse(lblTotal.Text)), 2);
                    int tipo_historico_credito = 0;
                    int tipo_historico_debito = 0;
                    int conta_numero = 0;
                    string conta_descricao = String.Empty;
                    // Parameter 9 holds two values separated by |: the credit history type and the
                    // account number. The account's description comes from contas. A missing
                    // parameter or account row throws.
                    DataRow[] foundPar = dt_parametros.Select("item =9");
                    String[] parametro = foundPar[0]["campo_string"].ToString().Split('|');
                    tipo_historico_credito = Int32.Parse(parametro[0]);
                    conta_numero = Int32.Parse(parametro[1]);
                    DataTable dtConta = cs.RetornaDataSet("SELECT descricao FROM contas WHERE empresa_id =" + Empresa_id.ToString() + " AND auxiliar=" + conta_numero.ToString()).Tables[0];
                    conta_descricao = dtConta.Rows[0]["descricao"].ToString();
                    // Parameter 26 supplies the debit history type from its campo_valor.
                    DataRow[] foundPar1 = dt_parametros.Select("item =26");
                    tipo_historico_debito = (int)foundPar1[0]["campo_valor"];
                    // Each commission row gets the order total as valor and its own commission
                    // amount as total before anything is booked.
                    for (int titlines = dts4.titulos.Rows.Count, i = 0; i < dts1.comissao.Rows.Count; i++)
                    {
                        dts1.comissao.Rows[i]["valor"] = double.Parse(lblTotal.Text);
                        // For example, 120,00 at 5 percent gives 6.00. Rows whose total is zero
                        // get no ledger rows or titles.
                        dts1.comissao.Rows[i]["total"] = Math.Round((decimal.Parse(lblTotal.Text) * Convert.ToDecimal(dts1.comissao.Rows[i]["comissao"])) / 100, 2);
                        if (Convert.ToDecimal(dts1.comissao.Rows[i]["total"]) > 0)
                        {
                            valorVenda = Convert.ToDecimal(dts1.comissao.Rows[i]["total"]);
                            // The cash share of the commission: 25 percent of 6.00 is 1.50,
                            // rounded half to even. The net booked amount is 6.00 minus 0
                            // financial discount minus 1.50, which is 4.50.
                            valorTotalImposto = Math.Round(((comin * valorVenda) / 100), 2, MidpointRounding.ToEven);
                            valorTotalMenosImposto = Math.Round((Convert.ToDecimal(dts1.comissao.Rows[i]["total"])) - ((desconto_financeiro * Convert.ToDecimal(dts1.comissao.Rows[i]["total"])) / 100) - valorTotalImposto, 2);

                            // When the cash share takes everything (comin 100), the net would be
                            // 0, so the full commission is booked instead.
                            if (valorTotalMenosImposto == 0)
                            {
                                valorTotalMenosImposto = Convert.ToDecimal(dts1.comissao.Rows[i]["total"]);
                            }
                            //controle de lote
                            DataTable dt_par2 = cs.RetornaDataSet(comandos_sql.ComParametros(
                                 "UPDATE empresa_parametro SET campo_valor = campo_valor + 1" +
                                 " WHERE empresa_id = @empresa" +
                                 " AND item = 19 RETURNING *", //Controlador de numero comum
                                 new NpgsqlParameter("empresa", Empresa_id))
                             ).Tables[0];
                            // Takes the next shared number from parameter 19, adding one and
                            // reading it back in one statement, so two stations never get the
                            // same number.
                            nrocomum_final = (int)dt_par2.Rows[0]["campo_valor"];
                            //Inseri no dataset
                            nrocomum_parcela = nrocomum_final;

                            // Sets situacao false on the corrente and titulos rows carrying the
                            // number this commission held before. Any exception, such as one from
                            // a null nrocomum, is swallowed and processing goes on.
                            try
                            {

                                long alteradopartida = cs.RetornaUpdate("UPDATE corrente SET situacao = false WHERE empresa_id =" + Empresa_id.ToString() + " AND nrocomum =" + Convert.ToInt32(dtComissao.Rows[i]["nrocomum"]).ToString());
                                long alteradolancamentos = cs.RetornaUpdate("UPDATE titulos SET situacao = false WHERE empresa_id =" + Empresa_id.ToString() + " AND nrocomum =" + Convert.ToInt32(dtComissao.Rows[i]["nrocomum"]).ToString());
                            }
                            catch
                            {
                                //nada
                            }
                            ///Inseri no banco
                            long alterado1 = cs.RetornaUpdate("UPDATE comissao SET nrocomum = " + nrocomum_final.ToString() + ",tipo = 10 WHERE empresa_id =" + Empresa_id.ToString() + " AND pedido =" + dt_pedido.Rows[0]["pedido"].ToString());
                            //Inseri no dataset
                            DataRow cr = dts1.corrente.NewRow();
                            // Seller side of the pair: the amount is negated and stored as n2
                            // text, the history type comes from parameter 9, nome_conta and
                            // diversos_id identify the seller, contra is true, and numero is the
                            // first common number.
                            cr["empresa_id"] = Empresa_id;
                            cr["historico_id"] = 20;        //PARAMETRIZAR
                            cr["valor"] = (Convert.ToDouble(valorTotalMenosImposto) * -1.00).ToString("n2");     //NEGATIVO
                            cr["data"] = DateTime.Now;
                            cr["complemento"] = "Comissões venda " + dt_pedido.Rows[0]["pedido"].ToString();
                            cr["status"] = true;
                            cr["caixa_id"] = -1;
                            cr["auxiliar_conta"] = tipo_historico_credito;
                            cr["nome_conta"] = dts1.comissao.Rows[i]["nome"];
                            cr["diversos_id"] = dts1.comissao.Rows[i]["id_vendedor"];           //ID CLIENTE
                            cr["auxiliar_centrocusto"] = 0;       //Nada
                            cr["historico"] = "COMISSÃO";
                            cr["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                            cr["lancamento"] = DateTime.Now;
                            cr["numero"] = nrocomum_parcela;
                            cr["tipo"] = 5;           //PARAMETRIZAR - "D" "C" caixa
                            cr["numero_banco"] = 0;       //Nada
                            cr["cartao"] = 0;               //Nada
                            cr["operacao"] = 0;   //Nada
                            cr["convenio_id"] = 0; //Nada
                            cr["pedido"] = dt_pedido.Rows[0]["pedido"];
                            cr["contra"] = true;
                            cr["situacao"] = true;
                            cr["titulo"] = 0;                    //ID CATEGORIA Nada
                            cr["baixa"] = 0;    //Nada
                            cr["nrocomum"] = nrocomum_final;  //NUMERO COMUM DA VENDA
                            dts1.corrente.Rows.Add(cr);

                            // A second number from parameter 19 identifies the counter-entry. Both
                            // rows still share nrocomum_final as their group number.
                            DataTable dt_par = cs.RetornaDataSet(comandos_sql.ComParametros(
                                "UPDATE empresa_parametro SET campo_valor = campo_valor + 1 " +
                                "WHERE empresa_id = @empresa" +
                                "  AND  item = 19 RETURNING *", //Controlador de numero comum
                                new NpgsqlParameter("empresa", Empresa_id))
                            ).Tables[0];
                            //Inseri no dataset
                            nrocomum_parcela = (int)dt_par.Rows[0]["campo_valor"];

                            // Counter-entry on the account from parameter 9, with a positive
                            // amount, no seller and contra false.
                            DataRow cr1 = dts1.corrente.NewRow();
                            cr1["empresa_id"] = Empresa_id;
                            cr1["historico_id"] = 20;
                            cr1["valor"] = Convert.ToDouble(valorTotalMenosImposto);
                            cr1["data"] = DateTime.Now;
                            cr1["complemento"] = "Comissões venda " + dt_pedido.Rows[0]["pedido"].ToString();
                            cr1["status"] = true;
                            cr1["caixa_id"] = -1;
                            cr1["auxiliar_conta"] = conta_numero;           //PARAMETRIZAR - CONTA CONTABIL
                            cr1["nome_conta"] = conta_descricao;
                            cr1["diversos_id"] = 0;           //ID CLIENTE
                            cr1["auxiliar_centrocusto"] = 0;       //Nada
                            cr1["historico"] = "COMISSÃO";
                            cr1["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                            cr1["lancamento"] = DateTime.Now;
                            cr1["numero"] = nrocomum_parcela;
                            cr1["tipo"] = 5;           //PARAMETRIZAR - "D" "C" caixa
                            cr1["numero_banco"] = 0;       //Nada
                            cr1["cartao"] = 0;               //Nada
                            cr1["operacao"] = 0;   //Nada
                            cr1["convenio_id"] = 0; //Nada
                            cr1["pedido"] = dt_pedido.Rows[0]["pedido"];
                            cr1["contra"] = false;
                            cr1["situacao"] = true;
                            cr1["titulo"] = 0;                    //ID CATEGORIA Nada
                            cr1["baixa"] = 0;    //Nada
                            cr1["nrocomum"] = nrocomum_final;  //NUMERO COMUM DA VENDA
                            dts1.corrente.Rows.Add(cr1);

                            // Two rows link the pair in both directions (first to second, and
                            // second to first), both grouped under nrocomum_final.
                            DataRow rPartida = dts1.contrapartida.NewRow();
                            rPartida["conta"] = nrocomum_final;
                            rPartida["contra"] = nrocomum_parcela;
                            rPartida["empresa_id"] = Empresa_id;
                            rPartida["nrocomum"] = nrocomum_final;
                            dts1.contrapartida.Rows.Add(rPartida);
                            DataRow rPartida1 = dts1.contrapartida.NewRow();
                            rPartida1["conta"] = nrocomum_parcela;
                            rPartida1["contra"] = nrocomum_final;
                            rPartida1["empresa_id"] = Empresa_id;
                            rPartida1["nrocomum"] = nrocomum_final;
                            dts1.contrapartida.Rows.Add(rPartida1);

                            //Cria os Títulos, se for a prazo
                            //Calcula parcelas no caixa
                            cx_atual = dt_caixa_movimento.Rows.Count;
                            // Installments follow the rows of dt_caixa_movimento. cx_atual is
                            // forced to 1 when there are none so the division cannot be by zero.
                            decimal vlrDespesa = Convert.ToDecimal(0.00);
                            decimal vlrParcelaDespesa = Convert.ToDecimal(0);
                            if (cx_atual == 0) cx_atual = 1;
                            vlrParcelaDespesa = Math.Round(valorTotalMenosImposto / cx_atual, 2);
                            // Each cash row of dsPagamento becomes one title for the cash share
                            // (valorTotalImposto, 1.50 in the trace above), due on the caixa date
                            // and numbered x+1.
                            if (dinheiro)    //dinheiro ou A vista
                            {
                                for (int x = 0; x < dsPagamento.Rows.Count; x++)
                                {
                                    if ((int)dsPagamento.Rows[x]["tipo"] == 1)  //tipo caixa
                                    {
                                        // Parameter 31 is incremented and read back in one
                                        // statement to give each title its own number.
                                        DataTable dt_par3 = cs.RetornaDataSet(comandos_sql.ComParametros(
                                            "UPDATE empresa_parametro SET campo_valor = campo_valor + 1 " +
                                            "WHERE empresa_id = @empresa" +
                                            " AND item = 31 RETURNING *", //Controlador de titulo
                                            new NpgsqlParameter("empresa", Empresa_id))
                                        ).Tables[0];
                                        //Inseri no dataset
                                        nrotitulo = (int)dt_par3.Rows[0]["campo_valor"];
                                        DateTime dt_venci = (dts4.titulos.Rows.Count > 0) ? Convert.ToDateTime(dts4.titulos.Rows[x]["vencimento"].ToString()) : DateTime.Today;
                                        DataRow ti2 = dts4.titulos.NewtitulosRow();
                                        ti2["origem"] = nrocomum_final;
                                        ti2["vencimento"] = date_caixa.Value.ToShortDateString();
                                        ti2["saldo"] = valorTotalImposto;
                                        ti2["comissao"] = 0;
                                        ti2["empresa_id"] = Empresa_id;
                                        ti2["valor"] = valorTotalImposto;
                                        ti2["situacao"] = true;
                                        ti2["baixas"] = 0;
                                        ti2["complemento"] = "Comissões venda-" + dt_pedido.Rows[0]["pedido"].ToString() + "-Parc:" + Convert.ToString(1) + "-À Vista";
                                        ti2["nrocomum"] = nrocomum_final;
                                        ti2["titulo"] = nrotitulo;
                                        ti2["sispag"] = false;
                                        ti2["posicao"] = false;
                                        ti2["sequencia_duplicata"] = Convert.ToInt64(dts1.comissao.Rows[i]["id_vendedor"]);
                                        ti2["numero_duplicata"] = Convert.ToInt32(x + 1);
                                        dts4.titulos.Rows.Add(ti2);
                                    }
                                }
                            }
                            // Term titles split the net amount across the caixa rows, skipping
                            // cash rows. Each title is due one day after that row's vencimento.
                            if (prazo)  //Desconsidera "DINHEIRO"
                            {
                                for (int x = 0; x < cx_atual; x++)
                                {
                                    if ((int)dt_caixa_movimento.Rows[x]["tipo"] != 1)   //tipo caixa
                                    {
                                        DataTable dt_par3 =
                                            cs.RetornaDataSet(comandos_sql.ComParametros(
                                                "UPDATE empresa_parametro SET campo_valor = campo_valor + 1 " +
                                                "WHERE empresa_id = @empresa" +
                                                " AND item = 31 RETURNING *", //Controlador de titulo
                                                new NpgsqlParameter("empresa", Empresa_id))
                                            ).Tables[0];
                                        //Inseri no dataset
                                        nrotitulo = (int)dt_par3.Rows[0]["campo_valor"];
                                        //Definição da Parcela adicionando no vlrParcela a sobra do calculo anterior
                                        vlrDespesa = vlrDespesa + vlrParcelaDespesa;
                                        // Remainder example: 10.00 over 3 rows gives 3.33 each,
                                        // vlrDespesa reaches 9.99 at the third, and the last title
                                        // becomes 3.34. The remainder is added only when positive
                                        // and only if the last row is not cash.
                                        if (x == cx_atual - 1)     //Soma sobra da divisao na ultima parcela
                                        {
                                            decimal sobra = valorTotalMenosImposto - vlrDespesa;
                                            if (sobra > 0)
                                                vlrParcelaDespesa += sobra;
                                        }
                                        //Criar titulo com mesmo valor do comissao
                                        DateTime dt_venci = (dt_caixa_movimento.Rows.Count > 0) ? Convert.ToDateTime(dt_caixa_movimento.Rows[x]["vencimento"].ToString()) : DateTime.Today;
                                        DataRow ti2 = dts4.titulos.NewtitulosRow();
                                        ti2["origem"] = nrocomum_final;
                                        ti2["vencimento"] = dt_venci.AddDays(1);
                                        ti2["saldo"] = vlrParcelaDespesa;
                                        ti2["comissao"] = 0;
                                        ti2["empresa_id"] = Empresa_id;
                                        ti2["valor"] = vlrParcelaDespesa;
                                        ti2["situacao"] = true;
                                        ti2["baixas"] = 0;
                                        ti2["complemento"] = "Comissões venda-" + dt_pedido.Rows[0]["pedido"].ToString();
                                        ti2["nrocomum"] = nrocomum_final;
                                        ti2["titulo"] = nrotitulo;
                                        ti2["sispag"] = false;
                                        ti2["posicao"] = false;
                                        // Each title records the seller id in sequencia_duplicata,
                                        // so titles of different sellers on the same order can be
                                        // told apart.
                                        ti2["sequencia_duplicata"] = Convert.ToInt64(dts1.comissao.Rows[i]["id_vendedor"]);
                                        ti2["numero_duplicata"] = Convert.ToInt32(x + 1);
                                        dts4.titulos.Rows.Add(ti2);
                                    }
                                }
                            }
                            // The in-memory row gets tipo 20, while the database update above set
                            // tipo 10 for the order's commissions.
                            dts1.comissao.Rows[i]["nrocomum"] = nrocomum_final;
                            dts1.comissao.Rows[i]["tipo"] = 20;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes valor and total for the order's commissions in dts1.comissao and marks them
        /// tipo 1. Nothing is booked and nothing is written to the database. For example, 120,00 at
        /// 5 percent gives a total of 6.00.
        /// </summary>
        private void CriaComissaoSemTitulos()
        {
            comandos_sql cs = new comandos_sql();
            DataTable dtComissao = cs.RetornaDataSet(
                " SELECT c.*  " +
                " FROM  comissao c" +
                " WHERE c.empresa_id = " + Empresa_id.ToString() +
                " AND c.pedido = " + dt_pedido.Rows[0]["pedido"].ToString()
            ).Tables[0];
            if (dtComissao.Rows.Count > 0)
            {
                dts1.comissao.Clear();
                dts1.comissao.Merge(dtComissao);
                for (int i = 0; i < dts1.comissao.Rows.Count; i++)
                {
                    dts1.comissao.Rows[i]["valor"] = double.Parse(lblTotal.Text);
                    dts1.comissao.Rows[i]["total"] = Math.Round((decimal.Parse(lblTotal.Text) * Convert.ToDecimal(dts1.comissao.Rows[i]["comissao"])) / 100, 2);
                    dts1.comissao.Rows[i]["tipo"] = 1;
                }
            }
        }

        /// <summary>
        /// Enter moves focus to the next control, as Tab would.
        /// </summary>
        private void txt_cupom_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Enter moves focus to the next control, as Tab would.
        /// </summary>
        private void txt_nota_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Handling DataError, even with an empty body, stops the DataGridView from showing its
        /// default error dialog for bad cell values.
        /// </summary>
        private void grid_pagamentos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Loads the order's tipo 7 messages into dts3.mensagens and the seller names into
        /// lista_vendedores, then opens Fa_17_00 modally.
        /// </summary>
        private void btn_imprimir_Click(object sender, EventArgs e)
        {
            comandos_sql cs = new comandos_sql();

            dts3.mensagens.Clear();

            DataTable dt_msg = cs.RetornaDataSet("SELECT *  " +
                                                       "FROM mensagens  " +
                                                       "WHERE empresa_id =" + Empresa_id.ToString() + " AND numero = " + dt_pedido.Rows[0]["pedido"].ToString() + " AND tipo = '7'").Tables[0];

            dts3.mensagens.Merge(dt_msg);

            // lista_vendedores is not reset here, so names are appended, one per line, to whatever
            // it already holds.
            for (int i = 0; i < dt_lista_vendedores.Rows.Count; i++)
            {
                lista_vendedores = (lista_vendedores.Length == 0) ? dt_lista_vendedores.Rows[i]["nome"].ToString() : lista_vendedores + "\n" + dt_lista_vendedores.Rows[i]["nome"].ToString();
            }
            Fa_17_00 fa_17 = new Fa_17_00("Fa_10_10", true);
            fa_17.ShowDialog();
            // The modal form is closed and disposed before a forced collection runs.
            fa_17.Close();
            fa_17.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Disposes the designer's components container only when called from Dispose(), not from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
