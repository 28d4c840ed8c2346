/*
 * Writes a bank remittance file through the shared writer tw for the receivable titles selected in
 * dts4.titulos. It also records each title in dts4.sispag, and can record a printable boleto row
 * in dts3.nota. monta_arquivo_400 picks the bank from the first three characters of comboBancos
 * and calls that bank's header routine. For each selected title it resolves interest, discount,
 * fine, protest and billing address into form fields, applies company-specific overrides through
 * especificos, runs the boleto calculation and calls the bank's detail routine. It ends with the
 * trailer routine and then closes tw. empresa_emite_boleto and the 240-layout header builders read
 * the same form fields and dts2.empresa_bancos.Rows[0].
 */
using utilitarios = padrao.utilitarios;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mestre.classes;
using padrao;

namespace financeiro
{
    public partial class Fi_18_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Nothing is written unless dts2.diversos has an emitter row. The header is written before
        /// the account lookup, so an exception from that lookup stops the run after the header
        /// line. cont_registros is incremented once per selected title and once more for the
        /// trailer.
        /// </summary>
        void monta_arquivo_400()
        {
            // Fixed-width emitter name handed to the header routine.
            string campo_nome = null;

            if (dts2.diversos.Rows.Count > 0)
            {
                // Names over 30 characters are cut to their first 30. Shorter names are trimmed
                // and then padded, with the pad width computed as 30 minus the untrimmed length.
                if (dts2.diversos.Rows[0]["nome"].ToString().Length > 30)
                    campo_nome = dts2.diversos.Rows[0]["nome"].ToString().Substring(0, 30);
                else
                    campo_nome = dts2.diversos.Rows[0]["nome"].ToString().Trim() + espaco_emBranco.PadRight(30 - dts2.diversos.Rows[0]["nome"].ToString().Length);

                // Accents are removed after the width is fixed, so the header receives the name in
                // plain characters.
                campo_nome = utilitarios.RemoverAcentos(campo_nome);

                // Substring(0, 3) throws if the combo text is shorter than three characters. A
                // code outside the four cases writes no header and the run goes on.
                switch (comboBancos.Text.Substring(0, 3).Trim())
                {
                    case "237": header_400_bradesco(campo_nome);                     
                         break;
                    case "409": header_400_unibanco(campo_nome);
                        break;
                    case "341": header_400_itau(campo_nome);                         
                         break;
                    case "104": header_400_caixa(campo_nome);
                        break;
                }

                // Reused for each print row created inside the loop.
                DataRow novaNOTA;

                // Despite its name, this holds the emitter's cgc_cic left-padded with zeros to 14
                // characters, e.g. "12345678901" becomes "00012345678901"; every detail routine
                // receives it.
                string nome_emitente = dts2.diversos.Rows[0]["cgc_cic"].ToString().PadLeft(14, '0');

                //CONSULTA DADOS BANCARIO
                if (Convert.ToInt16(((DataRowView)carteirasBindingSource.Current)["emite_boleto"]) == 0)
                {
                    // Rows are cleared first so that Rows[0] below is the account chosen in the
                    // four combos. An empty query result makes Rows[0] throw.
                    dts2.empresa_bancos.Rows.Clear();
                    // Quotes inside each value are doubled so it stays within its quoted literal.
                    // Merge with MissingSchemaAction.Add adds any columns the typed table lacks.
                    dts2.empresa_bancos.Merge(Consulta.RetornaDataSet("SELECT *  FROM empresa_bancos WHERE empresa_id = " + Empresa.ToString() + " AND banco = '" + ((DataRowView)BancosBindingSource.Current)["banco"].ToString().Replace("'", "''") + "' AND (agencia = '" + ((DataRowView)AgenciaBindingSource.Current)["agencia"].ToString().Replace("'", "''") + "') AND (conta = '" + ((DataRowView)ContaBindingSource.Current)["conta"].ToString().Replace("'", "''") + "') AND (carteira = '" + comboCarteira.Text.Replace("'", "''") + "')").Tables[0],true,MissingSchemaAction.Add);
                    //PEGA INSTRUÇÃO DO BOLETO E VERIFICA SE ESTÁ VINCULADO A CONTA
                    instrucoes = dts2.empresa_bancos.Rows[0]["instrucoes"].ToString();
                        
                    // An empty nosso_numero stops the whole run with this message, since the
                    // per-title increment further down needs a number to start from.
                    if(dts2.empresa_bancos.Rows[0]["nosso_numero"].ToString() == String.Empty)
                    {
                        // Thrown out of the method to the caller; no detail or trailer has been
                        // written at this point.
                        throw new Exception("Campo Nosso Número não pode estar em branco !!!\nFavor verificar no menu Contas Bancárias a conta selecionada !!!");
                    }
                }

                //PERCORRE OS TITULOS A RECEBER
                for (int i = 0; i < dts4.titulos.Rows.Count; i++)
                {
                    // Only rows whose "selecionado" flag is true produce detail lines, sispag rows
                    // or print rows. The cast fails on a DBNull value.
                    if ((bool)dts4.titulos.Rows[i]["selecionado"])
                    {
                        // Incremented before the detail is written, so the detail routines see a
                        // count that already includes the current title.
                        cont_registros++;   //CONTADOR DE REGISTROS IMPRESSOS

                        #region Registro Detalhe

                        //INICIO PEGO A INFORMAÇÃO JURO/MULTA/DESCONTO DO CLIENTE/TITULO
                        //JURO
                        if (String.IsNullOrEmpty(dts4.titulos.Rows[i]["codigo_juro"].ToString()))
                        {
                            //PEGA O CÓDIGO DE JURO DO CADASTRO DE CLIENTES
                            codigo_juro = dts2.empresa_clientes.Rows[0]["codigo_juro"].ToString();
                            // The client defaults are always taken from the first row of
                            // dts2.empresa_clientes. N2 formatting followed by removing both
                            // separators turns the rate into implied two-decimal digits: 2.5
                            // becomes "2.50", then "250", then "0000000000250". A value such as
                            // 1234.5 also loses its thousands separator: "123450".
                            valor_percentual_juro = (Convert.ToDouble(dts2.empresa_clientes.Rows[0]["txa_mensal_juro"])).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(13, '0');
                        }
                        else
                        {
                            //PEGA O CÓDIGO DE JURO DO TITULO
                            codigo_juro = dts4.titulos.Rows[i]["codigo_juro"].ToString();
                            // An empty title rate is treated as "0", which gives thirteen zeros.
                            valor_percentual_juro = (Convert.ToDouble(string.IsNullOrEmpty(dts4.titulos.Rows[i]["txa_mensal_juro"].ToString()) ? "0" : dts4.titulos.Rows[i]["txa_mensal_juro"].ToString())).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(13, '0');
                        }

                        //DESCONTO
                        if (String.IsNullOrEmpty(dts4.titulos.Rows[i]["codigo_desconto"].ToString()))
                        {
                            // Same rule as interest: a title without its own code falls back to
                            // the client's code and rate.
                            codigo_desconto = dts2.empresa_clientes.Rows[0]["codigo_desconto"].ToString();
                            // Formatted like the interest rate, as 13 implied-decimal digits.
                            valor_percentual_desconto = (Convert.ToDouble(dts2.empresa_clientes.Rows[0]["txa_mensal_desconto"])).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(13, '0');
                        }
                        else
                        {
                            codigo_desconto = dts4.titulos.Rows[i]["codigo_desconto"].ToString();
                            // An empty title rate becomes "0000000000000".
                            valor_percentual_desconto = (Convert.ToDouble(string.IsNullOrEmpty(dts4.titulos.Rows[i]["txa_mensal_desconto"].ToString()) ? "0" : dts4.titulos.Rows[i]["txa_mensal_desconto"].ToString())).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(13, '0');
                        }

                        //MULTA
                        if (dts4.titulos.Rows[i]["redespacho"].ToString() == "0")
                        {
                            // Client default fine code, used when the title holds "0".
                            codigo_multa = dts2.empresa_clientes.Rows[0]["redespacho"].ToString();
                            // Only four digits are reserved here: 2.00 becomes "200" and then
                            // "0200". PadLeft never truncates, so larger values come out longer
                            // than four.
                            valor_multa = (Convert.ToDouble(dts2.empresa_clientes.Rows[0]["iss"])).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(4, '0');
                        }
                        else if (dts4.titulos.Rows[i]["redespacho"].ToString() == "1")
                        {
                            // Fine disabled: code "0" and value all zeros.
                            codigo_multa = "0";
                            // Four zeros keep the same width as a formatted fine value.
                            valor_multa = "0000";
                        }
                        else
                        {
                            // The title's own code. Its value defaults to "0" when "iss" is empty,
                            // giving "0000".
                            codigo_multa = dts4.titulos.Rows[i]["redespacho"].ToString();
                            // Same four-digit implied-decimal formatting as the client branch.
                            valor_multa = (Convert.ToDouble(string.IsNullOrEmpty(dts4.titulos.Rows[i]["iss"].ToString()) ? "0" : dts4.titulos.Rows[i]["iss"].ToString())).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(4, '0');
                        }

                        // Protest settings follow the same title-first, client-fallback rule as
                        // interest and discount.
                        if (String.IsNullOrEmpty(dts4.titulos.Rows[i]["codigo_protesto"].ToString()))
                        {
                            // Client's protest code, used when the title has none.
                            codigo_protesto = dts2.empresa_clientes.Rows[0]["codigo_protesto"].ToString();
                            // Days are left-padded to two characters, e.g. "5" becomes "05".
                            dias_protesto = dts2.empresa_clientes.Rows[0]["nro_dias_protesto"].ToString().PadLeft(2, '0');
                        }
                        else
                        {
                            // The title's protest code. Its day count comes from the same row even
                            // when that field is empty, which gives "00".
                            codigo_protesto = dts4.titulos.Rows[i]["codigo_protesto"].ToString();
                            // Same two-character padding as the client branch.
                            dias_protesto = dts4.titulos.Rows[i]["nro_dias_protesto"].ToString().PadLeft(2, '0');
                        }
                        //FIM PEGO A INFORMAÇÃO JURO/MULTA/DESCONTO DO CLIENTE/TITULO        

                        
                        //AQUI COMEÇA O CLIENTE:
                        //VERIFICA SE O NOME DO CLIENTE EXCEDE O TAMANHO DE 40 DIGITOS PARA NÃO SOBREPOR O TEXTO DO ENDEREÇO
                        if (dts4.titulos.Rows[i]["nome"].ToString().Trim().Length > 40)
                            nome_cliente = dts4.titulos.Rows[i]["nome"].ToString().Substring(0, 40);
                        else
                            nome_cliente = dts4.titulos.Rows[i]["nome"].ToString().Trim().PadRight(40, ' ');

                        //CONSULTA ENDEREÇO DE COBRANÇA
                        bool achou = false;
                        // TableEndCobranca holds separate billing addresses keyed by diversos_id.
                        // When it is empty, every title uses its own address.
                        if (TableEndCobranca.Rows.Count > 0)
                        {
                            // Linear scan; the first row whose diversos_id matches the title's
                            // client wins.
                            for (int x = 0; x < TableEndCobranca.Rows.Count; x++)
                            {
                                // Both sides are converted to Int32, so a DBNull on either side
                                // throws.
                                if (Convert.ToInt32(dts4.titulos.Rows[i]["diversos_id"]) == Convert.ToInt32(TableEndCobranca.Rows[x]["diversos_id"]))
                                {
                                    // Street and number are joined with one space. Each part is
                                    // trimmed, and none is cut here; length limits are applied
                                    // when the print row is filled.
                                    endereco_cliente = TableEndCobranca.Rows[x]["nome_rua"].ToString().Trim() + " " + TableEndCobranca.Rows[x]["numero_imovel"].ToString().Trim();
                                    // The billing complement is taken from the matched row.
                                    complemento_cliente = TableEndCobranca.Rows[x]["complemento"].ToString().Trim();
                                    // The neighbourhood comes from the same billing row.
                                    bairro_cliente = TableEndCobranca.Rows[x]["nome_bairro"].ToString().Trim();
                                    // The city comes from the same billing row.
                                    cidade_cliente = TableEndCobranca.Rows[x]["nome_cidade"].ToString().Trim();
                                    // The CEP is kept as stored. The print row later needs at
                                    // least eight characters in it.
                                    cep_cliente = TableEndCobranca.Rows[x]["cep"].ToString().Trim();
                                    // The state is taken from the same billing row.
                                    uf_cliente = TableEndCobranca.Rows[x]["uf"].ToString().Trim();
                                    // The flag stops the title's own address from overwriting
                                    // these values below.
                                    achou = true;
                                    // Later duplicate matches are ignored.
                                    break;
                                }
                            }
                        }
                        // No billing address was found, so the address fields come from the title
                        // row itself.
                        if (!achou)
                        {
                            // Same street-and-number joining as the billing branch.
                            endereco_cliente = dts4.titulos.Rows[i]["nome_rua"].ToString().Trim() + " " + dts4.titulos.Rows[i]["numero_imovel"].ToString().Trim();
                            // Complement from the title's own address.
                            complemento_cliente = dts4.titulos.Rows[i]["complemento"].ToString().Trim();
                            // Neighbourhood from the title's own address.
                            bairro_cliente = dts4.titulos.Rows[i]["nome_bairro"].ToString().Trim();
                            // City from the title's own address.
                            cidade_cliente = dts4.titulos.Rows[i]["nome_cidade"].ToString().Trim();
                            // The title's CEP feeds the same eight-character split used in the
                            // print row.
                            cep_cliente = dts4.titulos.Rows[i]["cep"].ToString().Trim();
                            // State from the title's own address.
                            uf_cliente = dts4.titulos.Rows[i]["uf"].ToString().Trim();
                        }

                        //ESPECIFICOS
                        especificos(i);

                        //CALCULO BOLETO
                        if (Convert.ToInt16(((DataRowView)carteirasBindingSource.Current)["emite_boleto"]) == 0)
                        {
                            // Bank data is reloaded for every title from the code in the first
                            // three characters of comboBancos.
                            dts1.banco.Clear();
                            // The banco row (code, name, logo) is selected with the same quote
                            // doubling used in the account query.
                            dts1.banco.Merge(Consulta.RetornaDataSet("SELECT     record_id, banco, nome, logotipo  FROM         banco  WHERE     banco = '" + comboBancos.Text.Substring(0, 3).Replace("'", "''") + "'").Tables[0]);

                            //CALCULO DO NOSSO NUMERO
                            dts2.empresa_bancos.Rows[0]["nosso_numero"] = (Convert.ToInt64(dts2.empresa_bancos.Rows[0]["nosso_numero"]) + 1).ToString();

                            // An empty operacao becomes 0. The nosso_numero incremented just above
                            // is what calculos receives, so a stored 1000 gives 1001 for the first
                            // boleto and 1002 for the next. The increment changes only the
                            // in-memory account row.
                            int operacao = String.IsNullOrEmpty(dts2.empresa_bancos.Rows[0]["operacao"].ToString())?0:Convert.ToInt32(dts2.empresa_bancos.Rows[0]["operacao"].ToString());

                            // Every input comes from the account row and the title. The results
                            // are read later from boletos.nosso_numero_final, linha_digitavel,
                            // codigo_barras and Ag_CodCedente. Those fields are reset only when
                            // this runs, which happens only for carteiras whose emite_boleto is 0.
                            boletos.calculos(dts2.empresa_bancos.Rows[0]["banco"].ToString(), dts2.empresa_bancos.Rows[0]["agencia"].ToString(), dts2.empresa_bancos.Rows[0]["conta"].ToString(), dts2.empresa_bancos.Rows[0]["dac_conta"].ToString(), dts2.empresa_bancos.Rows[0]["nosso_numero"].ToString(), Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]), Convert.ToDouble(dts4.titulos.Rows[i]["valor"]), comboCarteira.Text, operacao, dts2.empresa_bancos.Rows[0]["modalidade_conta"].ToString(), dts2.empresa_bancos.Rows[0]["operacao"].ToString(), dts2.empresa_bancos.Rows[0]["dac_agencia"].ToString(), "001");

                            //CALCULO CPF/CNPJ CLIENTE
                            string cgccic_cliente = null;
                            // More than 11 characters is formatted as a CNPJ, e.g.
                            // "12345678000190" becomes "12.345.678/0001-90". Otherwise it is
                            // formatted as a CPF: "12345678901" becomes "123.456.789-01". Shorter
                            // values make Substring throw.
                            if (dts4.titulos.Rows[i]["cgc_cic"].ToString().Length > 11)
                                cgccic_cliente = String.Format("{0}.{1}.{2}/{3}-{4}", dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(0, 2), dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(2, 3), dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(5, 3), dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(8, 4), dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(12, 2));
                            else
                                cgccic_cliente = String.Format("{0}.{1}.{2}-{3}", dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(0, 3), dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(3, 3), dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(6, 3), dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(9, 2));

                            //VERIFICA SE O NOME DO CLIENTE DO TITULO EXCEDE O TAMANHO DE 31 DIGITOS PARA NÃO SOBREPOR O TEXTO DA DESCRIÇÃO
                            string cliente_descricao = nome_cliente.Length > 31 ? nome_cliente.Substring(0, 31) : nome_cliente;

                            //INSTRUÇÕES
                            //verifica se a instrução da duplicata esta nula
                            if (!string.IsNullOrEmpty(dts4.titulos.Rows[i]["instrucoes1"].ToString()))
                            {
                                // Title instructions replace the account instructions loaded
                                // before the loop, and a line break separates them from
                                // instrucoes2.
                                instrucoes = dts4.titulos.Rows[i]["instrucoes1"].ToString();
                                // The line break separates the first instruction from instrucoes2
                                // when both are joined below.
                                instrucoes += "\n";
                            }
                            else
                                instrucoes = "";

                            // especificos runs again after this assignment, so a company override
                            // of instrucoes2 wins over the title's text.
                            instrucoes2 = dts4.titulos.Rows[i]["instrucoes2"].ToString();
                            // Also recomputes the company-specific interest field, which is
                            // idempotent for the same title.
                            especificos(i);

                            //GRAVA OS DADOS DO BOLETO PARA IMPRESSÃO
                            if (dts4.titulos.Rows[i]["tipoenvio"].ToString() == "01")
                            {
                                // A print row is created only when tipoenvio is exactly "01".
                                // Other titles still get a detail line and a sispag row.
                                novaNOTA = dts3.nota.NewnotaRow();
                                // Columns of the nota table carry boleto data: data_emissao holds
                                // the due date, telefone the nosso numero, and the columns below
                                // hold the address, digitable line and barcode.
                                novaNOTA["data_emissao"] = Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]);
                                novaNOTA["total"] = Convert.ToDouble(dts4.titulos.Rows[i]["valor"]);
                                // The formatted nosso numero produced by the calculos call above.
                                novaNOTA["telefone"] = boletos.nosso_numero_final;
                                // The name, already cut to 31 characters, and the formatted
                                // document number are joined with a hyphen.
                                novaNOTA["protocolo_nfe"] = cliente_descricao + "-" + cgccic_cliente;
                                // The address is limited to 50 characters, the neighbourhood to 40
                                // and the city to 15.
                                novaNOTA["nfe_chave_acesso"] = endereco_cliente.Length > 50 ? endereco_cliente.Substring(0, 50) : endereco_cliente;
                                novaNOTA["descricao_cfop"] = bairro_cliente.Length > 40 ? bairro_cliente.Substring(0, 40) : bairro_cliente;
                                // The CEP must have at least eight characters: "12345678" becomes
                                // "12345-678". A shorter value throws.
                                novaNOTA["recibo_nfe"] = String.Format("{0}-{1}", cep_cliente.Substring(0, 5), cep_cliente.Substring(5, 3));
                                novaNOTA["inscricao_estadual"] = cidade_cliente.Length > 15 ? cidade_cliente.Substring(0, 15) : cidade_cliente;
                                novaNOTA["uf_veiculo"] = uf_cliente;
                                // Digitable line and barcode come from the last calculos call.
                                novaNOTA["motivo_erro_retorno_nfe"] = boletos.linha_digitavel;
                                novaNOTA["local_embarque"] = boletos.codigo_barras;
                                // Both instruction texts are joined and cut to 500 characters.
                                novaNOTA["motivo_cancelamento"] = (instrucoes + instrucoes2).Length > 500 ? (instrucoes + instrucoes2).Substring(0, 500) : (instrucoes + instrucoes2);
                                // pis, cofins and csll are zeroed, and status set to false, on
                                // every boleto row.
                                novaNOTA["pis"] = 0;
                                novaNOTA["cofins"] = 0;
                                novaNOTA["status"] = false;
                                novaNOTA["csll"] = 0;
                                


                                //CONSULTA ID EXTERNO
                                string[] numeros = dts4.titulos.Rows[i]["complemento"].ToString().Split('-');

                                for (int x = 0; x < numeros.Length; x++)
                                {
                                    // Splitting on each non-digit and joining with null keeps only
                                    // the digits, e.g. "NF 123" becomes "123".
                                    numeros[x] = String.Join(null, System.Text.RegularExpressions.Regex.Split(numeros[x].ToString(), "[^\\d]"));
                                }
                                // Digit groups are joined with "/": "NF 123-45" becomes "123/45".
                                // A part with no digits leaves an empty slot, so "Casa-12" becomes
                                // "/12".
                                novaNOTA["marca"] = String.Join("/", numeros);
                                

                                // The Trim check keeps Substring(0, 1) from running on an empty
                                // value.
                                if (novaNOTA["marca"].ToString().Trim() != "")
                                {
                                    // Only one leading slash is removed: "/12" becomes "12".
                                    if (novaNOTA["marca"].ToString().Substring(0, 1) == "/")
                                        novaNOTA["marca"] = novaNOTA["marca"].ToString().Substring(1);
                                }

                                //VERIFICA SE O ID EXTERNO É VAZIO E USA O CAMPO DE TITULO
                                if (String.IsNullOrEmpty(novaNOTA["marca"].ToString()))
                                    novaNOTA["marca"] = dts4.titulos.Rows[i]["titulo"].ToString();

                                // The row is added to dts3.nota, where the boleto printing reads
                                // it.
                                dts3.nota.Rows.Add(novaNOTA);
                            }
                        }
                        // Uses the same three-character dispatch as the header. The detail routine
                        // reads the form fields set above for title i.
                        switch (comboBancos.Text.Substring(0, 3).Trim())
                        {
                            // Bradesco detail line for title i.
                            case "237": detalhe_400_bradesco(nome_emitente, i); break;
                            // Unibanco detail line for title i.
                            case "409": detalhe_400_unibanco(nome_emitente, i); break;
                            // Itaú detail line for title i.
                            case "341": detalhe_400_itau(nome_emitente, i); break;
                            // Caixa detail line for title i.
                            case "104": detalhe_400_caixa(nome_emitente, i); break;
                        }


                        //ADICIONA REGISTRO NO SISPAG
                        rowAdd = dts4.sispag.NewRow();
                        // Each title written to the file gets a sispag row tied to this remittance
                        // through sequencia_remessa.
                        rowAdd["empresa_id"] = Empresa;
                        // The 40-character padded client name built above.
                        rowAdd["nome"] = nome_cliente;
                        // Due date and value are copied from the title as they are.
                        rowAdd["vencimento"] = Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]);
                        rowAdd["valor"] = Convert.ToDouble(dts4.titulos.Rows[i]["valor"]);
                        // Ties this row to the remittance sequence number used in the file header.
                        rowAdd["remessa"] = sequencia_remessa;
                        // Today's date only, with no time part.
                        rowAdd["data"] = DateTime.Now.Date;
                        // Fixed codes written on every row of this remittance.
                        rowAdd["tipo"] = "RM";
                        rowAdd["modelo"] = "C";
                        // Bank, agency and account are read from the combo texts, not from the
                        // empresa_bancos row.
                        rowAdd["banco"] = comboBancos.Text.Substring(0, 3).Trim();
                        // Trimmed agency text from its combo.
                        rowAdd["agencia"] = comboAgencias.Text.Trim();
                        // Trimmed account text from its combo.
                        rowAdd["conta"] = comboContas.Text.Trim();
                        // Additions, discount and paid amount all start at zero for a new
                        // remittance entry.
                        rowAdd["acrescimo"] = 0;
                        rowAdd["desconto"] = 0;
                        rowAdd["valor_pago"] = 0;
                        // All three status flags start as false.
                        rowAdd["pendente"] = false;
                        rowAdd["retorno_erro"] = false;
                        rowAdd["baixado"] = false;
                        // The instructions set for this title, passed through RemoveEspacos.
                        rowAdd["ocorrencia"] = RemoveEspacos(instrucoes + instrucoes2);
                        // Both conversions throw if the title number or client id is not numeric.
                        rowAdd["titulo"] = Convert.ToInt64(dts4.titulos.Rows[i]["titulo"]);
                        // The client id comes from the title's diversos_id.
                        rowAdd["cliente_id"] = Convert.ToInt32(dts4.titulos.Rows[i]["diversos_id"]);
                        // Boleto values are copied from the boletos object as the calculos call
                        // left them.
                        rowAdd["nosso_numero"] = boletos.nosso_numero_final;
                        rowAdd["linha_digitavel"] = boletos.linha_digitavel;
                        rowAdd["codigo_barra"] = boletos.codigo_barras;
                        // The carteira is taken from the combo text.
                        rowAdd["carteira"] = comboCarteira.Text;
                        rowAdd["ag_codcedente"] = boletos.Ag_CodCedente;
                        // Adds the row to dts4.sispag.
                        dts4.sispag.Rows.Add(rowAdd);

                        // Flags the title as already sent, so later code can tell it is in sispag.
                        dts4.titulos.Rows[i]["sispag"] = true;

                        #endregion
                    }
                }

                // One more count for the trailer line.
                cont_registros++;

                //TRAILLER
                switch (comboBancos.Text.Substring(0, 3).Trim())
                {
                    // Bradesco trailer.
                    case "237": trailer_400_bradesco();                                   
                         break;
                    // Unibanco trailer.
                    case "409": trailer_400_unibanco();
                        break;
                    // Itaú trailer.
                    case "341": trailer_400_itau();                                                        
                         break;
                    // Caixa trailer.
                    case "104": trailer_400_caixa();
                        break;
                }
                // tw is closed here, so no more lines can be written to it after the trailer.
                tw.Close();
            }
            else
            {
                // Without an emitter row no file content is produced.
                MessageBox.Show("Erro ao procurar o nome do emitente !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Builds one print row in dts3.nota for title i from a fresh boleto calculation. Unlike
        /// the loop above, it does not increment nosso_numero. It reads the address and name fields
        /// (nome_cliente, endereco_cliente and others) that monta_arquivo_400 set earlier, so they
        /// must already hold this title's values.
        /// </summary>
        void empresa_emite_boleto(int i)
        {
            // Row built below and added at the end of the method.
            DataRow novaNOTA;

            //indica se o banco esscolhido é igual a 033,banco santander, se sim, indica operacao ao final do codigo
            string conta_descricao = "";

            // For bank "033" the operacao value is passed in the account position of calculos.
            if (dts2.empresa_bancos.Rows[0]["banco"].ToString() == "033")
                conta_descricao = dts2.empresa_bancos.Rows[0]["operacao"].ToString();
            else
                conta_descricao = dts2.empresa_bancos.Rows[0]["conta"].ToString();

            // Here operacao is converted with Convert.ToInt32 directly, so the account row needs a
            // numeric operacao. An empty one throws.
            boletos.calculos(dts2.empresa_bancos.Rows[0]["banco"].ToString(), dts2.empresa_bancos.Rows[0]["agencia"].ToString(), conta_descricao, dts2.empresa_bancos.Rows[0]["dac_conta"].ToString(), dts2.empresa_bancos.Rows[0]["nosso_numero"].ToString(), Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]), Convert.ToDouble(dts4.titulos.Rows[i]["valor"]), comboCarteira.Text, Convert.ToInt32(dts2.empresa_bancos.Rows[0]["operacao"]), dts2.empresa_bancos.Rows[0]["modalidade_conta"].ToString(), dts2.empresa_bancos.Rows[0]["operacao"].ToString(), dts2.empresa_bancos.Rows[0]["dac_agencia"].ToString(), "001");

            //CALCULO CPF/CNPJ CLIENTE
            string cgccic_cliente = null;
            // Same CNPJ/CPF masking as in monta_arquivo_400, with the same minimum lengths.
            if (dts4.titulos.Rows[i]["cgc_cic"].ToString().Length > 11)
                cgccic_cliente = String.Format("{0}.{1}.{2}/{3}-{4}", dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(0, 2), dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(2, 3), dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(5, 3), dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(8, 4), dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(12, 2));
            else
                cgccic_cliente = String.Format("{0}.{1}.{2}-{3}", dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(0, 3), dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(3, 3), dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(6, 3), dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(9, 2));

            //VERIFICA SE O NOME DO CLIENTE DO TITULO EXCEDE O TAMANHO DE 31 DIGITOS PARA NÃO SOBREPOR O TEXTO DA DESCRIÇÃO
            string cliente_descricao = nome_cliente.Length > 31 ? nome_cliente.Substring(0, 31) : nome_cliente;


            // For bank "001" with a seven-character operacao, the last two characters of
            // nosso_numero_final are dropped, e.g. "123456789" becomes "1234567". Every other case
            // keeps the full value.
            string aux = "";
            if (dts2.empresa_bancos.Rows[0]["banco"].ToString() == "001")
            {
                if (dts2.empresa_bancos.Rows[0]["operacao"].ToString().Length == 7)
                    aux = boletos.nosso_numero_final.Substring(0, boletos.nosso_numero_final.Length - 2);
                else
                    aux = boletos.nosso_numero_final;
            }
            else
                aux = boletos.nosso_numero_final;

            
            //INSTRUÇÕES
            instrucoes = dts4.titulos.Rows[i]["instrucoes1"].ToString();
            // The two instruction texts are joined with a line break when the row is filled.
            instrucoes2 = dts4.titulos.Rows[i]["instrucoes2"].ToString();

            // Filled with the same column mapping as the inline path, except that telefone gets
            // aux.
            novaNOTA = dts3.nota.NewnotaRow();
            novaNOTA["data_emissao"] = Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]);
            novaNOTA["total"] = Convert.ToDouble(dts4.titulos.Rows[i]["valor"]);
            // aux is the nosso numero trimmed for bank "001" above.
            novaNOTA["telefone"] = aux;
            // Name (at most 31 characters), a hyphen, then the masked document.
            novaNOTA["protocolo_nfe"] = cliente_descricao + "-" + cgccic_cliente;
            // Same length limits as the inline path: 50 for the address, 40 for the neighbourhood,
            // 15 for the city.
            novaNOTA["nfe_chave_acesso"] = endereco_cliente.Length > 50 ? endereco_cliente.Substring(0, 50) : endereco_cliente;
            novaNOTA["descricao_cfop"] = bairro_cliente.Length > 40 ? bairro_cliente.Substring(0, 40) : bairro_cliente;
            // The CEP must have at least eight characters for the split into five and three.
            novaNOTA["recibo_nfe"] = String.Format("{0}-{1}", cep_cliente.Substring(0, 5), cep_cliente.Substring(5, 3));
            novaNOTA["inscricao_estadual"] = cidade_cliente.Length > 15 ? cidade_cliente.Substring(0, 15) : cidade_cliente;
            novaNOTA["uf_veiculo"] = uf_cliente;
            // Digitable line and barcode come from the calculos call above.
            novaNOTA["motivo_erro_retorno_nfe"] = boletos.linha_digitavel;
            novaNOTA["local_embarque"] = boletos.codigo_barras;
            // The line break is added even when instrucoes1 is empty, and the joined text is cut
            // to 500 characters.
            novaNOTA["motivo_cancelamento"] = (instrucoes + "\n" + instrucoes2).Length > 500 ? (instrucoes + "\n" + instrucoes2).Substring(0, 500) : (instrucoes + "\n" + instrucoes2);
            // Tax fields and status are fixed, as in the inline path.
            novaNOTA["pis"] = 0;
            novaNOTA["cofins"] = 0;
            novaNOTA["status"] = false;
            novaNOTA["csll"] = 0;
            

            //CASO FOR BANCO SANTANDER, SERÁ GRAVADO O NÚMERO CORRIGIDO
            if (dts2.empresa_bancos.Rows[0]["banco"].ToString() == "033")
            {
                // For bank "033", marca gets the digit groups of the complement, built the same
                // way as in the loop.
                string[] numeros = dts4.titulos.Rows[i]["complemento"].ToString().Split('-');

                // Each part keeps only its digits.
                for (int x = 0; x < numeros.Length; x++)
                {
                    // Splitting on non-digits and joining with null concatenates the digit runs.
                    numeros[x] = String.Join(null, System.Text.RegularExpressions.Regex.Split(numeros[x].ToString(), "[^\\d]"));
                }
                // Digit groups are joined with "/"; an empty first part leaves a leading slash.
                novaNOTA["marca"] = String.Join("/", numeros);
                // An empty result falls back to the title number; otherwise one leading slash is
                // removed.
                if (novaNOTA["marca"].ToString().Trim() != "")
                {
                    // Strips the single leading slash left by a part with no digits.
                    if (novaNOTA["marca"].ToString().Substring(0, 1) == "/")
                        novaNOTA["marca"] = novaNOTA["marca"].ToString().Substring(1);
                }
                else
                {
                    // The title number is used when the complement has no digits at all.
                    novaNOTA["marca"] = dts4.titulos.Rows[i]["titulo"].ToString();
                }
            }
            else
            {
                // Other banks use numero_documento, which especificos sets only for company 499
                // with bank "237". Conversion to Int32 drops leading zeros ("000123" becomes 123)
                // and throws on empty or non-numeric text.
                novaNOTA["marca"] = Convert.ToInt32(numero_documento.Trim());
            }

            // The row is added to dts3.nota.
            dts3.nota.Rows.Add(novaNOTA);
        }

        /// <summary>
        /// Overrides fields for specific Empresa ids. It runs after the title's own values are
        /// resolved, so its values replace them; other ids leave every field unchanged.
        /// </summary>
        void especificos(int i)
        {
            // The switch compares the Empresa id against the two handled values.
            switch (Empresa)
            {
                // The interest field becomes 0.4% of the title value, padded to 15 digits rather
                // than 13. A value of 1000 gives 4, then "4.00", "400" and "000000000000400". The
                // instruction text shows the same amount per day.
                case 3537:
                    // Same implied-decimal conversion as the main loop, but with a width of 15.
                    valor_percentual_juro = (Convert.ToDouble(dts4.titulos.Rows[i]["valor"]) * 0.4 / 100).ToString("N2").Replace(",", "").Replace(".", "").PadLeft(15, '0');
                    // Reads empresa_bancos.Rows[0], which monta_arquivo_400 loads only for
                    // carteiras whose emite_boleto is 0.
                    instrucoes2 = "Juros...R$" + ((Convert.ToDouble(dts4.titulos.Rows[i]["valor"]) * 0.4 / 100)).ToString("N2") + " ao dia " + dts2.empresa_bancos.Rows[0]["instrucoes"].ToString();
                    // Leaves the switch after the 3537 overrides.
                    break;
                // This case acts only when the selected bank is "237".
                case 499:

                    // The check uses the first three characters of the bank combo text.
                    if (comboBancos.Text.Substring(0, 3).Trim() == "237")
                    {
                        // numero_documento becomes the complement's digits only, e.g. "NF-123"
                        // becomes "123". empresa_emite_boleto later converts it to an integer.
                        numero_documento = String.Join(null, System.Text.RegularExpressions.Regex.Split(dts4.titulos.Rows[i]["complemento"].ToString(), "[^\\d]"));
                        // The daily amount is 5% of the value spread over 30 days: a value of 600
                        // gives 600 × 0.05 / 30 = 1.00.
                        instrucoes2 = "APÓS O VENCIMENTO MORA DIA R$..." + ((Convert.ToDouble(dts4.titulos.Rows[i]["valor"]) * 0.05 / 30).ToString("N2"));
                    }
                    // Other banks leave numero_documento and instrucoes2 unchanged.
                    break;
            }
        }

        #region FUNÇÕES DE VALIDAÇÃO DE DADOS

        //CAMINHO EXISTE
        //CRIA A PASTA CASO ELA NÃO EXISTA

        void CaminhoExiste(string pasta)
        {
            // CreateDirectory also creates any missing parent folders. An existing folder is left
            // as it is.
            if (!Directory.Exists(pasta))
                Directory.CreateDirectory(pasta);
        }

        #endregion

        #region HEADERS

        #region BANCO DO BRASIL SISCOBAN

        /// <summary>
        /// Concatenates the header fields into one line and writes it to tw. Any exception sets
        /// erro_montagem and shows a message instead of propagating, so callers must check
        /// erro_montagem to know whether the header was written.
        /// </summary>
        void header_240_banco_do_brasil(string nome_emitente)
        {
            // The exception handler below covers every field, including the combo and
            // binding-source reads.
            try
            {
                // The line starts with the three-character bank code from the combo text.
                string header = comboBancos.Text.Substring(0, 3).Trim();
                //CAMPOS DOS HEDERS
                header += "0000";
                // Fixed filler digits follow the bank code.
                header += "0";
                // Nine filler positions come next.
                header += espaco_emBranco.PadRight(9, ' ');
                // "1" marks an 11-character CPF; any other length is treated as a CNPJ ("2").
                header += (dts2.diversos.Rows[0]["cgc_cic"].ToString().Length == 11) ? "1" : "2";
                // A CPF is widened to 14 characters by inserting "000" after its first nine
                // digits: "12345678901" becomes "12345678900001". A CNPJ is only trimmed.
                header += (dts2.diversos.Rows[0]["cgc_cic"].ToString().Length == 11) ? dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(0, 9) + "000" + dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(9, 2) : dts2.diversos.Rows[0]["cgc_cic"].ToString().Trim();
                // PadRight only pads, so a convenio longer than 20 characters makes the line
                // longer.
                header += codigo_convenio.PadRight(20, ' ');
                // Agency padded to 5 digits and account to 12, each followed by the check digit
                // from the current binding-source row.
                header += comboAgencias.Text.Trim().PadLeft(5, '0');
                header += ((DataRowView)AgenciaBindingSource.Current)["dac_agencia"].ToString();
                header += comboContas.Text.Trim().PadLeft(12, '0');
                header += ((DataRowView)ContaBindingSource.Current)["dac_conta"].ToString();
                header += " ";
                // Accents are removed here; the width comes from the caller's value.
                header += utilitarios.RemoverAcentos(nome_emitente);
                // Characters from position 6 of the combo text are used as the bank name, padded
                // to 30. Text shorter than six characters throws.
                header += comboBancos.Text.Substring(6).Trim().PadRight(30, ' ');
                // Ten filler positions come before the fixed "1".
                header += espaco_emBranco.PadRight(10, ' ');
                header += "1";
                // Today's date as ddMMyyyy, followed by the time as HHmmss.
                header += DateTime.Now.ToString("dd") + DateTime.Now.ToString("MM") + DateTime.Now.ToString("yyyy");
                header += DateTime.Now.ToString("HHmmss");
                // The remittance sequence is zero-padded to six digits, e.g. 42 becomes "000042".
                header += sequencia_remessa.ToString().PadLeft(6, '0');
                // The layout version is written as held in versao_layout.
                header += versao_layout;
                // Fixed zeros, then filler and literal fields, end the line.
                header += "00000";
                header += espaco_emBranco.PadRight(20, ' ');
                header += espaco_emBranco.PadRight(20, ' ');
                header += espaco_emBranco.PadRight(11, ' ');
                header += "CSP";
                header += "000";
                header += "  ";
                header += espaco_emBranco.PadRight(10, ' ');
                // Written only when every field above was built without an exception.
                tw.WriteLine(header);
            }
            catch (Exception ex)
            {
                // The flag stays set for the caller; nothing here clears it.
                erro_montagem = true;
                // The message includes the exception text.
                MessageBox.Show("Erro ao montar o HEADER do arquivo !!!\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region Caixa RCN
        /// <summary>
        /// Same header shape and error handling as the Banco do Brasil version. Here the convenio
        /// is padded to 6 and wrapped in zero fields, the bank name is a fixed literal and the
        /// version is "050".
        /// </summary>
        void header_240_caixa(string nome_emitente)
        {
            // Any exception in the fields below is reported through erro_montagem and a message.
            try
            {

                //CAMPOS DOS HEDERS
                string header = comboBancos.Text.Substring(0, 3).Trim();
                // Fixed fields follow the bank code, as in the other header.
                header += "0000";
                // A fixed "0" comes after the zero field.
                header += "0";
                // Nine filler positions follow.
                header += espaco_emBranco.PadLeft(9, ' ');
                // Same CPF/CNPJ marker and 14-character widening as the other header.
                header += (dts2.diversos.Rows[0]["cgc_cic"].ToString().Length == 11) ? "1" : "2";
                header += (dts2.diversos.Rows[0]["cgc_cic"].ToString().Length == 11) ? dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(0, 9) + "000" + dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(9, 2) : dts2.diversos.Rows[0]["cgc_cic"].ToString().Trim();
                // Twenty zeros fill the field where the other header puts the convenio.
                header += "0".PadLeft(20, '0');
                // Agency padded to five digits, followed by its check digit.
                header += comboAgencias.Text.Trim().PadLeft(5, '0');
                header += ((DataRowView)AgenciaBindingSource.Current)["dac_agencia"].ToString();
                // The convenio is padded to six, then followed by seven zeros and one zero.
                header += codigo_convenio.PadRight(6, ' ');
                // Seven zeros follow the convenio.
                header += "0".PadLeft(7, '0');
                // One more zero follows.
                header += "0".PadLeft(1, '0');
                // The name is appended as given, with no accent removal or padding, so its width
                // comes from the caller.
                header += nome_emitente;
                // The fixed bank name is padded to 30.
                header += "C ECON FEDEREAL".PadRight(30, ' ');
                // Ten filler positions come before the fixed "1".
                header += espaco_emBranco.PadLeft(10, ' ');
                // Fixed "1" before the date.
                header += "1";
                // Date as ddMMyyyy, then time as HHmmss, as in the other header.
                header += DateTime.Now.ToString("dd") + DateTime.Now.ToString("MM") + DateTime.Now.ToString("yyyy");
                header += DateTime.Now.ToString("HHmmss");
                // Sequence zero-padded to six digits.
                header += sequencia_remessa.ToString().PadLeft(6, '0');
                // Fixed version literal, followed by zeros.
                header += "050";
                // Five zeros follow the version.
                header += "00000";
                // The line ends with filler fields.
                header += espaco_emBranco.PadRight(20, ' ');
                header += espaco_emBranco.PadRight(20, ' ');
                header += espaco_emBranco.PadRight(4, ' ');
                header += espaco_emBranco.PadRight(25, ' ');
                // Written only when no exception occurred.
                tw.WriteLine(header);

            }
            catch (Exception ex)
            {
                // Same failure handling: the flag is set and a message is shown.
                erro_montagem = true;
                // The message includes the exception text.
                MessageBox.Show("Erro ao montar o HEADER do arquivo !!!\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        #endregion

        #endregion
    }
}
