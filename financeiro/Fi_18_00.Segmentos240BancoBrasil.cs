/*
 * Builds the fixed-width header, lot header and detail records of a 240-column bank remittance
 * file and writes each record as one line to the shared writer tw. The header methods take the
 * issuer's document number from the first dts2.diversos row, and the agency, account and bank code
 * from the combo boxes and the current binding-source rows. They also use the remittance sequence,
 * the agreement code and today's date. segmentos240_banco_do_brasil walks the selected rows of
 * dts4.titulos. For each one it works out interest, discount, fine and protest settings, picks an
 * address and a nosso número, and writes a P and a Q segment, plus an R segment when a fine
 * applies. It numbers these records with the class-level counter cont_registros, adds a row to
 * dts4.sispag and flags the title as sent.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace financeiro
{
    public partial class Fi_18_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Writes a file header by appending each field on its own line and then stripping every
        /// newline, so each AppendLine call is one fixed-width field laid end to end.
        /// </summary>
        private void header_240_real(string nome_emitente)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("356");
            sb.AppendLine("0000");
            sb.AppendLine("0");
            sb.AppendLine("".PadRight(9, ' '));
            // A document number of exactly 11 characters is written as inscription type 1; any
            // other length is written as 2.
            sb.AppendLine(((dts2.diversos.Rows[0]["cgc_cic"].ToString().Length == 11) ? 1 : 2).ToString());
            // An 11-character number becomes 14 characters: its first nine digits, "000", then its
            // last two. For example, "12345678901" becomes "12345678900001". Any other value is
            // right-padded with spaces to 14 and is not cut when longer.
            sb.AppendLine(((dts2.diversos.Rows[0]["cgc_cic"].ToString().Length == 11) ? dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(0, 9) + "000" + dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(9, 2) : dts2.diversos.Rows[0]["cgc_cic"].ToString().PadRight(14, ' ')));
            sb.AppendLine(codigo_convenio.ToString().PadRight(20, ' '));
            sb.AppendLine(comboAgencias.Text.PadRight(5, ' '));
            // Reads the agency check digit from the row the agency binding source is currently on,
            // so that source must be positioned on the agency chosen in comboAgencias.
            sb.AppendLine(((DataRowView)AgenciaBindingSource.Current)["dac_agencia"].ToString().PadRight(1, ' '));
            sb.AppendLine(comboContas.Text.PadRight(12, ' '));
            sb.AppendLine("".ToString().PadRight(1, ' '));
            sb.AppendLine("".ToString().PadRight(1, ' '));
            sb.AppendLine(nome_emitente.ToString().PadRight(30, ' '));
            sb.AppendLine("ABN AMRO REAL S.A.".ToString().PadRight(30, ' '));
            sb.AppendLine("".PadRight(10, ' '));
            sb.AppendLine("1");
            sb.AppendLine((DateTime.Now.Date).ToString("ddMMyyyy"));
            sb.AppendLine(DateTime.Now.ToString("hhmm").ToString());
            sb.AppendLine((sequencia_remessa).ToString().PadRight(6, ' '));
            sb.AppendLine("040");
            sb.AppendLine("".ToString().PadRight(5, ' '));
            sb.AppendLine("".PadRight(20, ' '));
            sb.AppendLine("".PadRight(29, ' '));
            // Because every field was added with AppendLine, removing Environment.NewLine joins
            // the fields into a single record before it is written.
            tw.WriteLine(sb.ToString().Replace(Environment.NewLine, string.Empty));
        }
        /// <summary>
        /// Writes a file header for a different bank layout, building it directly with Append calls
        /// and no separators. The transmission code comes from BuscaCodigoTransmissaoSantander.
        /// </summary>
        private void header_240_santander(string nome_emitente)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Remove(0, sb.Length);
            // The bank code is the first three characters of the selected bank text, trimmed and
            // zero-padded back to three. A text shorter than three characters makes Substring
            // throw.
            sb.Append(comboBancos.Text.Substring(0, 3).Trim().PadLeft(3, '0'));
            sb.Append("0000");
            sb.Append(0);
            sb.Append("".PadRight(8, ' '));
            sb.Append((dts2.diversos.Rows[0]["cgc_cic"].ToString().Length == 11) ? 1 : 2);
            // The issuer's document number is zero-padded on the left to 15 characters, with no
            // splitting into base, branch and check parts.
            sb.Append(dts2.diversos.Rows[0]["cgc_cic"].ToString().PadLeft(15, '0'));
            sb.Append(BuscaCodigoTransmissaoSantander());
            sb.Append("".PadRight(25, ' '));
            sb.Append(nome_emitente.ToString().PadRight(30, ' '));
            sb.Append("Banco Santander".ToString().PadRight(30, ' '));
            sb.Append("".PadLeft(10, ' '));
            sb.Append(1);
            sb.Append((DateTime.Now.Date).ToString("ddMMyyyy"));
            sb.Append("".PadRight(6, ' '));
            // Here the remittance sequence is zero-padded to 6 digits, while the first header
            // method space-pads it on the right.
            sb.Append(sequencia_remessa.ToString().PadLeft(6, '0'));
            sb.Append("040");
            sb.Append("".PadRight(74, ' '));
            tw.WriteLine(sb.ToString());
        }
        
        /// <summary>
        /// Writes a lot header. The issuer's document number is split into base, branch and check
        /// parts, and the fields are concatenated in order.
        /// </summary>
        private void header_lote_240_banco_do_brasil(string nome_emitente)
        {
            int reg_lote = 0;
            string cnpj_emitente = null;
            string cnpj_empresa = null;
            string cnpj_empresa_final = null;

            // An 11-character number is split into its first nine digits, a "0000" branch and its
            // last two digits. Otherwise the number must be at least 14 characters: the first
            // eight are zero-padded to nine, then come four branch digits and two check digits.
            // For example, "11222333000181" gives "011222333", "0001" and "81".
            if (dts2.diversos.Rows[0]["cgc_cic"].ToString().Length == 11)
            {
                cnpj_empresa = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(0, 9);
                cnpj_emitente = "0000";
                cnpj_empresa_final = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(9, 2);
            }
            else
            {
                cnpj_empresa = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(0, 8).PadLeft(9, '0');
                cnpj_emitente = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(8, 4);
                cnpj_empresa_final = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(12, 2);
            }
            
            reg_lote++;
            string header_registro;
            // The lot header starts with the bank code, lot "0001" and record type "1". Unlike the
            // file header, the code is not padded after trimming.
            header_registro = comboBancos.Text.Substring(0, 3).Trim();
            header_registro = header_registro + "0001";
            header_registro = header_registro + "1";
            header_registro = header_registro + "R";
            header_registro = header_registro + "01";
            header_registro = header_registro + "00";
            // versao_layout_lote is a class member and is written as it stands, so its width must
            // already match the layout.
            header_registro = header_registro + versao_layout_lote;
            header_registro = header_registro + " ";
            header_registro = header_registro + (dts2.diversos.Rows[0]["cgc_cic"].ToString().Length == 11 ? 1 : 2);
            header_registro = header_registro + cnpj_empresa + cnpj_emitente + cnpj_empresa_final;
            // The agreement code is space-padded on the right to 20. The agency and account are
            // trimmed and zero-padded to 5 and 12, each followed by its check digit from the
            // current binding-source row.
            header_registro = header_registro + codigo_convenio.PadRight(20, ' ');
            header_registro = header_registro + comboAgencias.Text.Trim().PadLeft(5, '0');
            header_registro = header_registro + ((DataRowView)AgenciaBindingSource.Current)["dac_agencia"].ToString();
            header_registro = header_registro + comboContas.Text.Trim().PadLeft(12, '0');
            header_registro = header_registro + ((DataRowView)ContaBindingSource.Current)["dac_conta"].ToString();
            header_registro = header_registro + " ";
            // nome_emitente is appended unpadded, so the caller decides its width.
            header_registro = header_registro + nome_emitente;
            header_registro = header_registro + espaco_emBranco.PadRight(40, ' ');
            header_registro = header_registro + espaco_emBranco.PadRight(40, ' ');
            // reg_lote starts at 0 and is incremented once, so this field is always "00000001".
            header_registro = header_registro + reg_lote.ToString().PadLeft(8, '0');
            // The record date is today in ddMMyyyy form, built from three separate format calls.
            header_registro = header_registro + DateTime.Now.ToString("dd") + DateTime.Now.ToString("MM") + DateTime.Now.ToString("yyyy");
            header_registro = header_registro + "00000000";
            header_registro = header_registro + espaco_emBranco.PadRight(33, ' ');
            tw.WriteLine(header_registro);
        }
        /// <summary>
        /// Writes another bank's lot header with the layout code "030". The issuer number uses the
        /// same 11-character expansion as the first header method, and the result is left-padded
        /// with zeros to 15.
        /// </summary>
        private void header_lote_240_caixa(string nome_emitente)
        {
            int reg_lote = 0;

            reg_lote++;
            string header_registro;
            header_registro = comboBancos.Text.Substring(0, 3).Trim();
            header_registro = header_registro + "0001";
            header_registro = header_registro + "1";
            header_registro = header_registro + "R";
            header_registro = header_registro + "01";
            header_registro = header_registro + espaco_emBranco.PadLeft(2, '0');
            header_registro = header_registro + "030";
            header_registro = header_registro + " ";
            header_registro = header_registro + (dts2.diversos.Rows[0]["cgc_cic"].ToString().Length == 11 ? 1 : 2).ToString();
            // A 14-character number is trimmed and then becomes "0" plus the number, giving 15
            // characters. An 11-character number expands to 14 characters and also gets one
            // leading zero.
            header_registro = header_registro + (dts2.diversos.Rows[0]["cgc_cic"].ToString().Length == 11 ? dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(0, 9) + "000" + dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(9, 2)
                                             : dts2.diversos.Rows[0]["cgc_cic"].ToString().Trim()).PadLeft(15, '0');
            // The agreement code is written twice, each time right-padded with spaces to 6. It is
            // not cut when longer, which would shift every later field.
            header_registro = header_registro + codigo_convenio.PadRight(6, ' ');
            header_registro = header_registro + "0".PadLeft(14, '0');
            header_registro = header_registro + comboAgencias.Text.Trim().PadLeft(5, '0');
            header_registro = header_registro + ((DataRowView)AgenciaBindingSource.Current)["dac_agencia"].ToString();
            header_registro = header_registro + codigo_convenio.PadRight(6, ' ');
            header_registro = header_registro + espaco_emBranco.PadLeft(7, '0');
            header_registro = header_registro + "0";
            header_registro = header_registro + nome_emitente;
            header_registro = header_registro + espaco_emBranco.PadLeft(40, '0');
            header_registro = header_registro + espaco_emBranco.PadLeft(40, '0');
            // As in the other lot header, reg_lote is always 1 here.
            header_registro = header_registro + reg_lote.ToString().PadLeft(8, '0');
            header_registro = header_registro + DateTime.Now.ToString("dd") + DateTime.Now.ToString("MM") + DateTime.Now.ToString("yyyy");
            header_registro = header_registro + "00000000";
            header_registro = header_registro + espaco_emBranco.PadRight(33, ' ');
            tw.WriteLine(header_registro);
        }
        /// <summary>
        /// Writes a lot header for the layout that uses the transmission code. The name field comes
        /// from the class member nome_emitente, not from a parameter; the codigo_banco parameter is
        /// not read in this body.
        /// </summary>
        private void header_lote_240_santander(string codigo_banco)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string cnpj_emitente = null;
            string cnpj_empresa = null;
            string cnpj_empresa_final = null;

            // cont_header_lote is a class-level counter, so every call raises it by one for the
            // whole remittance.
            cont_header_lote++;
            
            if (dts2.diversos.Rows[0]["cgc_cic"].ToString().Length == 11)
            {
                cnpj_empresa = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(0, 9);
                cnpj_emitente = "0000";
                cnpj_empresa_final = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(9, 2);
            }
            else
            {
                cnpj_empresa = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(0, 8).PadLeft(9, '0');
                cnpj_emitente = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(8, 4);
                cnpj_empresa_final = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(12, 2);
            }

            sb.Remove(0, sb.Length);
            // The bank code is trimmed and then zero-padded back to three characters.
            sb.Append((comboBancos.Text.Substring(0, 3).Trim()).PadLeft(3, '0'));
            sb.Append("0001");
            sb.Append(1);
            sb.Append("R");
            sb.Append("01");
            sb.Append("".PadRight(2, ' '));
            sb.Append("030");
            sb.Append("".PadRight(1, ' '));
            sb.Append(((dts2.diversos.Rows[0]["cgc_cic"].ToString().Length == 11) ? 1 : 2));
            // The base, branch and check parts add up to 15 characters for both document lengths.
            // PadLeft only matters when a part is shorter than expected.
            sb.Append((cnpj_empresa + cnpj_emitente + cnpj_empresa_final).PadLeft(15, '0'));
            sb.Append("".PadRight(20, ' '));
            sb.Append(BuscaCodigoTransmissaoSantander());
            sb.Append("".PadRight(5, ' '));
            sb.Append(nome_emitente.PadRight(30,' '));
            sb.Append("".PadRight(40, ' '));
            sb.Append("".PadRight(40, ' '));
            // In this layout the lot sequence field carries the remittance sequence, zero-padded
            // to 8 digits.
            sb.Append(sequencia_remessa.ToString().PadLeft(8, '0'));
            sb.Append((DateTime.Now.Date).ToString("ddMMyyyy"));
            sb.Append("".PadRight(41, ' '));
            tw.WriteLine(sb.ToString());
        }
        /// <summary>
        /// Builds the detail segments for every selected title. Before each P segment,
        /// nosso_numero_final, especificos(i) and the juro, desconto, multa and protesto settings
        /// must all be in place. The loop also changes the in-memory nosso_numero in
        /// dts2.empresa_bancos and the sispag flag of each title.
        /// </summary>
        private void segmentos240_banco_do_brasil()
        {
            int reg_lote = 0;
            int reg_lote_lote = 0;
            string conta_pagamento_favorecido = "";
            string cnpj_empresa = null;
            string cnpj_emitente = null;
            string cnpj_empresa_final = null;
            string cnpj_favorecido = null;
            string cnpj_favorecido_empresa = null;
            string cnpj_favorecido_empresa_final = null;
            // Rows are visited in table order, so the segment sequence numbers follow the order of
            // dts4.titulos.
            for (int i = 0; i < dts4.titulos.Rows.Count; i++)
            {
                // The selecionado column is cast straight to bool, so a DBNull value there throws.
                if ((bool)dts4.titulos.Rows[i]["selecionado"])
                {
                    // When the title has no interest code, the interest code and monthly rate come
                    // from the first empresa_clientes row.
                    if (string.IsNullOrEmpty(dts4.titulos.Rows[i]["codigo_juro"].ToString()))
                    {
                        codigo_juro = dts2.empresa_clientes.Rows[0]["codigo_juro"].ToString();
                        // The rate is formatted with two decimals and then stripped of both comma
                        // and period, so it is in cents. For example, 1.5 gives "150", padded to
                        // "000000000000150". This works the same way whether the current culture
                        // uses a comma or a period as the decimal separator.
                        valor_percentual_juro = Convert.ToDouble(dts2.empresa_clientes.Rows[0]["txa_mensal_juro"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(15, '0');
                    }
                    else
                    {
                        // A title with its own interest code but a blank rate gets code "0" and a
                        // zero value instead of the company default.
                        string taxa_juros_cliente = dts4.titulos.Rows[i]["txa_mensal_juro"].ToString().Trim();
                        if (!string.IsNullOrEmpty(taxa_juros_cliente))
                        {
                            codigo_juro = dts4.titulos.Rows[i]["codigo_juro"].ToString();
                            valor_percentual_juro = Convert.ToDouble(dts4.titulos.Rows[i]["txa_mensal_juro"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(15, '0');
                        }
                        else
                        {
                            codigo_juro = "0";
                            valor_percentual_juro = "0".PadLeft(15, '0');
                        }
                    }
                    // For this particular Empresa value the interest code is forced to "2",
                    // whatever the title or company setting was.
                    if (Empresa == 60474) codigo_juro = "2";
                    // The discount code and rate follow the same rule as interest. A blank title
                    // code uses the company default, and a title code with a blank rate becomes
                    // "0" with a zero value.
                    if (string.IsNullOrEmpty(dts4.titulos.Rows[i]["codigo_desconto"].ToString()))
                    {
                        codigo_desconto = dts2.empresa_clientes.Rows[0]["codigo_desconto"].ToString();
                        valor_percentual_desconto = Convert.ToDouble(dts2.empresa_clientes.Rows[0]["txa_mensal_desconto"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(15, '0');
                    }
                    else
                    {
                        string taxa_desconto_cliente = dts4.titulos.Rows[i]["txa_mensal_desconto"].ToString().Trim();
                        if (!string.IsNullOrEmpty(taxa_desconto_cliente))
                        {
                            codigo_desconto = dts4.titulos.Rows[i]["codigo_desconto"].ToString();
                            valor_percentual_desconto = Convert.ToDouble(dts4.titulos.Rows[i]["txa_mensal_desconto"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(15, '0');
                        }
                        else
                        {
                            codigo_desconto = "0";
                            valor_percentual_desconto = "0".PadLeft(15, '0');
                        }
                    }
                    
                    // The redespacho column holds the fine code. "0" means use the company's code
                    // and its iss value as the fine, "1" means no fine, and any other value is
                    // used as the title's own code with the title's iss.
                    if (dts4.titulos.Rows[i]["redespacho"].ToString() == "0")
                    {
                        codigo_multa = dts2.empresa_clientes.Rows[0]["redespacho"].ToString();
                        // The fine value is in cents with a minimum width of four; for example,
                        // 2.00 becomes "0200". It is widened to 15 digits when the R segment is
                        // written.
                        valor_multa = Convert.ToDouble(dts2.empresa_clientes.Rows[0]["iss"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(4, '0');
                    }
                    else if (dts4.titulos.Rows[i]["redespacho"].ToString() == "1")
                    {
                        codigo_multa = "0";
                        valor_multa = "0000";
                    }
                    else
                    {
                        // A blank iss on the title counts as zero, so the title's own fine code
                        // can still go out with a zero value.
                        codigo_multa = dts4.titulos.Rows[i]["redespacho"].ToString();
                        valor_multa = Convert.ToDouble(string.IsNullOrEmpty(dts4.titulos.Rows[i]["iss"].ToString()) ? "0" : dts4.titulos.Rows[i]["iss"].ToString()).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(4, '0');
                    }

                    // When the title has no protest code, both the code and the day count come
                    // from the company row. The day count is zero-padded to two digits.
                    if (string.IsNullOrEmpty(dts4.titulos.Rows[i]["codigo_protesto"].ToString()))
                    {
                        codigo_protesto = dts2.empresa_clientes.Rows[0]["codigo_protesto"].ToString();
                        dias_protesto = dts2.empresa_clientes.Rows[0]["nro_dias_protesto"].ToString().PadLeft(2, '0');
                    }
                    else
                    {
                        codigo_protesto = dts4.titulos.Rows[i]["codigo_protesto"].ToString();
                        dias_protesto = dts4.titulos.Rows[i]["nro_dias_protesto"].ToString().PadLeft(2, '0');
                    }

                    // When the bank row's emite_boleto is "0", the document number is the title
                    // number space-padded to 15. Otherwise it is taken from the complemento
                    // column.
                    if (dts2.empresa_bancos.Rows[0]["emite_boleto"].ToString() == "0")
                        numero_documento = dts4.titulos.Rows[i]["titulo"].ToString().PadRight(15, ' ');
                    else
                    {
                        // complemento is split on '-', every non-digit is removed from each part,
                        // and the parts are rejoined with '/'. For example, "NF 12-3A" becomes
                        // "12/3".
                        string[] array_num = dts4.titulos.Rows[i]["complemento"].ToString().Split('-');
                        for (int num = 0; num < array_num.Length; num++)
                        {
                            // Regex.Split on each non-digit leaves only digit runs and empty
                            // pieces, and joining them with a null separator glues the digits
                            // together.
                            array_num[num] = String.Join(null, System.Text.RegularExpressions.Regex.Split(array_num[num].ToString(), "[^\\d]"));
                        }
                        numero_documento = String.Join("/", array_num);
                    }

                    // These parts are reset on every title so that no value carries over from the
                    // previous row.
                    cnpj_empresa = null;
                    cnpj_emitente = null;
                    cnpj_empresa_final = null;
                    cnpj_favorecido = null;
                    cnpj_favorecido_empresa = null;
                    cnpj_favorecido_empresa_final = null;
                    string nome_emitente_titulo = null;

                    // The issuer's document number is split the same way as in the lot header. An
                    // 11-character number gets a "0000" branch; a longer one is split 8+4+2 with
                    // the base zero-padded to nine.
                    if (dts2.diversos.Rows[0]["cgc_cic"].ToString().Length == 11)
                    {
                        cnpj_empresa = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(0, 9);
                        cnpj_emitente = "0000";
                        cnpj_empresa_final = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(9, 2);
                    }
                    else
                    {
                        cnpj_empresa = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(0, 8).PadLeft(9, '0');
                        cnpj_emitente = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(8, 4);
                        cnpj_empresa_final = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(12, 2);
                    }
                    // The payer's document number from the title row is split by the same rule. It
                    // must be 11 characters or at least 14, otherwise Substring throws.
                    if (dts4.titulos.Rows[i]["cgc_cic"].ToString().Length == 11)
                    {
                        cnpj_favorecido = dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(0, 9);
                        cnpj_favorecido_empresa = "0000";
                        cnpj_favorecido_empresa_final = dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(9, 2);
                    }
                    else
                    {
                        cnpj_favorecido = dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(0, 8).PadLeft(9, '0');
                        cnpj_favorecido_empresa = dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(8, 4);
                        cnpj_favorecido_empresa_final = dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(12, 2);
                    }

                    // Names longer than 40 characters after trimming are cut to their first 40
                    // characters. Shorter names are trimmed and padded with espaco_emBranco.
                    if (dts4.titulos.Rows[i]["nome"].ToString().Trim().Length > 40)
                        nome_cliente = dts4.titulos.Rows[i]["nome"].ToString().Substring(0, 40);
                    else
                        nome_cliente = dts4.titulos.Rows[i]["nome"].ToString().Trim() + espaco_emBranco.PadRight(40 - dts4.titulos.Rows[i]["nome"].ToString().Trim().Length);
                    padrao.utilitarios.RemoverAcentos(nome_cliente);

                    // Looks for a billing address in TableEndCobranca with the same diversos_id as
                    // the title and stops at the first match. If there is no match, the address
                    // fields of the title row are used.
                    bool ok = false;
                    if (TableEndCobranca.Rows.Count > 0)
                    {
                        for (int w = 0; w < TableEndCobranca.Rows.Count; w++)
                        {
                            if (Convert.ToInt32(dts4.titulos.Rows[i]["diversos_id"]) == Convert.ToInt32(TableEndCobranca.Rows[w]["diversos_id"]))
                            {
                                endereco_cliente = TableEndCobranca.Rows[w]["nome_rua"].ToString().Trim() + " " + TableEndCobranca.Rows[w]["numero_imovel"].ToString().Trim();
                                bairro_cliente = TableEndCobranca.Rows[w]["nome_bairro"].ToString().Trim();
                                cidade_cliente = TableEndCobranca.Rows[w]["nome_cidade"].ToString().Trim();
                                cep_cliente = TableEndCobranca.Rows[w]["cep"].ToString().Trim();
                                uf_cliente = TableEndCobranca.Rows[w]["uf"].ToString().Trim();
                                ok = true;
                                break;
                            }
                        }
                    }
                    // With no billing-address match, the street, district, city, postal code and
                    // state of the title row are used.
                    if (!ok)
                    {
                        endereco_cliente = dts4.titulos.Rows[i]["nome_rua"].ToString().Trim() + " " + dts4.titulos.Rows[i]["numero_imovel"].ToString().Trim();
                        bairro_cliente = dts4.titulos.Rows[i]["nome_bairro"].ToString().Trim();
                        cidade_cliente = dts4.titulos.Rows[i]["nome_cidade"].ToString().Trim();
                        cep_cliente = dts4.titulos.Rows[i]["cep"].ToString().Trim();
                        uf_cliente = dts4.titulos.Rows[i]["uf"].ToString().Trim();
                    }

                    // The street and number are cut or space-padded to exactly 40 characters.
                    if (endereco_cliente.Length > 40)
                        endereco_cliente = endereco_cliente.Substring(0, 40);
                    else
                        endereco_cliente = endereco_cliente.PadRight(40, ' ');

                    // The issuer name is limited to 40 characters in the same way as the payer
                    // name, with the length test done on the untrimmed text.
                    if (dts2.diversos.Rows[0]["nome"].ToString().Length > 40)
                        nome_emitente_titulo = dts2.diversos.Rows[0]["nome"].ToString().Substring(0, 40);
                    else
                        nome_emitente_titulo = dts2.diversos.Rows[0]["nome"].ToString().Trim() + espaco_emBranco.PadRight(40 - dts2.diversos.Rows[0]["nome"].ToString().Length);

                    padrao.utilitarios.RemoverAcentos(nome_emitente_titulo);
                    padrao.utilitarios.RemoverAcentos(endereco_cliente);
                    
                    // When the current carteira has emite_boleto 0, the account's nosso_numero
                    // must not be blank. It is incremented by one in the dts2.empresa_bancos row,
                    // and the new value is zero-padded to 10.
                    if (Convert.ToInt16(((DataRowView)carteirasBindingSource.Current)["emite_boleto"]) == 0)
                    {
                        if (dts2.empresa_bancos.Rows[0]["nosso_numero"].ToString() == string.Empty) throw new Exception("Campo Nosso Número não pode estar em branco !!!\nFavor verificar no menu Contas Bancárias a conta selecionada !!!");
                        // The new value is stored back in the data row, so the next selected title
                        // in this loop gets the following number.
                        dts2.empresa_bancos.Rows[0]["nosso_numero"] = (Convert.ToInt64(dts2.empresa_bancos.Rows[0]["nosso_numero"]) + 1).ToString().Trim();
                        conta_pagamento_favorecido = dts2.empresa_bancos.Rows[0]["nosso_numero"].ToString().PadLeft(10, '0');
                    }
                    
                    // nosso_numero_final is cleared before every title so that a value from the
                    // previous title can't be reused. empresa_emite_boleto(i) is called only for
                    // carteiras with emite_boleto 0.
                    boletos.nosso_numero_final = "";
                    
                    if (Convert.ToInt16(((DataRowView)carteirasBindingSource.Current)["emite_boleto"]) == 0)
                        empresa_emite_boleto(i);
                    string nosso_numero_nota = "";
                    // An empty or all-zero nosso_numero_final becomes twenty zeros. PadRight
                    // leaves a value that is already 20 zeros unchanged.
                    if ((string.IsNullOrEmpty(boletos.nosso_numero_final)) || (boletos.nosso_numero_final == "00000000000000000000"))
                    {
                        boletos.nosso_numero_final = boletos.nosso_numero_final.PadRight(20, '0');
                        nosso_numero_nota = boletos.nosso_numero_final;
                    }
                    else
                    {
                        // For bank code "001" with a 7-character operacao, the last two characters
                        // of nosso_numero_final are dropped for the P segment. The sispag row
                        // still stores the full value.
                        if (dts2.empresa_bancos.Rows[0]["banco"].ToString() == "001")
                        {
                            if (dts2.empresa_bancos.Rows[0]["operacao"].ToString().Length == 7)
                                nosso_numero_nota = boletos.nosso_numero_final.Substring(0, boletos.nosso_numero_final.Length - 2);
                            else
                                nosso_numero_nota = boletos.nosso_numero_final;
                        }
                        else
                            nosso_numero_nota = boletos.nosso_numero_final;
                    }
                    // especificos(i) runs after the nosso número is settled and before the
                    // segments are built.
                    especificos(i);
                    
                    // cont_registros is raised before every segment, so consecutive records are
                    // numbered in order. For example, starting from 0, the first title's P, Q and
                    // R records are 00001, 00002 and 00003.
                    cont_registros++;
                    reg_lote++;
                    string seg_p;
                    seg_p = comboBancos.Text.Substring(0, 3).Trim();
                    seg_p = seg_p + "0001";
                    seg_p = seg_p + "3";
                    // The record number inside the lot is cont_registros zero-padded to five
                    // digits.
                    seg_p = seg_p + cont_registros.ToString().PadLeft(5, '0');
                    seg_p = seg_p + "P";
                    seg_p = seg_p + " ";
                    seg_p = seg_p + "01";
                    seg_p = seg_p + comboAgencias.Text.Trim().PadLeft(5, '0');
                    seg_p = seg_p + ((DataRowView)AgenciaBindingSource.Current)["dac_agencia"].ToString();
                    seg_p = seg_p + comboContas.Text.Trim().PadLeft(12, '0');
                    seg_p = seg_p + ((DataRowView)ContaBindingSource.Current)["dac_conta"].ToString();
                    seg_p = seg_p + " ";
                    // nosso_numero_nota is space-padded on the right to 20 characters.
                    seg_p = seg_p + nosso_numero_nota.PadRight(20, ' ');
                    seg_p = seg_p + "1";
                    seg_p = seg_p + "1";
                    seg_p = seg_p + "2";
                    // When the carteira has emite_boleto 0, these two single-character fields are
                    // both "2"; otherwise both are "1".
                    seg_p = seg_p + (Convert.ToInt16(((DataRowView)carteirasBindingSource.Current)["emite_boleto"]) == 0 ? "2" : "1");
                    seg_p = seg_p + (Convert.ToInt16(((DataRowView)carteirasBindingSource.Current)["emite_boleto"]) == 0 ? "2" : "1");
                    seg_p = seg_p + numero_documento.PadRight(15, ' ');
                    seg_p = seg_p + Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("dd") + Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("MM") + Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("yyyy");//Data do vencimento
                    // The nominal value is written in cents, zero-padded to 15. For example,
                    // 250.00 becomes "000000000025000".
                    seg_p = seg_p + Convert.ToDouble(dts4.titulos.Rows[i]["valor"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(15, '0');//Valor Nominal
                    seg_p = seg_p + "00000";//Agência Encarregada da Cobrança
                    seg_p = seg_p + "0";
                    seg_p = seg_p + especie_doc;//Espécie do documento
                    seg_p = seg_p + dts2.empresa_bancos.Rows[0]["aceite"].ToString();
                    seg_p = seg_p + Convert.ToDateTime(dts4.titulos.Rows[i]["emissao"]).ToString("dd") + Convert.ToDateTime(dts4.titulos.Rows[i]["emissao"]).ToString("MM") + Convert.ToDateTime(dts4.titulos.Rows[i]["emissao"]).ToString("yyyy");
                    seg_p = seg_p + codigo_juro;
                    // Interest code "3" writes a zeroed date and value. Any other code uses the
                    // due date and the computed rate.
                    seg_p = seg_p + (codigo_juro == "3" ? "00000000" : Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("dd") + Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("MM") + Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("yyyy"));
                    seg_p = seg_p + (codigo_juro == "3" ? "000000000000000" : valor_percentual_juro);
                    
                    // Discount code "7" is written as code "0" with a zeroed date and value. Other
                    // codes keep the due date and the computed discount.
                    seg_p = seg_p + (codigo_desconto == "7" ? "0" : codigo_desconto);
                    seg_p = seg_p + (codigo_desconto == "7" ? "00000000" : Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("dd") + Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("MM") + Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("yyyy"));
                    seg_p = seg_p + (codigo_desconto == "7" ? "000000000000000" : valor_percentual_desconto);
                    
                    seg_p = seg_p + "000000000000000";//redução de imposto
                    seg_p = seg_p + "000000000000000";//abatimento
                    // The title number goes into the company's own reference field, space-padded
                    // to 25.
                    seg_p = seg_p + dts4.titulos.Rows[i]["titulo"].ToString().PadRight(25, ' ');
                    seg_p = seg_p + codigo_protesto;
                    seg_p = seg_p + dias_protesto;
                    seg_p = seg_p + "2";
                    seg_p = seg_p + "000";
                    seg_p = seg_p + "09";
                    // The carteira's contract number is zero-padded to 10.
                    seg_p = seg_p + ((DataRowView)carteirasBindingSource.Current)["contrato"].ToString().PadLeft(10, '0');
                    seg_p = seg_p + " ";
                    tw.WriteLine(seg_p);

                    // The Q segment continues the same counter, so it always directly follows its
                    // P segment.
                    cont_registros++;
                    reg_lote_lote++;
                    string seg_q;
                    seg_q = comboBancos.Text.Substring(0, 3).Trim();
                    seg_q = seg_q + "0001";
                    seg_q = seg_q + "3";
                    seg_q = seg_q + cont_registros.ToString().PadLeft(5, '0');
                    seg_q = seg_q + "Q";
                    seg_q = seg_q + " ";
                    seg_q = seg_q + "01";
                    // The payer inscription type is 1 for an 11-character document number and 2
                    // otherwise. It is followed by the 15-character split number built above.
                    seg_q = seg_q + ((dts4.titulos.Rows[i]["cgc_cic"].ToString().Length == 11) ? 1 : 2);
                    seg_q = seg_q + cnpj_favorecido + cnpj_favorecido_empresa + cnpj_favorecido_empresa_final;
                    seg_q = seg_q + padrao.utilitarios.RemoverAcentos(nome_cliente);
                    seg_q = seg_q + padrao.utilitarios.RemoverAcentos(endereco_cliente);
                    seg_q = seg_q + ((bairro_cliente.Length > 15) ? padrao.utilitarios.RemoverAcentos(bairro_cliente.Substring(0, 15)) : padrao.utilitarios.RemoverAcentos(bairro_cliente.PadRight(15, ' ')));//15
                    // The postal code is written as a five-digit prefix and a three-digit suffix.
                    // It must have at least eight characters, otherwise Substring throws.
                    seg_q = seg_q + cep_cliente.Substring(0, 5);//Cep
                    seg_q = seg_q + cep_cliente.Substring(5, 3);//Sufixo do cep
                    seg_q = seg_q + ((cidade_cliente.Length > 15) ? padrao.utilitarios.RemoverAcentos(cidade_cliente.Substring(0, 15)) : padrao.utilitarios.RemoverAcentos(cidade_cliente.PadRight(15, ' ')));
                    // The state is written as stored, with no padding or length check.
                    seg_q = seg_q + uf_cliente;
                    seg_q = seg_q + "0";//Tipo de inscrição do sacador avalista
                    seg_q = seg_q + espaco_emBranco.PadRight(15, '0');//cpf ou cnpj
                    seg_q = seg_q + espaco_emBranco.PadLeft(40, ' ');//nome do avalista
                    seg_q = seg_q + "000";
                    seg_q = seg_q + espaco_emBranco.PadRight(20, ' ');
                    seg_q = seg_q + espaco_emBranco.PadRight(8, ' ');
                    tw.WriteLine(seg_q);

                    // An R segment is written only when the fine code is not "0". That happens
                    // when the title's redespacho is "1", or when the company default code itself
                    // is "0".
                    if (codigo_multa != "0")
                    {
                        cont_registros++;
                        reg_lote_lote++;
                        string seg_r;
                        seg_r = comboBancos.Text.Substring(0, 3).Trim();
                        seg_r = seg_r + "0001";
                        seg_r = seg_r + "3";
                        seg_r = seg_r + cont_registros.ToString().PadLeft(5, '0');
                        seg_r = seg_r + "R";
                        seg_r = seg_r + " ";
                        seg_r = seg_r + "01";
                        seg_r = seg_r + "0";
                        // The second and third discount slots are written with code "0" and zeroed
                        // dates and values.
                        seg_r = seg_r + "0".PadRight(8, '0');//data para desconto 2
                        seg_r = seg_r + "0".PadRight(15, '0');//valor percentural a ser concedido
                        seg_r = seg_r + "0";//codigo para  desconto 3
                        seg_r = seg_r + "0".PadRight(8, '0');//data para desconto 3
                        seg_r = seg_r + "0".PadRight(15, '0');//valor percentural a ser concedido
                        // The fine date is the title's due date, and the fine value is widened
                        // from its four-digit minimum to 15 digits.
                        seg_r = seg_r + codigo_multa;
                        seg_r = seg_r + Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("dd") + Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("MM") + Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("yyyy");
                        seg_r = seg_r + valor_multa.PadLeft(15, '0');
                        seg_r = seg_r + "".PadRight(10, ' ');

                        seg_r = seg_r + "".PadRight(40, ' ');
                        seg_r = seg_r + "".PadRight(40, ' ');

                        seg_r = seg_r + "".PadRight(3, '0');
                        seg_r = seg_r + "".PadRight(4, '0');
                        seg_r = seg_r + "".PadRight(13, '0');
                        seg_r = seg_r + "".PadRight(8, '0');
                        seg_r = seg_r + "".PadRight(33, ' ');
                        tw.WriteLine(seg_r);
                    }
                    // Every title written to the file gets a dts4.sispag row of type "RM" and
                    // model "C". Its pending, return-error and settled flags start as false, and
                    // it keeps the nosso número, digitable line and barcode produced for the
                    // title.
                    rowAdd = dts4.sispag.NewRow();
                    rowAdd["empresa_id"] = Empresa;
                    rowAdd["nome"] = nome_cliente;
                    rowAdd["vencimento"] = Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]);
                    rowAdd["valor"] = Convert.ToDouble(dts4.titulos.Rows[i]["valor"]);
                    rowAdd["remessa"] = sequencia_remessa;
                    rowAdd["data"] = DateTime.Now.Date;
                    rowAdd["tipo"] = "RM";
                    rowAdd["modelo"] = "C";
                    rowAdd["banco"] = comboBancos.Text.Substring(0, 3).Trim();
                    rowAdd["agencia"] = comboAgencias.Text.Trim();
                    rowAdd["conta"] = comboContas.Text.Trim();
                    rowAdd["acrescimo"] = 0;
                    rowAdd["desconto"] = 0;
                    rowAdd["valor_pago"] = 0;
                    rowAdd["pendente"] = false;
                    rowAdd["retorno_erro"] = false;
                    rowAdd["baixado"] = false;
                    // The occurrence text joins instrucoes and instrucoes2, passed through
                    // RemoveEspacos.
                    rowAdd["ocorrencia"] = RemoveEspacos(instrucoes + instrucoes2);
                    rowAdd["titulo"] = Convert.ToInt64(dts4.titulos.Rows[i]["titulo"]);
                    rowAdd["cliente_id"] = Convert.ToInt32(dts4.titulos.Rows[i]["diversos_id"]);
                    // This stores the full nosso_numero_final, including the two characters that
                    // may have been dropped from the P segment.
                    rowAdd["nosso_numero"] = boletos.nosso_numero_final;
                    rowAdd["linha_digitavel"] = boletos.linha_digitavel;
                    rowAdd["codigo_barra"] = boletos.codigo_barras;
                    rowAdd["carteira"] = comboCarteira.Text;
                    rowAdd["ag_codcedente"] = boletos.Ag_CodCedente;
                    dts4.sispag.Rows.Add(rowAdd);

                    // Flags the title as sent in this remittance.
                    dts4.titulos.Rows[i]["sispag"] = true;
                }
            }
        }
    }
}
