/*
 * Returns the print text for one numbered field of a note layout, taken from the note and item
 * tables in dts3, the installment rows in dts1.caixa_movimento, the client address table, form
 * controls and fields filled elsewhere in the form. Most cases first move
 * nota_posicaoBindingSource to the row whose "numero" matches the field, then read that row's
 * "tamanho" as a width limit or its "mascara" as the format given to monta_mascara. Item fields
 * read row ultimo_id_tabela_itens of dts3.nota_item, and service fields read the first nota_item
 * row with tipo_produto 3. Totals and installments are printed only when nota_ordem equals
 * qde_folhas, so the caller must set these fields before each call.
 */
using System;
using System.Data;
using System.Windows.Forms;

using dataset;

using static financeiro.Ge_23_23;

using Meus_Controles;

using padrao;

namespace nota
{
    public partial class Ge_76_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Returns the text for one field of the form, chosen by numero_campo, which matches the "numero"
        /// column of the position table. A null result leaves the field blank. For item and service
        /// fields, coluna is stored together with an imprime_ flag so these values are available
        /// after the call.
        /// </summary>
        private string verifica_campo(int numero_campo, int coluna)
        {
            // Starts as null, which leaves the field blank. Any case that assigns nothing on a
            // branch returns this null, for example the service tax fields whose imprime_ flag is
            // already true.
            string resultado = null;
            // Holds the joined address text, which only field 9 builds.
            string registro;

            // The cases share one cursor, nota_posicaoBindingSource, and write its width to the
            // field tamanho_ rather than a local. After the call, the layout row of the last field
            // looked up is still current, and tamanho_ keeps the last width read.
            switch (numero_campo)
            {
                // Convert.ToInt16 throws if masked_cfo holds text that is not a number in Int16
                // range. A code above 4000 marks this field with "XX".
                case 1:   // Verificar se eh operacao venda
                    if (Convert.ToInt16(masked_cfo.Text) > 4000)
                        resultado = "XX";
                    break;

                // The mirror test of field 1. A code of exactly 4000 is neither above nor below
                // 4000, so neither field gets "XX".
                case 2:   // Verificar se eh operacao venda
                    if (Convert.ToInt16(masked_cfo.Text) < 4000)
                        resultado = "XX";
                    break;

                case 3: // numero da nota
                    // Field 3 takes its width from the length of the layout row's mask text, not
                    // from its "tamanho" column.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 3);
                    tamanho_ = ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString().Length;
                    // PadLeft fills with zeros up to the mask length, for example note 123 with a
                    // six-character mask gives "000123". A number already longer than the mask is
                    // printed whole, because PadLeft never truncates.
                    resultado = dts3.nota[0]["nota"].ToString().PadLeft(tamanho_, '0');
                    break;

                case 4: // nome operacao venda
                    // The layout row for field 4 supplies the maximum printed width in its
                    // "tamanho" column.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 4);
                    tamanho_ = Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
                    // Longer text is cut to the width, for example a 35-character label with width
                    // 20 prints its first 20 characters. Shorter text is printed whole.
                    if (label_naturezaOperacao.Text.Length > tamanho_) resultado = label_naturezaOperacao.Text.Substring(0, tamanho_);
                    else resultado = label_naturezaOperacao.Text.Substring(0, label_naturezaOperacao.Text.Length);
                    break;

                case 5: // codigo fiscal de operacoes eprestacoes de venda/servico
                    // The value in cfo_impressao is returned as it is, without any width or mask
                    // from the layout table.
                    resultado = cfo_impressao;
                    break;

                case 6: // nome do Cliente/fornecedor
                    // Moves to layout row 6 so that its "tamanho" limits the client name.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 6);
                    tamanho_ = Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
                    // nome_cliente is cut to the layout width in the same way as the operation
                    // name in field 4.
                    if (nome_cliente.Length > tamanho_) resultado = nome_cliente.Substring(0, tamanho_);
                    else resultado = nome_cliente.Substring(0, nome_cliente.Length);
                    break;

                case 7: // CPF/CNPJ do Cliente/fornecedor
                    // The length of the raw document text decides the layout, so the text is
                    // expected to hold digits only, without punctuation.
                    tamanho_ = cnpj_cpf_cliente.Length;
                    // Eleven characters are grouped 3.3.3-2, for example "12345678901" prints as
                    // "123.456.789-01".
                    if (tamanho_ == 11) resultado = cnpj_cpf_cliente.Substring(0, 3) +
                            "." + cnpj_cpf_cliente.Substring(3, 3) + "." + cnpj_cpf_cliente.Substring(6, 3) +
                            "-" + cnpj_cpf_cliente.Substring(9, 2);
                    else
                    {
                        // Fourteen characters are grouped 2.3.3/4-2, for example "12345678901234"
                        // prints as "12.345.678/9012-34". Any other length is printed trimmed,
                        // without punctuation.
                        if (tamanho_ == 14) resultado = cnpj_cpf_cliente.Substring(0, 2) +
                            "." + cnpj_cpf_cliente.Substring(2, 3) + "." + cnpj_cpf_cliente.Substring(5, 3) +
                            "/" + cnpj_cpf_cliente.Substring(8, 4) + "-" + cnpj_cpf_cliente.Substring(12, 2);
                        else resultado = cnpj_cpf_cliente.Trim();
                    }
                    break;

                case 8: // data de emissao da nota fiscal de saida
                    // ToShortDateString formats the stored date in the short date pattern of the
                    // current culture.
                    resultado = Convert.ToDateTime(dts3.nota[0]["data_emissao"]).ToShortDateString();
                    break;

                case 9: // endereco do cliente 
                    // Layout row 9 supplies the width of the address line.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 9);
                    tamanho_ = Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
                    // Street, number and complement from the first row of ClienteEnderecotelefone
                    // are each trimmed and then joined with single spaces, so an empty complement
                    // leaves a trailing space.
                    registro = ClienteEnderecotelefone.Rows[0]["rua"].ToString().Trim() + " " + ClienteEnderecotelefone.Rows[0]["numero_imovel"].ToString().Trim() + " " + ClienteEnderecotelefone.Rows[0]["complemento"].ToString().Trim();
                    // The joined text is cut to the width and then trimmed. For example, with
                    // width 15, "Rua das Flores 120 " is cut to "Rua das Flores " and prints as
                    // "Rua das Flores".
                    if (registro.Length > tamanho_) resultado = registro.Substring(0, tamanho_).Trim();
                    else resultado = registro.Substring(0, registro.Length).Trim();
                    break;

                case 10: // bairro do endereco do cliente
                    // The district also comes from the first row of the client address table and
                    // is cut to layout row 10's width.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 10);
                    tamanho_ = Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
                    // Only text longer than the width is cut. The district is not trimmed, so
                    // padding in the column counts toward the width.
                    if (ClienteEnderecotelefone.Rows[0]["bairro"].ToString().Length > tamanho_) resultado = ClienteEnderecotelefone.Rows[0]["bairro"].ToString().Substring(0, tamanho_);
                    else resultado = ClienteEnderecotelefone.Rows[0]["bairro"].ToString().Substring(0, ClienteEnderecotelefone.Rows[0]["bairro"].ToString().Length);
                    break;

                case 11: // CEP do cliente
                    // A postal code that is eight characters long after trimming is split 5-3, for
                    // example "12345678" becomes "12345-678". Any other length is printed trimmed
                    // and unchanged.
                    if (ClienteEnderecotelefone.Rows[0]["cep"].ToString().Trim().Length == 8 )
                        resultado = ClienteEnderecotelefone.Rows[0]["cep"].ToString().Substring(0, 5) + "-" +
                                ClienteEnderecotelefone.Rows[0]["cep"].ToString().Substring(5, 3);
                    else resultado = ClienteEnderecotelefone.Rows[0]["cep"].ToString().Trim();
                    break;

                case 12: // data de entrada/saida das mercadorias
                    // This date is read from data_saida rather than data_emissao and uses the same
                    // culture-dependent short format as field 8.
                    resultado = Convert.ToDateTime(dts3.nota[0]["data_saida"]).ToShortDateString();
                    break;

                case 13: // cidade do cliente
                    // The city is cut to layout row 13's width, in the same way as the district.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 13);
                    tamanho_ = Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
                    if (ClienteEnderecotelefone.Rows[0]["cidade"].ToString().Length > tamanho_) resultado = ClienteEnderecotelefone.Rows[0]["cidade"].ToString().Substring(0, tamanho_);
                    else resultado = ClienteEnderecotelefone.Rows[0]["cidade"].ToString().Substring(0, ClienteEnderecotelefone.Rows[0]["cidade"].ToString().Length);
                    break;

                case 14:  // telefone do cliente
                    // Unlike the other address fields, the phone number comes from the note row in
                    // dts3, not from the client address table.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 14);
                    tamanho_ = Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
                        // The phone number is trimmed before it is measured, so surrounding spaces
                        // do not use up any of the layout width.
                        if (dts3.nota[0]["telefone"].ToString().Trim().Length > tamanho_) resultado = dts3.nota[0]["telefone"].ToString().Trim().Substring(0, tamanho_);
                        else resultado = dts3.nota[0]["telefone"].ToString().Trim().Substring(0, dts3.nota[0]["telefone"].ToString().Trim().Length);
                    break;

                case 15:  // UF (estado) do cliente
                    // The state is returned untrimmed and without any width limit.
                    resultado = ClienteEnderecotelefone.Rows[0]["uf"].ToString();
                    break;

                case 16:  // inscricao estadual
                    // The state registration is copied from the note row as text, with no
                    // formatting.
                    resultado = dts3.nota[0]["inscricao_estadual"].ToString();
                    break;

                case 17:   // hora de saida
                    // An empty hora_saida gives an empty string. Otherwise the text is cut to its
                    // first eight characters, so Substring needs at least eight characters to be
                    // present.
                    resultado = string.IsNullOrEmpty(dts3.nota[0]["hora_saida"].ToString()) ? string.Empty : dts3.nota[0]["hora_saida"].ToString().Substring(0, 8);
                    break;

                case 18:   // numero da duplicata A
                     // Installment fields print only when imprimir_duplicata is true. Field 18
                     // checks no row count, because installment A corresponds to the first row of
                     // caixa_movimento.
                     if (imprimir_duplicata == true)
                    {
                        // The installment number appears only on the sheet where nota_ordem equals
                        // qde_folhas. Every other sheet leaves it blank.
                        if (nota_ordem == qde_folhas) resultado = numero_duplicata_A;
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 19: // valor da duplicata A
                    // The layout row is selected before the print checks, so the cursor moves even
                    // when nothing is printed.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 19);
                    if (imprimir_duplicata == true)
                    {
                        // On the sheet where nota_ordem equals qde_folhas, row 0's "valor" is
                        // formatted with layout row 19's mask. Other sheets get the literal
                        // "***.***,**" in its place.
                        if (nota_ordem == qde_folhas)
                        {
                            resultado = monta_mascara(Convert.ToDouble(dts1.caixa_movimento[0]["valor"]),
                                    ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor Duplicata A");
                        }
                        else resultado = "***.***,**";
                    }
                    else resultado = null;
                    break;

                case 20: // vencimento da duplicata A
                    if (imprimir_duplicata == true)
                    {
                        if (nota_ordem == qde_folhas) resultado = Convert.ToDateTime(dts1.caixa_movimento[0]["vencimento"]).ToShortDateString();
                        else resultado = "**/**/****";
                    }
                    else resultado = null;
                    break;


                case 21: // numero da duplicata B
                    if (imprimir_duplicata == true)
                    {
                        // Installment B needs at least two rows in caixa_movimento. With a single
                        // installment, every B field is blank on every sheet.
                        if (dts1.caixa_movimento.Rows.Count > 1)
                        {
                            if (nota_ordem == qde_folhas)
                                resultado = numero_duplicata_B;
                            else resultado = null;
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 22: // valor da duplicata B
                    // Follows the same pattern as field 19, but for row 1 with layout row 22's
                    // mask. It is blank when there are fewer than two rows.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 22);
                    if (imprimir_duplicata == true)
                    {
                        if (dts1.caixa_movimento.Rows.Count > 1)
                        {
                            if (nota_ordem == qde_folhas)
                            {
                                resultado = monta_mascara(Convert.ToDouble(dts1.caixa_movimento[1]["valor"]),
                                    ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor Duplicata B");
                            }
                            else resultado = "***.***,**"; 
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 23: // vencimento da duplicata B
                    if (imprimir_duplicata == true)
                    {
                        // Row 1's due date uses the same sheet rule and placeholder as field 20.
                        if (dts1.caixa_movimento.Rows.Count > 1)
                        {
                            if (nota_ordem == qde_folhas)
                                resultado = Convert.ToDateTime(dts1.caixa_movimento[1]["vencimento"]).ToShortDateString();
                            else resultado = "**/**/****";
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 24: // numero da duplicata C
                    if (imprimir_duplicata == true)
                    {
                        // Installment C corresponds to row index 2, so its fields need more than
                        // two rows. The same rule holds through installment I: the letter's
                        // position in the alphabet minus one is both the row index and the count
                        // that must be exceeded.
                        if (dts1.caixa_movimento.Rows.Count > 2)
                        {
                            if (nota_ordem == qde_folhas)
                                resultado = numero_duplicata_C;
                            else resultado = null;
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 25: // valor da duplicata C
                    // Value C formats row 2 with layout row 25's mask, following the pattern of
                    // field 19.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 25);
                    if (imprimir_duplicata == true)
                    {
                        if (dts1.caixa_movimento.Rows.Count > 2)
                        {
                            if (nota_ordem == qde_folhas)
                            {
                                resultado = monta_mascara(Convert.ToDouble(dts1.caixa_movimento[2]["valor"]),
                                    ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor Duplicata C");
                            }
                            else resultado = "***.***,**";
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 26: // vencimento da duplicata C
                    if (imprimir_duplicata == true)
                    {
                        // Due date C needs three rows and reads row 2.
                        if (dts1.caixa_movimento.Rows.Count > 2)
                        {
                            if (nota_ordem == qde_folhas)
                                resultado = Convert.ToDateTime(dts1.caixa_movimento[2]["vencimento"]).ToShortDateString();
                            else resultado = "**/**/****";
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 27: // numero da duplicata D
                    if (imprimir_duplicata == true)
                    {
                        // Installment D corresponds to row index 3 and needs at least four rows.
                        if (dts1.caixa_movimento.Rows.Count > 3)
                        {
                            if (nota_ordem == qde_folhas)
                                resultado = numero_duplicata_D;
                            else resultado = null;
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 28: // valor da duplicata D
                    // Value D formats row 3 with layout row 28's mask.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 28);
                    if (imprimir_duplicata == true)
                    {
                        if (dts1.caixa_movimento.Rows.Count > 3)
                        {
                            if (nota_ordem == qde_folhas)
                            {
                                resultado = monta_mascara(Convert.ToDouble(dts1.caixa_movimento[3]["valor"]),
                                    ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor Duplicata D");
                            }
                            else resultado = "***.***,**";
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 29: // vencimento da duplicata D
                    if (imprimir_duplicata == true)
                    {
                        if (dts1.caixa_movimento.Rows.Count > 3)
                        {
                            if (nota_ordem == qde_folhas)
                                resultado = Convert.ToDateTime(dts1.caixa_movimento[3]["vencimento"]).ToShortDateString();
                            else resultado = "**/**/****"; 
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 30: // numero da duplicata E
                    if (imprimir_duplicata == true)
                    {
                        // Installment E needs at least five rows and corresponds to row 4.
                        if (dts1.caixa_movimento.Rows.Count > 4)
                        {
                            if (nota_ordem == qde_folhas)
                                resultado = numero_duplicata_E;
                            else resultado = null;
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 31: // valor da duplicata E
                    // Value E formats row 4 with layout row 31's mask.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 31);
                    if (imprimir_duplicata == true)
                    {
                        if (dts1.caixa_movimento.Rows.Count > 4)
                        {
                            if (nota_ordem == qde_folhas)
                            {
                                resultado = monta_mascara(Convert.ToDouble(dts1.caixa_movimento[4]["valor"]),
                                    ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor Duplicata E");
                            }
                            else resultado = "***.***,**";
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 32: // vencimento da duplicata E
                    if (imprimir_duplicata == true)
                    {
                        // Due date E reads row 4 when more than four installment rows exist.
                        if (dts1.caixa_movimento.Rows.Count > 4)
                        {
                            if (nota_ordem == qde_folhas)
                                resultado = Convert.ToDateTime(dts1.caixa_movimento[4]["vencimento"]).ToShortDateString();
                            else resultado = "**/**/****"; 
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 33: // numero da duplicata F
                    if (imprimir_duplicata == true)
                    {
                        // Installment F needs at least six rows and corresponds to row 5.
                        if (dts1.caixa_movimento.Rows.Count > 5)
                        {
                            if (nota_ordem == qde_folhas)
                                resultado = numero_duplicata_F;
                            else resultado = null;
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 34: // valor da duplicata F
                    // Value F formats row 5 with layout row 34's mask.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 34);
                    if (imprimir_duplicata == true)
                    {
                        if (dts1.caixa_movimento.Rows.Count > 5)
                        {
                            if (nota_ordem == qde_folhas)
                            {
                                resultado = monta_mascara(Convert.ToDouble(dts1.caixa_movimento[5]["valor"]),
                                    ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor Duplicata F");
                            }
                            else resultado = "***.***,**";
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 35: // vencimento da duplicata F
                    if (imprimir_duplicata == true)
                    {
                        // Due date F reads row 5 when more than five rows exist.
                        if (dts1.caixa_movimento.Rows.Count > 5)
                        {
                            if (nota_ordem == qde_folhas)
                                resultado = Convert.ToDateTime(dts1.caixa_movimento[5]["vencimento"]).ToShortDateString();
                            else resultado = "**/**/****";
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 36: // numero da duplicata G
                    if (imprimir_duplicata == true)
                    {
                        // Installment G needs at least seven rows and corresponds to row 6.
                        if (dts1.caixa_movimento.Rows.Count > 6)
                        {
                            if (nota_ordem == qde_folhas)
                                resultado = numero_duplicata_G;
                            else resultado = null;
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 37: // valor da duplicata G
                    // Value G formats row 6 with layout row 37's mask.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 37);
                    if (imprimir_duplicata == true)
                    {
                        if (dts1.caixa_movimento.Rows.Count > 6)
                        {
                            if (nota_ordem == qde_folhas)
                            {
                                resultado = monta_mascara(Convert.ToDouble(dts1.caixa_movimento[6]["valor"]),
                                    ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor Duplicata G");
                            }
                            else resultado = "***.***,**";
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 38: // vencimento da duplicata G
                    if (imprimir_duplicata == true)
                    {
                        // Due date G reads row 6 when more than six rows exist.
                        if (dts1.caixa_movimento.Rows.Count > 6)
                        {
                            if (nota_ordem == qde_folhas)
                                resultado = Convert.ToDateTime(dts1.caixa_movimento[6]["vencimento"]).ToShortDateString();
                            else resultado = "**/**/****";
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 39: // numero da duplicata H
                    if (imprimir_duplicata == true)
                    {
                        // Installment H needs at least eight rows and corresponds to row 7.
                        if (dts1.caixa_movimento.Rows.Count > 7)
                        {
                            if (nota_ordem == qde_folhas)
                                resultado = numero_duplicata_H;
                            else resultado = null;
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 40: // valor da duplicata H
                    // Value H formats row 7 with layout row 40's mask.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 40);
                    if (imprimir_duplicata == true)
                    {
                        if (dts1.caixa_movimento.Rows.Count > 7)
                        {
                            if (nota_ordem == qde_folhas)
                            {
                                resultado = monta_mascara(Convert.ToDouble(dts1.caixa_movimento[7]["valor"]),
                                    ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor Duplicata H");
                            }
                            else resultado = "***.***,**";
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 41: // vencimento da duplicata H
                    if (imprimir_duplicata == true)
                    {
                        // Due date H reads row 7 when more than seven rows exist.
                        if (dts1.caixa_movimento.Rows.Count > 7)
                        {
                            if (nota_ordem == qde_folhas)
                                resultado = Convert.ToDateTime(dts1.caixa_movimento[7]["vencimento"]).ToShortDateString();
                            else resultado = "**/**/****";
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 42: // numero da duplicata I
                    if (imprimir_duplicata == true)
                    {
                        if (dts1.caixa_movimento.Rows.Count > 8)
                        {
                            if (nota_ordem == qde_folhas)
                                resultado = numero_duplicata_I;
                            else resultado = null;
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 43: // valor da duplicata I
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 43);
                    if (imprimir_duplicata == true)
                    {
                        if (dts1.caixa_movimento.Rows.Count > 8)
                        {
                            if (nota_ordem == qde_folhas)
                            {
                                resultado = monta_mascara(Convert.ToDouble(dts1.caixa_movimento[8]["valor"]),
                                    ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor Duplicata I");
                            }
                            else resultado = "***.***,**";
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 44: // vencimento da duplicata I
                    if (imprimir_duplicata == true)
                    {
                        if (dts1.caixa_movimento.Rows.Count > 8)
                        {
                            if (nota_ordem == qde_folhas)
                                resultado = Convert.ToDateTime(dts1.caixa_movimento[8]["vencimento"]).ToShortDateString();
                            else resultado = "**/**/****";
                        }
                        else resultado = null;
                    }
                    else resultado = null;
                    break;

                case 45: // codigo do item
                    // The width comes from layout row 45 and is read before the row type is
                    // checked.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 45);
                    tamanho_ = Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
                    // Item fields print only for rows of ultimo_id_tabela_itens whose tipo_produto
                    // is 1. Any other type leaves the field blank and sets no column or flag.
                    if (Convert.ToInt32(dts3.nota_item.Rows[ultimo_id_tabela_itens]["tipo_produto"]) == 1)
                    {
                        if (dts3.nota_item.Rows[ultimo_id_tabela_itens]["codigo"].ToString().Length > tamanho_)
                            resultado = dts3.nota_item.Rows[ultimo_id_tabela_itens]["codigo"].ToString().Substring(0, tamanho_);
                        else
                            resultado = dts3.nota_item.Rows[ultimo_id_tabela_itens]["codigo"].ToString().Substring(0, dts3.nota_item.Rows[ultimo_id_tabela_itens]["codigo"].ToString().Length);
                        // The column and imprime_ flag stay set after the call, so the item's
                        // layout position remains known once the text has been built.
                        coluna_codigo_item = coluna;
                        imprime_codigo_item = true;
                    }
                    else resultado = null;
                    break;

                case 46: // descriao do item
                    // The description is never cut by a layout row width. It is cut by
                    // tamanho_descricao instead.
                    if (Convert.ToInt32(dts3.nota_item.Rows[ultimo_id_tabela_itens]["tipo_produto"]) == 1)
                    {
                        // A null conteudo_restante means no leftover description is waiting, so
                        // the text starts again from the item row.
                        if (conteudo_restante == null)
                        {
                            // Text longer than tamanho_descricao is cut and houve_quebra is set.
                            // For example, with a width of 30, a 45-character description prints
                            // its first 30 characters and sets houve_quebra to true.
                            if (dts3.nota_item.Rows[ultimo_id_tabela_itens]["produto"].ToString().Length > tamanho_descricao)
                            {
                                resultado = dts3.nota_item.Rows[ultimo_id_tabela_itens]["produto"].ToString().Substring(0, tamanho_descricao);
                                // Each fresh description adds one to linhas_impressas_descricao,
                                // whether or not the text was cut.
                                linhas_impressas_descricao++;
                                houve_quebra = true;
                            }
                            else
                            {
                                resultado = dts3.nota_item.Rows[ultimo_id_tabela_itens]["produto"].ToString().Substring(0, dts3.nota_item.Rows[ultimo_id_tabela_itens]["produto"].ToString().Length);
                                linhas_impressas_descricao++;
                            }
                        }
                        else
                        {
                            // A waiting leftover is printed instead of the row text and then
                            // cleared. This branch does not add to linhas_impressas_descricao.
                            resultado = conteudo_restante;
                            conteudo_restante = null;
                        }
                        // The column and flag are recorded both for a fresh description and for a
                        // leftover.
                        coluna_descricao_item = coluna;
                        imprime_descricao_item = true;
                    }
                    else resultado = null;
                    break;

                case 47: // cfo do item
                    if (Convert.ToInt32(dts3.nota_item.Rows[ultimo_id_tabela_itens]["tipo_produto"]) == 1)
                    {
                        // The item's cf value is copied as plain text, with no width limit.
                        resultado = dts3.nota_item.Rows[ultimo_id_tabela_itens]["cf"].ToString();
                        coluna_cf_item = coluna;
                        imprime_cf_item = true;
                    }
                    else resultado = null;
                    break;

                case 48: // situacao tributaria do item
                    if (Convert.ToInt32(dts3.nota_item.Rows[ultimo_id_tabela_itens]["tipo_produto"]) == 1)
                    {
                        // The tax situation is copied as it is stored in the item row.
                        resultado = dts3.nota_item.Rows[ultimo_id_tabela_itens]["situacao_tributaria"].ToString();
                        coluna_st_item = coluna;
                        imprime_st_item = true;
                    }
                    else resultado = null;
                    break;

                case 49: // unidade de medida do item
                    if (Convert.ToInt32(dts3.nota_item.Rows[ultimo_id_tabela_itens]["tipo_produto"]) == 1)
                    {
                        // The unit is copied as it is stored in the item row.
                        resultado = dts3.nota_item.Rows[ultimo_id_tabela_itens]["unidade"].ToString();
                        coluna_unidade_item = coluna;
                        imprime_unidade_item = true;
                    }
                    else resultado = null;
                    break;

                case 50: // quantidade do item
                    // Layout row 50's mask formats the quantity, and the row is selected before
                    // the type check.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 50);
                    if (Convert.ToInt32(dts3.nota_item.Rows[ultimo_id_tabela_itens]["tipo_produto"]) == 1)
                    {
                        resultado = monta_mascara(Convert.ToDouble(dts3.nota_item.Rows[ultimo_id_tabela_itens]["quantidade"]),
                            ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Quantidade do item");
                        coluna_quantidade_item = coluna;
                        imprime_quantidade_item = true;
                    }
                    else resultado = null;
                    break;

                case 51: // unitario do item
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 51);
                    if (Convert.ToInt32(dts3.nota_item.Rows[ultimo_id_tabela_itens]["tipo_produto"]) == 1)
                    {
                        // The unit price is formatted with layout row 51's mask.
                        resultado = monta_mascara(Convert.ToDouble(dts3.nota_item.Rows[ultimo_id_tabela_itens]["unitario"]),
                            ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Unitario do item");
                        coluna_unitario_item = coluna;
                        imprime_unitario_item = true;
                    }
                    else resultado = null;
                    break;

                case 52: // total do item
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 52);
                    if (Convert.ToInt32(dts3.nota_item.Rows[ultimo_id_tabela_itens]["tipo_produto"]) == 1)
                    {
                        // The item total is calculated here rather than read from a column, by
                        // rounding quantity times unit price to two decimals. For example, 3 ×
                        // 2.50 gives 7.5. The result is also kept in the field total_item.
                        total_item = (Math.Round((Convert.ToDouble(dts3.nota_item.Rows[ultimo_id_tabela_itens]["quantidade"]) *
                            Convert.ToDouble(dts3.nota_item.Rows[ultimo_id_tabela_itens]["unitario"])), 2));
                        resultado = monta_mascara(total_item,
                            ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Total do item");
                        coluna_totalItem_item = coluna;
                        imprime_totalItem_item = true;
                    }
                    else resultado = null;
                    break;

                case 53: // ICMS do item
                    if (Convert.ToInt32(dts3.nota_item.Rows[ultimo_id_tabela_itens]["tipo_produto"]) == 1)
                    {
                        // The ICMS percentage is printed as raw text, without a layout mask.
                        resultado = dts3.nota_item.Rows[ultimo_id_tabela_itens]["icms_percentual"].ToString();
                        coluna_icms_item = coluna;
                        imprime_icms_item = true;
                    }
                    else resultado = null;
                    break;

                case 54: // IPI item
                    if (Convert.ToInt32(dts3.nota_item.Rows[ultimo_id_tabela_itens]["tipo_produto"]) == 1)
                    {
                        // The IPI percentage is printed as raw text, without a layout mask.
                        resultado = dts3.nota_item.Rows[ultimo_id_tabela_itens]["ipi_percentual"].ToString();
                        coluna_ipi_item = coluna;
                        imprime_ipi_item = true;
                    }
                    else resultado = null;
                    break;

                case 55: // valor do IPI do item
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 55);
                    if (Convert.ToInt32(dts3.nota_item.Rows[ultimo_id_tabela_itens]["tipo_produto"]) == 1) // mercadoria
                    {
                        double valor_ipi = 0;
                        // The item total is recalculated in the same way as field 52, so the value
                        // is correct even if field 52 was not called first.
                        total_item = (Math.Round((Convert.ToDouble(dts3.nota_item.Rows[ultimo_id_tabela_itens]["quantidade"]) *
                            Convert.ToDouble(dts3.nota_item.Rows[ultimo_id_tabela_itens]["unitario"])), 2));
                        // The IPI value is the total times the percentage divided by 100, rounded
                        // to two decimals. For example, 7.50 at 10 gives 0.75.
                        valor_ipi = Math.Round((total_item * Convert.ToDouble(dts3.nota_item.Rows[ultimo_id_tabela_itens]["ipi_percentual"]) / 100), 2);
                        resultado = monta_mascara(valor_ipi,
                            ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "% Valor IPI item");
                        coluna_valorIpi_item = coluna;
                        imprime_valorIpi_item = true;
                    }
                    else resultado = null;
                    break;

                case 56:  // valor do desconto
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 56);
                    // The discount comes from the field valor_desconto and prints on every sheet,
                    // with no row type check.
                    resultado = monta_mascara(valor_desconto,
                                ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor do Desconto");
                    break;

                case 57: // codigo do servico
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 57);
                    tamanho_ = Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
                     // Find selects the first nota_item row whose tipo_produto is 3. Every service
                     // field therefore describes that one row, whatever ultimo_id_tabela_itens is.
                     // Moving this cursor also changes the current row for anything else bound to
                     // nota_itemBindingSource.
                     nota_itemBindingSource.Position = nota_itemBindingSource.Find("tipo_produto", 3);
                     // Checking the type again keeps a row of another kind from printing as a
                     // service. Service fields also require nota_ordem to equal qde_folhas.
                     if (Convert.ToInt32(((DataRowView)nota_itemBindingSource.Current)["tipo_produto"]) == 3 & nota_ordem == qde_folhas)
                     {
                         // The service code is cut to layout row 57's width.
                         if (((DataRowView)nota_itemBindingSource.Current)["codigo"].ToString().Length > tamanho_) resultado = ((DataRowView)nota_itemBindingSource.Current)["codigo"].ToString().Substring(0, tamanho_);
                         else
                             resultado = ((DataRowView)nota_itemBindingSource.Current)["codigo"].ToString().Substring(0, ((DataRowView)nota_itemBindingSource.Current)["codigo"].ToString().Length);
                         coluna_codigo_servico = coluna;
                         imprime_codigo_item_servico = true;
                     }
                     else resultado = null;
                    break;

                case 58: // descricao do servico
                    nota_itemBindingSource.Position = nota_itemBindingSource.Find("tipo_produto", 3);
                    // record_id is stored before the type check, so id_primeiro_servico is set
                    // from whatever row is current, even when nothing is printed.
                    id_primeiro_servico = Convert.ToInt32(((DataRowView)nota_itemBindingSource.Current)["record_id"]);
                    if (Convert.ToInt32(((DataRowView)nota_itemBindingSource.Current)["tipo_produto"]) == 3 & nota_ordem == qde_folhas)
                    {
                        nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 58);
                        // The service description is cut by tamanho_descricao_servico rather than
                        // by the layout row's width.
                        if (((DataRowView)nota_itemBindingSource.Current)["produto"].ToString().Length > tamanho_descricao_servico)
                        {
                            resultado = ((DataRowView)nota_itemBindingSource.Current)["produto"].ToString().Substring(0, tamanho_descricao_servico);
                            // Every printed service description adds one to
                            // linhas_impressas_servico, and houve_quebra_servico marks text that
                            // was cut.
                            linhas_impressas_servico++;
                            houve_quebra_servico = true;
                        }
                        else
                        {
                            // Unlike item descriptions, a service description that fits is
                            // returned without Substring, and no leftover text is used here.
                            resultado = ((DataRowView)nota_itemBindingSource.Current)["produto"].ToString();
                            linhas_impressas_servico++;
                        }
                        coluna_descricao_servico = coluna;
                        imprime_descricao_servico = true;
                    }
                    else resultado = null;
                    break;

                case 59: // quantidade do servico
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 59);
                    nota_itemBindingSource.Position = nota_itemBindingSource.Find("tipo_produto", 3);
                    if (Convert.ToInt32(((DataRowView)nota_itemBindingSource.Current)["tipo_produto"]) == 3 & nota_ordem == qde_folhas)
                    {
                        // The service quantity uses layout row 59's mask.
                        resultado = monta_mascara(Convert.ToDouble(((DataRowView)nota_itemBindingSource.Current)["quantidade"]),
                             ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Quantidade servicos");
                        coluna_qde_servico = coluna;
                        imprime_qde_servico = true;
                    }
                    else resultado = null;
                    break;

                case 60:  // unitario do servico
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 60);
                    nota_itemBindingSource.Position = nota_itemBindingSource.Find("tipo_produto", 3);
                    if (Convert.ToInt32(((DataRowView)nota_itemBindingSource.Current)["tipo_produto"]) == 3 & nota_ordem == qde_folhas)
                    {
                        // The service unit price uses layout row 60's mask.
                        resultado = monta_mascara(Convert.ToDouble(((DataRowView)nota_itemBindingSource.Current)["unitario"]),
                             ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor Unitario do Serviço");
                        coluna_unitario_servico = coluna;
                        imprime_unitario_servico = true;
                    }
                    else resultado = null;
                    break;

                case 61: // total do item servico
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 61);
                    nota_itemBindingSource.Position = nota_itemBindingSource.Find("tipo_produto", 3);
                    if (Convert.ToInt32(((DataRowView)nota_itemBindingSource.Current)["tipo_produto"]) == 3 & nota_ordem == qde_folhas)
                    {
                        // The service total is rounded quantity times unit price, in the same way
                        // as field 52, and it also overwrites total_item.
                        total_item = (Math.Round((Convert.ToDouble(((DataRowView)nota_itemBindingSource.Current)["quantidade"]) *
                            Convert.ToDouble(((DataRowView)nota_itemBindingSource.Current)["unitario"])), 2));
                        resultado = monta_mascara(total_item,
                          ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor Total do Item de Serviço");
                        coluna_totalitem_servico = coluna;
                        imprime_totalitem_servico = true;
                    }
                    else resultado = null;
                    break;

                case 62: // aliquota inss do servico
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 62);
                    nota_itemBindingSource.Position = nota_itemBindingSource.Find("tipo_produto", 3);
                    if (Convert.ToInt32(((DataRowView)nota_itemBindingSource.Current)["tipo_produto"]) == 3 & nota_ordem == qde_folhas)
                    {
                        // This text is produced only while imprime_alicota_inss is false. This
                        // method never sets that flag, so when it is true the field stays null.
                        if (imprime_alicota_inss == false)
                        {
                            // The INSS rate is taken from the note row, not from the service item.
                            resultado = monta_mascara(Convert.ToDouble(dts3.nota.Rows[0]["aliquota_inss"]),
                                  ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Alicota INSS (Serviço)");
                        }
                   }
                   else resultado = null;
                    break;

                case 63: // aliquota iss do servico
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 63);
                    nota_itemBindingSource.Position = nota_itemBindingSource.Find("tipo_produto", 3);
                    if (Convert.ToInt32(((DataRowView)nota_itemBindingSource.Current)["tipo_produto"]) == 3 & nota_ordem == qde_folhas)
                    {
                        // When imprime_alicota_iss is true the field stays null. Otherwise the ISS
                        // rate is printed as raw text, without the layout mask.
                        if (imprime_alicota_iss == false)
                        {
                            resultado = dts3.nota.Rows[0]["aliquota_iss"].ToString();
                        }
                    }
                    else resultado = null;
                    break;

                case 64: // valor inss do servico
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 64);
                    nota_itemBindingSource.Position = nota_itemBindingSource.Find("tipo_produto", 3);
                    if (Convert.ToInt32(((DataRowView)nota_itemBindingSource.Current)["tipo_produto"]) == 3 & nota_ordem == qde_folhas)
                    {
                        // The INSS value is printed only while imprime_valor_inss is false, and is
                        // taken from the note's "inss" column.
                        if (imprime_valor_inss == false)
                        {
                            resultado = monta_mascara(Convert.ToDouble(dts3.nota.Rows[0]["inss"]),
                                  ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor INSS (Serviço)");
                        }
                    }
                    else resultado = null;
                    break;

                case 65: // valor iss do servico
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 65);
                    nota_itemBindingSource.Position = nota_itemBindingSource.Find("tipo_produto", 3);
                    if (Convert.ToInt32(((DataRowView)nota_itemBindingSource.Current)["tipo_produto"]) == 3 & nota_ordem == qde_folhas)
                    {
                        // The ISS value is printed only while imprime_valor_iss is false, and is
                        // taken from the note's "iss" column.
                        if (imprime_valor_iss == false)
                        {
                            resultado = monta_mascara(Convert.ToDouble(dts3.nota.Rows[0]["iss"]),
                                 ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor ISS (Serviço)");
                        }
                    }
                    else resultado = null;
                    break;

                case 66: // total do servico
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 66);
                    nota_itemBindingSource.Position = nota_itemBindingSource.Find("tipo_produto", 3);
                    if (Convert.ToInt32(((DataRowView)nota_itemBindingSource.Current)["tipo_produto"]) == 3 & nota_ordem == qde_folhas)
                    {
                        // The services total comes from the note's "servico" column, not from a
                        // sum of the items, and is printed only while imprime_totalservico is
                        // false.
                        if (imprime_totalservico == false)
                        {
                            resultado = monta_mascara(Convert.ToDouble(dts3.nota.Rows[0]["servico"]),
                                 ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor Total dos Serviços");
                        }
                    }
                    else resultado = null;
                    break;

                case 67: // DD Base Calculo do ICMS
                    // The note totals print only on the sheet where nota_ordem equals qde_folhas,
                    // with the field's own mask. Every other sheet gets the literal "***.***,**".
                    // Fields 68 to 76 follow the same rule.
                    if (nota_ordem == qde_folhas)
                    {
                        // The layout row is selected only on the printing sheet, so on other
                        // sheets the cursor is left where it was.
                        nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 67);
                        resultado = monta_mascara(Convert.ToDouble(dts3.nota.Rows[0]["base_icms"]),
                            ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Base Calculo do ICMS ");
                    }
                    else resultado = "***.***,**";
                    break;

                case 68: // DD Valor do ICMS
                    if (nota_ordem == qde_folhas)
                    {
                        nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 68);
                        // The ICMS value comes from the first row of dts3.nota.
                        resultado = monta_mascara(Convert.ToDouble(dts3.nota.Rows[0]["icms"]),
                            ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor do ICMS");
                    }
                    else resultado = "***.***,**";
                    break;

                case 69:  // DD Base Calculo ST
                    if (nota_ordem == qde_folhas)
                    {
                        nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 69);
                        // The substitution base comes from the base_icms_s column of the note row.
                        resultado = monta_mascara(Convert.ToDouble(dts3.nota.Rows[0]["base_icms_s"]),
                            ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Base Calculo ICMS Substituicao");
                    }
                    else resultado = "***.***,**";
                    break;

                case 70: // DD Valor ST
                    if (nota_ordem == qde_folhas)
                    {
                        nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 70);
                        // The substitution value comes from the icms_s column of the note row.
                        resultado = monta_mascara(Convert.ToDouble(dts3.nota.Rows[0]["icms_s"]),
                            ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor do ICMS Substituicao");
                    }
                    else resultado = "***.***,**";
                    break;

                case 71: // DD valor da mercadoria
                    if (nota_ordem == qde_folhas)
                    {
                        nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 71);
                        // The goods total is read from the "mercadoria" column rather than summed
                        // from the items.
                        resultado = monta_mascara(Convert.ToDouble(dts3.nota.Rows[0]["mercadoria"]),
                            ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor Total dos Produtos");
                    }
                    else resultado = "***.***,**";
                    break;

                case 72: // DD Valor do frete
                    if (nota_ordem == qde_folhas)
                    {
                        nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 72);
                        // The freight comes from the "frete" column and is formatted with layout
                        // row 72's mask.
                        resultado = monta_mascara(Convert.ToDouble(dts3.nota.Rows[0]["frete"]),
                            ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor do frete");
                    }
                    else resultado = "***.***,**";
                    break;

                case 73: // DD Valor do Seguro
                    if (nota_ordem == qde_folhas)
                    {
                        nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 73);
                        // The insurance comes from the "seguro" column and is formatted with
                        // layout row 73's mask.
                        resultado = monta_mascara(Convert.ToDouble(dts3.nota.Rows[0]["seguro"]),
                            ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor do Seguro");
                    }
                    else resultado = "***.***,**";
                    break;

                case 74: // DD Outras despesas acessorias
                    if (nota_ordem == qde_folhas)
                    {
                        nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 74);
                        // The other expenses come from the "outras" column and are formatted with
                        // layout row 74's mask.
                        resultado = monta_mascara(Convert.ToDouble(dts3.nota.Rows[0]["outras"]),
                            ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Outras Despesas Acessórias");
                    }
                    else resultado = "***.***,**";
                    break;

                case 75: // DD Valor do IPI da nota
                    if (nota_ordem == qde_folhas)
                    {
                        nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 75);
                        // The note-level IPI comes from the "ipi" column, separate from the
                        // per-item values calculated in field 55.
                        resultado = monta_mascara(Convert.ToDouble(dts3.nota.Rows[0]["ipi"]),
                            ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor Total do IPI");
                    }
                    else resultado = "***.***,**";
                    break;

                case 76: // DD Valor Total da nota
                    if (nota_ordem == qde_folhas)
                    {
                        nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 76);
                        // The note total comes from the "total" column and is formatted with
                        // layout row 76's mask.
                        resultado = monta_mascara(Convert.ToDouble(dts3.nota.Rows[0]["total"]),
                            ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor Total da Nota");
                    }
                    else resultado = "***.***,**";
                    break;

                case 77: // nome transportadora
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 77);
                    tamanho_ = Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
                    // The carrier name is cut to layout row 77's width.
                    if (label_nomeTransportadora.Text.Length > tamanho_) resultado = label_nomeTransportadora.Text.Substring(0, tamanho_);
                    else resultado = label_nomeTransportadora.Text.Substring(0, label_nomeTransportadora.Text.Length);
                    break;

                case 78:  // frete por conta
                    // The freight payer code is copied from the masked control exactly as it is
                    // displayed.
                    resultado = masked_freteporconta.Text;
                    break;

                case 79: // placa do veiculo
                    // The vehicle plate is copied from its text box untrimmed and without any
                    // width limit.
                    resultado = textBox_placaTransportadora.Text;
                    break;

                case 80: // UF veiculo
                    // The vehicle state is the combo box's current text.
                    resultado = comboBox_ufVeiculo.Text;
                    break;

                case 81: // CPF/CNPJ Transportadora
                    // An 11-character carrier document is laid out as a CPF, and any other
                    // non-empty one as a 14-digit CNPJ. Other text shorter than 14 characters
                    // makes Substring throw.
                    if (string.IsNullOrEmpty(label_cnpjcpfTranportadora.Text))
                        resultado = null;
                    else if (label_cnpjcpfTranportadora.Text.Length == 11) resultado = label_cnpjcpfTranportadora.Text.Substring(0, 3) +
                            "." + label_cnpjcpfTranportadora.Text.Substring(3, 3) + "." + label_cnpjcpfTranportadora.Text.Substring(6, 3) +
                            "-" + label_cnpjcpfTranportadora.Text.Substring(9, 2);
                    else resultado = label_cnpjcpfTranportadora.Text.Substring(0, 2) + "." + label_cnpjcpfTranportadora.Text.Substring(2, 3) +
                            "." + label_cnpjcpfTranportadora.Text.Substring(5, 3) + "/" + label_cnpjcpfTranportadora.Text.Substring(8, 4) +
                            "-" + label_cnpjcpfTranportadora.Text.Substring(12, 2);
                    break;

                case 82: // endereco transportadora
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 82);
                    tamanho_ = Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
                    // The carrier address is cut to layout row 82's width.
                    if (label_enderecoTransportadora.Text.Length > tamanho_)
                        resultado = label_enderecoTransportadora.Text.Substring(0, tamanho_);
                    else resultado = label_enderecoTransportadora.Text.Substring(0, label_enderecoTransportadora.Text.Length);
                    break;

                case 83: // cidade transportadora
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 83);
                    tamanho_ = Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
                    // The carrier city is cut to layout row 83's width.
                    if (label_cidadeTransportadora.Text.Length > tamanho_)
                        resultado = label_cidadeTransportadora.Text.Substring(0, tamanho_);
                    else resultado = label_cidadeTransportadora.Text.Substring(0, label_cidadeTransportadora.Text.Length);
                    break;

                case 84: // UF transportadora
                    // The carrier state is copied from its label as it is.
                    resultado = label_ufTransportadora.Text;
                    break;

                case 85: // Inscricao estadual transportadora
                    // The carrier state registration is read from the inscricao_estadual_t column
                    // of the note row, not from a control.
                    resultado = dts3.nota[0]["inscricao_estadual_t"].ToString();
                    break;

                case 86: // Quantidade transportadora
                    // The package quantity is trimmed, with no width limit.
                    resultado = textBox_quantidadeTransportadora.Text.Trim();
                    break;

                case 87: // Especie Transportadora
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 87);
                    tamanho_ = Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
                    // Text is cut to the width first and trimmed afterwards, so surrounding spaces
                    // still count toward the width.
                    if (textBox_especieTransportadora.Text.Length > tamanho_)
                        resultado = textBox_especieTransportadora.Text.Substring(0, tamanho_).Trim();
                    else resultado = textBox_especieTransportadora.Text.Substring(0, textBox_especieTransportadora.Text.Length).Trim();
                    break;

                case 88: // Marca Transportadora
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 87);
                    tamanho_ = Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
                    // The brand is cut to the width from the layout row selected above and then
                    // trimmed.
                    if (textBox_marcaTransportadora.Text.Length > tamanho_)
                        resultado = textBox_marcaTransportadora.Text.Substring(0, tamanho_).Trim();
                    else resultado = textBox_marcaTransportadora.Text.Substring(0, textBox_marcaTransportadora.Text.Length).Trim();
                    break;

                case 89:  // masked_numeroTransportadora.Text
                    // The package number is trimmed, with no width limit.
                    resultado = masked_numeroTransportadora.Text.Trim();
                    break;

                case 90: // Peso Bruto Transportadora
                    // The gross weight is copied as trimmed text, with no number formatting.
                    resultado = textBox_pesobrutoTransportadora.Text.Trim();
                    break;

                case 91: // Peso Liquido Transportadora
                    // The net weight is copied as trimmed text, in the same way as the gross
                    // weight.
                    resultado = textBox_pesoliquidotransportadora.Text.Trim();
                    break;

                case 92: // Mensagem 1 da nota
                    // Message lines are copied exactly as typed. Fields 92 to 98 each map to one
                    // text box and are neither cut nor trimmed.
                    resultado = textBox_mensagem1.Text;
                    break;

                case 93: // Mensagem 2
                    resultado = textBox_mensagem2.Text;
                    break;

                case 94: // Mensagem 3
                    resultado = textBox_mensagem3.Text;
                    break;

                case 95: // Mensagem 4
                    resultado = textBox_mensagem4.Text;
                    break;

                case 96: // Mensagem 5
                    resultado = textBox_mensagem5.Text;
                    break;

                case 97: // Mensagem 6
                    resultado = textBox_mensagem6.Text;
                    break;

                case 98:  // Mensagem 7
                    resultado = textBox_mensagem7.Text;
                    break;

                case 99:  // data de emissao da nota fiscal de saida repetida em baixo
                    // This repeats field 8's issue date for a second place on the layout.
                    resultado = Convert.ToDateTime(dts3.nota[0]["data_emissao"]).ToShortDateString();
                    break;

                case 100: // nome do Cliente/fornecedor repetido em baixo
                    // The repeated client name has its own layout row, 100, so its width can
                    // differ from field 6.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 100);
                    tamanho_ = Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
                    if (nome_cliente.Length > tamanho_) resultado = nome_cliente.Substring(0, tamanho_);
                    else resultado = nome_cliente.Substring(0, nome_cliente.Length);
                    break;

                case 101: // numero da nota repetido em baixo
                    // The repeated note number reuses layout row 3's mask, so both copies are
                    // padded to the same length.
                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 3);
                    tamanho_ = ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString().Length;
                    resultado = dts3.nota[0]["nota"].ToString().PadLeft(tamanho_, '0');
                    break;

                case 102: // mensagem natureza da operacao repetido em baixo
                    // msg_CFO is returned as it is.
                    resultado = msg_CFO;
                    break;

                case 103:  // numero do pedido de venda
                    // The order number is read from ge_23_00.dts4 only when tipo_nota is 1. Any
                    // other type leaves the field null.
                    if (tipo_nota == 1) resultado = ge_23_00.dts4.pedido[0]["pedido"].ToString();
                    break;

                // Field 104 has a case but assigns nothing, so it is always blank.
                case 104:
                    break;

                case 105:  // codigo NCM/SH
                    // The NCM code prints only for tipo_produto 1 rows, and its column is recorded
                    // in coluna_cf_codigo_item.
                    if (Convert.ToInt32(dts3.nota_item.Rows[ultimo_id_tabela_itens]["tipo_produto"]) == 1)
                    {
                        resultado = dts3.nota_item.Rows[ultimo_id_tabela_itens]["ncm"].ToString();
                        coluna_cf_codigo_item = coluna;
                        imprime_cf_codigo_item = true;
                    }
                    else resultado = null;
                    break;

                case 106:
                    // Fields 106 to 109 return adicional1 through adicional4 as they stand, so a
                    // null value leaves the field blank.
                    resultado = adicional1;
                    break;

                case 107:
                    resultado = adicional2;
                    break;

                case 108:
                    resultado = adicional3;
                    break;

                case 109:
                    resultado = adicional4;
                    break;
            } // fim switch 

            // Any numero_campo without a case, including 104, returns null, so that field is left blank.
            return resultado;
        }
    }
}
