/*
 * Fills in the invoice form's automatic settings and additional-information text from the loaded
 * configuration tables and the current note's items and customer. It decides whether a financial
 * entry and duplicates are produced and collects a message into one builder, which ends up in
 * txtMsgAdicionais. The standard observation goes into a second builder, which ends up in
 * txtMsgAdicionais2. Configurable message rules are filtered by regime, CFOP, NCM, CNPJ, person
 * type, state, origin and CST, and their formula placeholders are filled from header totals. It
 * also adds the ICMS credit-use sentence, the purchase-note references and the delivery and pickup
 * addresses, and sets the ISS fields on drCabeca. It reads totals and state kept in class fields,
 * such as total_mercadoria, total_servico, the ICMS/IPI/PIS/COFINS totals and drCabeca, so those
 * must already hold the current note's values when it runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using padrao;
namespace nota
{
    public partial class Calculos_Nota
    {
        /// <summary>
        /// Runs only when Configuracoes.DsConfig is loaded; otherwise it shows a notice and leaves
        /// the form untouched. Nothing is returned: every result is written to form controls, form
        /// lists, class fields or drCabeca.
        /// </summary>
        public void calculos_empresa_cabeca3()
        {
            
            if (Configuracoes.DsConfig != null)
            {
                var sb = new StringBuilder(); //para mensagem
                var sb2 = new StringBuilder();//para observaçao

                // Resets the form before the automatic settings are applied, so text from a
                // previous run does not survive in txtMsgAdicionais.
                Ge_79_00.frmGe_79_00.btnSalvaAliquota.Visible = false;

                Ge_79_00.frmGe_79_00.label_textoFixo.Visible = false;

                Ge_79_00.frmGe_79_00.txtMsgAdicionais.Text = "";

                Ge_79_00.frmGe_79_00.configuracoes_automaticas = true;
                
                //cfops financeiros
                var cfops_tributados = new List<string>();
                // Both lists are rebuilt from dtCFOPFinanceiro on each call. The form's copy is
                // kept for later use by the form, and the local copy drives the split below.
                Ge_79_00.frmGe_79_00.cfops_nao_somam_financeiro.Clear();

                for (int i = 0; i < Configuracoes.DsConfig.dtCFOPFinanceiro.Rows.Count; i++)
                {
                    cfops_tributados.Add(Configuracoes.DsConfig.dtCFOPFinanceiro.Rows[i]["Cfop"].ToString());
                    Ge_79_00.frmGe_79_00.cfops_nao_somam_financeiro.Add(Configuracoes.DsConfig.dtCFOPFinanceiro.Rows[i]["Cfop"].ToString());
                }
                
                decimal total_produtos_valor_financeiro = 0; //descartar itens cfop especifico                
                // Splits item totals. Items whose CFOP is in the list add to the class field
                // total_itens_especificos, which is not reset here, so it accumulates onto
                // whatever it already held; the rest add to the local financial total.
                for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                {
                    if (cfops_tributados.Contains(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["cfo"].ToString())) //se contrem o valor de item especifico
                    {
                        total_itens_especificos += Convert.ToDouble(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["total"]);
                    }
                    else
                        total_produtos_valor_financeiro += Convert.ToDecimal(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["total"]);
                }

                // Exposes the specific-CFOP total to the form as the manual product total.
                Ge_79_00.frmGe_79_00.total_produtos_manual = total_itens_especificos;

                // Example: two items whose CFOPs are both in the list leave the financial total at
                // 0, so financial generation and duplicate printing are switched off. One item
                // outside the list turns both on, unless usuario_nao_duplicatas is set, in which
                // case the checkboxes keep their state.
                if (total_produtos_valor_financeiro == 0) //se nao tem item diferente do cfop especial desmarca 
                {
                    Ge_79_00.frmGe_79_00.checkBox_GeraFinanceiro.Checked = false;
                    Ge_79_00.frmGe_79_00.checkBox_imprimeDulicata.Checked = false;
                }
                else
                {
                    if (!Ge_79_00.frmGe_79_00.usuario_nao_duplicatas)
                    {
                        Ge_79_00.frmGe_79_00.checkBox_GeraFinanceiro.Checked = true;
                        Ge_79_00.frmGe_79_00.checkBox_imprimeDulicata.Checked = true;
                    }
                }
                

                //Agora a mensagem do CFOP  
                sb.AppendLine(mensagem_outras_regras);
                // The standard message goes only to the observation builder (sb2), not to the main
                // message builder.
                if (!string.IsNullOrEmpty(Configuracoes.Msg_padrao.Trim()))
                    sb2.AppendLine(Configuracoes.Msg_padrao);

                //Observaçoes de pedidos agrupados
                if (Configuracoes.Imprime_pedidos_Agrupapados)
                {
                    if (!string.IsNullOrEmpty(Ge_79_00.frmGe_79_00.pedidos_agrupados))
                    {
                        sb.AppendLine("Referente aos pedidos: " + Ge_79_00.frmGe_79_00.pedidos_agrupados);
                    }
                    
                }

                //Observaçoes cadastro de clientes Nota Fiscal
                if (Configuracoes.Imprime_msg_cliente)
                {
                    if (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows.Count > 0)
                    {
                        // Only the first customer row is read. Its note observation is cut to its
                        // first 1000 characters when longer.
                        if (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["observacao2"].ToString() != "")
                            sb.AppendLine(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["observacao2"].ToString().Length > 1000 ? Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["observacao2"].ToString().Substring(0, 1000) :
                                Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["observacao2"].ToString());
                    }
                }

                //dados adicionais fci
                if (Configuracoes.Imprimir_fci_dados_adicionais)
                {
                    var lstFCi = new List<string>();
                    // Collects one FCI code per item that has one, trimmed, with repeats kept.
                    // Example: codes A and B give the line "FCI: A, B".
                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["fci"].ToString()))
                            lstFCi.Add(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["fci"].ToString().Trim());
                    }
                    if (lstFCi.Count > 0)
                    {
                        var fci_agrupado = string.Join(", ", lstFCi);
                        sb.AppendLine("FCI: " + fci_agrupado.ToString());
                    }
                }


                // Refills the class-level blocked-CFOP list from configuration. It is not read
                // further in this method.
                cfop_bloqueados.Clear();
                for (int i = 0; i < Configuracoes.DsConfig.dtCFOPBloqueados.Rows.Count; i++)
                {
                    cfop_bloqueados.Add(Configuracoes.DsConfig.dtCFOPBloqueados.Rows[i]["cfop"].ToString());
                }                

                string mensagem = "";
                string mensagem_fim = "";

                //dados para verificaçao na tabela de configuraçao
                string tipo_empresa = "4";

                // The company type defaults to "4" when the customer has no IE row. The regime
                // checks below compare against it.
                if (Ge_79_00.frmGe_79_00.IEcliente.Rows.Count > 0)
                {
                    tipo_empresa = Ge_79_00.frmGe_79_00.IEcliente.Rows[0]["tipo_empresa"].ToString();
                }

                //cnpj do cliente
                var cnpj_cliente = Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows.Count > 0 ?
                    utilitarios.RetornaNumeros(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["cgc_cic"].ToString()) : "";

                // The CNPJ/CPF is reduced to digits first. Exactly 11 digits counts as a natural
                // person (1), and anything else, including an empty value, counts as a legal
                // entity (2).
                int tipo_pessoa = cnpj_cliente.Length == 11 ? 1 : 2; //1-fisica 2- juridica

                //mensagens 
                var fomulas_matematicas = new Mestre.classes.monta_nfe();


                // Each configured message row is a rule. A condition that fails throws, and the
                // empty catch below skips the row. Any other exception in the row, such as
                // Substring on an empty field or a missing customer row, also skips it silently.
                for (int i = 0; i < Configuracoes.DsConfig.dtMensagens.Rows.Count; i++)
                {

                    try
                    {
                        // Regime by first character: "0" matches any company. "3" requires company
                        // type "1", and "1" requires type "4". Any other value passes this check.
                        if (Configuracoes.DsConfig.dtMensagens.Rows[i]["regime"].ToString().Substring(0, 1) != "0")
                        {
                            //Simples nacional check
                            if (Configuracoes.DsConfig.dtMensagens.Rows[i]["regime"].ToString().Substring(0, 1) == "3")
                            {
                                if (tipo_empresa != "1")
                                    throw new Exception();
                            }

                            //Real Check
                            if (Configuracoes.DsConfig.dtMensagens.Rows[i]["regime"].ToString().Substring(0, 1) == "1")
                            {
                                if (tipo_empresa != "4")
                                    throw new Exception();
                            }
                        }

                        if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtMensagens.Rows[i]["cfop"].ToString()))
                        {
                            // tipo_cfop starting with "0" compares the rule's CFOP with the header
                            // CFOP. Otherwise VerificaItensNota decides whether the note's items
                            // match the CFOP.
                            if (Configuracoes.DsConfig.dtMensagens.Rows[i]["tipo_cfop"].ToString().Substring(0, 1) == "0") //igual pesquisa cfop 3
                            {
                                if (Ge_79_00.frmGe_79_00.masked_cfo.Text.Trim() != Configuracoes.DsConfig.dtMensagens.Rows[i]["cfop"].ToString())
                                {
                                    throw new Exception();
                                }
                            }
                            else
                            {
                                if (!VerificaItensNota("cfo", Configuracoes.DsConfig.dtMensagens.Rows[i]["cfop"].ToString())) throw new Exception();
                            }
                        }

                        if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtMensagens.Rows[i]["ncm"].ToString()))
                        {
                            // Any "=" is removed from the configured NCM before it is matched
                            // against the items.
                            if (!VerificaItensNota("ncm", Configuracoes.DsConfig.dtMensagens.Rows[i]["ncm"].ToString().Replace("=", ""))) throw new Exception();
                        }

                        if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtMensagens.Rows[i]["cnpj"].ToString()))
                        {
                            // Compared with the digits-only customer document, so the configured
                            // value must also be digits only to match.
                            if (cnpj_cliente != Configuracoes.DsConfig.dtMensagens.Rows[i]["cnpj"].ToString()) throw new Exception();
                        }

                        // Person type "0" accepts both. Otherwise the first character must equal
                        // tipo_pessoa, e.g. "2" matches a 14-digit CNPJ customer.
                        if (Configuracoes.DsConfig.dtMensagens.Rows[i]["pessoa"].ToString().Substring(0, 1) != "0")
                        {
                            if (tipo_pessoa.ToString() != Configuracoes.DsConfig.dtMensagens.Rows[i]["pessoa"].ToString().Substring(0, 1)) throw new Exception();
                        }

                        if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtMensagens.Rows[i]["uf"].ToString()))
                        {
                            // Reads the customer's first row directly. With no customer rows this
                            // throws and the rule is skipped.
                            if (Configuracoes.DsConfig.dtMensagens.Rows[i]["uf"].ToString() != Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString()) throw new Exception();
                        }

                        //origem do produto
                        if (Configuracoes.DsConfig.dtMensagens.Rows[i]["origem"].ToString().Substring(0, 1) != "0")
                        {
                            // Origin "1" asks VerificaItensNota for items with nacional equal to
                            // "True". Any other non-zero origin asks for "False".
                            var natural_mensagem2 = Configuracoes.DsConfig.dtMensagens.Rows[i]["origem"].ToString().Substring(0, 1) == "1";

                            if (!VerificaItensNota("nacional", natural_mensagem2.ToString())) throw new Exception();
                        }

                        //situacao tributaria 
                        if (Configuracoes.DsConfig.dtMensagens.Rows[i]["cst_icms"].ToString() != "")
                        {
                            if (!VerificaItensNota("situacao_tributaria", Configuracoes.DsConfig.dtMensagens.Rows[i]["cst_icms"].ToString())) throw new Exception();
                        }

                        //aqui verifica se mensagem tem formulas
                        var total_nota = Convert.ToDecimal(drCabeca["total"]);

                        // Builds the placeholder-to-value dictionary from the header totals,
                        // passed as strings. The ICMS/ST total is fixed at "0,00", and the ISS
                        // percentage is taken from the form text.
                        var dic_mensagens = fomulas_matematicas.MontaFormulas(total_mercadoria.ToString(), total_servico.ToString(), total_nota.ToString(),
                        B_Icms_cabeca.ToString(), V_Icms_cabeca.ToString(), "0,00", B_Icms_s_cabeca.ToString(), V_Icms_s_cabeca.ToString(), total_ipi_cabeca.ToString(),
                        Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text).ToString(), total_pis_cabeca.ToString(), total_cofins_cabeca.ToString());

                        mensagem = Configuracoes.DsConfig.dtMensagens.Rows[i]["mensagem"].ToString();

                        // Each placeholder found in the rule text is replaced. Numeric values are
                        // shown with two decimals, e.g. 1234.5 becomes 1,234.50 under the current
                        // culture's separators, and a value that does not parse as a number is
                        // inserted as-is.
                        foreach (var item in dic_mensagens)
                        {
                            try
                            {
                                mensagem_fim = Convert.ToDouble(item.Value).ToString("n2");
                            }
                            catch
                            {

                                mensagem_fim = item.Value.ToString();
                            }

                            // Entries keyed "#ERRO9999" are never substituted into the text.
                            if (item.Key != "#ERRO9999")
                            {
                                mensagem = mensagem.Replace(item.Key, mensagem_fim);
                            }
                        }

                        // A rule reaches the message only after every check passed and the
                        // substitution finished. A rule whose text is empty adds nothing.
                        if (!string.IsNullOrEmpty(mensagem))
                            sb.AppendLine(mensagem);

                    }
                    catch
                    {
                        //nao faz nada
                    }
                } 

                //NOVO SISTEMA DE MENSAGEM POR CFO TABELA CFO_MENSAGEM
                if (Ge_79_00.frmGe_79_00.TableCfoMensagem == null) //se por algum motivo nao inicializou no load da nota
                {
                    // Loads the per-CFOP messages when the form did not load them earlier. The
                    // header CFOP text is converted to an integer for the numero filter, and rows
                    // are ordered by sequencia.
                    string sql = "SELECT * FROM mensagens WHERE empresa_id =" + Ge_79_00.frmGe_79_00.Empresa + " AND tipo = '2' AND numero =" +
                        Convert.ToInt32(Ge_79_00.frmGe_79_00.masked_cfo.Text).ToString() + " ORDER BY sequencia";

                    Ge_79_00.frmGe_79_00.TableCfoMensagem = sql_.RetornaDataSet(sql).Tables[0];
                }


                //trata o valor especifico
                valor_especifico1 = Math.Round(Convert.ToDouble(total_mercadoria) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100), 2, MidpointRounding.AwayFromZero).ToString("n2");
                // The percentage is computed before the ICMS field may be zeroed further below, so
                // the current value still reaches #1 and #2. Example: merchandise total 1000 at
                // 2,5% gives #1 = 25.00 and #2 = "2,5% ".
                valor_especifico2 = Ge_79_00.frmGe_79_00.masked_percentualICMS.Text + "% ";


                // Every CFOP message row is added in query order, with #1 and #2 replaced in its
                // descricao.
                for (int i = 0; i < Ge_79_00.frmGe_79_00.TableCfoMensagem.Rows.Count; i++)
                {
                    sb.AppendLine(Ge_79_00.frmGe_79_00.TableCfoMensagem.Rows[i]["descricao"].ToString().Replace("#1", valor_especifico1).Replace("#2", valor_especifico2));
                }


                //Permissao logica obrigatoria
                if (Configuracoes.Possui_permissao == 0) //1 permissao logica, 0 - nao permitido permissao logica aproveitamento de icms sn
                {
                    // Only items with situação tributária 101, 201 or 900 can contribute to the
                    // credit total, and only when their CFOP has a row in dtCFOPPerm. The total is
                    // reset first because it is a class field.
                    var lst101 = new List<string>() { "101", "201", "900" };
                    var lstaliquotas = new List<string>();
                    total_permissao_credito = 0;

                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        //verifica se item é 101,201,900
                        if (lst101.Contains(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["situacao_tributaria"].ToString()))
                        {
                            // Uses the first permission row for the item's CFOP. An item whose
                            // CFOP has no row adds nothing.
                            var rows = Configuracoes.DsConfig.dtCFOPPerm.Select("CFOP = '" + Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["cfo"].ToString() + "'");
                            if (rows.Length > 0)
                            {
                                //verifica se tem aliquota digitada nesta tabela cfop_permissao
                                if (Convert.ToDouble(rows[0]["percentual"]) > 0)
                                {
                                    // A positive rate in the permission row is used for the item.
                                    // Each item's credit is rounded to cents away from zero before
                                    // it is summed, and each distinct rate label is kept once.
                                    total_permissao_credito += Math.Round(Convert.ToDouble(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["total"]) * (Convert.ToDouble(rows[0]["percentual"]) / 100), 2, MidpointRounding.AwayFromZero);
                                    if (!lstaliquotas.Contains(Convert.ToDouble(rows[0]["percentual"]).ToString("n2") + "%"))
                                    {
                                        lstaliquotas.Add(Convert.ToDouble(rows[0]["percentual"]).ToString("n2") + "%");
                                    }
                                }
                                else
                                {
                                    // With no rate in the permission row, the form's ICMS
                                    // percentage is used instead. Example: items of 100 at 2% and
                                    // 200 at 3,5% give 2.00 + 7.00 = 9.00 and two labels.
                                    total_permissao_credito += Math.Round(Convert.ToDouble(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["total"]) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100), 2, MidpointRounding.AwayFromZero);
                                    if (!lstaliquotas.Contains(Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text).ToString("n2") + "%"))
                                    {
                                        lstaliquotas.Add(Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text).ToString("n2") + "%");
                                    }
                                }
                            }
                        }
                    }

                    // The plural "S" is added when more than one distinct rate was used, and the
                    // rates are joined with " e ". The sentence is skipped when the message
                    // already contains it.
                    if (total_permissao_credito > 0)
                    {
                        if (!sb.ToString().Contains( "PERMITE O APROVEITAMENTO DE ICMS NO VALOR"))
                        sb.AppendLine( "PERMITE O APROVEITAMENTO DE ICMS NO VALOR DE R$" + total_permissao_credito.ToString("n2") +
                                  " CORRESPONDENTE A" + ((lstaliquotas.Count > 1) ? "S" : "" ) + " ALÍQUOTA" + ((lstaliquotas.Count > 1) ? "S" : "" ) + " DE " +
                                  string.Join(" e ", lstaliquotas) + " NOS TERMOS ART.23 DA L.C 123.");
                    }
                }
                else //zerar aliquotas logica pois nao tras resultado
                {
                    // When Possui_permissao is non-zero, the ICMS percentage is cleared and hidden
                    // and no credit sentence is produced.
                    Ge_79_00.frmGe_79_00.masked_percentualICMS.Text = "0,00";
                    Ge_79_00.frmGe_79_00.masked_percentualICMS.Visible = false;
                    Ge_79_00.frmGe_79_00.label_percentual_icms.Visible = false;
                }

                //Referente a Nota de compra se selecionada
                if (!Ge_79_00.frmGe_79_00.ckNaoNfeRef.Checked) //Nota de Compra Nfe Ref.
                {
                    var lstAux = new List<string>();
                    // Purchase-note numbers come from a table held by another form, one per row,
                    // with repeats kept.
                    if (financeiro.Ge_23_23.ge_23_00.dtNfRefPesqProd.Rows.Count > 0)
                    {
                        for (int i = 0; i < financeiro.Ge_23_23.ge_23_00.dtNfRefPesqProd.Rows.Count; i++)
                        {
                            lstAux.Add(financeiro.Ge_23_23.ge_23_00.dtNfRefPesqProd.Rows[i]["nota"].ToString());                          
                        }

                        if (lstAux.Count > 0)
                        {
                            // Trim is needed because the builder may hold only line breaks. In
                            // either branch the reference lands after the existing text, and the
                            // final Trim removes the trailing break.
                            if (string.IsNullOrEmpty(sb.ToString().Trim()))
                                sb.Append("REFERENTE À(S) NOTA(S) DE COMPRA(" + string.Join(",", lstAux) + ")");
                            else
                                sb.AppendLine ("REFERENTE À(S) NOTA(S) DE COMPRA(" + string.Join(",", lstAux) + ")");
                        }
                        
                    }
                }

                //Entrega e Retirada impressao
                var txtEntrega = new StringBuilder();
                var txtRetirada = new StringBuilder();
                if (Configuracoes.Imprime_enderecos_dadosAdicionais)
                {
                    if (Ge_79_00.frmGe_79_00.checkBox_entrega.Checked)
                    {
                        // The delivery block uses the label texts, with the address caption
                        // renamed, followed by a second line of district - city.
                        txtEntrega.AppendLine(Ge_79_00.frmGe_79_00.label_entrega_rua.Text.Replace("ENDEREÇO:", "ENDEREÇO DE ENTREGA:") + Ge_79_00.frmGe_79_00.label_entrega_complemento.Text);
                        txtEntrega.Append(Ge_79_00.frmGe_79_00.label_entrega_bairro.Text + " - " + Ge_79_00.frmGe_79_00.label_entrega_cidade.Text);
                    }
                    // Pickup is printed only when its checkbox is checked and its group box is
                    // visible.
                    if (Ge_79_00.frmGe_79_00.checkBox_retirada.Checked && Ge_79_00.frmGe_79_00.groupBox_retirada.Visible == true)
                    {
                        txtRetirada.AppendLine(Ge_79_00.frmGe_79_00.label_retirada_rua.Text.Replace("ENDEREÇO:", "ENDEREÇO DE RETIRADA:") + " " + Ge_79_00.frmGe_79_00.label_retirada_complemento.Text);
                        txtRetirada.Append(Ge_79_00.frmGe_79_00.label_retirada_bairro.Text + " - " + Ge_79_00.frmGe_79_00.label_retirada_cidade.Text);
                    }

                    // The same empty-or-not pattern as the purchase-note line is used, so the
                    // delivery block is written before the pickup block.
                    if (string.IsNullOrEmpty(sb.ToString().Trim()))
                    {
                        if (!string.IsNullOrEmpty(txtEntrega.ToString()))
                            sb.Append(txtEntrega.ToString());
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(txtEntrega.ToString()))
                            sb.AppendLine(txtEntrega.ToString());
                    }

                    if (string.IsNullOrEmpty(sb.ToString().Trim()))
                    {
                        if (!string.IsNullOrEmpty(txtRetirada.ToString()))
                            sb.Append(txtRetirada.ToString());
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(txtRetirada.ToString()))
                            sb.AppendLine(txtRetirada.ToString());                    
                    }
                }

                if (!string.IsNullOrEmpty(sb.ToString()))
                {
                    // The accumulated message replaces the form text, trimmed of leading and
                    // trailing line breaks.
                    Ge_79_00.frmGe_79_00.txtMsgAdicionais.Text = sb.ToString().Trim();
                }

                //se ja foi carregada uma mensagem, nao imprimir a da observaçao do sistema
                if (string.IsNullOrEmpty(Ge_79_00.frmGe_79_00.txtMsgAdicionais2.Text.Trim()))
                {
                    // The standard observation is written only when txtMsgAdicionais2 is still
                    // empty, so text loaded earlier is kept.
                    if (!string.IsNullOrEmpty(sb2.ToString()))
                    {
                        Ge_79_00.frmGe_79_00.txtMsgAdicionais2.Text = sb2.ToString().Trim();
                    }
                }
                //Carregar CNPJS Autorizados no XML
                Ge_79_00.frmGe_79_00.cpf_cnpj_autorizados_xml.Clear();
                // The list of documents authorized in the XML is rebuilt from configuration on
                // each call.
                for (int i = 0; i < Configuracoes.DsConfig.dtCNPJAut.Rows.Count; i++)
                {
                    Ge_79_00.frmGe_79_00.cpf_cnpj_autorizados_xml.Add(Configuracoes.DsConfig.dtCNPJAut.Rows[i]["cnpj"].ToString());
                }

                //verificar se nota foi calculo iss para ativar na nota
                if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                {
                    // ISS is the service total times the form percentage, rounded to cents away
                    // from zero. Example: 2.50 at 5% is 0.125, which becomes 0.13. With the box
                    // unchecked, both the rate and the value are stored as zero.
                    decimal valor = Math.Round((Convert.ToDecimal(total_servico) * (Convert.ToDecimal(Ge_79_00.frmGe_79_00.masked_percentualISS.Text) / 100)), 2, MidpointRounding.AwayFromZero);
                    drCabeca["aliquota_iss"] = Convert.ToDecimal(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                    drCabeca["iss"] = valor;
                }
                else
                {
                    drCabeca["aliquota_iss"] = 0;
                    drCabeca["iss"] = 0;
                }
            }
            else
            {
                // Shown when the configuration dataset is null. No form field is changed in that
                // case.
                System.Windows.Forms.MessageBox.Show("Configurações não carregadas!", "Atenção!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }         
        }
               
    }
}
