/*
 * Handles printing and e-mailing for the service-order form, along with item deletion, the
 * separate-or-join choice and carrier selection. Deleting a grid item first checks whether it is
 * the last item still tied to an existing order. If the item had taken stock, the stock is put
 * back. The row is then deleted, and the order is saved, renumbered and reloaded. Printing chooses
 * a report builder by company id; the generic builder fills a Crystal report with the order, item
 * and company tables and with parameters read from the form's labels. That report is either shown
 * on screen or exported to a PDF, mailed to the client, and then deleted.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using dataset;
using financeiro;
using Meus_Controles;
using Mestre;
using Mestre.classes;
using Mestre.Properties;
using padrao;
using utilitarios = padrao.utilitarios;
using System;
using System.Data;
using System.IO;
using System.Net.Mail;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;

namespace os
{
    public partial class OS_01_00 : Form_pai2
    {
        /// <summary>
        /// Only clicks on the colExcluir column do anything. The colPAtualizar flag on the current
        /// row decides whether the item may be removed at all; when it is false, only a warning is
        /// shown and nothing changes.
        /// </summary>
        private void grid31_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Verifca se a celula que acionou o evento é a excluir então exclui a linha
            if (grid31.Columns[e.ColumnIndex].Name == "colExcluir")
            {
                // Verifica se o item atual pode ser removido
                if (Convert.ToBoolean(grid31.CurrentRow.Cells["colPAtualizar"].Value) == true)
                {
                    if (MessageBox.Show("Deseja realmente excluir o Produto/Serviço selecionado ?", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        int n_os = Convert.ToInt32(((DataRowView)pedido_itemBindingSource.Current)["n_os"]);
                        // Commits pending edits on the current item row before its values are read
                        // by the checks below and before it is deleted.
                        pedido_itemBindingSource.EndEdit();
                        try
                        {
                            // With products and services separated, each group is checked against
                            // its own order number: pedido_nfe for products and pedido_nfs for
                            // services. The last item of a group linked to an order cannot be
                            // removed, even if the other group still has rows. For example, with
                            // two products and one service, and pedido_nfs 15 set, deleting the
                            // service throws because row_servico.Length is 1, while pedido_nfe
                            // alone decides whether either product can go.
                            if (ckSeparar.Checked == true)
                            {
                                // Verifica se o item pode ser removido ou está associado a um pedido
                                DataRow[] row_produtos = dts4.pedido_item.Select("tipo_produto <> 3");
                                // DataTable.Select with only a filter returns current rows and
                                // skips rows already marked deleted. A length of 1 therefore means
                                // the row being deleted is the only live one of its group.
                                DataRow[] row_servico = dts4.pedido_item.Select("tipo_produto = 3");

                                if (((DataRowView)pedido_itemBindingSource.Current)["tipo_produto"].ToString() != "3")
                                {
                                    // The count check applies only when an order number greater
                                    // than zero is set; with zero the item can be deleted even if
                                    // it is the last one.
                                    if (pedido_nfe > 0)
                                    {
                                        if (row_produtos.Length == 1)
                                            throw new Exception("Não é possível excluir este produto pois já existe um pedido (" + pedido_nfe.ToString() + ") relacionado a ele e apesar de estar estornado, ele é único. Caso queira trocar o produto, insira o outro produto desejado e tente remover este produto novamente.");
                                    }
                                }

                                if (((DataRowView)pedido_itemBindingSource.Current)["tipo_produto"].ToString() == "3")
                                {
                                    if (pedido_nfs > 0)
                                    {
                                        if (row_servico.Length == 1)
                                            throw new Exception("Não é possível excluir este serviço pois já existe um pedido (" + pedido_nfs.ToString() + ") relacionado a ele e apesar de estar estornado, ele é único. Caso queira trocar o serviço, insira o outro serviço desejado e tente remover este serviço novamente.");
                                    }
                                }
                            }
                            else
                            {
                                // In joined mode a single order number, pedido_nfe, covers
                                // products and services alike, so the check counts every item row
                                // rather than one group.
                                if (pedido_nfe > 0)
                                {
                                    if (dts4.pedido_item.Rows.Count == 1)
                                        throw new Exception("Não é possível excluir este produto/serviço pois já existe um pedido (" + pedido_nfe.ToString() + ") relacionado a ele e apesar de estar estornado, ele é único. Caso queira trocar o produto/serviço, insira o outro produto/serviço desejado e tente remover este produto/serviço novamente.");
                                }
                            }

                            // Atualiza o estoque pois como temos um documento no estado estornado do pedido, mas sem lmostrar esta informação
                            // para fazer a exclusão desta linha corretamente temos que reincluir a quantidade no estoque
                            // Verifica se este item atualizou o estoque então, atualiza caso contrario pula este passo e não atualiza
                            if (Convert.ToBoolean(((DataRowView)pedido_itemBindingSource.Current)["atualizou_estoque"].ToString()) == true)
                                UpdateQuantidade(Convert.ToDecimal(((DataRowView)pedido_itemBindingSource.Current)["quantidade"]), Empresa, grid31.Rows[grid31.CurrentRow.Index].Cells["colCodigo"].Value.ToString(), "+");

                            ((DataRowView)pedido_itemBindingSource.Current).Delete();

                            // Atualiza a informação no pedido
                            ((DataRowView)pedidoBindingSource.Current)["itens"] = pedido_itemBindingSource.Count;
                            // The item count is written to the order row before the save, so the
                            // stored order reflects the removal. RenumerarItens and
                            // RecarregaTodoPedido then run on the saved state, in that order.
                            atualiza_pedido_banco_dados();
                            RenumerarItens();
                            RecarregaTodoPedido();
                        }
                        catch (Exception ex)
                        {
                            // The guard exceptions above are thrown before the stock update and
                            // the Delete. A refused delete therefore leaves both the row and the
                            // stock untouched, and the reason is shown here.
                            MessageBox.Show("Não foi possível atualizar os dados!" + "\n\n" + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                    }
                }
                else
                    MessageBox.Show("Este produto não pode ser removido pois já existe um pedido relacionado a ele. Para remover, estorne o pedido e tente novamente!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // Runs after every click on the delete column, whether the delete happened, was
                // refused or was cancelled at the prompt.
                ColorirGrid();
            }
        }

        private void tbrEstornar_Click(object sender, EventArgs e)
        {
        }

        private void tabPedido_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only selecting the tab at index 2 recolors the grid and calls Tamanho on it, so the
            // grid is refreshed each time that tab is shown.
            if (((TabControl)sender).SelectedIndex == 2)
            {
                ColorirGrid();
                this.grid31.Tamanho();
            }
        }

        /// <summary>
        /// In WinForms a CheckBox toggles before raising Click, so Checked already holds the new
        /// choice, and each prompt describes that new state. Answering Yes saves through
        /// btn_salvar_mensagens_Click. Answering No leaves the box toggled without saving.
        /// </summary>
        private void ckSeparar_Click(object sender, EventArgs e)
        {
            if (ckSeparar.Checked == true)
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja realmente alterar a separação entre produtos e serviço?\n\nQuando houver uma ordem com produto e serviço serão gerados dois pedidos, um para os produtos e o outro para o serviço.", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // The save handler is called directly, so a throwaway sender and empty event
                    // args are passed.
                    btn_salvar_mensagens_Click(new object(), new EventArgs());                    
                }
            }
            else
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja realmente alterar para ajuntar produtos e serviços?\n\nQuando houver uma ordem com produto e serviço será gerado somente um pedido com produtos e o serviço.", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    btn_salvar_mensagens_Click(new object(), new EventArgs());                   
                }
            }
        }

        private void tabPageOrdem_Click(object sender, EventArgs e)
        {
        }

        private void btnCancelaTransp_Click(object sender, System.EventArgs e)
        {
            // The cleared state is both an empty name and a Tag of 0; whatever reads the carrier
            // id gets 0 after this.
            this.lblTransportadora.Text = "";
            this.lblTransportadora.Tag = 0;
        }

        private void btnLocTransp_Click(object sender, System.EventArgs e)
        {
            // A new lookup dialog is built on each click, given the form name and filter type 5,
            // shown modally, and read back through drRetorno once it closes.
            this.ge_63_00 = new Ge_63_00(this.Name);
            this.ge_63_00.TipoFiltro = 5;
            this.ge_63_00.ShowDialog();
            try
            {
                // drRetorno is null when nothing was chosen, and then the current carrier stays.
                // Any exception while reading record_id or nome is ignored, so a bad row leaves at
                // most a partial change.
                if (this.ge_63_00.drRetorno != null)
                {
                    this.lblTransportadora.Tag = Convert.ToInt32(this.ge_63_00.drRetorno["record_id"]);
                    this.lblTransportadora.Text = this.ge_63_00.drRetorno["nome"].ToString();
                }
            }
            catch { }

            // The dialog is closed and disposed after each use; the field is replaced on the next
            // click.
            this.ge_63_00.Close();
            this.ge_63_00.Dispose();
        }

        /// <summary>
        /// Exports the given report to caminho as a PDF by reusing the report's own ExportOptions
        /// and pointing them at a disk file. A null or empty path does nothing. The report is
        /// disposed after the export, so callers must not use it afterwards. Errors are shown in a
        /// message box and not rethrown, so the caller is not told whether the file was written.
        /// </summary>
        public void CriaPDF(string caminho, OS_01_20 os_01_20)
        {
            if (!String.IsNullOrEmpty(caminho))
            {
                try
                {
                    ExportOptions CrExportOptions;
                    DiskFileDestinationOptions CrDiskFileDestinationOptions = new DiskFileDestinationOptions();
                    PdfRtfWordFormatOptions CrFormatTypeOptions = new PdfRtfWordFormatOptions();
                    CrDiskFileDestinationOptions.DiskFileName = caminho;
                    CrExportOptions = os_01_20.ExportOptions;

                    // All four settings must be in place before Export: disk-file destination, PDF
                    // format, the destination object holding the file name, and the format
                    // options.
                    CrExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                    CrExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                    CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                    CrExportOptions.FormatOptions = CrFormatTypeOptions;
                    os_01_20.Export();

                    os_01_20.Dispose();
                    os_01_20.Dispose();
                    GC.Collect();
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message, "Erro de entrada e saída!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Sends one message with the file at arquivo attached, through the SMTP host smtp, logging
        /// in with the sender and senha. It returns true once Send completes. Any failure, from a
        /// bad address to a refused login, shows the message and returns false, so callers test the
        /// result instead of catching.
        /// </summary>
        public bool EnviarEmail(string emailDe, string emailPara, string assunto, string strMensagem, string arquivo, string smtp, bool ssl, string porta, string senha)
        {
            try
            {
                if (!emailDe.Contains("@gmail"))
                {
                    if (!emailDe.Contains("@"))
                        emailDe = smtp.ToLower().Contains("gmail") ? emailDe.ToLower() + "@" + smtp.Replace("smtp.","") : emailDe;
                }                

                // Both addresses are lowercased for the message headers, while the credentials
                // below use the sender only trimmed, not lowercased.
                MailAddress emDe = new MailAddress(emailDe.ToLower());
                MailAddress emPara = new MailAddress(emailPara.ToLower());

                MailMessage email = new MailMessage(emDe, emPara);
                // The attachment is read from disk, so a missing file at arquivo ends in the catch
                // and the method returns false.
                email.Attachments.Add(new Attachment(arquivo));
                email.Subject = assunto;
                email.Body = strMensagem.Trim();
                // The host is trimmed; SSL and the port are set on this client before sending.
                SmtpClient servidor = new SmtpClient(smtp.Trim());

                servidor.EnableSsl = ssl;
                // An empty port keeps the default. A non-numeric port throws and is reported by the catch
                // below.
                servidor.Port = porta.Trim() != string.Empty ? Convert.ToInt32(porta.Trim()) : servidor.Port;
                // The login name is the sender address after the fix-up above, so an address
                // completed with the gmail domain is also the login.
                servidor.Credentials = new System.Net.NetworkCredential(emailDe.Trim(), senha.Trim());
                servidor.Send(email);
                // Disposing the message releases the attachment's file, which lets the caller
                // delete the file right after this returns.
                email.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Two company ids have dedicated report builders. Every other company uses the generic
        /// report with tipo 1, which is shown on screen, and only when campos_visiveis has entries.
        /// An empty list means the layout was never saved, so a notice is shown instead.
        /// </summary>
        private void tbrImprimir_ButtonClick(object sender, EventArgs e)
        {
            if (Empresa == 70246)                
                CriaRelatorioAlrinor(1);
            else if (Empresa == 83)
                CriarRelatorioVelsavo();
            else
            {
                if (campos_visiveis.Count > 0)
                {
                    CriaRelatorio(1);
                }
                else
                {
                    MessageBox.Show("Ordem de serviço não foi configurada! Entre em configurações e salve.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }                
        }

        /// <summary>
        /// Builds the generic service-order report. With tipo 1 it shows the report on screen; with
        /// any other value it offers to e-mail the report as a PDF. The tables are bound first,
        /// then every parameter is filled from form controls and fields. campos_visiveis is read at
        /// odd indexes 1 through 17, so it must hold at least 18 entries; each odd entry is a true
        /// or false flag for one of nine equipment fields.
        /// </summary>
        private void CriaRelatorio(int tipo)
        {
            OS_01_20 rpt = new OS_01_20();

            #region Parametros de carregamento simultanio
            // Parametros para carregar os dados simultaneamente
            var tasksOptions = new ParallelOptions();
            tasksOptions.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();

            // Parallel.Invoke returns only after both loaders finish, which may be on other
            // threads, so the company and logo data are complete before they are bound below.
            Parallel.Invoke(
                () =>
                {
                    CarregarDadosEmpresa();
                },
            () =>
            {
                CarregaLogoTipo();
            }
            );
            #endregion

            // Commits pending edits on the order so that the ordem_servico table has them when it
            // becomes a report source.
            ordem_servicoBindingSource.EndEdit();

            // Each table name must match one defined in the report; SetDataSource hands the report
            // these in-memory tables instead of a database connection.
            rpt.Database.Tables["empresa_parametro"].SetDataSource(dtLogotipo);
            rpt.Database.Tables["ordem_servico"].SetDataSource(dts3.ordem_servico);
            rpt.Database.Tables["pedido_item"].SetDataSource(dts4.pedido_item);

            // Reads the first ordem_servico row, so an empty table throws here before anything is
            // shown.
            rpt.DataDefinition.ParameterFields["numero_os"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts3.ordem_servico.Rows[0]["n_os"].ToString()));
            rpt.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Settings.Default.SettingUsuario));
            // Uses the text after the first '-' in the combo. For example, "7-Vendas" gives
            // "Vendas", "a-b-c" gives only "b", text without '-' is used whole, and an empty combo
            // gives an empty string.
            string vendedor = "";
            if (!String.IsNullOrEmpty(combo_vendedor.Text))
                vendedor = combo_vendedor.Text.Split('-').Length > 1 ? combo_vendedor.Text.Split('-')[1] : combo_vendedor.Text;
            rpt.DataDefinition.ParameterFields["vendedor"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(vendedor));
            rpt.DataDefinition.ParameterFields["mensagem_os"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtMsgOSPrincipal.Text.Trim()));
            rpt.DataDefinition.ParameterFields["endereco_internet"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txt_endereco_internet.Text));
            // The footer message is sent only when its visibility flag is set; otherwise the
            // parameter is an empty string.
            rpt.DataDefinition.ParameterFields["mensagemrodape"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(mensagemRodapeVisivel ? mensagemRodape : ""));
            rpt.DataDefinition.ParameterFields["assinatura1"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(assinatura1));
            rpt.DataDefinition.ParameterFields["assinatura2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(assinatura2));
            rpt.DataDefinition.ParameterFields["assinatura_nome1"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtAssinaturaNome1.Text));
            rpt.DataDefinition.ParameterFields["assinatura_nome2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtAssinaturaNome2.Text));
            rpt.DataDefinition.ParameterFields["data"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataMostrar));
            rpt.DataDefinition.ParameterFields["status"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblSituacaoOS.Text));

            //Endereco do Emitente
            rpt.DataDefinition.ParameterFields["empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts2.diversos_enderecos.Rows[0]["nome"].ToString()));
            // Every emitter parameter reads the first diversos_enderecos row, which must exist.
            // The CPF/CNPJ and the CEP pass through masking helpers, while street and number, and
            // city and state, are joined with separators.
            rpt.DataDefinition.ParameterFields["cnpj_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(padrao.utilitarios.RetornaMascaraCPFCNPJ(dts2.diversos_enderecos.Rows[0]["cgc_cic"].ToString())));
            rpt.DataDefinition.ParameterFields["rua_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts2.diversos_enderecos.Rows[0]["endereco"].ToString().Trim() + ", " + dts2.diversos_enderecos.Rows[0]["numero_imovel"].ToString().Trim()));
            rpt.DataDefinition.ParameterFields["bairro_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts2.diversos_enderecos.Rows[0]["bairro"].ToString()));
            rpt.DataDefinition.ParameterFields["cidade_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts2.diversos_enderecos.Rows[0]["cidade"].ToString().Trim() + " - " + dts2.diversos_enderecos.Rows[0]["estado"].ToString()));
            rpt.DataDefinition.ParameterFields["cep_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(padrao.utilitarios.RetornaMascaraCep(dts2.diversos_enderecos.Rows[0]["cep"].ToString())));
            rpt.DataDefinition.ParameterFields["fone_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts2.diversos_enderecos.Rows[0]["fone"].ToString()));
            rpt.DataDefinition.ParameterFields["email_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts2.diversos_enderecos.Rows[0]["email"].ToString()));

            //Endereco do Cliente
            rpt.DataDefinition.ParameterFields["razao_social"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_nome_cliente.Text));
            rpt.DataDefinition.ParameterFields["cnpj_cpf_cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_cpf_cnpj.Text));
            rpt.DataDefinition.ParameterFields["rg_cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblEmail.Text));
            // The complement is appended after " Comp.: " only when the label has text, so an
            // empty complement adds no stray label.
            rpt.DataDefinition.ParameterFields["rua_cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(string.IsNullOrEmpty(label_complemento.Text) ? label_endereco.Text : label_endereco.Text + " Comp.: " + label_complemento.Text));
            rpt.DataDefinition.ParameterFields["bairro_cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_bairro.Text));
            rpt.DataDefinition.ParameterFields["cep_cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_cep.Text));
            rpt.DataDefinition.ParameterFields["cidade_cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_cidade.Text + " - " + label_uf.Text));
            rpt.DataDefinition.ParameterFields["fone_cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_fone.Text));
            rpt.DataDefinition.ParameterFields["transportadora"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblTransportadora.Text.Trim()));

            rpt.DataDefinition.ParameterFields["plano"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cbPlano.Text));
            rpt.DataDefinition.ParameterFields["frete"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cbFrete.Text));

            //NFe Pedido e RPS Pedido
            rpt.DataDefinition.ParameterFields["pedidos"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblNFe.Text + " " + lblRPS.Text));

            //Campo Variaveis dos Equipamentos
            rpt.DataDefinition.ParameterFields["campo1"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[1].ToLower() == "true" ? lbl1.Text.Trim() + ":" : ""));
            // Each field parameter gets its label text plus ':' when the flag before it reads
            // "true", in any letter case, and an empty string otherwise. For example, campo2 uses
            // campos_visiveis[3], and campo9 uses index 17.
            rpt.DataDefinition.ParameterFields["campo2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[3].ToLower() == "true" ? lbl2.Text.Trim() + ":" : ""));
            rpt.DataDefinition.ParameterFields["campo3"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[5].ToLower() == "true" ? lbl3.Text.Trim() + ":" : ""));
            rpt.DataDefinition.ParameterFields["campo4"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[7].ToLower() == "true" ? lbl4.Text.Trim() + ":" : ""));
            rpt.DataDefinition.ParameterFields["campo5"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[9].ToLower() == "true" ? lbl5.Text.Trim() + ":" : ""));
            rpt.DataDefinition.ParameterFields["campo6"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[11].ToLower() == "true" ? lbl6.Text.Trim() + ":" : ""));
            rpt.DataDefinition.ParameterFields["campo7"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[13].ToLower() == "true" ? lbl7.Text.Trim() + ":" : ""));
            rpt.DataDefinition.ParameterFields["campo8"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[15].ToLower() == "true" ? lbl8.Text.Trim() + ":" : ""));
            rpt.DataDefinition.ParameterFields["campo9"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[17].ToLower() == "true" ? lbl9.Text.Trim() + ":" : ""));

            StringBuilder rodape = new StringBuilder();

            rodape.AppendLine("a) Impostos: Já Incluídos nos preços.");
            rodape.AppendLine("b) Prazo de Entrega: Em 06(seis) dias úteis, após autorização por escrito, dentro do prazo de validade da Proposta e chegada das peças da fábrica.");
            rodape.AppendLine("- Este prazo será cumprido desde que o equipamento esteja em perfeito destado de conservação e funcionamento. Eventuais defetios apresentados durante a revisão invalidam o prazo de entrega e serão orçados a parte.");
            rodape.AppendLine("* Para peças que não temos em estoque, o prazo médio para chegada das peças da fábrica é de 45(quarenta e cinco) dias, após o recebimento da autorização por escrito. Em caso de garantia é necessário a confirmação da leitura deste orçamento.");
            rodape.AppendLine("");
            rodape.AppendLine("c) Garantia: 180 idas para a(s) peça(s) utilizada(s) quando houver troca de alguma peça, e 90 dias para mão-de-obra executada.");
            rodape.AppendLine("");
            rodape.AppendLine("d) Pagamento: 30 DIAS BOLETO BANCÁRIO");
            rodape.AppendLine("");
            rodape.AppendLine("e) Validade da Proposta: 06(seis) dias.");
            rodape.AppendLine("");
            rodape.AppendLine("f) Frete não incluso no valor do orçamento.");
            rodape.AppendLine("g) Retirada do Equipamento:");
            rodape.AppendLine("h) Caso queira salvar arquivos de obras, favor solicitar quando da autorização desta Proposta.");
            rodape.AppendLine("i)  Caso seja necessária a formatação de equipamentos GPS/GNSS durante o reparo, a lista de códigos será perdida.");
            rodape.AppendLine("");
            rodape.AppendLine("Obs. Retirada do equipamento: Caso deseje outra forma de retirada por gentileza informar no ato da aprovação para vedrificarmos a possibilidade e confirmarmos em seguida.");
            rodape.AppendLine("Obs. Caso necessite de Certificado RBC, favor informar.");
       
            
            

            // Any tipo other than 1 takes the e-mail branch, and nothing happens if the user
            // answers No.
            if (tipo == 1)
                relatorios_crystal.AbreTela(rpt);
            else
                if (DialogResult.Yes == MessageBox.Show("Deseja enviar um E-mail do PDF para o cliente " + label_nome_cliente.Text + "?", "Enviar E-Mail", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // The wait cursor is reset both at the end of the try and in the catch, so it
                    // returns to the arrow on success and on failure.
                    this.Cursor = Cursors.WaitCursor;
                    comandos_sql comandos = new comandos_sql();
                    // The sender settings come from one empresa_parametro row for this company,
                    // stored as a single string split on '|'.
                    DataTable dt_email = comandos.RetornaDataSet("SELECT campo_string FROM empresa_parametro where item = 58 and empresa_id = " + Empresa.ToString()).Tables[0];

                    try
                    {
                        if (dt_email.Rows.Count == 0)
                            throw new Exception("Parametro de E-Mail não encontrado!");

                        // Faz a busca das informacoes de email no banco de dados. Retorna e divide em um array
                        string[] email = dt_email.Rows[0]["campo_string"].ToString().Split('|');

                        // Mostra a mensagem de erro caso nenhum parametro de email for encontrado
                        if (email.Length < 5)
                            throw new Exception("E-Mail não está configurado corretamente!");

                        // Loads the client's contacts of tipo 3. Merging into the new, empty table
                        // with MissingSchemaAction.Add copies the result's columns along with its
                        // rows.
                        DataTable dt_emailCliente = new DataTable();
                        dt_emailCliente.Rows.Clear();
                        dt_emailCliente.Merge(comandos.RetornaDataSet("SELECT descricao FROM diversos_contatos WHERE empresa_id = " + cliente_id.ToString() + " and tipo = 3").Tables[0], true, MissingSchemaAction.Add);
                        string emailPara = "";

                        if (dt_emailCliente.Rows.Count == 0)
                            throw new Exception("Não é possível enviar e-mail pois este cliente não possui um endereço de E-mail cadastrado!");
                        else if (dt_emailCliente.Rows.Count > 1)
                        {
                            // With several addresses the user picks one in a dialog listing them
                            // in lowercase, with the first preselected. If the dialog returns
                            // nothing, the first address as stored is used.
                            Ge_23_04 dialogEmail = new Ge_23_04();

                            for (int i = 0; i < dt_emailCliente.Rows.Count; i++)
                            {
                                dialogEmail.cbEmail.Items.Add(dt_emailCliente.Rows[i]["descricao"].ToString().ToLower());
                            }

                            dialogEmail.cbEmail.SelectedIndex = 0;
                            dialogEmail.ShowDialog();

                            if (!string.IsNullOrEmpty(dialogEmail.email_retorno))
                                emailPara = dialogEmail.email_retorno;
                            else emailPara = dt_emailCliente.Rows[0]["descricao"].ToString();
                        }
                        else
                        {
                            // A single contact whose descricao is empty is refused the same way as
                            // having no contact at all.
                            if (string.IsNullOrEmpty(dt_emailCliente.Rows[0]["descricao"].ToString()))
                                throw new Exception("Não é possível enviar e-mail pois este cliente não possui um endereço de E-mail cadastrado!");
                            else emailPara = dt_emailCliente.Rows[0]["descricao"].ToString();
                        }

                        // Faz a exportação do PDF e o envio do email
                        string caminho = Application.StartupPath + "\\" + "Ordem " + txt_numeroOS.Text + " - Cliente " + utilitarios.RemoverCaracteresEspeciais(label_nome_cliente.Text) + ".pdf";
                        var message = "Prezado Cliente " + label_nome_cliente.Text + "\n\n" + "Segue em anexo a ordem de serviço Nº " + txt_numeroOS.Text + " da empresa " + Ge_00_00.mestre.nome_empresa + ".\n\nSem mais,\n\nSetor de Vendas";

                        // The PDF goes into the application folder, named from the order number
                        // and the client name with special characters removed. CriaPDF disposes
                        // rpt, so the report is not shown after this, and an export error is only
                        // displayed.
                        CriaPDF(caminho, rpt);

                        // Maps the split settings: [0] is the SMTP host, [1] the port, [2] the SSL
                        // flag parsed by Convert.ToBoolean, [3] the sender and [4] the password.
                        // The earlier length check guarantees all five exist, and a non-boolean
                        // [2] throws into the catch below.
                        bool retorno = EnviarEmail(email[3], emailPara, "Ordem de serviço " + txt_numeroOS.Text + " - " + Ge_00_00.mestre.nome_empresa, message, caminho, email[0], Convert.ToBoolean(email[2]), email[1], email[4]);
                        // Runs whether or not sending succeeded, because EnviarEmail returns false
                        // instead of throwing. File.Delete does not throw when the file is
                        // missing, as after a failed export.
                        File.Delete(caminho);

                        // Failures were already shown inside EnviarEmail, so only success is
                        // reported here.
                        if (retorno == true)
                            MessageBox.Show("E-mail enviado com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Cursor = Cursors.Arrow;
                    }
                    catch (Exception ex)
                    {
                        // The cursor is reset before the error is shown; this covers the
                        // parameter, contact and SSL-flag errors thrown above.
                        this.Cursor = Cursors.Arrow;
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
        }
    }
}
