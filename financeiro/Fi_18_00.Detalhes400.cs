/*
 * Builds fixed-width text lines for a bank remittance file: header lines for two layouts that use
 * the name SANTANDER, and one detail line per title for several bank layouts. Each method
 * concatenates literals and padded values into the shared HEADER or DETALHE string, then writes it
 * to tw with WriteLine. Values come from the row at index pos of dts4.titulos, the combo box
 * texts, the current rows of the binding sources, the first row of dts2.empresa_bancos, and form
 * fields with client and charge settings that must be filled before the call. Every line ends with
 * cont_registros as a six-digit sequence that these methods read but never advance. Some detail
 * methods rewrite shared state (dias_protesto, valor_multa, nosso_numero), so the order of calls
 * affects later lines.
 */
#region bibliotecas

using System;
using System.Data;
using System.Windows.Forms;
using Meus_Controles;
using dataset;

using padrao;

#endregion

namespace financeiro
{
    public partial class Fi_18_00 : Form_pai2
    {
        /// <summary>
        /// Writes the header for the layout with bank code 353: literals, the agency padded to 4,
        /// the account padded to 8 and written twice, the caller's emitter name exactly as passed,
        /// today's date as ddMMyy, 275 filler positions and the sequence number.
        /// </summary>
        private void header_400_santander(string nome_emitente)
        {
            // Any exception while building or writing sets erro_montagem and shows a message
            // instead of propagating, so the caller must check that flag.
            try
            {
                // Record type, operation and service literals come first, in this fixed order.
                HEADER = "0";
                HEADER += "1";
                HEADER += "REMESSA";
                HEADER += "01";
                HEADER += "COBRANCA".PadRight(15, ' ');
                // Trim comes before padding so that stray spaces in the combo text don't count
                // toward the width. PadLeft never truncates, so longer text widens the line and
                // shifts every later field.
                HEADER += this.comboAgencias.Text.Trim().PadLeft(4, '0');
                HEADER += this.comboContas.Text.Trim().PadLeft(8, '0');
                HEADER += this.comboContas.Text.Trim().PadLeft(8, '0');
                HEADER += nome_emitente;
                HEADER += "353";
                HEADER += "SANTANDER".PadRight(15, ' ');
                // Takes the machine clock at generation time, not a date from the data.
                HEADER += System.DateTime.Now.ToString("ddMMyy");
                HEADER += this.espaco_emBranco.PadLeft(275, ' ');
                // cont_registros is only read here; moving it forward between lines is left to the
                // caller.
                HEADER += cont_registros.ToString().PadLeft(6, '0');

                tw.WriteLine(HEADER);
            }
            catch (Exception er)
            {
                erro_montagem = true;
                MessageBox.Show("Erro ao montar o HEADER do arquivo !!!\n\n" + er.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the same header as above, but with bank code 033, 9 filler spaces after the
        /// agency and account block, the "BPI" marker after the date, and 286 filler positions
        /// before the sequence number.
        /// </summary>
        private void header_400_santander_banespa(string nome_emitente)
        {
            try
            {
                HEADER = "0";
                HEADER += "1";
                HEADER += "REMESSA";
                HEADER += "01";
                HEADER += "COBRANCA".PadRight(15, ' ');
                // Appends the 4-digit agency followed by the account twice at 8 digits each, 20
                // characters in one append.
                HEADER += this.comboAgencias.Text.Trim().PadLeft(4, '0') + this.comboContas.Text.Trim().PadLeft(8, '0') + this.comboContas.Text.Trim().PadLeft(8, '0');
                HEADER += this.espaco_emBranco.PadRight(9, ' ');
                HEADER += nome_emitente;
                HEADER += "033";
                HEADER += "SANTANDER".PadRight(15, ' ');
                HEADER += System.DateTime.Now.ToString("ddMMyy");
                HEADER += "BPI";
                HEADER += this.espaco_emBranco.PadLeft(286, ' ');
                HEADER += cont_registros.ToString().PadLeft(6, '0');

                tw.WriteLine(HEADER);
            }
            catch (Exception er)
            {
                erro_montagem = true;
                MessageBox.Show("Erro ao montar o HEADER do arquivo !!!\n\n" + er.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds one detail line for the title at index pos. It branches on the emite_boleto flag
        /// of the current carteira row. With 0 it sends the company's nosso número plus a check
        /// digit, issuer "2", a blank slot and acceptance "N". With any other value it sends zeros,
        /// "1", "R" and "A". There is no try/catch here, so conversion errors reach the caller.
        /// </summary>
        private void detalhe_400_bradesco(string cnpj_emitente, int pos)
        {
            // Rewrites the shared dias_protesto field. When codigo_protesto is not "3", values
            // below 5 become "05": "2" becomes "05" and "10" is kept. When codigo_protesto is "3",
            // the field becomes "00". The change stays for later calls. Convert.ToInt32 throws if
            // the field is not numeric.
            if (codigo_protesto != "3")
            {
                if (Convert.ToInt32(dias_protesto) < 5)
                    dias_protesto = "05";
            }
            else
                dias_protesto = "00";

            // The protest instruction is "00" when codigo_protesto is "3", otherwise "06".
            string codigo_protesto_2 = string.Empty;
            if (codigo_protesto == "3")
                codigo_protesto_2 = "00";
            else
                codigo_protesto_2 = "06";

            // The document type is decided by length alone: exactly 11 characters gives "01", any
            // other length gives "02".
            string tipo_registrocliente = string.Empty;
            if (dts4.titulos.Rows[pos]["cgc_cic"].ToString().Length == 11)
                tipo_registrocliente = "01";
            else
                tipo_registrocliente = "02";

            DETALHE = "1";
            DETALHE += "00000";  //1
            DETALHE += " ";      //2
            DETALHE += "00000";  //3
            DETALHE += "0000000";//4
            DETALHE += " ";      //5
            DETALHE += "0";      //6
            // Carteira, agency and account are padded but not trimmed here, unlike in the headers.
            DETALHE += this.comboCarteira.Text.PadLeft(3, '0');  //7
            DETALHE += this.comboAgencias.Text.PadLeft(5, '0');  //8
            DETALHE += this.comboContas.Text.PadLeft(7, '0');    //9
            // The check digit comes from the account row currently selected in ContaBindingSource,
            // so that selection has to match comboContas.
            DETALHE += ((DataRowView)this.ContaBindingSource.Current)["dac_conta"].ToString();     //10
            DETALHE += dts4.titulos.Rows[pos]["titulo"].ToString().PadRight(25, ' ');   //11
            DETALHE += (Convert.ToInt16(((DataRowView)this.carteirasBindingSource.Current)["emite_boleto"])) == 0 ? "000" : "000";  //12
            // The penalty code and value are appended as the fields hold them, with no padding
            // applied.
            DETALHE += this.codigo_multa + this.valor_multa;        //13
            // With emite_boleto 0, the first empresa_bancos row supplies the number padded to 11,
            // and the next line takes the last character of boletos.nosso_numero_final as its
            // digit. Otherwise the line gets 11 zeros and a space.
            DETALHE += (Convert.ToInt16(((DataRowView)this.carteirasBindingSource.Current)["emite_boleto"])) == 0 ? dts2.empresa_bancos.Rows[0]["nosso_numero"].ToString().PadLeft(11, '0') : "00000000000";
            DETALHE += (Convert.ToInt16(((DataRowView)this.carteirasBindingSource.Current)["emite_boleto"])) == 0 ? boletos.nosso_numero_final.Substring(boletos.nosso_numero_final.Length - 1) : " ";
            DETALHE += "0000000000";
            DETALHE += (Convert.ToInt16(((DataRowView)this.carteirasBindingSource.Current)["emite_boleto"])) == 0 ? "2" : "1";
            DETALHE += (Convert.ToInt16(((DataRowView)this.carteirasBindingSource.Current)["emite_boleto"])) == 0 ? " " : " ";
            DETALHE += this.espaco_emBranco.PadRight(10, ' ');
            DETALHE += (Convert.ToInt16(((DataRowView)this.carteirasBindingSource.Current)["emite_boleto"])) == 0 ? " " : "R";
            DETALHE += (Convert.ToInt16(((DataRowView)this.carteirasBindingSource.Current)["emite_boleto"])) == 0 ? " " : " ";
            DETALHE += "  ";
            // The null-conditional guards only a null reference. A DBNull value becomes an empty
            // string, which shortens the line.
            DETALHE += dts4.titulos.Rows[pos]["tipoenvio"]?.ToString();
            DETALHE += dts4.titulos.Rows[pos]["titulo"].ToString().PadRight(10, ' ');
            DETALHE += Convert.ToDateTime(dts4.titulos.Rows[pos]["vencimento"]).ToString("ddMMyy");
            // Writes the amount in cents. "N2" plus removing both the comma and the period drops
            // the group and decimal separators in either culture. Example: 1234.5 formats as
            // 1,234.50 or 1.234,50, becomes 123450, and is padded to 0000000123450. Amounts longer
            // than 13 digits are not cut.
            DETALHE += Convert.ToDouble(dts4.titulos.Rows[pos]["valor"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(13, '0');
            DETALHE += "000";
            DETALHE += "00000";
            DETALHE += this.especie_doc;
            DETALHE += (Convert.ToInt16(((DataRowView)this.carteirasBindingSource.Current)["emite_boleto"])) == 0 ? "N" : "A";
            DETALHE += Convert.ToDateTime(dts4.titulos.Rows[pos]["emissao"]).ToString("ddMMyy");
            DETALHE += codigo_protesto_2;
            DETALHE += this.dias_protesto;
            // Code "3" sends 13 zeros; any other code sends valor_percentual_juro exactly as
            // stored.
            DETALHE += this.codigo_juro == "3" ? "0000000000000" : this.valor_percentual_juro;    //14
            // The discount date is the due date, unless codigo_desconto is "7", which zeroes both
            // the date and the value.
            DETALHE += this.codigo_desconto == "7" ? "000000" : Convert.ToDateTime(dts4.titulos.Rows[pos]["vencimento"]).ToString("ddMMyy");
            DETALHE += this.codigo_desconto == "7" ? "0000000000000" : this.valor_percentual_desconto; //15
            // espaco_emBranco is padded with zeros to 13, filling a numeric slot.
            DETALHE += this.espaco_emBranco.PadLeft(13, '0');
            DETALHE += this.espaco_emBranco.PadLeft(13, '0');
            DETALHE += tipo_registrocliente;
            // An 11-character document is left-padded with zeros to 14. Other values go out as
            // stored, so a 14-character company number must already have full width.
            DETALHE += dts4.titulos.Rows[pos]["cgc_cic"].ToString().Length == 11 ? dts4.titulos.Rows[pos]["cgc_cic"].ToString().PadLeft(14, '0') : dts4.titulos.Rows[pos]["cgc_cic"].ToString();
            // nome_cliente is appended unchanged, so its width depends entirely on the field's
            // contents.
            DETALHE += this.nome_cliente;
            // The address is cut or space-padded to exactly 40 characters, and the complement to
            // exactly 12.
            DETALHE += this.endereco_cliente.Length > 40 ? this.endereco_cliente.Substring(0, 40) : this.endereco_cliente.PadRight(40, ' ');
            DETALHE += this.complemento_cliente.Length > 12 ? this.complemento_cliente.Substring(0, 12) : this.complemento_cliente.PadRight(12, ' ');
            DETALHE += this.cep_cliente;
            DETALHE += this.espaco_emBranco.PadRight(60, ' ');
            DETALHE += cont_registros.ToString().PadLeft(6, '0');

            tw.WriteLine(DETALHE);
        }

        /// <summary>
        /// Builds a detail line for the layout with bank code 409 for the title at pos. It places
        /// cnpj_emitente after the "02" type and does not look at the emite_boleto flag.
        /// </summary>
        private void detalhe_400_unibanco(string cnpj_emitente, int pos)
        {
            // Only the carteira text "ESCRIT" produces "5". Any other carteira appends an empty
            // string, so that slot adds no character.
            string confirma_incluir = string.Empty;
            if (comboCarteira.Text == "ESCRIT")
                confirma_incluir = "5";

            // The value is "07" when codigo_protesto is "3", otherwise "06", and it is written
            // twice in a row below.
            string codigo_protesto_2 = string.Empty;
            if (codigo_protesto == "3")
                codigo_protesto_2 = "07";
            else
                codigo_protesto_2 = "06";

            string tipo_registrocliente = string.Empty;
            if (dts4.titulos.Rows[pos]["cgc_cic"].ToString().Length == 11)
                tipo_registrocliente = "01";
            else
                tipo_registrocliente = "02";

            DETALHE = "1";
            DETALHE += "02";
            DETALHE += cnpj_emitente;
            DETALHE += this.comboAgencias.Text.Trim().PadLeft(4, '0');
            DETALHE += this.comboContas.Text.Trim().PadLeft(6, '0');
            DETALHE += ((DataRowView)this.ContaBindingSource.Current)["dac_conta"].ToString();
            DETALHE += "0";
            DETALHE += "00000000";
            DETALHE += dts4.titulos.Rows[pos]["titulo"].ToString().PadRight(25, ' ');
            DETALHE += "0000000000";
            DETALHE += "0";
            DETALHE += this.espaco_emBranco.PadRight(30, ' ');
            DETALHE += "R$14";
            DETALHE += confirma_incluir;
            DETALHE += "01";
            DETALHE += dts4.titulos.Rows[pos]["titulo"].ToString().PadRight(10, ' ');
            DETALHE += Convert.ToDateTime(dts4.titulos.Rows[pos]["vencimento"]).ToString("ddMMyy");
            DETALHE += Convert.ToDouble(dts4.titulos.Rows[pos]["valor"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(13, '0');
            DETALHE += "409";
            DETALHE += "0";
            // The agency is repeated here at 4 digits after the bank code and a literal zero.
            DETALHE += this.comboAgencias.Text.Trim().PadLeft(4, '0');
            DETALHE += this.especie_doc;
            DETALHE += "N";
            DETALHE += Convert.ToDateTime(dts4.titulos.Rows[pos]["emissao"]).ToString("ddMMyy");
            DETALHE += codigo_protesto_2;
            DETALHE += codigo_protesto_2;
            DETALHE += this.codigo_juro == "3" ? "0000000000000" : this.valor_percentual_juro;    //14
            DETALHE += this.codigo_desconto == "7" ? "000000" : Convert.ToDateTime(dts4.titulos.Rows[pos]["vencimento"]).ToString("ddMMyy");
            DETALHE += this.codigo_desconto == "7" ? "0000000000000" : this.valor_percentual_desconto; //15
            DETALHE += this.espaco_emBranco.PadRight(13, ' ');
            DETALHE += "0000000000000";
            DETALHE += tipo_registrocliente;
            DETALHE += dts4.titulos.Rows[pos]["cgc_cic"].ToString().Length == 11 ? dts4.titulos.Rows[pos]["cgc_cic"].ToString().PadLeft(14, '0') : dts4.titulos.Rows[pos]["cgc_cic"].ToString();
            // Substring(0, 30) needs nome_cliente to hold at least 30 characters; otherwise it
            // throws ArgumentOutOfRangeException.
            DETALHE += this.nome_cliente.Substring(0, 30);
            DETALHE += this.espaco_emBranco.PadRight(10, ' ');
            // Address 30, complement 10, neighbourhood 12 and city 15 characters, each cut or
            // space-padded to exact width.
            DETALHE += this.endereco_cliente.Length > 30 ? this.endereco_cliente.Substring(0, 30) : this.endereco_cliente.PadRight(30, ' ');
            DETALHE += this.complemento_cliente.Length > 10 ? this.complemento_cliente.Substring(0, 10) : this.complemento_cliente.PadRight(10, ' ');
            DETALHE += this.bairro_cliente.Length > 12 ? this.bairro_cliente.Substring(0, 12) : this.bairro_cliente.PadRight(12, ' ');
            DETALHE += this.cep_cliente;
            DETALHE += this.cidade_cliente.Length > 15 ? this.cidade_cliente.Substring(0, 15) : this.cidade_cliente.PadRight(15, ' ');
            DETALHE += this.uf_cliente;
            DETALHE += this.espaco_emBranco.PadRight(30, ' ');
            DETALHE += "0000000000";
            // Writes two spaces when codigo_protesto is "3", otherwise the dias_protesto field as
            // it currently stands.
            DETALHE += codigo_protesto == "3" ? "  " : this.dias_protesto;
            DETALHE += "0";
            DETALHE += cont_registros.ToString().PadLeft(6, '0');

            tw.WriteLine(DETALHE);
        }

        /// <summary>
        /// Builds the detail line for bank code 341. It computes interest, penalty and discount
        /// amounts from the title value rather than sending the stored settings, and sums interest
        /// and penalty into one field. nosso número comes from the first empresa_bancos row, padded
        /// to 8, and is not incremented. The shared valor_multa field is overwritten.
        /// </summary>
        private void detalhe_400_itau(string cnpj_emitente, int pos)
        {
            string tipo_registrocliente = string.Empty;
            if (dts4.titulos.Rows[pos]["cgc_cic"].ToString().Length == 11)
                tipo_registrocliente = "01";
            else
                tipo_registrocliente = "02";

            // The default of 13 zeros covers code "3" and any code other than "1" or "2".
            string juros_calculado = "0000000000000";
            // The rate is divided by 10000. Code "2" applies it once; code "1" also divides by 30.
            // Example: value 1000 and valor_percentual_juro "200" give 1000 × 0.02 = 20 for code
            // "2" and about 0.67 for code "1". "n2" keeps two decimals and only commas are
            // removed, so the digits left depend on the current culture's separators.
            if (codigo_juro == "1")
                juros_calculado = (Convert.ToDouble(dts4.titulos.Rows[pos]["valor"]) * (Convert.ToDouble(valor_percentual_juro) / 10000) / 30).ToString("n2").Replace(",", "");
            else if (codigo_juro == "2")
                juros_calculado = (Convert.ToDouble(dts4.titulos.Rows[pos]["valor"]) * (Convert.ToDouble(valor_percentual_juro) / 10000)).ToString("n2").Replace(",", "");
            else if (codigo_juro == "3")
                juros_calculado = "0000000000000";

            // Left-pads the result to 13 without cutting, so a longer string keeps its length.
            juros_calculado = juros_calculado.PadLeft(13, '0');

            // Codes "1" and "2" use the same per-30 formula. The result replaces valor_multa
            // itself, so a later call for another title reads this computed value as its rate.
            // Code "3" sets 13 zeros; other codes leave the field unchanged.
            if (codigo_multa == "1")//depois do vencimento $-> VALOR
                valor_multa = (Convert.ToDouble(dts4.titulos.Rows[pos]["valor"]) * (Convert.ToDouble(valor_multa) / 10000) / 30).ToString("n2").Replace(",", "");
            else if (codigo_multa == "2")//depois do vencimento % -> CALCULO
                valor_multa = (Convert.ToDouble(dts4.titulos.Rows[pos]["valor"]) * (Convert.ToDouble(valor_multa) / 10000) / 30).ToString("n2").Replace(",", "");
            else if (codigo_multa == "3")//Não tem multa ->NÃO TEM
                valor_multa = "0000000000000";

            // Divides each digits-only value by 100 to turn it back into an amount before summing,
            // then reformats and pads to 13. Example with comma-decimal strings "2000" and "500":
            // 20 + 5 = 25, written as 0000000002500.
            String OutlayAcrescAbatim = ((Convert.ToDouble(juros_calculado) / 100) + (Convert.ToDouble(valor_multa) / 100)).ToString("n2").Replace(",", "").Trim().PadLeft(13, '0');
            String valor_desconto_nulo = "0000000000000";

            // Code "1" sends the stored discount value as is. Codes "2" and "5" compute a per-30
            // amount like code "1" interest. Codes "6", "7" and any other code leave 13 zeros.
            if (codigo_desconto == "1")
                valor_desconto_nulo = valor_percentual_desconto;
            else if (codigo_desconto == "2" || codigo_desconto == "5")
                valor_desconto_nulo = (Convert.ToDouble(dts4.titulos.Rows[pos]["valor"]) * (Convert.ToDouble(valor_percentual_desconto) / 10000) / 30).ToString("n2").Replace(",", "");
            else if (codigo_desconto == "6" || codigo_desconto == "7")
                valor_desconto_nulo = "0000000000000";

            valor_desconto_nulo = valor_desconto_nulo.PadLeft(13, '0');

            // The value is "00" when codigo_protesto is "3", otherwise "34".
            string protestar_baixa = string.Empty;
            if (codigo_protesto == "3")
                protestar_baixa = "00";
            else
                protestar_baixa = "34";

            string enderecofinal = padrao.utilitarios.RemoverAcentos(endereco_cliente);
            string nossonumero = dts2.empresa_bancos.Rows[0]["nosso_numero"].ToString().PadLeft(8, '0');

            DETALHE = "1";
            DETALHE += "02";
            DETALHE += cnpj_emitente;
            DETALHE += this.comboAgencias.Text.Trim().PadLeft(4, '0');
            DETALHE += "00";
            // Writes the 4-digit agency, a fixed "00", then the 5-digit account and its check
            // digit.
            DETALHE += this.comboContas.Text.Trim().PadLeft(5, '0');
            DETALHE += ((DataRowView)this.ContaBindingSource.Current)["dac_conta"].ToString();
            DETALHE += "    ";
            DETALHE += "0000";
            DETALHE += dts4.titulos.Rows[pos]["titulo"].ToString().PadRight(25, ' ');
            DETALHE += nossonumero;
            // Produces 13 zeros: "0" padded on the right with zeros.
            DETALHE += "0".PadRight(13, '0');
            DETALHE += this.comboCarteira.Text.PadLeft(3, '0');
            DETALHE += "".PadRight(21, ' ');
            DETALHE += "I";
            DETALHE += "01";
            // The title number is trimmed before being padded to 10, so leading spaces are
            // dropped.
            DETALHE += dts4.titulos.Rows[pos]["titulo"].ToString().Trim().PadRight(10, ' ');
            DETALHE += Convert.ToDateTime(dts4.titulos.Rows[pos]["vencimento"]).ToString("ddMMyy");
            DETALHE += Convert.ToDouble(dts4.titulos.Rows[pos]["valor"]).ToString("N2").Replace(",", "").Replace(".", "").Trim().PadLeft(13, '0');
            DETALHE += "341";
            DETALHE += "00000";
            DETALHE += this.especie_doc;
            DETALHE += "N";
            DETALHE += Convert.ToDateTime(dts4.titulos.Rows[pos]["emissao"]).ToString("ddMMyy");
            DETALHE += protestar_baixa;
            DETALHE += "00";
            // This is the combined interest and penalty field built above.
            DETALHE += OutlayAcrescAbatim;
            DETALHE += (this.codigo_desconto == "7" ? "000000" : Convert.ToDateTime(dts4.titulos.Rows[pos]["vencimento"]).ToString("ddMMyy"));
            DETALHE += valor_desconto_nulo;
            DETALHE += espaco_emBranco.PadRight(13, '0');
            DETALHE += "0000000000000";
            DETALHE += tipo_registrocliente;
            DETALHE += dts4.titulos.Rows[pos]["cgc_cic"].ToString().Length == 11 ? dts4.titulos.Rows[pos]["cgc_cic"].ToString().PadLeft(14, '0') : dts4.titulos.Rows[pos]["cgc_cic"].ToString();
            // The same 30-character requirement on nome_cliente applies as in the 409 layout.
            DETALHE += this.nome_cliente.Substring(0, 30);
            DETALHE += this.espaco_emBranco.PadRight(10, ' ');
            // The address uses 40 positions here, and this layout has no complement field.
            DETALHE += this.endereco_cliente.Length > 40 ? this.endereco_cliente.Substring(0, 40) : this.endereco_cliente.PadRight(40, ' ');
            DETALHE += this.bairro_cliente.Length > 12 ? this.bairro_cliente.Substring(0, 12) : this.bairro_cliente.PadRight(12, ' ');
            DETALHE += this.cep_cliente;
            DETALHE += this.cidade_cliente.Length > 15 ? this.cidade_cliente.Substring(0, 15) : this.cidade_cliente.PadRight(15, ' ');
            DETALHE += this.uf_cliente;
            DETALHE += this.espaco_emBranco.PadRight(30, ' ');
            DETALHE += "    ";
            // The interest start date is the due date as day, month and two-digit year, or zeros
            // when codigo_juro is "3".
            DETALHE += this.codigo_juro == "3" ? "000000" : (Convert.ToDateTime(dts4.titulos.Rows[pos]["vencimento"]).ToString("dd") + Convert.ToDateTime(dts4.titulos.Rows[pos]["vencimento"]).ToString("MM") + Convert.ToDateTime(dts4.titulos.Rows[pos]["vencimento"]).ToString("yy"));
            DETALHE += codigo_protesto == "3" ? "00" : dias_protesto;
            DETALHE += " ";
            DETALHE += cont_registros.ToString().PadLeft(6, '0');

            tw.WriteLine(DETALHE);
        }

        /// <summary>
        /// Builds the detail line for bank code 104. The carteira of the current
        /// carteirasBindingSource row drives numbering. "CR" advances the nosso número in the first
        /// dts2.empresa_bancos row, so each call uses up one number. "CS" and any other carteira
        /// send 11 zeros.
        /// </summary>
        private void detalhe_400_caixa(string cnpj_emitente, int pos)
        {
            string APK_CP = "";
            string carteira_tipo = string.Empty;
            carteira_tipo = ((DataRowView)this.carteirasBindingSource.Current)["carteira"].ToString();

            string codigo_protesto_2 = string.Empty;
            if (codigo_protesto == "3")
                codigo_protesto_2 = "07";
            else
                codigo_protesto_2 = "06";

            string tipo_registrocliente = string.Empty;
            if (dts4.titulos.Rows[pos]["cgc_cic"].ToString().Length == 11)
                tipo_registrocliente = "01";
            else
                tipo_registrocliente = "02";

            // The first assignment is replaced: the row value is incremented in memory and the new
            // value is the one sent. Example: "41" becomes "42" and goes out as 00000000042. Later
            // calls read the incremented row. Convert.ToInt64 throws on a non-numeric value.
            if (carteira_tipo == "CR")
            {
                APK_CP = dts2.empresa_bancos.Rows[0]["nosso_numero"].ToString().PadLeft(11, '0');
                dts2.empresa_bancos.Rows[0]["nosso_numero"] = (Convert.ToInt64(dts2.empresa_bancos.Rows[0]["nosso_numero"]) + 1).ToString().Trim();
                APK_CP = dts2.empresa_bancos.Rows[0]["nosso_numero"].ToString().PadLeft(11, '0');
            }
            else if (((DataRowView)this.carteirasBindingSource.Current)["carteira"].ToString() == "CS")
            {
                // For a carteira other than "CR" and "CS", APK_CP stays empty, and the PadLeft at
                // the append still turns it into 11 zeros.
                APK_CP = "".PadLeft(11, '0');
            }

            DETALHE = "1";
            DETALHE += tipo_registrocliente;
            DETALHE += cnpj_emitente;
            // Writes the 4-digit agency, the 5-digit account and its check digit, left-padded with
            // spaces to 16.
            DETALHE += (this.comboAgencias.Text.Trim().PadLeft(4, '0') + this.comboContas.Text.Trim().PadLeft(5, '0') + ((DataRowView)this.ContaBindingSource.Current)["dac_conta"].ToString()).PadLeft(16, ' ');
            DETALHE += "00";
            DETALHE += "00";
            DETALHE += dts4.titulos.Rows[pos]["titulo"].ToString().PadRight(25, ' ');
            DETALHE += APK_CP.PadLeft(11, '0');
            DETALHE += "".PadRight(3, ' ');
            DETALHE += "".PadRight(30, ' ');
            // The carteira text is written raw, so its length shifts every field after it.
            DETALHE += carteira_tipo;
            DETALHE += "01";
            // The title number is trimmed and padded on the right with zeros, not spaces, to 10.
            DETALHE += dts4.titulos.Rows[pos]["titulo"].ToString().Trim().PadRight(10, '0');
            DETALHE += Convert.ToDateTime(dts4.titulos.Rows[pos]["vencimento"]).ToString("ddMMyy");
            DETALHE += Convert.ToDouble(dts4.titulos.Rows[pos]["valor"]).ToString("N2").Replace(",", "").Replace(".", "").Trim().PadLeft(13, '0');
            DETALHE += "104";
            // The agency is written here with 5 digits.
            DETALHE += this.comboAgencias.Text.Trim().PadLeft(5, '0');
            DETALHE += this.especie_doc;
            DETALHE += "N";
            DETALHE += Convert.ToDateTime(dts4.titulos.Rows[pos]["emissao"]).ToString("ddMMyy");
            DETALHE += codigo_protesto_2;
            DETALHE += "00";
            DETALHE += (this.codigo_juro == "3" ? "0000000000000" : this.valor_percentual_juro);    //14
            DETALHE += (this.codigo_desconto == "7" ? "000000" : Convert.ToDateTime(dts4.titulos.Rows[pos]["vencimento"]).ToString("ddMMyy"));
            DETALHE += (this.codigo_desconto == "7" ? "0000000000000" : this.valor_percentual_desconto); //15
            DETALHE += this.espaco_emBranco.PadLeft(13, '0');
            DETALHE += "0000000000000";
            DETALHE += tipo_registrocliente;
            DETALHE += dts4.titulos.Rows[pos]["cgc_cic"].ToString().Length == 11 ? dts4.titulos.Rows[pos]["cgc_cic"].ToString().PadLeft(14, '0') : dts4.titulos.Rows[pos]["cgc_cic"].ToString();
            // The name is cut to 40 when longer but not padded when shorter.
            DETALHE += this.nome_cliente.Length > 40 ? this.nome_cliente.Substring(0, 40) : this.nome_cliente;
            DETALHE += this.endereco_cliente.Length > 40 ? this.endereco_cliente.Substring(0, 40) : this.endereco_cliente.PadRight(40, ' ');
            DETALHE += this.bairro_cliente.Length > 12 ? this.bairro_cliente.Substring(0, 12) : this.bairro_cliente.PadRight(12, ' ');
            DETALHE += this.cep_cliente;
            DETALHE += this.cidade_cliente.Length > 15 ? this.cidade_cliente.Substring(0, 15) : this.cidade_cliente.PadRight(15, ' ');
            DETALHE += this.uf_cliente;
            DETALHE += this.codigo_juro == "3" ? "000000" : (Convert.ToDateTime(dts4.titulos.Rows[pos]["vencimento"]).ToString("dd") + Convert.ToDateTime(dts4.titulos.Rows[pos]["vencimento"]).ToString("MM") + Convert.ToDateTime(dts4.titulos.Rows[pos]["vencimento"]).ToString("yy"));
            // Only penalty code "2" sends valor_multa, zero-padded to 10; every other code sends
            // 10 zeros.
            DETALHE += this.codigo_multa == "2" ? this.valor_multa.PadLeft(10, '0') : "0".PadLeft(10, '0');
            DETALHE += this.espaco_emBranco.PadRight(22, ' ');
            DETALHE += "00";
            // Writes the protest days, or "00" when codigo_protesto is "3".
            DETALHE += this.codigo_protesto == "3" ? "00" : this.dias_protesto;
            DETALHE += "1";
            DETALHE += cont_registros.ToString().PadLeft(6, '0');

            tw.WriteLine(DETALHE);
        }

        /// <summary>
        /// Builds the detail line for bank code 353. The number field is fixed at 8 zeros, and the
        /// penalty code and value follow right after the title reference and a filler block.
        /// </summary>
        private void detalhe_400_santander(string cnpj_emitente, int pos)
        {
            string APK_CP = "";
            string carteira_tipo = string.Empty;
            carteira_tipo = ((DataRowView)this.carteirasBindingSource.Current)["carteira"].ToString();

            string codigo_protesto_2 = string.Empty;
            if (codigo_protesto == "3")
                codigo_protesto_2 = "07";
            else
                codigo_protesto_2 = "06";

            string tipo_registrocliente = string.Empty;
            if (dts4.titulos.Rows[pos]["cgc_cic"].ToString().Length == 11)
                tipo_registrocliente = "01";
            else
                tipo_registrocliente = "02";

            APK_CP = "".PadLeft(8, '0');

            DETALHE = "1";
            DETALHE += tipo_registrocliente;
            DETALHE += cnpj_emitente;
            DETALHE += this.comboAgencias.Text.Trim().PadLeft(4, '0');
            // The account text joined with its check digit is padded to 8 and written twice.
            DETALHE += (this.comboContas.Text.Trim() + ((DataRowView)this.ContaBindingSource.Current)["dac_conta"].ToString()).PadLeft(8, '0');
            DETALHE += (this.comboContas.Text.Trim() + ((DataRowView)this.ContaBindingSource.Current)["dac_conta"].ToString()).PadLeft(8, '0');
            DETALHE += dts4.titulos.Rows[pos]["titulo"].ToString().PadRight(25, ' ');
            DETALHE += APK_CP.PadLeft(8, '0');
            DETALHE += "".PadRight(6, '0');
            DETALHE += " ";
            // The penalty code and value are appended as the fields hold them, unpadded.
            DETALHE += codigo_multa;
            DETALHE += valor_multa;
            DETALHE += "00";
            DETALHE += "00";
            DETALHE += "".PadLeft(4, ' ');
            DETALHE += "".PadLeft(6, '0');
            DETALHE += carteira_tipo;
            DETALHE += "01";
            // The title number is trimmed and padded on the right with zeros to 10, as in the 104
            // layout.
            DETALHE += dts4.titulos.Rows[pos]["titulo"].ToString().Trim().PadRight(10, '0');
            DETALHE += Convert.ToDateTime(dts4.titulos.Rows[pos]["vencimento"]).ToString("ddMMyy");
            DETALHE += Convert.ToDouble(dts4.titulos.Rows[pos]["valor"]).ToString("N2").Replace(",", "").Replace(".", "").Trim().PadLeft(13, '0');
            DETALHE += "353";
            // The agency is written here with 5 digits.
            DETALHE += this.comboAgencias.Text.Trim().PadLeft(5, '0');
            DETALHE += this.especie_doc;
            DETALHE += "N";
            DETALHE += Convert.ToDateTime(dts4.titulos.Rows[pos]["emissao"]).ToString("ddMMyy");
            DETALHE += codigo_protesto_2;
            DETALHE += "00";
            DETALHE += this.codigo_juro == "3" ? "0000000000000" : this.valor_percentual_juro;    //14
            DETALHE += this.codigo_desconto == "7" ? "000000" : Convert.ToDateTime(dts4.titulos.Rows[pos]["vencimento"]).ToString("ddMMyy");
            DETALHE += this.codigo_desconto == "7" ? "0000000000000" : this.valor_percentual_desconto; //15
            DETALHE += this.espaco_emBranco.PadLeft(13, '0');
            DETALHE += "0000000000000";
            DETALHE += tipo_registrocliente;
            DETALHE += dts4.titulos.Rows[pos]["cgc_cic"].ToString().Length == 11 ? dts4.titulos.Rows[pos]["cgc_cic"].ToString().PadLeft(14, '0') : dts4.titulos.Rows[pos]["cgc_cic"].ToString();
            // The name is cut to 40 but never padded. The address, neighbourhood and city that
            // follow are cut or padded to exact width.
            DETALHE += this.nome_cliente.Length > 40 ? this.nome_cliente.Substring(0, 40) : this.nome_cliente;
            DETALHE += this.endereco_cliente.Length > 40 ? this.endereco_cliente.Substring(0, 40) : this.endereco_cliente.PadRight(40, ' ');
            DETALHE += this.bairro_cliente.Length > 12 ? this.bairro_cliente.Substring(0, 12) : this.bairro_cliente.PadRight(12, ' ');
            DETALHE += this.cep_cliente;
            DETALHE += this.cidade_cliente.Length > 15 ? this.cidade_cliente.Substring(0, 15) : this.cidade_cliente.PadRight(15, ' ');
            DETALHE += this.uf_cliente;
            DETALHE += this.espaco_emBranco.PadRight(30, ' ');
            DETALHE += this.espaco_emBranco.PadRight(10, ' ');
            DETALHE += this.codigo_protesto == "3" ? "00" : this.dias_protesto;
            DETALHE += " ";
            DETALHE += cont_registros.ToString().PadLeft(6, '0');

            tw.WriteLine(DETALHE);
        }

        /// <summary>
        /// Builds the detail line for bank code 033. It writes the agency and the account with its
        /// check digit, 9 filler spaces, then the agency again and a 7-zero number. The acceptance
        /// letter comes from the aceite column of the first empresa_bancos row instead of a fixed
        /// "N".
        /// </summary>
        private void detalhe_400_santander_banespa(string cnpj_emitente, int pos)
        {
            string APK_CP = "";
            string APK_LIVRE = "";
            string carteira_tipo = string.Empty;
            carteira_tipo = ((DataRowView)this.carteirasBindingSource.Current)["carteira"].ToString();

            string codigo_protesto_2 = string.Empty;
            if (codigo_protesto == "3")
                codigo_protesto_2 = "07";
            else
                codigo_protesto_2 = "06";

            string tipo_registrocliente = string.Empty;
            if (dts4.titulos.Rows[pos]["cgc_cic"].ToString().Length == 11)
                tipo_registrocliente = "01";
            else
                tipo_registrocliente = "02";

            APK_CP = "".PadLeft(8, '0');
            // aceite is written as stored, with no check on its length.
            APK_LIVRE = dts2.empresa_bancos.Rows[0]["aceite"].ToString();

            DETALHE = "1";
            DETALHE += tipo_registrocliente;
            DETALHE += cnpj_emitente;
            // Writes the 4-digit agency followed by the account and check digit padded to 8, in
            // one append.
            DETALHE += this.comboAgencias.Text.Trim().PadLeft(4, '0') + (this.comboContas.Text.Trim() + ((DataRowView)this.ContaBindingSource.Current)["dac_conta"].ToString()).PadLeft(8, '0');
            DETALHE += this.espaco_emBranco.PadRight(9, ' ');
            DETALHE += dts4.titulos.Rows[pos]["titulo"].ToString().PadRight(25, ' ');
            DETALHE += this.comboAgencias.Text.Trim().PadLeft(4, '0');
            DETALHE += APK_CP.PadLeft(7, '0');
            DETALHE += this.espaco_emBranco.PadRight(10, ' ');
            DETALHE += this.espaco_emBranco.PadRight(25, ' ');
            DETALHE += carteira_tipo;
            DETALHE += "01";
            // The title number is not trimmed here and is space-padded to 10.
            DETALHE += dts4.titulos.Rows[pos]["titulo"].ToString().PadRight(10, ' ');
            DETALHE += Convert.ToDateTime(dts4.titulos.Rows[pos]["vencimento"]).ToString("ddMMyy");
            DETALHE += Convert.ToDouble(dts4.titulos.Rows[pos]["valor"]).ToString("N2").Replace(",", "").Replace(".", "").Trim().PadLeft(13, '0');
            DETALHE += "033";
            DETALHE += this.comboAgencias.Text.Trim().PadLeft(5, '0');
            DETALHE += this.especie_doc;
            DETALHE += APK_LIVRE;
            DETALHE += Convert.ToDateTime(dts4.titulos.Rows[pos]["emissao"]).ToString("ddMMyy");
            DETALHE += codigo_protesto_2;
            DETALHE += "00";
            DETALHE += this.codigo_juro == "3" ? "0000000000000" : this.valor_percentual_juro;    //14
            DETALHE += this.codigo_desconto == "7" ? "000000" : Convert.ToDateTime(dts4.titulos.Rows[pos]["vencimento"]).ToString("ddMMyy");
            DETALHE += this.codigo_desconto == "7" ? "0000000000000" : this.valor_percentual_desconto; //15
            DETALHE += this.espaco_emBranco.PadLeft(13, '0');
            DETALHE += "0000000000000";
            DETALHE += tipo_registrocliente;
            DETALHE += dts4.titulos.Rows[pos]["cgc_cic"].ToString().Length == 11 ? dts4.titulos.Rows[pos]["cgc_cic"].ToString().PadLeft(14, '0') : dts4.titulos.Rows[pos]["cgc_cic"].ToString();
            DETALHE += this.nome_cliente.Length > 40 ? this.nome_cliente.Substring(0, 40) : this.nome_cliente;
            DETALHE += this.endereco_cliente.Length > 40 ? this.endereco_cliente.Substring(0, 40) : this.endereco_cliente.PadRight(40, ' ');
            DETALHE += this.bairro_cliente.Length > 12 ? this.bairro_cliente.Substring(0, 12) : this.bairro_cliente.PadRight(12, ' ');
            DETALHE += this.cep_cliente;
            DETALHE += this.cidade_cliente.Length > 15 ? this.cidade_cliente.Substring(0, 15) : this.cidade_cliente.PadRight(15, ' ');
            DETALHE += this.uf_cliente;
            DETALHE += this.espaco_emBranco.PadRight(30, ' ');
            DETALHE += this.espaco_emBranco.PadRight(10, ' ');
            // Writes the protest days, or "00" when codigo_protesto is "3".
            DETALHE += this.codigo_protesto == "3" ? "00" : this.dias_protesto;
            DETALHE += " ";
            // Closes the line with the shared sequence counter, as every line in this file does.
            DETALHE += cont_registros.ToString().PadLeft(6, '0');

            tw.WriteLine(DETALHE);
        }
    }
}
