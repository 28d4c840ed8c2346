/*
 * Turns every selected title in dts4.titulos into CNAB 240 detail records written through tw, and
 * records each one as a remittance row. For each title it first settles interest, discount, fine
 * and protest settings, taking them from the title or from the company defaults in
 * dts2.empresa_clientes. It then writes segment P (charge data), segment Q (payer and guarantor)
 * and, when a fine applies, segment R. The values are kept in form fields such as codigo_juro,
 * valor_multa and cont_registros, so each segment reads what the earlier steps left there. Last,
 * it adds a dts4.sispag row and sets the title's sispag flag.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
namespace financeiro
{
    public partial class Fi_18_00 : Meus_Controles.Form_pai2
    {
        #region "SEGMENTO R: Grava o Segmento R: Complemento de Registro"

        /// <summary>
        /// The loop visits titles in table order and writes nothing for unselected rows. Segments
        /// and counters only advance for selected rows, so sequence numbers stay gap-free across
        /// the rows it skips.
        /// </summary>
        private void segmentos240_caixa()
        {
            // Counts segment P records written by this call, one per selected title.
            int controle_batch = 0;
            // Counts the Q and R segments written by this call. This is separate from
            // controle_batch, which counts only P.
            int controle_batch_interno = 0;

            // Holds the padded bank counter between the increment and segment P. It is declared
            // outside the loop, so it stays set across titles.
            string nosso_numero = "";
            string selecionado = "";
            string cnpj = "";
            string cnpj2 = "";
            string cnpj3 = "";
            // Guarantor (company) CPF/CNPJ parts, rebuilt for every title from dts2.diversos row
            // 0.
            string cgc1 = null, cgc2 = null, cgc3 = null;



            // Every row of dts4.titulos is checked. The selecionado column must hold a boolean,
            // because the unboxing cast throws on DBNull.
            for (int i = 0; i < dts4.titulos.Rows.Count; i++)
            {
                // Selected titles go through the whole pipeline: settings, segments P/Q/R,
                // optional boleto emission and the sispag record.
                if ((bool)dts4.titulos.Rows[i]["selecionado"])
                {

                    // *****************************************************
                    if (dts4.titulos.Rows[i]["codigo_juro"].ToString() == string.Empty)
                    {
                        // A title with no interest code of its own inherits both the code and the
                        // monthly rate from the first company-client row.
                        codigo_juro = dts2.empresa_clientes.Rows[0]["codigo_juro"].ToString();
                        // The rate is formatted with two decimals and both separators are removed,
                        // so the digits come out right whatever the culture. For example, 1234.5
                        // becomes "1,234.50" or "1.234,50", then "123450", then "000000000123450"
                        // once padded to 15.
                        valor_percentual_juro = Convert.ToDouble(dts2.empresa_clientes.Rows[0]["txa_mensal_juro"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(15, '0');
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(dts4.titulos.Rows[i]["codigo_juro"].ToString()) ||
                            string.IsNullOrEmpty(dts4.titulos.Rows[i]["txa_mensal_juro"].ToString()))
                        {
                            // The rate is written as zeros in the same 15-digit width used in the
                            // other branches.
                            codigo_juro = "0";// Isento
                            valor_percentual_juro = "0".PadLeft(15, '0');
                        }
                        else
                        {
                            // The title's own code and rate are used when both columns are filled.
                            codigo_juro = dts4.titulos.Rows[i]["codigo_juro"].ToString(); // Valor Mensal
                            // Same conversion as the company default: two decimals, separators
                            // stripped, left-padded with zeros to 15 digits.
                            valor_percentual_juro = Convert.ToDouble(dts4.titulos.Rows[i]["txa_mensal_juro"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(15, '0');
                        }
                    }
                    // **************************************************
                    if (dts4.titulos.Rows[i]["codigo_desconto"].ToString() == string.Empty)
                    {
                        // As with interest, an empty discount code on the title falls back to the
                        // company-client defaults for both code and rate.
                        codigo_desconto = dts2.empresa_clientes.Rows[0]["codigo_desconto"].ToString();
                        // A discount rate of 2.5 becomes "2.50", then "250", then
                        // "000000000000250".
                        valor_percentual_desconto = Convert.ToDouble(dts2.empresa_clientes.Rows[0]["txa_mensal_desconto"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(15, '0');
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(dts4.titulos.Rows[i]["codigo_desconto"].ToString()) ||
                            string.IsNullOrEmpty(dts4.titulos.Rows[i]["txa_mensal_desconto"].ToString()))
                        {
                            // An empty rate marks the discount as exempt ("0"), with the value
                            // written as zeros in the full 15-digit width.
                            codigo_desconto = "0";// Isento
                            valor_percentual_desconto = "0".PadLeft(15, '0');

                        }
                        else
                        {
                            // The title's discount code and rate are written into segment P later.
                            // Code "7" is handled there as a special case.
                            codigo_desconto = dts4.titulos.Rows[i]["codigo_desconto"].ToString(); // Taxa Mensal
                            valor_percentual_desconto = Convert.ToDouble(dts4.titulos.Rows[i]["txa_mensal_desconto"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(15, '0');


                        }
                    }
                    // **********************************************
                    if (dts4.titulos.Rows[i]["redespacho"].ToString() == "0")
                    {
                        // The redespacho column carries the fine code, and "0" means "use the
                        // company default". The fine amount comes from the iss column of the same
                        // row.
                        codigo_multa = dts2.empresa_clientes.Rows[0]["redespacho"].ToString();
                        // The fine amount is padded only to 4 digits here. Segment R pads it again
                        // to 15. For example, 2 becomes "2.00", then "200", then "0200".
                        valor_multa = Convert.ToDouble(dts2.empresa_clientes.Rows[0]["iss"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(4, '0');
                    }
                    else if (dts4.titulos.Rows[i]["redespacho"].ToString() == "1")
                    {
                        // Code "1" on the title yields fine code "0". That value also stops
                        // segment R from being written further down.
                        codigo_multa = "0"; // - Isento
                        valor_multa = "0000";
                    }
                    else
                    {
                        // Any other redespacho value is taken as the title's own fine code.
                        codigo_multa = dts4.titulos.Rows[i]["redespacho"].ToString();
                        // An empty iss is treated as zero, so the conversion never sees an empty
                        // string. The value then gets the same two-decimal, separator-free,
                        // 4-digit treatment.
                        valor_multa = Convert.ToDouble(string.IsNullOrEmpty(
                                dts4.titulos.Rows[i]["iss"].ToString()) ? "0" : dts4.titulos.Rows[i]["iss"].ToString()).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(4, '0');

                    }
                    // **************************************************
                    if (dts4.titulos.Rows[i]["codigo_protesto"].ToString() == string.Empty)
                    {
                        // An empty protest code on the title takes both the code and the day count
                        // from the company-client defaults.
                        codigo_protesto = dts2.empresa_clientes.Rows[0]["codigo_protesto"].ToString();
                        // The day count is left-padded to 2 digits, so 5 becomes "05". Longer
                        // values pass through unchanged.
                        dias_protesto = dts2.empresa_clientes.Rows[0]["nro_dias_protesto"].ToString().PadLeft(2, '0');
                    }
                    else
                    {
                        // When the title has a protest code, its own day count is used as well,
                        // even if that count is empty, which pads to "00".
                        codigo_protesto = dts4.titulos.Rows[i]["codigo_protesto"].ToString();
                        dias_protesto = dts4.titulos.Rows[i]["nro_dias_protesto"].ToString().PadLeft(2, '0');
                    }

                    // Calculo do nosso_Numero e Linha digitavel
                    if (Convert.ToInt16(((System.Data.DataRowView)carteirasBindingSource.Current)["emite_boleto"]) == 0)
                    {
                        // When emite_boleto is 0, the bank account row's nosso_numero counter must
                        // already be filled. Otherwise processing stops with this exception.
                        if (dts2.empresa_bancos.Rows[0]["nosso_numero"].ToString() == string.Empty) throw new Exception("Campo Nosso Número não pode estar em branco !!!\nFavor verificar no menu Contas Bancárias a conta selecionada !!!");
                        // The counter is advanced in the dataset row itself, so each selected
                        // title gets the next number. For example, "41" is stored back as "42".
                        dts2.empresa_bancos.Rows[0]["nosso_numero"] = (Convert.ToInt64(dts2.empresa_bancos.Rows[0]["nosso_numero"]) + 1).ToString().Trim();
                        // The new counter is left-padded to 10 digits, so 42 becomes "0000000042".
                        // Segment P later pads it again to 15 with spaces.
                        nosso_numero = dts2.empresa_bancos.Rows[0]["nosso_numero"].ToString().PadLeft(10, '0');

                    }
                    // The title number is right-padded with spaces to 15 characters and kept in a
                    // form field. Segment P itself writes the title left-padded with zeros
                    // instead.
                    numero_documento = dts4.titulos.Rows[i]["titulo"].ToString().PadRight(15, ' ');

                    // The agreement code comes from the currently selected wallet row and fills
                    // the six-character account position of segment P.
                    codigo_convenio = ((System.Data.DataRowView)carteirasBindingSource.Current)["convenio"].ToString();

                    // The acceptance flag comes from the first bank account row, or "N" when there
                    // is none.
                    if (dts2.empresa_bancos.Rows.Count > 0) selecionado = dts2.empresa_bancos.Rows[0]["aceite"].ToString(); else selecionado = "N";

                    // Codigo Especifico para cada layout
                    especificos(i);
                    // cont_registros is a form field, so numbering continues across titles. Each
                    // P, Q and R segment takes the next value before it is written.
                    cont_registros++;
                    controle_batch++; // Guarda a quantidade de Registros do Lote incluisive Header e Trailer antes abertura de banco

                    // SEGMENTO P
                    string ag = comboBancos.Text.Substring(0, 3).Trim(); //Codigo do Banco na compensacao
                    ag += "0001";                                         // Lote de Servico
                    ag += "3";                                            // Tipo de Registro = Detalhe
                    // The running record number is padded to 5 digits, so the 7th record is
                    // "00007".
                    ag += cont_registros.ToString().PadLeft(5, '0');      // Numero sequencial no arquivo
                    ag += "P";                                            // Codigo Segmento Registro Detalhe
                    ag += " ";                                            // Nao utilizado
                    ag += "01";                           // Movimento Remessa - Inclusão OCORRENCIA
                    ag += comboAgencias.Text.Trim().PadLeft(5, '0');                 // Agencia Sem o DV
                    ag += ((System.Data.DataRowView)AgenciaBindingSource.Current)["dac_agencia"].ToString();                         // DV da Agencia
                    ag += codigo_convenio.PadRight(6, ' ');                                // Conta
                    ag += espaco_emBranco.PadRight(11, ' ');
                    ag += "01";
                    // The 10-digit nosso_numero is right-aligned in a 15-character field, with
                    // five leading spaces.
                    ag += nosso_numero.PadLeft(15, ' ');                                // Numero Nosso Numero pago por Banco
                    ag += "1";                                            // Codigo da Carteira = 01 - Simples
                    ag += 1.ToString();                                   // Forma Cadastract =
                    ag += "2";                                            // Tipo Documento =
                    // Both issuance indicators follow emite_boleto: "2" when it is 0 and "1"
                    // otherwise.
                    ag += Convert.ToInt16(((System.Data.DataRowView)carteirasBindingSource.Current)["emite_boleto"]) == 0 ? "2" : "1";  // Identificacao Emissao c/s Papel Separado
                    ag += Convert.ToInt16(((System.Data.DataRowView)carteirasBindingSource.Current)["emite_boleto"]) == 0 ? "2" : "1"; // Identificacao distribuicao Boleto
                    // Here the title number is zero-filled on the left to 11 digits, unlike
                    // numero_documento above.
                    ag += dts4.titulos.Rows[i]["titulo"].ToString().PadLeft(11, '0');     // Numero do Documento
                    ag += espaco_emBranco.PadRight(4, ' ');                                // Brancos de vencimento
                    // Each date in these segments is written as day, month and four-digit year,
                    // giving eight digits in DDMMYYYY order.
                    ag += Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("dd") +
                           Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("MM") +
                           Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("yyyy");
                    // The face value uses the same conversion as the rates. For example, 150
                    // becomes "150.00", then "15000", then 15 digits with leading zeros.
                    ag += Convert.ToDouble(dts4.titulos.Rows[i]["valor"]).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(15, '0'); // Valor do Documento
                    ag += espaco_emBranco.PadLeft(5, '0');                                // Brancos de Número Agencia Cobradora
                    ag += "0";                                         // Reservado Futuro Banco
                    ag += especie_doc.ToString();                                               // Especie do Documento
                    ag += selecionado.ToString();                                               // Aceite Documento
                    ag += Convert.ToDateTime(dts4.titulos.Rows[i]["emissao"]).ToString("dd") +
                            Convert.ToDateTime(dts4.titulos.Rows[i]["emissao"]).ToString("MM") +
                            Convert.ToDateTime(dts4.titulos.Rows[i]["emissao"]).ToString("yyyy");
                    // The interest code written here is whichever value the branches above settled
                    // on for this title.
                    ag += codigo_juro;
                    // Interest code "3" writes a zeroed date and a zeroed value. Every other code
                    // uses the due date as the interest start date and the formatted rate.
                    ag += (codigo_juro == "3") ? "00000000" : Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("dd") +
                            Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("MM") +
                            Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("yyyy"); // Data de Juros de Mora
                    // This field is exactly 15 zeros, the same width as valor_percentual_juro.
                    ag += (codigo_juro == "3") ? "000000000000000" : valor_percentual_juro;         // Valor Percentual da Taxa Mensal como TipoCodigo = 0
                    // Discount code "7" is written as "0", with zeros for both the date and the
                    // value. Other codes carry the due date and the formatted discount rate.
                    ag += (codigo_desconto == "7") ? "0" : codigo_desconto;
                    ag += (codigo_desconto == "7") ? "00000000" : Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("dd") +
                            Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("MM") +
                            Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("yyyy"); // Data do Desconto
                    // These 15 zeros match the 15-digit width of valor_percentual_desconto.
                    ag += (codigo_desconto == "7") ? "000000000000000" : valor_percentual_desconto;  // Valor Percentual da Taxa Mensal como TipoCodigo = 0
                    ag += "000000000000000";                               // Iof Valor
                    ag += "000000000000000";                               // Valor Abatimento
                    // The title number appears again, right-aligned in 25 characters padded with
                    // spaces.
                    ag += dts4.titulos.Rows[i]["titulo"].ToString().PadLeft(25,' ');      // Identificacao titulo Empresa
                    ag += codigo_protesto;                                        // Codigo Protesto
                    ag += dias_protesto;                                    // Numero de dias protesto
                    ag += "2";                                 // Numero de Dias Baixa ou Devolucao
                    ag += "000";                                 // Codigo Moeda
                    ag += "09";                                     // Banco
                    // The contract number from the current wallet row is left-padded with zeros to
                    // 10 digits.
                    ag += ((System.Data.DataRowView)carteirasBindingSource.Current)["contrato"].ToString().PadLeft(10, '0');  // Contrato
                    ag += " ";
                    // Segment P is written as one line. Every later segment for this title follows
                    // it in the same stream.
                    tw.WriteLine(ag);
                    #endregion

                    #region "SEGMENTO Q"

                    // SEGMENTO Q
                    string nome2 = null;

                    // necessario para verificar se cpf ou cnpj da Empresa e do Cliente 
                    if (dts2.diversos.Rows[0]["cgc_cic"].ToString().Length == 11)
                    {
                        // An 11-character company document is treated as a CPF: 9 digits, then
                        // "0000", then 2 check digits. For example, "12345678901" becomes
                        // "123456789" + "0000" + "01".
                        cgc1 = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(0, 9);
                        cgc2 = "0000";
                        cgc3 = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(9, 2);
                    }
                    else
                    {
                        // Any other length is treated as a CNPJ: root 8 digits padded to 9, branch
                        // 4, check 2. For example, "12345678000195" becomes "012345678" + "0001" +
                        // "95". A value shorter than 14 characters makes Substring throw.
                        cgc1 = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(0, 8).PadLeft(9, '0');
                        cgc2 = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(8, 4);
                        cgc3 = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(12, 2);
                    }
                    // The payer's document goes through the same CPF/CNPJ split, so both
                    // inscription numbers come out 15 characters long.
                    if (dts4.titulos.Rows[i]["cgc_cic"].ToString().Length == 11)
                    {
                        cnpj = dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(0, 9);
                        cnpj2 = "0000";
                        cnpj3 = dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(9, 2);
                    }
                    else
                    {
                        // As with the company document, a payer value that is not 11 characters
                        // and shorter than 14 throws here.
                        cnpj = dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(0, 8).PadLeft(9, '0');
                        cnpj2 = dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(8, 4);
                        cnpj3 = dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(12, 2);
                    }

                    // Nome cliente a pagar
                    if (dts4.titulos.Rows[i]["nome"].ToString().Trim().Length > 40)
                        nome_cliente = dts4.titulos.Rows[i]["nome"].ToString().Substring(0, 40);
                    else
                        nome_cliente = dts4.titulos.Rows[i]["nome"].ToString().Trim() +
                                espaco_emBranco.PadRight(40 - dts4.titulos.Rows[i]["nome"].ToString().Trim().Length);

                    // Verifica se algum Cliente possui endereco de Cobranca 
                    bool achou_cobranca = false;
                    // A separate billing address, when one is listed for this client, takes
                    // precedence over the address stored on the title.
                    if (TableEndCobranca.Rows.Count > 0)
                    {
                        for (int k = 0; k < TableEndCobranca.Rows.Count; k++)
                        {
                            // Matching is by diversos_id, and the first matching row wins because
                            // of the break.
                            if (Convert.ToInt32(dts4.titulos.Rows[i]["diversos_id"]) == Convert.ToInt32(TableEndCobranca.Rows[k]["diversos_id"]))
                            {
                                endereco_cliente = TableEndCobranca.Rows[k]["nome_rua"].ToString().Trim() + " " + TableEndCobranca.Rows[k]["numero_imovel"].ToString().Trim();
                                bairro_cliente = TableEndCobranca.Rows[k]["nome_bairro"].ToString().Trim();
                                cidade_cliente = TableEndCobranca.Rows[k]["nome_cidade"].ToString().Trim();
                                cep_cliente = TableEndCobranca.Rows[k]["cep"].ToString().Trim();
                                uf_cliente = TableEndCobranca.Rows[k]["uf"].ToString().Trim();
                                achou_cobranca = true;
                                break;
                            }
                        }
                    }

                    // No billing address was found, so the title's own street, district, city,
                    // postal code and state are used.
                    if (!achou_cobranca)
                    {
                        // Endereco Cliente a Pagar 
                        endereco_cliente = dts4.titulos.Rows[i]["nome_rua"].ToString().Trim() + " " + dts4.titulos.Rows[i]["numero_imovel"].ToString().Trim();
                        bairro_cliente = dts4.titulos.Rows[i]["nome_bairro"].ToString().Trim();
                        cidade_cliente = dts4.titulos.Rows[i]["nome_cidade"].ToString().Trim();
                        cep_cliente = dts4.titulos.Rows[i]["cep"].ToString().Trim();
                        uf_cliente = dts4.titulos.Rows[i]["uf"].ToString().Trim();
                    }

                    // The address, which is street plus a space plus number, is cut or padded to
                    // exactly 40 characters.
                    if (endereco_cliente.Length > 40)
                        endereco_cliente = endereco_cliente.Substring(0, 40);
                    else
                        endereco_cliente = endereco_cliente.PadRight(40, ' ');

                    // Nome da Empresa Pagador 
                    if (dts2.diversos.Rows[0]["nome"].ToString().Length > 40)
                        nome2 = dts2.diversos.Rows[0]["nome"].ToString().Substring(0, 40);
                    else
                        nome2 = dts2.diversos.Rows[0]["nome"].ToString().Trim() +
                        espaco_emBranco.PadRight(40 - dts2.diversos.Rows[0]["nome"].ToString().Length);

                    padrao.utilitarios.RemoverAcentos(nome2);
                    padrao.utilitarios.RemoverAcentos(endereco_cliente);
                    // Segment Q takes the next sequence number right after its segment P.
                    cont_registros++;
                    controle_batch_interno++;

                    // SEGMENTO Q
                    string at;
                    //Codigo do Banco na compensacao
                    at = comboBancos.Text.Substring(0, 3).Trim();
                    //Numero Lote Remessa
                    at += "0001";
                    // Tipo de Registro = Detalhe
                    at += "3";
                    // Sequencial Reg no Lote
                    at += cont_registros.ToString().PadLeft(5, '0');
                    // Codigo Segmento Registro Detalhe            
                    at += "Q";
                    // Nao utilizado
                    at += " ";
                    //Movimento Remessa - Inclusão OCORRENCIA
                    at += "01";
                    //Tipo Pagador                 - Cpf
                    at += dts4.titulos.Rows[i]["cgc_cic"].ToString().Length == 11 ? 1 : 2;
                    //Numero de Inscricao Pagador  - Cnpj
                    at += cnpj + cnpj2 + cnpj3;

                    //Nome Pagador 
                    at += padrao.utilitarios.RemoverAcentos(nome_cliente);
                    //Endereco Pagador 
                    at += padrao.utilitarios.RemoverAcentos(endereco_cliente);

                    // Bairro Pagador
                    if (bairro_cliente.Length > 15)
                        at += padrao.utilitarios.RemoverAcentos(bairro_cliente.Substring(0, 15));
                    else
                        at += padrao.utilitarios.RemoverAcentos(bairro_cliente.PadRight(15, ' '));

                    // The postal code is split into its first 5 digits and a 3-digit suffix. It
                    // must have at least 8 characters after trimming, or Substring throws.
                    at += cep_cliente.Substring(0, 5);                                   //CepPagador 1.
                    at += cep_cliente.Substring(5, 3);                                   //CepPagador 2.

                    // Cidade Pagador
                    if (cidade_cliente.Length > 15)
                        at += padrao.utilitarios.RemoverAcentos(cidade_cliente.Substring(0, 15));
                    else
                        at += padrao.utilitarios.RemoverAcentos(cidade_cliente.PadRight(15, ' '));

                    // The state is appended as stored. The rest of segment Q describes the company
                    // as guarantor, using the split built above.
                    at += uf_cliente;                                                    //Uf Pagador
                    //Tipo de Inscricao Avalista   - Cpf/Cnpj
                    at += dts2.diversos.Rows[0]["cgc_cic"].ToString().Length == 11 ? 1 : 2;
                    //Num Inscricao Avalista       - Cpf/Cnpj
                    at += cgc1 + cgc2 + cgc3;
                    //Nome Avalista                - Cpf/Cnpj
                    at += padrao.utilitarios.RemoverAcentos(nome2);
                    //Cod Bco Corresp na Comp
                    at += "000";
                    //Nosso Num no Bco Correspondente
                    at += espaco_emBranco.PadRight(20, ' ');
                    //Uso Exclusivo FEBRABAN/CNAB
                    at += espaco_emBranco.PadRight(8, ' ');
                    // Segment Q always follows segment P for every selected title.
                    tw.WriteLine(at);

                    // SEGMENTO R            
                    if (codigo_multa != "0")
                    {
                        // Segment R is written only when the fine code is not "0", and only then
                        // does it take a sequence number.
                        cont_registros++;     // Total de Registros
                        controle_batch_interno++;      // Total de Registros por Lote

                        string bt = comboBancos.Text.Substring(0, 3).Trim();
                        bt += "0001";                                        // Lote do Servico
                        bt += "3";                                           // Tipo de Registro
                        bt += cont_registros.ToString().PadLeft(5, '0');     // Sequencial de Reg no Lote
                        bt += "R";                                           // Codigo Segmento R
                        bt += " ";                                           // Nao Utilizado
                        bt += "01";                        // Movimento Remessa
                        bt += "0";                                         // Cod Desconto 2
                        bt += "0".PadRight(8, '0');                                // Data Desconto 2
                        bt += "0".PadRight(15, '0');                               // Valor/Percentual/Quantidade a ser Concedido
                        bt += "0";                                         // Cod Desconto 3
                        bt += "0".PadRight(8, '0');                                // Data Desconto 3
                        bt += "0".PadRight(15, '0');                               // Valor/Percentual/Quantidade a ser Concedido
                        // The fine code is followed by the due date as the fine date.
                        bt += codigo_multa.ToString();                                       // Codigo Multa
                        bt += Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("dd") +
                                Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("MM") +
                                Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("yyyy"); // Data de Multa
                        // The 4-digit fine amount is padded to 15 here, so "0200" becomes
                        // "000000000000200".
                        bt += valor_multa.PadLeft(15, '0');           // Valor Multa 
                        bt += "".PadRight(10, ' ');                          // Reservado a Empresa
                        bt += "".PadRight(40, ' ');                             // Reservado a Empresa
                        bt += "".PadRight(40, ' ');                             // Reservado a Empresa
                        bt += "".PadRight(3, '0');                            // Cod Bco Corresp na Compesacao
                        bt += "".PadRight(4, '0');                           // Nosso Numero Bco Correspondente
                        bt += "".PadRight(13, '0');                         // Uso-Exclusivo FEBRABAN/CNAB
                        bt += "".PadRight(8, '0');                          // Uso-Exclusivo FEBRABAN/CNAB
                        bt += "".PadRight(33, ' ');
                        tw.WriteLine(bt);
                    }

                    // Boleto emission runs only for wallets where emite_boleto is 0, the same case
                    // in which the bank counter was advanced above.
                    if (Convert.ToInt16(((System.Data.DataRowView)carteirasBindingSource.Current)["emite_boleto"]) == 0)
                        empresa_emite_boleto(i);

                    // Guarda os dados que foram gerados o Arquivo Remessa, para depois confrontar com o retorno.
                    rowAdd = dts4.sispag.NewRow();
                    // The remittance record stores the truncated or padded name, not the raw one,
                    // so it matches what segment Q wrote.
                    rowAdd["empresa_id"] = Empresa;                                       // Id da Empresa
                    rowAdd["nome"] = nome_cliente;
                    rowAdd["vencimento"] = Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]);   // Data Vencimento do Titulo
                    rowAdd["valor"] = Convert.ToDouble(dts4.titulos.Rows[i]["valor"]);              // Valor Documento
                    // sequencia_remessa and the current date identify which remittance file this
                    // title went out in.
                    rowAdd["remessa"] = sequencia_remessa;          // Numero da Sequencia do Arquivo Remessa
                    rowAdd["data"] = DateTime.Now.Date;             // Data de Geração do Arquivo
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
                    rowAdd["ocorrencia"] = RemoveEspacos(instrucoes + instrucoes2);
                    // The title and client ids must be numeric, because they are converted to
                    // Int64 and Int32 here.
                    rowAdd["titulo"] = Convert.ToInt64(dts4.titulos.Rows[i]["titulo"]);
                    rowAdd["cliente_id"] = Convert.ToInt32(dts4.titulos.Rows[i]["diversos_id"]);
                    // Nosso número, digitable line, barcode and agency/cedent code are read from
                    // the boletos object as it stands after this title was processed.
                    rowAdd["nosso_numero"] = boletos.nosso_numero_final;
                    rowAdd["linha_digitavel"] = boletos.linha_digitavel;
                    rowAdd["codigo_barra"] = boletos.codigo_barras;
                    rowAdd["carteira"] = comboCarteira.Text;
                    rowAdd["ag_codcedente"] = boletos.Ag_CodCedente;
                    // The row is added to dts4.sispag in memory. No save happens here.
                    dts4.sispag.Rows.Add(rowAdd);
                    // The title is flagged as sent in the dataset row that was just processed.
                    dts4.titulos.Rows[i]["sispag"] = true;


                }
            }

        }


        #endregion
    }
}
