/*
 * Builds Crystal Reports documents for a service order from this form's datasets and on-screen
 * fields, and handles the password panel that unlocks the unit price column. Each report method
 * follows the same steps: it loads company data and the logo in parallel, commits pending edits
 * where needed, and binds tables such as ordem_servico and pedido_item to the report. It then
 * fills named parameters from labels, text boxes and check boxes, and either opens the report on
 * screen or exports it to PDF and e-mails it. The password handlers share the autorizado flag,
 * which decides whether colUnitario is editable.
 */
using System;
using System.IO;
using System.Data;
using padrao;
using utilitarios = padrao.utilitarios;
using Mestre;
using nota;
using System.Text;
using System.Windows;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Threading.Tasks;
using Meus_Controles;
using financeiro;
using Mestre.classes;

namespace os
{
    public partial class OS_01_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// tipo 1 opens the report on screen. Any other value exports a PDF and offers to e-mail it
        /// to the client. The shared parameter setup runs first in both cases.
        /// </summary>
        private void CriaRelatorioAlrinor(int tipo)
        {
            Os_01_40 rel = new Os_01_40();

            ParallelOptions ops = new ParallelOptions();
            ops.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            // Parallel.Invoke returns only after both loaders finish, so dtLogotipo and the
            // company data are ready before they are bound below.
            Parallel.Invoke(CarregarDadosEmpresa, CarregaLogoTipo);

            // Commits any pending edit in the bound controls into dts3.ordem_servico, so the
            // report shows what is on screen and not the last committed values.
            ordem_servicoBindingSource.EndEdit();

            // temp is a copy of the item rows taken before the calculation loop. Anything that
            // loop writes into dts4.pedido_item rows does not reach the table bound to the report.
            DataTable temp = new DataTable();
            temp.Merge(dts4.pedido_item, true, MissingSchemaAction.Add);

            // Each item row is passed through calculos_empresa_corpo2 in turn. The object then
            // holds the totals that are read once the loop ends, such as total_ipi_cabeca for the
            // tax and final total parameters.
            calc_nota = new Calculos_Nota();
            calc_nota.chamando = Name;

            for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
            {
                calc_nota.dr = dts4.pedido_item.Rows[i];
                calc_nota.calculos_empresa_corpo2(Empresa, 9);
            }

            rel.Database.Tables["empresa_parametro"].SetDataSource(dtLogotipo);
            rel.Database.Tables["ordem_servico"].SetDataSource(dts3.ordem_servico);
            rel.Database.Tables["pedido_item"].SetDataSource(temp);

            #region parametros

            // Keeps only the text after the first '-' when there is one. For example, "12-Maria"
            // gives "Maria" and "12-Ana-Paula" gives "Ana". Text without a dash is used whole.
            rel.DataDefinition.ParameterFields["vendedor"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(combo_vendedor.Text.Split('-').Length > 1 ? combo_vendedor.Text.Split('-')[1] : combo_vendedor.Text));

            // The two checkbox marks are fixed strings, so the report prints whichever pair
            // matches the warranty check box.
            rel.DataDefinition.ParameterFields["garantia"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(checkBox_garantia.Checked ? "Sim(X) Não( )" : "Sim( ) Não(X)"));
            rel.DataDefinition.ParameterFields["situacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblSituacaoOS.Text));
            rel.DataDefinition.ParameterFields["razao_social"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_nome_cliente.Text));
            rel.DataDefinition.ParameterFields["fone_cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_fone.Text));
            rel.DataDefinition.ParameterFields["email_cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblEmail.Text));
            // Only the odd entries of campos_visiveis (1, 3, …, 17) are tested. A field reaches
            // the report only when its entry is exactly the string "True". Otherwise the parameter
            // is empty, so hidden fields print blank.
            rel.DataDefinition.ParameterFields["campo1"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[1] == "True" ? txt_modelo.Text.Trim() : ""));
            rel.DataDefinition.ParameterFields["campo2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[3] == "True" ? txt_chassi.Text.Trim() : ""));
            rel.DataDefinition.ParameterFields["campo3"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[5] == "True" ? txt_placa.Text.Trim() : ""));
            rel.DataDefinition.ParameterFields["campo4"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[7] == "True" ? txt_cor.Text.Trim() : ""));
            rel.DataDefinition.ParameterFields["campo5"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[9] == "True" ? txt_nfVenda.Text.Trim() : ""));
            rel.DataDefinition.ParameterFields["campo6"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[11] == "True" ? txt_ano.Text.Trim() : ""));
            rel.DataDefinition.ParameterFields["campo7"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[13] == "True" ? txt_data_venda.Text.Trim() : ""));
            rel.DataDefinition.ParameterFields["campo8"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[15] == "True" ? txt_km.Text.Trim() : ""));
            rel.DataDefinition.ParameterFields["campo9"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[17] == "True" ? txt_aparencia.Text.Trim() : ""));

            StringBuilder observacao = new StringBuilder();
            // Delivery days come from utilitarios.dateDiff over the date parts of the entry and
            // forecast pickers. For example, entry on the 1st and forecast on the 11th gives 10.
            int qdiasentrega = utilitarios.dateDiff('d', dtEntrada.Value.Date, dtPrevisao.Value.Date);
            gera_valor_extenso gve = new gera_valor_extenso();

            bool sem_estoque = false;

            // Stops at the first item whose stock is zero or below, whose tipo_produto is not "3"
            // and which has not already updated stock. One such item is enough to set the
            // sem_estoque parameter. The estoque and atualizou_estoque columns must hold
            // convertible values.
            for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
            {
                if (Convert.ToDouble(dts4.pedido_item.Rows[i]["estoque"]) <= 0 && dts4.pedido_item.Rows[i]["tipo_produto"].ToString() != "3" && !Convert.ToBoolean(dts4.pedido_item.Rows[i]["atualizou_estoque"]))
                {
                    sem_estoque = true;
                    break;
                }
            }

            // A day count of zero or less keeps the word "Zero". Only positive counts are spelled
            // out.
            string dias_extenso = "Zero";

            // Extenso_Valor spells the number as money, so the currency words are removed and the
            // result is trimmed when appended. For 10 days the line reads "Em 10 (…) dias úteis"
            // with the spelled number in the parentheses.
            if (qdiasentrega > 0)
                dias_extenso = gve.Extenso_Valor(Convert.ToDecimal(qdiasentrega)).Replace("Real", "").Replace("Reais", "");

            observacao.AppendLine("a) Impostos: Já incluídos nos preços.");

            observacao.AppendLine("b) Prazo de Entrega: Em " + qdiasentrega.ToString() + " (" + dias_extenso.Trim() + ") dias úteis, após autorização por escrito, dentro do prazo de validade da proposta e chegada das peças da fábrica.");
            observacao.AppendLine("- Este prazo será cumprido desde que o equipamento esteja em perfeito estado de conservação e funcionamento. Eventuais defeitos apresentados durante a revisão invalidam o prazo de entrega e serão orçados a parte.");
            observacao.AppendLine("* Para peças que não temos em estoque, o prazo médio para chegada das peças da fábrica é de 45(quarenta e cinco) dias, após o recebimento da autorização por escrito. Em caso de garantia é necessário a confirmação da leitura deste orçamento.");
            observacao.AppendLine("");
            observacao.AppendLine("c) Garantia: 180 dias para a(s) peça(s) utilizada(s) quando houver troca de alguma peça, e 90 dias para mão-de-obra executada.");
            observacao.AppendLine("");

            // With ckOutroPlano checked, item d comes from the position of cbOutraTransp. An index
            // outside 0–3, including -1 for no selection, adds no item d line. Unchecked, item d
            // shows the payment plan text.
            if (ckOutroPlano.Checked)
            {
                switch (cbOutraTransp.SelectedIndex)
                {
                    case 0:
                        observacao.AppendLine("d) Garantia:  Nenhum garantia");
                        break;
                    case 1:
                        observacao.AppendLine("d) Locação:  Conta Locação");
                        break;
                    case 2:
                        observacao.AppendLine("d) Venda:  Conta Vendas");
                        break;
                    case 3:
                        observacao.AppendLine("d) Sem Conserto:  Devolução sem Conserto");
                        break;
                }
            }
            else
                observacao.AppendLine("d) Pagamento: " + cbPlano.Text + " DIAS BOLETO BANCÁRIO");

            observacao.AppendLine("");
            observacao.AppendLine("e) Validade da Proposta: 06(seis) dias.");
            observacao.AppendLine("");
            observacao.AppendLine("f) Frete não incluso no valor do orçamento.");

            // The branches are tested in order. Without ckColaborador, a carrier whose Tag differs
            // from Empresa prints its name. A carrier equal to Empresa prints the fixed pickup
            // line whatever the check box says. Only ckColaborador checked with a different
            // carrier reaches the last branch.
            if (!ckColaborador.Checked && Convert.ToInt32(lblTransportadora.Tag) != Empresa)
                observacao.AppendLine("g) Retirada do Equipamento: " + lblTransportadora.Text);

            else if (Convert.ToInt32(lblTransportadora.Tag) == Empresa)
                observacao.AppendLine("g) Retirada da Alrinor: ALRINOR VALLEREN DO BRASIL – SÃO CARLOS");

            else if (ckColaborador.Checked)
            {
                observacao.AppendLine("g) Envio por nosso colaboradores: NOSSO PORTADOR");
            }

            observacao.AppendLine("h) Caso queira salvar arquivos de obras, favor solicitar quando da autorização desta proposta.");
            observacao.AppendLine("i)  Caso seja necessária a formatação de equipamentos GPS/GNSS durante o reparo, a lista de códigos será perdida.");
            observacao.AppendLine("");
            observacao.AppendLine("Obs. Retirada do equipamento: Caso deseje outra forma de retirada por gentileza infomar no ato da aprovação para verificarmos a possibilidade e confirmarmos em seguida.");
            observacao.AppendLine("Obs. Caso necessite de Certificado RBC, favor informar.");

            #endregion parametros

            // The whole StringBuilder, line breaks included, is passed as one parameter value.
            rel.DataDefinition.ParameterFields["descricao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(observacao.ToString()));
            rel.DataDefinition.ParameterFields["os"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txt_numeroOS.Text));
            rel.DataDefinition.ParameterFields["assinatura"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtAssinaturaNome1.Text));
            // Built from model, chassis and plate text regardless of campos_visiveis, unlike
            // campo1–campo3 above.
            rel.DataDefinition.ParameterFields["estacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros("ESTAÇÃO TOTAL - " + txt_modelo.Text.Trim() + " " + txt_chassi.Text.Trim() + " - " + txt_placa.Text.Trim()));

            // lblTotalGeral must hold text that Convert.ToDecimal can parse. The tax total
            // accumulated by the loop above is added to it, and the sum is formatted with "n2" for
            // total_final.
            decimal total = Convert.ToDecimal(lblTotalGeral.Text) + Convert.ToDecimal(calc_nota.total_ipi_cabeca);

            #region tecnico,data,observacao

            rel.DataDefinition.ParameterFields["tecnico"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cbTecnico.Text));
            rel.DataDefinition.ParameterFields["data_conclusao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtConclusão.Text));
            rel.DataDefinition.ParameterFields["observacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtCampo10.Text.Trim()));

            #endregion tecnico,data,observacao

            rel.DataDefinition.ParameterFields["total_produtos"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblTotProdutos.Text.Trim()));
            rel.DataDefinition.ParameterFields["total_servicos"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblTotServicos.Text.Trim()));
            rel.DataDefinition.ParameterFields["total_impostos"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(calc_nota.total_ipi_cabeca));
            rel.DataDefinition.ParameterFields["total_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(total.ToString("n2")));
            // Passed as a boolean, not as text like the other parameters.
            rel.DataDefinition.ParameterFields["sem_estoque"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(sem_estoque));

            if (tipo == 1)
            {
                relatorios_crystal.AbreTela(rel);
            }
            else
            {
                // Cancelling the question leaves the report unused and sends nothing.
                if (DialogResult.Yes == MessageBox.Show("Deseja enviar um E-mail do PDF para o cliente " + label_nome_cliente.Text + "?", "Enviar E-Mail", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    Cursor = Cursors.WaitCursor;
                    comandos_sql cs = new comandos_sql();
                    // The e-mail settings are one pipe-separated string in empresa_parametro item
                    // 58 for the current company.
                    DataTable dtConfEmail = cs.RetornaDataSet("SELECT campo_string FROM empresa_parametro where item = 58 and empresa_id = " + Empresa).Tables[0];

                    try
                    {
                        // The throws here land in the catch below, which restores the cursor and
                        // shows the message. A configuration problem therefore only shows a
                        // dialog.
                        if (dtConfEmail.Rows.Count == 0)
                            throw new Exception("Parametro de E-Mail não encontrado!");

                        // Exactly five parts are required, and conf[2] must parse as a boolean.
                        // The parts are passed to EnviarEmail by position, so their order in the
                        // stored string matters.
                        string[] conf = dtConfEmail.Rows[0]["campo_string"].ToString().Split('|');

                        if (conf.Length != 5)
                            throw new Exception("E-Mail não está configurado corretamente!");

                        DataTable dtEmail = new DataTable();
                        dtEmail.Rows.Clear();
                        // Only the first contact row returned is used as the recipient. A missing
                        // row or an empty description stops the send with the same message.
                        dtEmail.Merge(cs.RetornaDataSet("SELECT descricao FROM diversos_contatos WHERE empresa_id = " + cliente_id + " and tipo = 3 and local = 1").Tables[0], true, MissingSchemaAction.Add);

                        if (dtEmail.Rows.Count == 0)
                            throw new Exception("Não é possível enviar e-mail pois este cliente não possui um endereço de E-mail cadastrado!");

                        if (String.IsNullOrEmpty(dtEmail.Rows[0]["descricao"].ToString()))
                            throw new Exception("Não é possível enviar e-mail pois este cliente não possui um endereço de E-mail cadastrado!");

                        // The PDF goes in the application's startup folder. It is named after the
                        // order number and the client name with special characters removed by
                        // RemoverCaracteresEspeciais.
                        string local_pdf = Application.StartupPath + "\\" + "Ordem " + txt_numeroOS.Text + " - Cliente " + utilitarios.RemoverCaracteresEspeciais(label_nome_cliente.Text) + ".pdf";
                        rel.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, local_pdf);

                        string texto = "Prezado Cliente " + label_nome_cliente.Text + "\n\n" +
                            "Segue em anexo a ordem de serviço Nº " + txt_numeroOS.Text + " da empresa " + Mestre.Ge_00_00.mestre.nome_empresa + ".\n\n" +
                            "Sem mais,\n\n" +
                            "Setor de Vendas";

                        bool enviou = EnviarEmail(conf[3], dtEmail.Rows[0]["descricao"].ToString(), "Ordem de serviço " + txt_numeroOS.Text + " - " + Mestre.Ge_00_00.mestre.nome_empresa, texto, local_pdf, conf[0], Convert.ToBoolean(conf[2]), conf[1], conf[4]);

                        // The file is deleted after the send attempt whether or not enviou is
                        // true. Only success shows a message here.
                        File.Delete(local_pdf);

                        if (enviou)
                            MessageBox.Show("E-mail enviado com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        Cursor = Cursors.Arrow;
                    }
                    catch (Exception Erro)
                    {
                        // The cursor is reset on this path too, because the throws above skip the
                        // reset in the try block.
                        Cursor = Cursors.Arrow;
                        MessageBox.Show(Erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Each click creates a new Ge_04_00 by type name from the executing assembly, keeps it in
        /// the ge_04_00 field and shows it as a child of the main MDI form.
        /// </summary>
        private void btnCliente_Click(object sender, EventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            ge_04_00 = (padrao.Ge_04_00)assembly.CreateInstance("padrao.Ge_04_00");
            ge_04_00.MdiParent = Mestre.Ge_00_00.mestre;
            ge_04_00.Show();
        }

        /// <summary>
        /// This report always opens on screen. Its item rows are sorted by item, and its parameters
        /// come from client, technician and message fields.
        /// </summary>
        public void CriarRelatorioVelsavo()
        {
            Os_01_60 rel = new Os_01_60();

            ParallelOptions ops = new ParallelOptions();
            ops.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Parallel.Invoke(CarregarDadosEmpresa, CarregaLogoTipo);

            // Sorting happens on a DataView and ToTable makes a sorted copy, so dts4.pedido_item
            // keeps its own row order.
            DataView dv = new DataView(dts4.pedido_item);

            dv.Sort = "item";

            DataTable dt = dv.ToTable();

            rel.Database.Tables["pedido_item"].SetDataSource(dt);
            rel.Database.Tables["ordem_servico"].SetDataSource(dts3.ordem_servico);

            // The two marks are complementary. When cliente_id is 83 only the second box gets the
            // X, and for any other id only the first box does.
            rel.DataDefinition.ParameterFields["marca_cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cliente_id != 83 ? "(X) Cliente" : "( ) Cliente"));
            rel.DataDefinition.ParameterFields["marca_velsavo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cliente_id == 83 ? "(X) Velsavo" : "( ) Velsavo"));
            rel.DataDefinition.ParameterFields["operador"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cbTecnico.Text));
            rel.DataDefinition.ParameterFields["cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_nome_cliente.Text));

            rel.DataDefinition.ParameterFields["observacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtMsgOSPrincipal.Text));

            relatorios_crystal.AbreTela(rel);
        }

        private void mnEmail_Click(object sender, EventArgs e)
        {
            // 2 = email
            CriaRelatorio(2);
        }

        /// <summary>
        /// Hides the password panel and clears the typed text, so the next opening starts empty.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            pnSenha.Visible = false;
            txtSenha.Text = "";
        }

        /// <summary>
        /// Each correct entry flips autorizado, so a second correct entry locks the unit column
        /// again. The check box and the message follow the new state.
        /// </summary>
        private void btnOKpnSenha_Click(object sender, EventArgs e)
        {
            // The typed text, trimmed, is compared with the selected user's SelectedValue, also
            // trimmed. cbUsuario must have a selection, or SelectedValue is null.
            if (txtSenha.Text.Trim() == cbUsuario.SelectedValue.ToString().Trim())
            {
                autorizado = !autorizado;
                colUnitario.ReadOnly = !autorizado;
                pnSenha.Visible = false;
                ckLiberarUnitario.Checked = autorizado;
                MessageBox.Show("Campo unitário " + (ckLiberarUnitario.Checked ? "liberado" : "bloqueado") + " com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Runs the save-messages handler right away, so the new unlock state is saved
                // without another click.
                btn_salvar_mensagens_Click(new object(), new EventArgs());
            }
            else
            {
                // A wrong entry clears the box but keeps the panel open for another try.
                txtSenha.Text = "";
                MessageBox.Show("Senha incorreta!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtSenha_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Keys.Enter and Keys.Return share one key code, so either test matches the Enter key.
            // Tab also submits, which runs the check before focus can leave the box.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                btnOKpnSenha_Click(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Shows the password panel and loads company users of tipo_usuario 2 into dtSenha. The
        /// query runs only while cbUsuario has no items, so reopening the panel does not merge the
        /// same rows again.
        /// </summary>
        private void btnLiberarUnitario_Click(object sender, EventArgs e)
        {
            pnSenha.Visible = true;
            if (cbUsuario.Items.Count == 0)
            {
                dtSenha.Merge(Consulta.RetornaDataSet("SELECT * FROM empresa_senhas WHERE empresa_id = " + Empresa + " AND tipo_usuario = 2").Tables[0], true, MissingSchemaAction.Add);
            }
            txtSenha.Clear();
            pnSenha.Visible = true;
            txtSenha.Focus();
        }

        /// <summary>
        /// Builds the certificate report from the first ordem_servico row and the first
        /// diversos_enderecos row. Both tables must hold at least one row, or the Rows[0] reads
        /// throw.
        /// </summary>
        private void tbrCertificacao_Click(object sender, EventArgs e)
        {
            Os_01_30 rel = new Os_01_30();
            ParallelOptions ops = new ParallelOptions();
            ops.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            // Here the options carry the UI synchronization context scheduler, so both loaders run
            // through it. Parallel.Invoke still waits for both before the binding below.
            Parallel.Invoke(ops, CarregarDadosEmpresa, CarregaLogoTipo);

            ordem_servicoBindingSource.EndEdit();

            rel.Database.Tables["empresa_parametro"].SetDataSource(dtLogotipo);
            rel.Database.Tables["ordem_servico"].SetDataSource(dts3.ordem_servico);

            rel.DataDefinition.ParameterFields["numero_os"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts3.ordem_servico.Rows[0]["n_os"].ToString()));
            rel.DataDefinition.ParameterFields["empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts2.diversos_enderecos.Rows[0]["nome"].ToString()));
            rel.DataDefinition.ParameterFields["cnpj_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(utilitarios.RetornaMascaraCPFCNPJ(dts2.diversos_enderecos.Rows[0]["cgc_cic"].ToString())));
            rel.DataDefinition.ParameterFields["rua_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts2.diversos_enderecos.Rows[0]["endereco"].ToString().Trim() + ", " + dts2.diversos_enderecos.Rows[0]["numero_imovel"].ToString().Trim()));
            rel.DataDefinition.ParameterFields["bairro_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts2.diversos_enderecos.Rows[0]["bairro"].ToString()));
            rel.DataDefinition.ParameterFields["cidade_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts2.diversos_enderecos.Rows[0]["cidade"].ToString().Trim() + " - " + dts2.diversos_enderecos.Rows[0]["estado"].ToString()));
            rel.DataDefinition.ParameterFields["cep_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(utilitarios.RetornaMascaraCep(dts2.diversos_enderecos.Rows[0]["cep"].ToString())));
            rel.DataDefinition.ParameterFields["fone_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts2.diversos_enderecos.Rows[0]["fone"].ToString()));
            rel.DataDefinition.ParameterFields["email_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts2.diversos_enderecos.Rows[0]["email"].ToString()));
            // A null conclusion date prints empty. Otherwise the date is formatted as
            // day/month/year.
            rel.DataDefinition.ParameterFields["conclusao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts3.ordem_servico.Rows[0]["data_conclusao"] == DBNull.Value ? "" : Convert.ToDateTime(dts3.ordem_servico.Rows[0]["data_conclusao"]).ToString("dd/MM/yyyy")));
            rel.DataDefinition.ParameterFields["razao_social"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_nome_cliente.Text));
            rel.DataDefinition.ParameterFields["cnpj_cpf_cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_cpf_cnpj.Text));
            rel.DataDefinition.ParameterFields["assinatura1"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtAssinaturaNome1.Text));
            rel.DataDefinition.ParameterFields["assinatura2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtAssinaturaNome2.Text));
            // The labels' own captions are printed, proper-cased and followed by a colon. campo1
            // lowercases every "De", so a word that begins with "De" also changes. campo2–campo9
            // only change " De " between spaces, so "Data De Entrada" becomes "Data de Entrada:".
            rel.DataDefinition.ParameterFields["campo1"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[1] == "True" ? utilitarios.ConverteParaProperCase(lbl1.Text.Trim()).Replace("De", "de") + ":" : ""));
            rel.DataDefinition.ParameterFields["campo2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[3] == "True" ? utilitarios.ConverteParaProperCase(lbl2.Text.Trim()).Replace(" De ", " de ") + ":" : ""));
            rel.DataDefinition.ParameterFields["campo3"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[5] == "True" ? utilitarios.ConverteParaProperCase(lbl3.Text.Trim()).Replace(" De ", " de ") + ":" : ""));
            rel.DataDefinition.ParameterFields["campo4"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[7] == "True" ? utilitarios.ConverteParaProperCase(lbl4.Text.Trim()).Replace(" De ", " de ") + ":" : ""));
            rel.DataDefinition.ParameterFields["campo5"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[9] == "True" ? utilitarios.ConverteParaProperCase(lbl5.Text.Trim()).Replace(" De ", " de ") + ":" : ""));
            rel.DataDefinition.ParameterFields["campo6"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[11] == "True" ? utilitarios.ConverteParaProperCase(lbl6.Text.Trim()).Replace(" De ", " de ") + ":" : ""));
            rel.DataDefinition.ParameterFields["campo7"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[13] == "True" ? utilitarios.ConverteParaProperCase(lbl7.Text.Trim()).Replace(" De ", " de ") + ":" : ""));
            rel.DataDefinition.ParameterFields["campo8"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[15] == "True" ? utilitarios.ConverteParaProperCase(lbl8.Text.Trim()).Replace(" De ", " de ") + ":" : ""));
            rel.DataDefinition.ParameterFields["campo9"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[17] == "True" ? utilitarios.ConverteParaProperCase(lbl9.Text.Trim()).Replace(" De ", " de ") + ":" : ""));
            // NumeroOS with ".DOC" appended, for example 1234 gives "1234.DOC".
            rel.DataDefinition.ParameterFields["osDoc"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(this.NumeroOS.ToString() + ".DOC"));

            relatorios_crystal.AbreTela(rel);
        }
    }
}
