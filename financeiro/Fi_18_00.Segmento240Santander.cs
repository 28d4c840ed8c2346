/*
 * Builds fixed-width lines for bank collection remittance files and writes each one through the
 * shared writer tw. The segment method walks the selected rows of dts4.titulos and works out
 * interest, discount, fine, protest and address fields for each title. It fills class fields such
 * as codigo_juro and nome_cliente, calls especificos and empresa_emite_boleto, and then reads
 * boletos values to write Santander P, Q and optional R segments. The shared counter
 * cont_registros numbers every record, so segments must be written before the lot trailer, and the
 * lot trailer before the file trailer. Each written title also adds a row to dts4.sispag and sets
 * its own sispag flag.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Meus_Controles;
using dataset;
using padrao;

namespace financeiro
{



    public partial class Fi_18_00 : Form_pai2
    {


        #region .: Layout arquivo Remessa / Prenotação Compartilhada :.

        /// <summary>
        /// Writes the detail records for every selected title, using the current bank, agency,
        /// account and wallet picked in the form. For each title it writes one P line and one Q
        /// line, plus an R line when the fine code is not "0". Then it records a sispag row.
        /// Exceptions are not caught here, so a missing nosso número or a malformed CPF/CNPJ or CEP
        /// stops the loop at that title, after the earlier lines have already been written.
        /// </summary>
        private void segmento_240_santander()
        {
            // One builder is reused for every P segment; it is emptied before each title's P line
            // is built.
            StringBuilder layout_santander = new StringBuilder();
            int cont_lotes_servicos = 0;
            int cont_segmentos = 0;
            string nosso_numero = "";
            string aceite = "";
            string codigo_juro_pSantander = "";
            string codigo_desconto_pSantander = "";
            string cedente_raiz = null;
            string cedente_filial = null;
            string cedente_dv = null;

            // Rows whose selecionado column is false are skipped entirely: they get no segments,
            // no sispag row and no nosso número increment.
            for (int i = 0; i < dts4.titulos.Rows.Count; i++)
            {
                if (System.Convert.ToBoolean(dts4.titulos.Rows[i]["selecionado"]))
                {
                    #region .: Configurando Campos do Segmento P SANTANDER :.

                    #region .: Campo codigojuro :.

                    // A blank interest code on the title means the company defaults in row 0 of
                    // empresa_clientes are used for both the code and the rate, never a mix of
                    // title and company values.
                    if (dts4.titulos.Rows[i]["codigo_juro"].ToString() == String.Empty)
                    {
                        codigo_juro = dts2.empresa_clientes.Rows[0]["codigo_juro"].ToString();
                        // The rate becomes its digits with two decimals and no separators: 2.5
                        // gives "2.50" or "2,50" depending on culture, then "250", padded to 15 as
                        // "000000000000250". Thousand separators are stripped too, so the result
                        // is always the rate times 100.
                        valor_percentual_juro = System.Convert.ToDouble(dts2.empresa_clientes.Rows[0]["txa_mensal_juro"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(15, '0');
                    }
                    else
                    {
                        codigo_juro = dts4.titulos.Rows[i]["codigo_juro"].ToString();
                        valor_percentual_juro = System.Convert.ToDouble(dts4.titulos.Rows[i]["txa_mensal_juro"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(15, '0');
                    }

                    // Code 1 turns the monthly percentage into a daily amount: for a value of 300
                    // and rate digits 250, 250/10000 is 0.025, 300 × 0.025 is 7.5, and divided by
                    // 30 that gives 0.25. Code 2 sends the rate digits as they are, and code 3
                    // sends zero.
                    switch (codigo_juro)
                    {
                        case "1": codigo_juro_pSantander = ((System.Convert.ToDouble(dts4.titulos.Rows[i]["valor"]) * (System.Convert.ToDouble(valor_percentual_juro) / 10000) / 30)).ToString("n2"); break;
                        case "2": codigo_juro_pSantander = valor_percentual_juro; break;
                        case "3": codigo_juro_pSantander = "0"; break;
                    }

                    // Only commas are removed here, so with a culture whose decimal separator is a
                    // comma, "0,25" becomes "025" and then fifteen digits with leading zeros.
                    codigo_juro_pSantander = codigo_juro_pSantander.Replace(",", "").PadLeft(15, '0');

                    #endregion

                    #region .: Campo codigodesconto :.

                    // Like the interest block, a blank discount code on the title takes both the
                    // code and the monthly rate from the company row.
                    if (dts4.titulos.Rows[i]["codigo_desconto"].ToString() == String.Empty)
                    {
                        codigo_desconto = dts2.empresa_clientes.Rows[0]["codigo_desconto"].ToString();
                        valor_percentual_desconto = System.Convert.ToDouble(dts2.empresa_clientes.Rows[0]["txa_mensal_desconto"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(15, '0');
                    }
                    else
                    {
                        codigo_desconto = dts4.titulos.Rows[i]["codigo_desconto"].ToString();
                        valor_percentual_desconto = System.Convert.ToDouble(dts4.titulos.Rows[i]["txa_mensal_desconto"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(15, '0');
                    }

                    // VALOR PERCENTUAL /DIA DO BOLETO
                    if (codigo_desconto == "3" || codigo_desconto == "4")
                        codigo_desconto_pSantander = ((System.Convert.ToDouble(dts4.titulos.Rows[i]["valor"]) * (System.Convert.ToDouble(valor_percentual_desconto) / 10000) / 30)).ToString("n2").Replace(",", "");

                    // VALOR FIXO BOLETO
                    else if (codigo_desconto == "1" || codigo_desconto == "2")
                        codigo_desconto_pSantander = valor_percentual_desconto;

                    // SEM INFORMAÇÃO - NÃO TEM DESCONTO
                    else if (codigo_desconto == "6" || codigo_desconto == "7" || codigo_desconto == "5")
                        codigo_desconto_pSantander = "000000000000000";

                    // Padding to 15 keeps the field width whichever branch ran; the zero branch
                    // already has exactly 15 characters.
                    codigo_desconto_pSantander = codigo_desconto_pSantander.PadLeft(15, '0');

                    //0 = Valor fixo ate a data informada
                    if (codigo_desconto == "7")
                        codigo_desconto = "0";


                    #endregion

                    #region .: Campo codigomulta :.

                    // The fine code is read from the redespacho column and its value from the iss
                    // column, on the title or, when the title's code is blank, on the company row.
                    if (dts4.titulos.Rows[i]["redespacho"].ToString() == String.Empty)
                    {
                        codigo_multa = dts2.empresa_clientes.Rows[0]["redespacho"].ToString();
                        // The fine value becomes four digits with two implied decimals: 2.00
                        // becomes "200", then "0200".
                        valor_multa = System.Convert.ToDouble(dts2.empresa_clientes.Rows[0]["iss"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(4, '0');
                    }
                    else
                    {
                        codigo_multa = dts4.titulos.Rows[i]["redespacho"].ToString();
                        // An empty iss value on the title is read as 0, so it yields "0000"
                        // instead of failing the conversion.
                        valor_multa = System.Convert.ToDouble(String.IsNullOrEmpty(dts4.titulos.Rows[i]["iss"].ToString()) ? "0" : dts4.titulos.Rows[i]["iss"].ToString()).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(4, '0');
                    }

                    // Code "0" forces the value to zeros and also suppresses the R segment further
                    // down.
                    if (codigo_multa == "0")
                        valor_multa = "0000";

                    //Percentual
                    if (codigo_multa == "1")
                        valor_multa = (((System.Convert.ToDouble(dts4.titulos.Rows[i]["valor"]) * (System.Convert.ToDouble(valor_multa) / 10000)) / 30)).ToString("n2").Replace(",", "").Trim().PadLeft(4, '0');

                    //Valor Fixo
                    else if (codigo_multa == "2")
                        valor_multa = valor_multa.Replace(",", "").Replace(".", "").PadLeft(4, '0');
                    #endregion

                    #region .: Campo codigoprotesto :.

                    // Protest code and days fall back together to the company row when the title
                    // has no protest code; the days are padded to two digits, so 5 becomes "05".
                    if (dts4.titulos.Rows[i]["codigo_protesto"].ToString() == String.Empty)
                    {
                        codigo_protesto = dts2.empresa_clientes.Rows[0]["codigo_protesto"].ToString();
                        dias_protesto = dts2.empresa_clientes.Rows[0]["nro_dias_protesto"].ToString().PadLeft(2, '0');
                    }
                    else
                    {
                        codigo_protesto = dts4.titulos.Rows[i]["codigo_protesto"].ToString();
                        dias_protesto = dts4.titulos.Rows[i]["nro_dias_protesto"].ToString().PadLeft(2, '0');
                    }

                    // Nao possui protesto - passar zeros no campo

                    if (codigo_protesto == "3")
                        codigo_protesto = "0";

                    #endregion

                    #region .: Campo Nosso_Numero :.

                    // Cleared per title, so when the wallet does not emit the boleto no number
                    // carries over from the previous title.
                    nosso_numero = "";

                    // Quando a empresa emitir o boleto pelo site do banco, preenche com zeros !!.

                    if (Convert.ToInt16(((DataRowView)carteirasBindingSource.Current)["emite_boleto"]) == 0)
                    {
                        // Stops the whole run with a message when the bank account has no starting
                        // nosso número configured.
                        if (dts2.empresa_bancos.Rows[0]["nosso_numero"].ToString() == String.Empty)
                            throw new Exception("Campo Nosso Número não pode estar em branco !!!\nFavor verificar no menu Contas Bancárias a conta selecionada !!!");

                        // The increment is stored back into the in-memory empresa_bancos row, so
                        // the next title continues from it: "41" becomes 42, then "0000000042"
                        // after padding.
                        dts2.empresa_bancos.Rows[0]["nosso_numero"] = (Convert.ToInt64(dts2.empresa_bancos.Rows[0]["nosso_numero"]) + 1).ToString().Trim();
                        nosso_numero = dts2.empresa_bancos.Rows[0]["nosso_numero"].ToString().PadLeft(10, '0');
                    }

                    #endregion

                    #region .: Campo Numero_Documento :.

                    // Stored in a class field, together with codigo_convenio and aceite below,
                    // before especificos is called with the same row index.
                    numero_documento = dts4.titulos.Rows[i]["titulo"].ToString().PadRight(15, ' ');

                    #endregion

                    #region .: Campo codigo convenio:.

                    codigo_convenio = ((DataRowView)carteirasBindingSource.Current)["convenio"].ToString();

                    #endregion

                    #region .: Campo aceite :.

                    // The acceptance flag comes from the first bank row when one exists; otherwise
                    // "N" is used.
                    if (dts2.empresa_bancos.Rows.Count > 0)
                        aceite = dts2.empresa_bancos.Rows[0]["aceite"].ToString();
                    else
                        aceite = "N";

                    #endregion

                    especificos(i);
                    #endregion

                    #region .: Cálculo do Dígito do nosso_número SANTANDER :.

                    var codigo = String.Empty;
                    // The wallet text picks the single character written right after the nosso
                    // número in the P segment: wallet 102 gives "1", and every other wallet gives
                    // "5".
                    switch (comboCarteira.Text)
                    {
                        case "101": codigo = "5"; break;
                        case "102": codigo = "1"; break;
                        case "105": codigo = "5"; break;
                        default: codigo = "5"; break;
                    }

                    #endregion

                    #region .: Gerador CNPJ/CPF Cedente :.

                    String dr = null;
                    String ds = null;
                    String dt = null;
                    String dv = null;

                    // CPF - Preenche com zeros.

                    if (dts2.diversos.Rows[0]["cgc_cic"].ToString().Length == 11)
                    {
                        cedente_raiz = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(0, 9);
                        cedente_filial = "0000";
                        cedente_dv = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(9, 2);
                    }

                    // CNPJ - Original.

                    else
                    {
                        cedente_raiz = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(0, 8).PadLeft(9, '0');
                        cedente_filial = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(8, 4);
                        cedente_dv = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(12, 2);
                    }

                    #endregion

                    #region .: Gerador CNPJ/CPF Cliente (Sacado) :.

                    // CPF - Preenche com zeros

                    if (dts4.titulos.Rows[i]["cgc_cic"].ToString().Length == 11)
                    {
                        dr = dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(0, 9);
                        ds = "0000";
                        dt = dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(9, 2);
                    }

                    // CNPJ - Original

                    else
                    {
                        dr = dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(0, 8).PadLeft(9, '0');
                        ds = dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(8, 4);
                        dt = dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(12, 2);
                    }

                    #endregion

                    #region .: Gerador do nome_cliente (40 dígitos) (sacado) .:

                    // Names over 40 characters after trimming are cut to the first 40 characters
                    // of the untrimmed value; shorter names are trimmed and then padded with
                    // spaces.
                    if (dts4.titulos.Rows[i]["nome"].ToString().Trim().Length > 40)
                        nome_cliente = (dts4.titulos.Rows[i]["nome"].ToString().Substring(0, 40));
                    else
                        nome_cliente = dts4.titulos.Rows[i]["nome"].ToString().Trim() + espaco_emBranco.PadRight(40 - dts4.titulos.Rows[i]["nome"].ToString().Trim().Length);

                    utilitarios.RemoverAcentos(nome_cliente);

                    #endregion

                    #region .: Gerador do Endereço Cobrança (40 dígitos) :.

                    bool achou = false;

                    // The billing-address table is searched for the first row with the same
                    // diversos_id as the title; only that first match is used.
                    if (TableEndCobranca.Rows.Count > 0)
                    {
                        for (int j = 0; j < TableEndCobranca.Rows.Count; j++)
                        {
                            if (Convert.ToInt32(dts4.titulos.Rows[i]["diversos_id"]) == Convert.ToInt32(TableEndCobranca.Rows[j]["diversos_id"]))
                            {
                                endereco_cliente = TableEndCobranca.Rows[j]["nome_rua"].ToString().Trim() + " " + TableEndCobranca.Rows[j]["numero_imovel"].ToString().Trim();
                                bairro_cliente = TableEndCobranca.Rows[j]["nome_bairro"].ToString().Trim();
                                cidade_cliente = TableEndCobranca.Rows[j]["nome_cidade"].ToString().Trim();
                                cep_cliente = TableEndCobranca.Rows[j]["cep"].ToString().Trim();
                                uf_cliente = TableEndCobranca.Rows[j]["uf"].ToString().Trim();
                                achou = true;
                                break;
                            }
                        }
                    }

                    // Without a billing address, the title's own street, number, district, city,
                    // CEP and state are used.
                    if (!achou)
                    {
                        endereco_cliente = dts4.titulos.Rows[i]["nome_rua"].ToString().Trim() + " " + dts4.titulos.Rows[i]["numero_imovel"].ToString().Trim();
                        bairro_cliente = dts4.titulos.Rows[i]["nome_bairro"].ToString().Trim();
                        cidade_cliente = dts4.titulos.Rows[i]["nome_cidade"].ToString().Trim();
                        cep_cliente = dts4.titulos.Rows[i]["cep"].ToString().Trim();
                        uf_cliente = dts4.titulos.Rows[i]["uf"].ToString().Trim();
                    }

                    // The street plus number is cut or padded to exactly 40 characters, which the
                    // Q segment relies on.
                    if (endereco_cliente.Length > 40)
                        endereco_cliente = endereco_cliente.Substring(0, 40);
                    else
                        endereco_cliente = endereco_cliente.PadRight(40, ' ');

                    utilitarios.RemoverAcentos(endereco_cliente);

                    #endregion

                    #region .: Gerador do nome_emitente (40 dígitos) :.

                    // The variable dv is reused here to hold the issuer name fitted to 40
                    // characters.
                    if (dts2.diversos.Rows[0]["nome"].ToString().Length > 40)
                        dv = (dts2.diversos.Rows[0]["nome"].ToString().Substring(0, 40));
                    else
                        dv = dts2.diversos.Rows[0]["nome"].ToString().Trim() + espaco_emBranco.PadRight(40 - dts2.diversos.Rows[0]["nome"].ToString().Length);
                    #endregion

                    // Runs only for wallets where the company emits the boleto; the boletos values
                    // read in the P segment and the sispag row come after this call.
                    if (Convert.ToInt16(((DataRowView)carteirasBindingSource.Current)["emite_boleto"]) == 0)
                        empresa_emite_boleto(i);

                    // SEGMENTO = P

                    cont_registros++; cont_lotes_servicos++; layout_santander.Remove(0, layout_santander.Length);
                    #region .: Campo código registro :.

                    // Bank code 033, lot 0001 and record type 3 open every detail line; the
                    // sequence and the segment letter follow.
                    layout_santander.Append("033");
                    layout_santander.Append("0001".PadLeft(4, '0'));
                    layout_santander.Append(3);
                    layout_santander.Append(cont_registros.ToString().PadLeft(5, '0'));
                    layout_santander.Append("P");
                    layout_santander.Append(" ");
                    layout_santander.Append("01");
                    // The agency and account come from the combo box text and their check digits
                    // from the bound rows. The account and its digit are written twice.
                    layout_santander.Append(comboAgencias.Text.ToString().PadLeft(4, '0'));
                    layout_santander.Append(((DataRowView)AgenciaBindingSource.Current)["dac_agencia"].ToString().PadLeft(1, '0'));
                    layout_santander.Append(comboContas.Text.ToString().PadLeft(9, '0'));
                    layout_santander.Append(((DataRowView)ContaBindingSource.Current)["dac_conta"].ToString().PadLeft(1, '0'));
                    layout_santander.Append(comboContas.Text.ToString().PadLeft(9, '0'));
                    layout_santander.Append(((DataRowView)ContaBindingSource.Current)["dac_conta"].ToString().PadLeft(1, '0'));
                    layout_santander.Append("".PadRight(2, ' '));
                    // For company-emitted boletos the nosso número is written without its hyphen
                    // and padded to 13. Otherwise 13 zeros are written and the bank assigns the
                    // number.
                    layout_santander.Append(Convert.ToInt16(((DataRowView)carteirasBindingSource.Current)["emite_boleto"]) == 0 ? boletos.nosso_numero_final.Replace("-", "").PadLeft(13, '0') : "0".PadLeft(13, '0'));
                    layout_santander.Append(codigo);
                    layout_santander.Append(1);
                    layout_santander.Append(2);
                    layout_santander.Append(" ");
                    layout_santander.Append(" ");
                    layout_santander.Append(dts4.titulos.Rows[i]["titulo"].ToString().PadRight(15, ' '));
                    // The due date is written as ddMMyyyy, so 5 March 2024 becomes "05032024".
                    layout_santander.Append(Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("dd") + Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("MM") + Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("yyyy").ToString());
                    // The face value becomes 15 digits with two implied decimals: 1234.56 becomes
                    // "123456", padded with leading zeros.
                    layout_santander.Append(Convert.ToDouble(dts4.titulos.Rows[i]["valor"]).ToString("N2").Replace(",", "").Replace(".", "").ToString().PadLeft(15, '0'));
                    layout_santander.Append("0".ToString().PadLeft(4, '0'));
                    layout_santander.Append("0".ToString().PadLeft(1, '0'));
                    layout_santander.Append(" ");
                    layout_santander.Append(especie_doc);
                    layout_santander.Append(aceite);
                    layout_santander.Append((Convert.ToDateTime(dts4.titulos.Rows[i]["emissao"]).ToString("dd"))
                                                    + (Convert.ToDateTime(dts4.titulos.Rows[i]["emissao"]).ToString("MM"))
                                                    + (Convert.ToDateTime(dts4.titulos.Rows[i]["emissao"]).ToString("yyyy"))
                                    );
                    layout_santander.Append(codigo_juro);
                    // Interest code 3 has no start date, so eight zeros are written; any other
                    // code uses the due date.
                    layout_santander.Append(codigo_juro == "3" ? "00000000" : (Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("dd")) + (Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("MM")) + (Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("yyyy")));
                    layout_santander.Append(codigo_juro_pSantander);
                    layout_santander.Append(codigo_desconto);
                    // A discount code of "0", including the remapped code 7, gets a zeroed date;
                    // other codes use the due date as the discount deadline.
                    layout_santander.Append(codigo_desconto == "0" ? "00000000" : (Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("dd")) + (Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("MM")) + (Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("yyyy")));
                    layout_santander.Append(codigo_desconto_pSantander);
                    layout_santander.Append("0".PadLeft(15, '0'));
                    layout_santander.Append("0".PadLeft(15, '0'));
                    // The title number appears a second time, padded to 25 characters with
                    // trailing spaces.
                    layout_santander.Append(dts4.titulos.Rows[i]["titulo"].ToString().PadRight(25, ' '));
                    layout_santander.Append(codigo_protesto);
                    layout_santander.Append(dias_protesto.ToString().PadLeft(2, '0'));
                    layout_santander.Append(2);
                    layout_santander.Append("0");
                    layout_santander.Append("0".ToString().PadRight(2, '0'));
                    layout_santander.Append("00");
                    layout_santander.Append("".PadRight(11, ' '));
                    #endregion

                    tw.WriteLine(layout_santander.ToString());

                    // SEGMENTO = Q

                    cont_registros++; cont_segmentos++;
                    // The Q segment gets its own builder, so the Remove call on the new, empty
                    // builder has nothing to clear.
                    StringBuilder Segmento_Q_Santander = new StringBuilder();
                    Segmento_Q_Santander.Remove(0, Segmento_Q_Santander.Length);
                    #region .: Campo código registro :.
                    Segmento_Q_Santander.Append("033");
                    Segmento_Q_Santander.Append("0001".PadLeft(4, '0'));
                    Segmento_Q_Santander.Append(3);
                    Segmento_Q_Santander.Append(cont_registros.ToString().PadLeft(5, '0'));
                    Segmento_Q_Santander.Append("Q");
                    Segmento_Q_Santander.Append(" ");
                    Segmento_Q_Santander.Append("01");
                    // The registration type is 1 for an 11-character CPF and 2 for any other
                    // length.
                    Segmento_Q_Santander.Append(dts4.titulos.Rows[i]["cgc_cic"].ToString().Length == 11 ? 1 : 2);
                    // The raw document, not the split pieces computed earlier, is padded to 15
                    // digits.
                    Segmento_Q_Santander.Append((dts4.titulos.Rows[i]["cgc_cic"].ToString()).ToString().PadLeft(15, '0'));
                    // Accents are stripped here, when each value is appended; the fields
                    // themselves keep their accents.
                    Segmento_Q_Santander.Append(utilitarios.RemoverAcentos(nome_cliente).PadRight(40, ' '));
                    Segmento_Q_Santander.Append((utilitarios.RemoverAcentos(endereco_cliente)).ToString().PadRight(40, ' '));
                    // The district and city are cut or padded to 15 characters, with accents
                    // removed.
                    Segmento_Q_Santander.Append(bairro_cliente.Length > 15 ? utilitarios.RemoverAcentos(bairro_cliente.Substring(0, 15)) : utilitarios.RemoverAcentos(bairro_cliente.PadRight(15, ' ')).ToString().PadRight(15, ' '));
                    // The CEP is written as its first five and last three characters; a CEP
                    // shorter than eight characters makes Substring throw.
                    Segmento_Q_Santander.Append((cep_cliente.Substring(0, 5)).ToString().PadLeft(5, '0'));
                    Segmento_Q_Santander.Append((cep_cliente.Substring(5, 3)).ToString().PadLeft(3, '0'));
                    Segmento_Q_Santander.Append(cidade_cliente.Length > 15 ? utilitarios.RemoverAcentos(cidade_cliente.Substring(0, 15)) : utilitarios.RemoverAcentos(cidade_cliente.PadRight(15, ' ')).ToString().PadRight(15, ' '));
                    Segmento_Q_Santander.Append(uf_cliente.ToString());
                    Segmento_Q_Santander.Append(0);
                    Segmento_Q_Santander.Append("".PadLeft(15, '0'));
                    Segmento_Q_Santander.Append("".PadRight(40, ' '));
                    Segmento_Q_Santander.Append("0".ToString().PadLeft(3, '0'));
                    Segmento_Q_Santander.Append("0".ToString().PadLeft(3, '0'));
                    Segmento_Q_Santander.Append("0".ToString().PadLeft(3, '0'));
                    Segmento_Q_Santander.Append("0".ToString().PadLeft(3, '0'));
                    Segmento_Q_Santander.Append("".PadRight(19, ' '));
                    #endregion
                    tw.WriteLine(Segmento_Q_Santander.ToString());

                    // SEGMENTO = R

                    //Só irá exibir quando houver Multa (Código da Multa > 0).

                    if (codigo_multa != "0")
                    {
                        cont_registros++; cont_segmentos++;

                        String Segmento_R_Santander;
                        // Unlike P and Q, this line takes the bank code from the first three
                        // characters of the bank combo text.
                        Segmento_R_Santander = (comboBancos.Text).Substring(0, 3).Trim() + "0001" + "3" + cont_registros.ToString().PadLeft(5, '0');
                        Segmento_R_Santander += "R";
                        Segmento_R_Santander += " ";
                        Segmento_R_Santander += "01";
                        Segmento_R_Santander += "0";
                        Segmento_R_Santander += ("0".PadRight(8, '0'));
                        Segmento_R_Santander += ("0".PadRight(15, '0'));
                        Segmento_R_Santander += " ";
                        Segmento_R_Santander += (" ".PadRight(8, ' '));
                        Segmento_R_Santander += (" ".PadRight(15, ' '));
                        Segmento_R_Santander += codigo_multa;
                        Segmento_R_Santander += (Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("dd")) + (Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("MM")) + (Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("yyyy"));
                        // The four-digit fine value is widened to 15 by adding leading zeros.
                        Segmento_R_Santander += valor_multa.PadLeft(15, '0');
                        Segmento_R_Santander += ("".PadRight(10, ' '));
                        Segmento_R_Santander += ("".PadRight(40, ' '));
                        Segmento_R_Santander += ("".PadRight(40, ' '));
                        Segmento_R_Santander += ("".PadRight(61, ' '));
                        tw.WriteLine(Segmento_R_Santander.ToString());
                    }

                    // Each written title is logged in sispag as a remittance entry with tipo RM
                    // and modelo C. The extra charge, discount and paid amounts start at zero, and
                    // the pending, error and written-off flags start as false.
                    rowAdd = dts4.sispag.NewRow();
                    rowAdd["empresa_id"] = Empresa;
                    rowAdd["nome"] = nome_cliente;
                    rowAdd["vencimento"] = System.Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]);
                    rowAdd["valor"] = System.Convert.ToDouble(dts4.titulos.Rows[i]["valor"]);
                    rowAdd["remessa"] = sequencia_remessa;
                    rowAdd["data"] = System.DateTime.Now.Date;
                    rowAdd["tipo"] = "RM";
                    rowAdd["modelo"] = "C";       // Remessa em Forma de Cobrança !!!!  
                    rowAdd["banco"] = (comboBancos.Text).Substring(0, 3).Trim();
                    rowAdd["agencia"] = (comboAgencias.Text).Trim();
                    rowAdd["conta"] = (comboContas.Text).Trim();
                    rowAdd["acrescimo"] = 0;
                    rowAdd["desconto"] = 0;
                    rowAdd["valor_pago"] = 0;
                    rowAdd["pendente"] = false;
                    rowAdd["retorno_erro"] = false;
                    rowAdd["baixado"] = false;
                    // The instruction texts are joined and passed through RemoveEspacos to form
                    // the occurrence text.
                    rowAdd["ocorrencia"] = RemoveEspacos(instrucoes + instrucoes2);

                    // The title number is converted to Int64, so a non-numeric title throws at
                    // this point, after its segments have already been written.
                    rowAdd["titulo"] = Convert.ToInt64(dts4.titulos.Rows[i]["titulo"]);
                    rowAdd["cliente_id"] = Convert.ToInt32(dts4.titulos.Rows[i]["diversos_id"]);
                    // For wallets where the bank emits the boleto, empresa_emite_boleto is not
                    // called, so these boletos values are whatever they held before.
                    rowAdd["nosso_numero"] = boletos.nosso_numero_final;
                    rowAdd["linha_digitavel"] = boletos.linha_digitavel;
                    rowAdd["codigo_barra"] = boletos.codigo_barras;
                    rowAdd["carteira"] = comboCarteira.Text;
                    rowAdd["ag_codcedente"] = boletos.Ag_CodCedente;

                    dts4.sispag.Rows.Add(rowAdd);
                    // Setting the title's sispag flag marks it as already sent in this remittance.
                    dts4.titulos.Rows[i]["sispag"] = true;
                }
            }
        }

        /// <summary>
        /// Adds two to cont_registros for the lot header and this lot trailer, then writes the
        /// total. For example, three titles without fines starting from 0 give 6 detail records and
        /// a lot count of 8.
        /// </summary>
        private void trailer_lote_banco_do_brasil()
        {
            cont_registros += 2;
            String trailer_lote_bb;

            // The bank code comes from the first three characters of the bank combo text; the lot
            // number is fixed at 0001 and the record type is 5.
            trailer_lote_bb = (comboBancos.Text).Substring(0, 3).Trim();
            trailer_lote_bb += "0001";
            trailer_lote_bb += "5";
            trailer_lote_bb += (espaco_emBranco.PadRight(9, ' '));
            trailer_lote_bb += cont_registros.ToString().PadLeft(6, '0');
            trailer_lote_bb += (espaco_emBranco.PadRight(92, '0'));
            trailer_lote_bb += sequencia_remessa.ToString().PadRight(8, ' ');
            trailer_lote_bb += (espaco_emBranco.PadRight(117, ' '));
            tw.WriteLine(trailer_lote_bb);
        }

        /// <summary>
        /// Builds the lot trailer exactly like the Banco do Brasil version, including the two
        /// records added to the shared counter.
        /// </summary>
        private void trailer_lote_caixa()
        {
            cont_registros += 2;
            String trailer_lote_bb;

            trailer_lote_bb = (comboBancos.Text).Substring(0, 3).Trim();
            trailer_lote_bb += "0001";
            trailer_lote_bb += "5";
            trailer_lote_bb += (espaco_emBranco.PadRight(9, ' '));
            trailer_lote_bb += cont_registros.ToString().PadLeft(6, '0');
            trailer_lote_bb += (espaco_emBranco.PadRight(92, '0'));
            trailer_lote_bb += sequencia_remessa.ToString().PadRight(8, ' ');
            trailer_lote_bb += (espaco_emBranco.PadRight(117, ' '));
            tw.WriteLine(trailer_lote_bb);
        }

        /// <summary>
        /// Writes the Santander lot trailer, 240 characters in all: 3 + 4 + 1 + 9 + 6 + 217. The
        /// count includes the two records added here for the lot header and trailer.
        /// </summary>
        private void trailer_lote_santander()
        {
            StringBuilder Trailer_Lote_Santander = new StringBuilder();
            cont_registros += 2;
            #region .: Campo código registro :.

            Trailer_Lote_Santander.Remove(0, Trailer_Lote_Santander.Length);
            Trailer_Lote_Santander.Append("033");
            Trailer_Lote_Santander.Append("0001".PadLeft(4, '0'));
            Trailer_Lote_Santander.Append("5");
            Trailer_Lote_Santander.Append("".PadRight(9, ' '));
            Trailer_Lote_Santander.Append(cont_registros.ToString().PadLeft(6, '0'));
            Trailer_Lote_Santander.Append("".PadRight(217, ' '));
            #endregion
            tw.WriteLine(Trailer_Lote_Santander.ToString());
        }

        /// <summary>
        /// Sets the class lot count to 1 and writes it, then writes cont_registros plus two for the
        /// file header and trailer without changing the counter. After the example lot count of 8,
        /// this gives 10.
        /// </summary>
        private void trailer240_banco_do_brasil()
        {
            cont_header_lote = 1;
            String trailer_do_arquivo_bb;

            trailer_do_arquivo_bb = (comboBancos.Text).Substring(0, 3).Trim();
            trailer_do_arquivo_bb += "9999";
            trailer_do_arquivo_bb += "9";
            trailer_do_arquivo_bb += (espaco_emBranco.PadRight(9, ' '));
            trailer_do_arquivo_bb += cont_header_lote.ToString().PadLeft(6, '0');
            trailer_do_arquivo_bb += (cont_registros + 2).ToString().PadLeft(6, '0');
            trailer_do_arquivo_bb += "000000";
            trailer_do_arquivo_bb += (espaco_emBranco.PadRight(205, ' '));

            tw.WriteLine(trailer_do_arquivo_bb);
        }

        /// <summary>
        /// Declares its own cont_header_lote of 0, so the lot count written is zero and the class
        /// field is left as it was.
        /// </summary>
        private void trailer240_caixa()
        {
            int cont_header_lote = 0;
            string trailer_do_arquivo_bb;

            trailer_do_arquivo_bb = (comboBancos.Text).Substring(0, 3).Trim();
            trailer_do_arquivo_bb += "9999";
            trailer_do_arquivo_bb += "9";
            trailer_do_arquivo_bb += (espaco_emBranco.PadRight(9, ' '));
            trailer_do_arquivo_bb += cont_header_lote.ToString().PadLeft(6, '0');
            trailer_do_arquivo_bb += (cont_registros + 2).ToString().PadLeft(6, '0');
            trailer_do_arquivo_bb += "000000";
            trailer_do_arquivo_bb += (espaco_emBranco.PadRight(205, ' '));

            tw.WriteLine(trailer_do_arquivo_bb);
        }

        /// <summary>
        /// Builds the field values with AppendLine, so each field ends up followed by a line break
        /// in the builder.
        /// </summary>
        private void trailer240_real()
        {
            StringBuilder trailer_do_arquivo_real = new StringBuilder();
            int codigo_multa = 0;

            trailer_do_arquivo_real.AppendLine("104"); // Código do banco na compensação. 3 char
            trailer_do_arquivo_real.AppendLine("9999"); // Lote de serviço. 4 char
            trailer_do_arquivo_real.AppendLine("9"); // Registro header lote 5. 1 char
            trailer_do_arquivo_real.AppendLine("".PadRight(9, ' ')); // Filler. 9 char
            // The local codigo_multa, which is 0 here, fills the lot-count field, padded on the
            // right with spaces rather than zeros.
            trailer_do_arquivo_real.AppendLine(codigo_multa.ToString().PadRight(6, ' ')); // Qtd lotes arquivos. 6 char
            trailer_do_arquivo_real.AppendLine((cont_registros + 2).ToString().PadRight(6, ' ')); // Qtd de registros no arquivo. 6 char
            trailer_do_arquivo_real.AppendLine("0".ToString().PadRight(6, ' ')); // Qtd de contas para conciliação. 6 char
            trailer_do_arquivo_real.AppendLine("".PadRight(205, ' ')); // Filler. 205 char
        }

        /// <summary>
        /// Writes the Santander file trailer, 240 characters in all: 3 + 4 + 1 + 9 + 6 + 6 + 211.
        /// It uses the class lot count as it currently stands and the record count plus two.
        /// </summary>
        private void trailer240_santander()
        {
            StringBuilder Trailer_do_Arquivo_Santander = new StringBuilder();
            Trailer_do_Arquivo_Santander.Append("033");
            Trailer_do_Arquivo_Santander.Append(9999.ToString().PadLeft(4, '0'));
            Trailer_do_Arquivo_Santander.Append(9);
            Trailer_do_Arquivo_Santander.Append("".PadLeft(9, ' '));
            Trailer_do_Arquivo_Santander.Append(cont_header_lote.ToString().PadLeft(6, '0'));
            Trailer_do_Arquivo_Santander.Append((cont_registros + 2).ToString().PadLeft(6, '0'));
            Trailer_do_Arquivo_Santander.Append("".PadRight(211, ' '));
            tw.WriteLine(Trailer_do_Arquivo_Santander.ToString());
        }

        /// <summary>
        /// Counts itself as a record before writing, so the sequence at the end of the header
        /// reflects this line. Any exception sets erro_montagem and shows a message instead of
        /// propagating.
        /// </summary>
        private void header_400_bradesco(String nome_emitente)
        {
            try
            {
                cont_registros++;

                HEADER = "0";
                HEADER += "1";
                HEADER += "REMESSA";
                HEADER += "01";
                HEADER += "COBRANCA".PadRight(15, ' ');
                HEADER += ((DataRowView)carteirasBindingSource.Current)["convenio"].ToString().PadLeft(20, '0');
                HEADER += nome_emitente;
                HEADER += (comboBancos.Text).Substring(0, 3).Trim();
                // The bank name is taken from the bank combo text from the sixth character onward,
                // trimmed and padded to 15.
                HEADER += (comboBancos.Text).Substring(5).Trim().PadRight(15, ' ');
                // The generation date is written as ddMMyy from the current clock.
                HEADER += DateTime.Now.ToString("dd") + DateTime.Now.ToString("MM") + DateTime.Now.ToString("yy");
                HEADER += espaco_emBranco.PadRight(8, ' ');
                HEADER += "MX";
                HEADER += sequencia_remessa.ToString().PadLeft(7, '0');
                HEADER += espaco_emBranco.PadRight(277, ' ');
                HEADER += cont_registros.ToString().PadLeft(6, '0');
                tw.WriteLine(HEADER);
            }
            catch (Exception ex)
            {
                erro_montagem = true;
                MessageBox.Show("Erro ao montar o HEADER do arquivo !!!\n\n" +
                                ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the header from the agency, account and account check digit. It writes the
        /// current cont_registros without incrementing it.
        /// </summary>
        private void header_400_unibanco(String nome_emitente)
        {
            try
            {
                HEADER = "0";
                HEADER += "1";
                HEADER += "REMESSA";
                HEADER += "01";
                HEADER += "COBRANCA";
                HEADER += "00";
                HEADER += "     ";
                HEADER += (comboAgencias.Text).Trim().PadLeft(4, '0');
                HEADER += (comboContas.Text).Trim().PadLeft(6, '0');
                HEADER += ((DataRowView)ContaBindingSource.Current)["dac_conta"].ToString();
                HEADER += "000000000";
                HEADER += nome_emitente;
                HEADER += "409";
                HEADER += "UNIBANCO";
                HEADER += "       ";
                HEADER += DateTime.Now.ToString("ddMMyy");
                HEADER += "01600";
                HEADER += "BPI";
                HEADER += espaco_emBranco.PadLeft(286, '0');
                HEADER += cont_registros.ToString().PadLeft(6, '0');

                tw.WriteLine(HEADER);
            }
            catch (Exception ex)
            {
                erro_montagem = true;
                MessageBox.Show("Erro ao montar o HEADER do arquivo !!!\n\n" +
                                ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the shared counter to 1 before building, so this header is always record 1 and
        /// later records continue from it. An exception sets erro_montagem instead of propagating.
        /// </summary>
        private void header_400_itau(String nome_emitente)
        {
            cont_registros = 1;

            try
            {
                HEADER = "0";
                HEADER += "1";
                HEADER += "REMESSA";
                HEADER += "01";
                HEADER += "COBRANCA".PadRight(15, ' ');
                HEADER += (comboAgencias.Text).Trim().PadLeft(4, '0');
                HEADER += "00";
                HEADER += (comboContas.Text).Trim().PadLeft(5, '0');
                HEADER += ((DataRowView)ContaBindingSource.Current)["dac_conta"].ToString();
                HEADER += "        ";
                // Accents are removed from the issuer name only in this header.
                HEADER += utilitarios.RemoverAcentos(nome_emitente);
                HEADER += "341";
                HEADER += "BANCO ITAU SA".PadRight(15, ' ');
                HEADER += DateTime.Now.ToString("ddMMyy");
                HEADER += espaco_emBranco.PadLeft(294, ' ');
                HEADER += cont_registros.ToString().PadLeft(6, '0');
                tw.WriteLine(HEADER);
            }
            catch (Exception ex)
            {
                erro_montagem = true;
                MessageBox.Show("Erro ao montar o HEADER do arquivo !!!\n\n" +
                                ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The agency, account and check digit are joined and padded on the right to 16 characters.
        /// Errors set erro_montagem and show a message.
        /// </summary>
        private void header_400_caixa(String nome_emitente)
        {
            try
            {
                HEADER = "0";
                HEADER += "1";
                HEADER += ("REM.TST");
                HEADER += "01";
                HEADER += ("COBRANCA".PadRight(15, ' '));
                HEADER += ((comboAgencias.Text).Trim().PadLeft(4, '0') + (comboContas.Text).Trim().PadLeft(5, '0') + ((DataRowView)ContaBindingSource.Current)["dac_conta"].ToString()).ToString().PadRight(16, ' ');
                HEADER += espaco_emBranco.PadLeft(4, ' ');
                HEADER += nome_emitente;
                HEADER += "104";
                HEADER += ("C ECON FEDEREAL".PadRight(15, ' '));
                HEADER += DateTime.Now.ToString("ddMMyy");
                HEADER += espaco_emBranco.PadLeft(294, ' ');
                HEADER += cont_registros.ToString().PadLeft(6, '0');
                tw.WriteLine(HEADER);
            }
            catch (Exception ex)
            {
                erro_montagem = true;
                MessageBox.Show("Erro ao montar o HEADER do arquivo !!!\n\n" +
                                ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

    }
}
