/*
 * Turns the sales order loaded in financeiro.Ge_23_23.ge_23_00 (its dts4.pedido and pedido_item
 * tables) into an invoice and prints it. A model button loads the company's calculation options
 * and field layout for that model. The CFOP typed in masked_cfo is then checked against dts1.cfo,
 * and a match reveals the toolbar. Side panels gather taxes, extra messages and carrier data, and
 * rotina_imprimir reserves or reuses the invoice number, recalculates through calc_nota, handles
 * the cash or financial step, saves, refreshes the order form and sends the sheets to the printer.
 * Form fields such as modelo_nota_selecionada, nota_emitida, espelho, id_transportadora and
 * EmpresaParametroNota carry state between these steps, so a model has to be chosen before the
 * CFOP lookup or printing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre;
using Npgsql;
using Meus_Controles;
using padrao;
using compras;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace nota
{
    public partial class Ge_76_00 : Meus_Controles.Form_pai2
    {
    
        /// <summary>
        /// The clicked button's Name has to parse as an integer, because it serves both as the
        /// nota_calculos tipo_nota filter and as the selected model. For example, a button named
        /// "2" loads the type 2 options and sets modelo_nota_selecionada to 2. If the Name is not
        /// numeric, Convert.ToInt32 throws.
        /// </summary>
        private void btn0_Click(object sender, EventArgs e)
        {

            // The check compares exact types, so controls of any other type, including subclasses
            // of Button, leave the form unchanged.
            if (sender.GetType() == typeof(Button))
            {
                // Clearing before Merge keeps options from a previously chosen type from mixing
                // in. The company filter here comes from Mestre's SettingEmpresa, while the later
                // queries use Empresa.
                dts3.nota_calculos.Clear();
                dts3.nota_calculos.Merge(sql_.RetornaDataSet(" SELECT record_id, empresa_id, tipo_nota, nome_calculo, ativo, percentual, numero,selecionado "
                 + " FROM nota_calculos WHERE tipo_nota = " + Convert.ToInt32((sender as Button).Name.ToString()).ToString()
                 + " AND empresa_id = " + Mestre.Properties.Settings.Default.SettingEmpresa.ToString() + " ORDER BY nome_calculo").Tables[0]);


                // Hides the model chooser and shows the CFOP group, with focus in masked_cfo so
                // that its Validating handler runs when the user leaves the field.
                label_nota.Text = (sender as Button).Text.ToString();
                groupBox_cfo.Visible = true;
                panel_seleciona_nota.Visible = false;
                masked_cfo.Focus();

                // Must be set before tamanho_mensagens and the printer query, because both filter
                // by this model.
                modelo_nota_selecionada = Convert.ToInt32((sender as Button).Name.ToString());

                tamanho_mensagens();

                // Model 1 reads parameter item 52 and every other model reads item 53. The first
                // row's campo_string later names the printer passed to imp.Fim.
                if (modelo_nota_selecionada == 1)
                    NomeImpressora = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa.ToString() + "  AND  item=52").Tables[0];
                else
                    NomeImpressora = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa.ToString() + "  AND  item=53").Tables[0];


                rotina_modelo_nota();

                // For an order that already has an invoice, the stored invoice data is loaded
                // after the model routine has run.
                if (nota_emitida)
                {
                    carrega_dados_nota_emitida();
                }
            }
        }

        /// <summary>
        /// Reloads the nota_posicao layout rows for this company and the selected model. It then
        /// copies the tamanho of the entries numbered 92 to 98 into MaxLength of textBox_mensagem1
        /// to textBox_mensagem7, in that order. Each of these seven numbers needs a row with a
        /// numeric tamanho.
        /// </summary>
        private void tamanho_mensagens()
        {
            dts3.nota_posicao.Clear();
            dts3.nota_posicao.Merge(sql_.RetornaDataSet("SELECT record_id, empresa_id, campo, mascara, linha, coluna, ativo, layout, numero, tamanho, modelo"
                                                                + " FROM nota_posicao WHERE empresa_id =" + Empresa.ToString()
                                                                + " AND modelo =" + modelo_nota_selecionada.ToString()
                                                                + " ORDER BY linha, coluna").Tables[0]);

            // Find returns the index of the row whose numero is 92, and setting Position makes
            // that row Current. If its tamanho is 60, for example, the first message box accepts
            // at most 60 characters.
            nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 92);
            textBox_mensagem1.MaxLength = Convert.ToInt32((nota_posicaoBindingSource.Current as DataRowView)["tamanho"]);

            nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 93);
            textBox_mensagem2.MaxLength = Convert.ToInt32((nota_posicaoBindingSource.Current as DataRowView)["tamanho"]);

            nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 94);
            textBox_mensagem3.MaxLength = Convert.ToInt32((nota_posicaoBindingSource.Current as DataRowView)["tamanho"]);

            nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 95);
            textBox_mensagem4.MaxLength = Convert.ToInt32((nota_posicaoBindingSource.Current as DataRowView)["tamanho"]);

            nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 96);
            textBox_mensagem5.MaxLength = Convert.ToInt32((nota_posicaoBindingSource.Current as DataRowView)["tamanho"]);

            nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 97);
            textBox_mensagem6.MaxLength = Convert.ToInt32((nota_posicaoBindingSource.Current as DataRowView)["tamanho"]);

            nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 98);
            textBox_mensagem7.MaxLength = Convert.ToInt32((nota_posicaoBindingSource.Current as DataRowView)["tamanho"]);
            
        }
    
        /// <summary>
        /// Sets which tax and plan controls are visible, based on the order's caixa flag. When
        /// caixa is false, both tax-total toggles and the plan button are shown. When it is true,
        /// the plan button is hidden. For an issued invoice, the tax controls are then shown only
        /// if the stored invoice is marked estornada.
        /// </summary>
        private void verifica_financeiro_1()
        {
            // Reads the first row of the order form's pedido table, so an order must already be
            // loaded there.
            if (!Convert.ToBoolean(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"]))
            {
                groupBox_TotaisImpostos.Visible = true;
                toolStripButton_plano.Visible = true;
                toolStripButton_Impostos.Visible = true;
            }
            else
            {
                if (nota_emitida)
                {
                    // Depends on dts3.nota already holding the issued invoice as its first row.
                    if (Convert.ToBoolean(dts3.nota.Rows[0]["estornada"]))
                    {
                        groupBox_totais_impostos.Visible = true;
                        groupBox_TotaisImpostos.Visible = true;
                        toolStripButton_Impostos.Visible = true;
                    }
                    else
                    {
                        groupBox_totais_impostos.Visible = false;
                        groupBox_TotaisImpostos.Visible = false;
                        toolStripButton_Impostos.Visible = false;
                    }
                }
                toolStripButton_plano.Visible = false;
            }
        }

        /// <summary>
        /// Goes through every loaded calculation option. Active rows reveal and fill their controls
        /// through verifica_campos, and inactive rows reveal nothing.
        /// </summary>
        private void varre_tabelaCalculos()
        {
            foreach (DataRow row in dts3.nota_calculos.Rows)
            {
                if (Convert.ToBoolean(row["ativo"]))
                {
                    verifica_campos(row["numero"].ToString(), row["nome_calculo"].ToString(), Convert.ToBoolean(row["selecionado"]));
                }

                // When option 24 (the CFOP entry) is inactive on an issued invoice, the stored
                // CFOP is still placed in the field. Focus followed by a simulated Tab moves focus
                // away, which fires masked_cfo's Validating handler, so the CFOP lookup and the
                // toolbar set-up still happen.
                if (Convert.ToInt32(row["numero"]) == 24 && !Convert.ToBoolean(row["ativo"]) && nota_emitida) 
                {
                    masked_cfo.Text = (dts3.nota[0] as DataRow)["cfop"].ToString();
                    masked_cfo.Focus();
                    SendKeys.Send("{TAB}");
                }
                
            }
        }

        /// <summary>
        /// The impostos, dados adicionais and transportadora panels share space, so each toolbar
        /// button shows one of them and hides the other two.
        /// </summary>
        private void toolStripButton_adicionais_Click(object sender, EventArgs e)
        {
             panel_impostos.Visible = false;
             panel_dadosadicionais.Visible = true;
             panel_transportadora.Visible = false;
        }

        private void toolStripButton_Impostos_Click(object sender, EventArgs e)
        {
             panel_impostos.Visible = true;
             panel_dadosadicionais.Visible = false;
             panel_transportadora.Visible = false;
        }

        /// <summary>
        /// Closes only the additional-data panel; the other panels keep their visibility.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
             panel_dadosadicionais.Visible = false;
        }

        private void button_fechar_panelimpostos_Click(object sender, EventArgs e)
        {
            panel_impostos.Visible = false;
        }

        /// <summary>
        /// Opens Ge_74_00 as a modal dialog with formulario set to this form's name.
        /// </summary>
        private void btn_localizarCfo_Click(object sender, EventArgs e)
        {
            padrao.Ge_74_00 ss = new padrao.Ge_74_00();
            ss.formulario = "Ge_76_00";
            ss.ShowDialog();
        }

        /// <summary>
        /// Maps an option number to its controls. Numbers 1 to 9 and 25 reveal a checkbox checked
        /// according to selecionado_. Numbers 10 to 16 reveal a percentage box filled from that
        /// option's percentual. Numbers 17 to 23 reveal a message label titled with nome_calculo_
        /// together with its text box. Number 24 fills the CFOP. Any other number changes nothing.
        /// </summary>
        private void verifica_campos(string numero_, string nome_calculo_, bool selecionado_)
        {
            switch (numero_)
            {
                case "1":
                    checkBox_calculaIcms.Visible = true;
                    checkBox_calculaIcms.Checked = selecionado_;
                    break;

                case "2":
                    checkBox_calculaIPI.Visible = true;
                    checkBox_calculaIPI.Checked = selecionado_;
                    break;

                case "3":
                    checkBox_calculaSeguro.Visible = true;
                    checkBox_calculaSeguro.Checked = selecionado_;
                    break;

                case "4":
                    checkBox_calculaIR.Visible = true;
                    checkBox_calculaIR.Checked = selecionado_;
                    break;

                case "5":
                    checkBox_calculaIRRF.Visible = true;
                    checkBox_calculaIRRF.Checked = selecionado_;
                    break;

                case "6":
                    checkBox_calculaINSS.Visible = true;
                    checkBox_calculaINSS.Checked = selecionado_;
                    break;

                case "7":
                    checkBox_calculaISS.Visible = true;
                    checkBox_calculaISS.Checked = selecionado_;
                    break;

                case "8":
                    checkBox_calculaPisCofinsCsll.Visible = true;
                    checkBox_calculaPisCofinsCsll.Checked = selecionado_;
                    break;

                case "9":
                    checkBox_imprimeDulicata.Visible = true;
                    checkBox_imprimeDulicata.Checked = selecionado_;
                    break;

                case "10":

                    label_percentual_icms.Visible = true;
                    masked_percentualICMS.Visible = true;
                    
                    // The percentage is not passed in as a parameter, so the option row is located
                    // again by numero through nota_calculosBindingSource and its percentual is
                    // read from the current row.
                    nota_calculosBindingSource.Position = nota_calculosBindingSource.Find("numero", 10);

                    // The percentual text is parsed with the current culture and formatted with
                    // two digits on each side of the separator. For example, 7.5 becomes "07.50",
                    // or "07,50" under a comma-decimal culture. A null percentual yields an empty
                    // string, which Double.Parse rejects.
                    masked_percentualICMS.Text = Double.Parse((nota_calculosBindingSource.Current as DataRowView)["percentual"].ToString()).ToString("00.00");
                    break;

                case "11":

                    label_percentualIPI.Visible = true;
                    masked_percentualIPI.Visible = true;
                    
                    nota_calculosBindingSource.Position = nota_calculosBindingSource.Find("numero", 11);

                    masked_percentualIPI.Text = Double.Parse((nota_calculosBindingSource.Current as DataRowView)["percentual"].ToString()).ToString("00.00");
                    break;

                case "12":

                    label_percentualSeguro.Visible = true;
                    masked_percentualSeguro.Visible = true;
                    
                    nota_calculosBindingSource.Position = nota_calculosBindingSource.Find("numero", 12);

                    masked_percentualSeguro.Text = Double.Parse((nota_calculosBindingSource.Current as DataRowView)["percentual"].ToString()).ToString("00.00");
                    break;

                case "13":

                    label_percentualIR.Visible = true;
                    masked_percentualIR.Visible = true;
                    
                    nota_calculosBindingSource.Position = nota_calculosBindingSource.Find("numero", 13);

                    masked_percentualIR.Text = Double.Parse((nota_calculosBindingSource.Current as DataRowView)["percentual"].ToString()).ToString("00.00");
                    break;

                case "14":

                    label_percentualIRRF.Visible = true;
                    masked_pertcentualIRRF.Visible = true;
                    
                    nota_calculosBindingSource.Position = nota_calculosBindingSource.Find("numero", 14);

                    masked_pertcentualIRRF.Text = Double.Parse((nota_calculosBindingSource.Current as DataRowView)["percentual"].ToString()).ToString("00.00");
                    break;

                case "15":

                    label_percentualINSS.Visible = true;
                    masked_percentualINSS.Visible = true;
                    
                    nota_calculosBindingSource.Position = nota_calculosBindingSource.Find("numero", 15);

                    masked_percentualINSS.Text = Double.Parse((nota_calculosBindingSource.Current as DataRowView)["percentual"].ToString()).ToString("00.00");
                    break;

                case "16":

                    label_percentualISS.Visible = true;
                    masked_percentualISS.Visible = true;
                    
                    nota_calculosBindingSource.Position = nota_calculosBindingSource.Find("numero", 16);

                    masked_percentualISS.Text = Double.Parse((nota_calculosBindingSource.Current as DataRowView)["percentual"].ToString()).ToString("00.00");
                    break;

                // Labels 17 to 22 pair with textBox_mensagem1 to textBox_mensagem6, whose
                // MaxLength comes from layout numbers 92 to 97.
                case "17":
                    label_mensagem1.Visible = true;
                    label_mensagem1.Text = nome_calculo_;

                    textBox_mensagem1.Visible = true;
                    break;

                case "18":
                    label_mensagem2.Visible = true;
                    label_mensagem2.Text = nome_calculo_;

                    textBox_mensagem2.Visible = true;
                    break;

                case "19":
                    label_mensagem3.Visible = true;
                    label_mensagem3.Text = nome_calculo_;

                    textBox_mensagem3.Visible = true;
                    break;

                case "20":
                    label_mensagem4.Visible = true;
                    label_mensagem4.Text = nome_calculo_;

                    textBox_mensagem4.Visible = true;
                    break;

                case "21":
                    label_mensagem5.Visible = true;
                    label_mensagem5.Text = nome_calculo_;

                    textBox_mensagem5.Visible = true;
                    break;

                case "22":
                    label_mensagem6.Visible = true;
                    label_mensagem6.Text = nome_calculo_;

                    textBox_mensagem6.Visible = true;
                    break;

                // Option 23 uses label_textoFixo but fills the seventh message box, whose length
                // limit comes from layout number 98.
                case "23":
                    label_textoFixo.Visible = true;
                    label_textoFixo.Text = nome_calculo_;

                    textBox_mensagem7.Visible = true;
                    break;

                // For a new invoice, nome_calculo_ holds the CFOP text to prefill. An issued
                // invoice takes the cfop stored on it. The focus-and-Tab sequence then triggers
                // validation, as in varre_tabelaCalculos.
                case "24":

                    if (nota_emitida)
                        masked_cfo.Text = (dts3.nota[0] as DataRow)["cfop"].ToString();
                    else
                        masked_cfo.Text = nome_calculo_;

                    masked_cfo.Focus();
                    SendKeys.Send("{TAB}");
                    break;

                // rotina_imprimir reads this checkbox for orders that are not cash orders, to
                // choose between verifica_financeiro_2 and stamping caixa_movimento rows.
                case "25":
                    checkBox_GeraFinanceiro.Visible = true;
                    checkBox_GeraFinanceiro.Checked = selecionado_;
                    break;
            }
        }

        /// <summary>
        /// A CFOP that is not found cancels the focus change, so the user stays in the field until
        /// a valid code is entered. Exceptions are swallowed without cancelling. For example, empty
        /// or non-numeric text makes Convert.ToInt16 throw, and focus leaves normally.
        /// </summary>
        private void masked_cfo_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (!localiza_cfo())
                    e.Cancel = true;
            }
            catch { }
        }

        /// <summary>
        /// Enter runs the same lookup right away, for its side effects on the label, the toolbar
        /// and the loaded messages. Any exception is swallowed, as in Validating.
        /// </summary>
        private void masked_cfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (localiza_cfo())
                    {
                        
                    }
                }
                catch { }
            }
        }


        /// <summary>
        /// Parsing through Int16 drops leading zeros before comparing with codigo as text, so
        /// "05102" is looked up as '5102'. Text above 32767 overflows and throws to the caller. On
        /// a match, it records cfo_impressao, shows the abbreviated nature of operation, reveals
        /// the toolbar, loads the type '2' messages numbered with this CFOP, and runs
        /// calc_nota.especificos on the order items. On a miss, it shows an error, clears the label
        /// and hides the toolbar, which blocks every toolbar action.
        /// </summary>
        private bool localiza_cfo()
        {
            DataRow[] dr = dts1.cfo.Select("codigo='" + Convert.ToInt16(masked_cfo.Text).ToString() + "'");
            if (dr.Length > 0)
            {
                // cfo_impressao keeps the typed text trimmed, with any leading zeros still in
                // place, unlike the parsed value used for the lookup.
                cfo_impressao = masked_cfo.Text.Trim();
                // The matched row's second column value is searched in codigo, so that
                // cfoBindingSource.Current becomes that CFO row.
                cfoBindingSource.Position = cfoBindingSource.Find("codigo", dr[0].ItemArray[1]);
                label_naturezaOperacao.Text = (cfoBindingSource.Current as DataRowView)["abreviado"].ToString();
                toolStrip1.Visible = true;

                // The messages are ordered by sequencia and filtered by the same numeric CFOP
                // value as the lookup, parsed here as Int32.
                MensagensCFOP = sql_.RetornaDataSet("SELECT * FROM mensagens WHERE empresa_id = " + Empresa.ToString() + " AND tipo = '2' AND numero = " + Convert.ToInt32(masked_cfo.Text).ToString() + " ORDER BY sequencia").Tables[0];              
                
                // Runs after the CFOP and model are both known, passing the order items from the
                // order form.
                calc_nota.especificos(Empresa, modelo_nota_selecionada, financeiro.Ge_23_23.ge_23_00.dts4.pedido_item);                
                return true;
            }
            else
            {
                MessageBox.Show("Código de CFO não localizado !!!\nFavor coloque um código existente !!!", "Atenção !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                label_naturezaOperacao.Text = null;
                toolStrip1.Visible = false;
                return false;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            panel_transportadora.Visible = false;
        }

        /// <summary>
        /// Each time the carrier panel opens, freight-by-account is reset to "2", overwriting any
        /// earlier choice.
        /// </summary>
        private void toolStripButton_tranaportadora_Click(object sender, EventArgs e)
        {
            panel_transportadora.Visible = true;
            panel_dadosadicionais.Visible = false;
            panel_impostos.Visible = false;

            masked_freteporconta.Focus();
            masked_freteporconta.Text = "2";
        }

        /// <summary>
        /// Loads carrier id_transportadora from diversos, joined through the WHERE clause with its
        /// legal-entity, address, state and country rows. A carrier missing any of those rows
        /// returns nothing. In that case Current is null and the method returns early, so the
        /// labels keep whatever text they had before.
        /// </summary>
        public void filtrar_transportadora()
        {
 	        panel_transportadora.Visible = true;

            dts2.diversos.Clear();
            dts2.diversos.Merge(sql_.RetornaDataSet(" SELECT diversos.nome, diversos.cgc_cic, diversos_juridica.inscricao_estadual, diversos_juridica.nome_fantasia, "
                                                                + " diversos_juridica.inscricao_municipal, diversos_juridica.cnae_fiscal,"
                                                                + " diversos_enderecos.numero_imovel, "
                                                                + " diversos_enderecos.cep, diversos_enderecos.complemento, diversos_enderecos.endereco as rua, "
                                                                + " diversos_enderecos.bairro, diversos_enderecos.cidade, diversos_enderecos.estado as uf,"
                                                                + " pais.nome AS pais, diversos_juridica.tipo_empresa "
                                                    + " FROM diversos, diversos_juridica, diversos_enderecos, "
                                                                + " estados, pais "
                                                    + " WHERE diversos.record_id = diversos_juridica.empresa_id "
                                                                + " AND diversos.record_id = diversos_enderecos.empresa_id "                                                               
                                                                + " AND  estados.uf = diversos_enderecos.estado "
                                                                + " AND estados.pais_id = pais.record_id "
                                                                + " AND diversos.record_id =" + id_transportadora.ToString()).Tables[0]);
            // With no row loaded there is nothing to show, and reading Current would fail.
            if (diversosBindingSource.Current == null)
                return;
            label_nomeTransportadora.Text = (diversosBindingSource.Current as DataRowView)["nome"].ToString();
            label_enderecoTransportadora.Text = (diversosBindingSource.Current as DataRowView)["rua"].ToString();
            label_cidadeTransportadora.Text = (diversosBindingSource.Current as DataRowView)["cidade"].ToString();
            label_ufTransportadora.Text = (diversosBindingSource.Current as DataRowView)["uf"].ToString();
            label_cnpjcpfTranportadora.Text = (diversosBindingSource.Current as DataRowView)["cgc_cic"].ToString();
            label_ieTransportadora.Text = (diversosBindingSource.Current as DataRowView)["inscricao_estadual"].ToString();
        }

        private void button_localizarTransportadora_Click(object sender, EventArgs e)
        {
            // This instance is stored in frmGe_76_00 before the modal search opens.
            frmGe_76_00 = this;
            Ge_63_00 ss = new Ge_63_00("Ge_76_00");
            ss.ShowDialog();

            // A null drRetorno means nothing was chosen. Otherwise the chosen record_id becomes
            // the carrier id and its data is loaded at once.
            if (ss.drRetorno != null)
            {
                id_transportadora = Convert.ToInt32(ss.drRetorno["record_id"]);
                filtrar_transportadora();
            }

        }

        private void btn_cancelar_transportadora_Click(object sender, EventArgs e)
        {
            limpa_transportadora();
        }

        /// <summary>
        /// Runs a full invoice calculation only to read the resulting total. It then clears nota
        /// and nota_item again, which also discards any invoice rows loaded earlier. Finally it
        /// opens Fa_10_11 with that total, the client name and the CNPJ/CPF from the first
        /// ClienteEnderecotelefone row.
        /// </summary>
        private void toolStripButton_plano_Click(object sender, EventArgs e)
        {
            dts3.nota.Clear();
            dts3.nota_item.Clear();
            calc_nota.calculos(Empresa, modelo_nota_selecionada, financeiro.Ge_23_23.ge_23_00.dts4.pedido, financeiro.Ge_23_23.ge_23_00.dts4.pedido_item, EmpresaParametroNota, tipo_uso, "Ge_76_00");
                        
            // calc_nota.calculos must leave at least one row in dts3.nota, or this read fails.
            total_original = Convert.ToDouble(dts3.nota.Rows[0]["total"]);
                        
            dts3.nota.Clear();
            dts3.nota_item.Clear();

             Fa_10_11 ss = new Fa_10_11("Ge_76_00",total_original,nome_cliente,ClienteEnderecotelefone.Rows[0]["cgc_cic"].ToString());
             ss.ShowDialog();
        }

        /// <summary>
        /// Only "1" or "2" passes. Anything else, empty text included, shows an error and keeps
        /// focus in the field.
        /// </summary>
        private void masked_freteporconta_Validating(object sender, CancelEventArgs e)
        {
            if ((masked_freteporconta.Text != "1") && (masked_freteporconta.Text != "2"))
            {
                MessageBox.Show("Coloque somente 1 ou 2 !!!", "ATENÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Returns the carrier panel to its defaults: no carrier (id 0), freight "2", and "0,00"
        /// for the quantity and weight boxes, written with a comma decimal separator.
        /// </summary>
        private void limpa_transportadora()
        {
            id_transportadora = 0;
            label_nomeTransportadora.Text = null;
            label_enderecoTransportadora.Text = null;
            label_cidadeTransportadora.Text = null;
            label_ufTransportadora.Text = null;
            label_cnpjcpfTranportadora.Text = null;
            label_ieTransportadora.Text = null;

            masked_freteporconta.Text = "2";
            textBox_placaTransportadora.Text = null;
            comboBox_ufVeiculo.Text = null;
            textBox_quantidadeTransportadora.Text = "0,00";
            textBox_especieTransportadora.Text = null;
            textBox_marcaTransportadora.Text = null;
            masked_numeroTransportadora.Text = string.Empty; // Mono's MaskedTextBox takes no null Text
            textBox_pesobrutoTransportadora.Text = "0,00";
            textBox_pesoliquidotransportadora.Text = "0,00";
        }

        /// <summary>
        /// The espelho flag is raised only for the duration of this call. In that mode
        /// rotina_imprimir still computes the invoice, but it skips saving, refreshing the order
        /// and printing, and shows Ge_76_10 instead.
        /// </summary>
        private void toolStripButton_espelho_Click(object sender, EventArgs e)
        {
            espelho = true;
            rotina_imprimir();
            espelho = false;
        }

        /// <summary>
        /// Clicking the manual-calculation option opens Ge_76_20 as a modal dialog, with this
        /// form's name.
        /// </summary>
        private void radioButton_calculo_manual_Click(object sender, EventArgs e)
        {
             Ge_76_20 ss = new Ge_76_20("Ge_76_00");
             ss.ShowDialog();
        }

        /// <summary>
        /// With manual calculation selected, answering No switches back to automatic before
        /// printing. Orders that are not cash orders need a cash check first. If
        /// primeira_entrada_caixa is empty, the Pa_08_00 dialog is shown and this click prints
        /// nothing. Otherwise verifica_caixa must return a positive caixa_id before printing. Cash
        /// orders print directly.
        /// </summary>
        private void toolStripButton_imprimir_Click(object sender, EventArgs e)
        {
            if (radioButton_calculo_manual.Checked)
            {
                if (MessageBox.Show("Deseja realmente que os cálculos dos totais dos impostos seja na forma manual ?", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    radioButton_calculo_manual.Checked = false;
                    radioButton_calculo_automatico.Checked = true;
                }
            }
            if (!Convert.ToBoolean(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"]))
            {
                padrao.Pa_08_00 ss = new padrao.Pa_08_00("Ge_76_00");
                if (String.IsNullOrEmpty(Mestre.Ge_00_00.mestre.primeira_entrada_caixa))
                {
                    ss.ShowDialog();
                }
                else
                {
                    caixa_id = ss.verifica_caixa();
                    if (caixa_id > 0)
                    {
                        rotina_imprimir();
                    }
                }
            }
            else
                rotina_imprimir();
        }

        /// <summary>
        /// Only tipo_nota 1 (sale) does any work; type 2 falls straight through. The order must
        /// already have a number other than 0.
        /// </summary>
        public void rotina_imprimir()
        {

            switch (tipo_nota)
            {
                case 1:  //venda
                    if (Convert.ToInt32((financeiro.Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["pedido"]) != 0)
                    {
                        // erro_ is reset here so that only failures from this run block the
                        // printing and the success message.
                        erro_ = false;

                        if (!nota_emitida)
                        {
                            // For a new invoice, the company parameter item 6 (model 1) or item 44
                            // (other models) holds the last number used. It is raised by one in
                            // memory, so, for example, 1500 becomes invoice 1501. The unboxing
                            // (int) cast requires campo_valor to hold an Int32.
                            if (modelo_nota_selecionada == 1)
                                EmpresaParametroNota = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa.ToString() + "  AND  item=6").Tables[0];
                            else
                                EmpresaParametroNota = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa.ToString() + "  AND  item=44").Tables[0];

                            EmpresaParametroNota.Rows[0]["campo_valor"] = (int)EmpresaParametroNota.Rows[0]["campo_valor"] + 1;
                            numero_nota = Convert.ToInt32(EmpresaParametroNota.Rows[0]["campo_valor"]);
                        }

                        // The message and duplicate decisions are made before the invoice rows are
                        // rebuilt below.
                        nota_mensagem();
                        verifica_impressao_duplicata();

                        // The discount total is needed only for cash orders.
                        if (Convert.ToBoolean(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"]))
                            desconto_pedido_itens();

                        // An issued invoice on a cash order is kept as stored unless it was
                        // reversed (estornada). A reversed invoice is recalculated. A kept invoice
                        // gets the current CFOP and carrier fields, and its items are reloaded by
                        // number and model with uso=1.
                        if (nota_emitida && Convert.ToBoolean(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"]))
                        {
                            if (Convert.ToBoolean(dts3.nota.Rows[0]["estornada"]))
                            {
                                dts3.nota.Clear();
                                calc_nota.calculos(Empresa, modelo_nota_selecionada, financeiro.Ge_23_23.ge_23_00.dts4.pedido, financeiro.Ge_23_23.ge_23_00.dts4.pedido_item, EmpresaParametroNota, tipo_uso, "Ge_76_00");

                                // Inside this branch nota_emitida is always true, so a
                                // recalculated reversed invoice is always flagged with
                                // deleta_nota.
                                if (nota_emitida)
                                    deleta_nota = true;
                            }
                            else
                            {
                                atualiza_transportadora();

                                dts3.nota_item.Clear();
                                dts3.nota_item.Merge(sql_.RetornaDataSet("SELECT * FROM nota_item WHERE empresa_id=" + Empresa.ToString()
                                                                + " AND nota=" + numero_nota.ToString()
                                                                + " AND modelo_nota = " + modelo_nota_selecionada.ToString()
                                                                + " AND uso=1 ORDER BY item").Tables[0]);
                            }
                        }
                        else
                        {
                            // New invoices, and every invoice on an order that is not a cash
                            // order, are rebuilt from the order. deleta_nota is raised only when
                            // an invoice had already been issued.
                            dts3.nota.Clear();
                            calc_nota.calculos(Empresa, modelo_nota_selecionada, financeiro.Ge_23_23.ge_23_00.dts4.pedido, financeiro.Ge_23_23.ge_23_00.dts4.pedido_item, EmpresaParametroNota, tipo_uso, "Ge_76_00");
                            if (nota_emitida)
                                deleta_nota = true;
                        }

                        // Cash orders always go through verifica_financeiro_2. Other orders do so
                        // only when GeraFinanceiro is checked. When it is not checked, each loaded
                        // caixa_movimento row is stamped with the new invoice number instead.
                        if (!Convert.ToBoolean(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"]))
                        {
                            if (checkBox_GeraFinanceiro.Checked)
                            {
                                verifica_financeiro_2();
                                pedido_caixa = true;
                            }
                            else
                            {
                                foreach (DataRow row in dts1.caixa_movimento.Rows)
                                {
                                    // Relies on the calculation above having left the invoice as
                                    // the first row of dts3.nota.
                                    row["nota"] = Convert.ToInt32(dts3.nota.Rows[0]["nota"]);
                                }
                                pedido_caixa = false;
                            }
                        }
                        else
                        {
                            verifica_financeiro_2();
                            pedido_caixa = true;
                        }

                        // In normal mode it saves, then reruns the order form's search with its
                        // chamada_nota and PEDIDO flags raised and lowered around that call. When
                        // GeraFinanceiro is checked, it shows the invoice total in the order
                        // form's label7. For example, 1234.5 appears as "1,234.50" or "1.234,50",
                        // depending on culture.
                        if (!espelho)
                        {
                            atualiza_banco_dados();

                            financeiro.Ge_23_23.ge_23_00.chamada_nota = true;
                            financeiro.Ge_23_23.ge_23_00.PEDIDO = true;
                            financeiro.Ge_23_23.ge_23_00.Pesquisa_pedido(false);
                            financeiro.Ge_23_23.ge_23_00.PEDIDO = false;
                            financeiro.Ge_23_23.ge_23_00.chamada_nota = false;
                            if (checkBox_GeraFinanceiro.Checked)
                                financeiro.Ge_23_23.ge_23_00.label7.Text = Convert.ToDouble(dts3.nota.Rows[0]["total"]).ToString("n2");
                            // Printing is attempted only when no error has been flagged since the
                            // reset above.
                            if (!erro_)
                            {
                                pega_configuracoes();

                                #region nota nova
                                // One print pass runs per sheet, and nota_ordem moves on each
                                // time. An exception stops the remaining sheets and is reported;
                                // the job is still sent to the printer below, without the success
                                // message.
                                try
                                {
                                    for (int i = 0; i < qde_folhas; i++)
                                    {
                                        impressao();
                                        nota_ordem++;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    erro_ = true;
                                    MessageBox.Show("Problemas na impressão da nota !!!\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                                #endregion

                                // The print job is finished even after an error in the sheet loop.
                                // The printer name comes from the first row of the item 52 or 53
                                // parameter, which must therefore exist.
                                imp.Fim(AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota", NomeImpressora.Rows[0]["campo_string"].ToString());

                                if (!erro_)
                                    MessageBox.Show("IMPRESSÃO REALIZADA COM SUCESSO !!!", "SUCESSO !!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            // The form closes after saving, whether or not printing ran.
                            this.Close();
                        }
                        else
                        {
                            // In mirror mode nothing is saved or printed, and Ge_76_10 is shown as
                            // a modal dialog instead.
                            Ge_76_10 ss = new Ge_76_10();
                            ss.ShowDialog();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Número do pedido não gerado !!! Favor Verificar !!!", "Atenção !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;

                case 2:  //serviços
                    break;
            }
                        
        }

        /// <summary>
        /// Adds up desconto over order items whose status is true. For example, two active items
        /// with discounts 5 and 2.5, plus an inactive item with 10, give 7.5.
        /// </summary>
        private void desconto_pedido_itens()
        {
            valor_desconto = 0;

            for (int i = 0; i < financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Count; i++)
            {
                // Reading a field from a row in the Deleted state throws, so those rows are
                // skipped before status and desconto are read.
                if (financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i].RowState.ToString() != "Deleted")
                {
                    if (Convert.ToBoolean(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["status"]))
                    {
                        valor_desconto = valor_desconto + Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["desconto"]);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the CFOP, its description and the carrier panel into the first invoice row. Empty
        /// fields fall back to defaults: freight 2, and 0 for number, quantity and weights. Decimal
        /// fields are parsed with the current culture.
        /// </summary>
        private void atualiza_transportadora()
        {
            (dts3.nota[0] as DataRow)["descricao_cfop"] = label_naturezaOperacao.Text;
            (dts3.nota[0] as DataRow)["cfop"] = masked_cfo.Text;
            dts3.nota.Rows[0]["transportadora"] = id_transportadora;

            if (masked_freteporconta.Text == String.Empty)
                dts3.nota.Rows[0]["frete_por_conta"] = 2;
            else
                dts3.nota.Rows[0]["frete_por_conta"] = Convert.ToInt32(masked_freteporconta.Text);

            dts3.nota.Rows[0]["placa_veiculo"] = textBox_placaTransportadora.Text;
            dts3.nota.Rows[0]["uf_veiculo"] = comboBox_ufVeiculo.Text;
            dts3.nota.Rows[0]["especie"] = textBox_especieTransportadora.Text;
            dts3.nota.Rows[0]["marca"] = textBox_marcaTransportadora.Text;

            if (masked_numeroTransportadora.Text == String.Empty)
                dts3.nota.Rows[0]["numero"] = 0;
            else
                dts3.nota.Rows[0]["numero"] = Convert.ToInt32(masked_numeroTransportadora.Text);

            if (textBox_quantidadeTransportadora.Text == String.Empty)
                dts3.nota.Rows[0]["quantidade"] = 0;
            else
                dts3.nota.Rows[0]["quantidade"] = Convert.ToDouble(textBox_quantidadeTransportadora.Text);

            if (textBox_pesobrutoTransportadora.Text == String.Empty)
                dts3.nota.Rows[0]["peso_bruto"] = 0;
            else
                dts3.nota.Rows[0]["peso_bruto"] = Convert.ToDouble(textBox_pesobrutoTransportadora.Text);

            if (textBox_pesoliquidotransportadora.Text == String.Empty)
                dts3.nota.Rows[0]["peso_liquido"] = 0;
            else
                dts3.nota.Rows[0]["peso_liquido"] = Convert.ToDouble(textBox_pesoliquidotransportadora.Text);
        }


        /// <summary>
        /// For an issued, not reversed invoice on a cash order, the duplicate flag stored on the
        /// invoice decides. In every other case the imprimeDulicata checkbox decides.
        /// </summary>
        private void verifica_impressao_duplicata()
        {
            if (nota_emitida && Convert.ToBoolean(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"]))
            {
                if (!Convert.ToBoolean(dts3.nota.Rows[0]["estornada"]))
                    imprimir_duplicata = Convert.ToBoolean(dts3.nota.Rows[0]["duplicata"]);
                else
                {
                    if (checkBox_imprimeDulicata.Checked)
                        imprimir_duplicata = true;
                    else
                        imprimir_duplicata = false;
                }
            }
            else
            {
                if (checkBox_imprimeDulicata.Checked)
                    imprimir_duplicata = true;
                else
                    imprimir_duplicata = false;
            }
        }
    }
}
