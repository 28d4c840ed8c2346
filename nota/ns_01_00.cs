/*
 * Builds and fills a service-invoice form. Before the invoice exists, it copies one item row into
 * dts3.nota_item for each pedido_item row with tipo_produto "3" from the dataset of
 * financeiro.Ge_23_23.ge_23_00. Each item is matched by code against TableTodosServicos, which
 * carrega_todos_servicos_empresa must fill first. It also fills the service combo that
 * localiza_servico_codigo searches, looks up the service taker by CPF/CNPJ, resets the fields for
 * a new invoice and lists the receivable installments. Errors are not thrown to the caller: they
 * are left as text in the shared msg_erro field for the caller to show.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre.classes;

namespace nota
{
    public partial class Ns_01_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// For each qualifying order row, the service's tax data (st, cf, PIS/COFINS, ICMS rate,
        /// decimals) comes from the matched TableTodosServicos row, while unit, quantity, price and
        /// CFO come from the order row.
        /// </summary>
        private void cria_nota_item()
        {
            for (int r = 0; r < financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Count; r++)
            {
                // Rows with any other tipo_produto are skipped without a message. "3" is the same
                // tipo value that carrega_todos_servicos_empresa loads into TableTodosServicos.
                if (financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[r]["tipo_produto"].ToString() == "3")
                {
                    // Quotes in the code are doubled so the DataTable filter expression stays well
                    // formed. For example, A'B becomes codigo='A''B'. Only the order code is
                    // trimmed, so the stored codigo must match it exactly.
                    DataRow[] LINHAS = TableTodosServicos.Select("codigo='" + financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[r]["codigo"].ToString().Trim().Replace("'", "''") + "'");
                    try
                    {
                        // A missing service only sets msg_erro and the loop goes on, so later rows
                        // can still be added. msg_erro ends up holding the last message written.
                        if (LINHAS.Length == 0) msg_erro = "Serviço não localizado no banco de dados !!!";
                        else
                        {
                            dataset.dts3.nota_itemRow row = dts3.nota_item.Newnota_itemRow();
                            row.empresa_id = Empresa;
                            row.uso = uso_master;
                            // Item numbers follow the rows already in nota_item. With 2 rows
                            // present, the new row gets item 3. The Int16 conversion throws above
                            // 32767, which the catch below handles.
                            row.item = Convert.ToInt16(dts3.nota_item.Rows.Count + 1);
                            row.atualizou_estoque = false;
                            row.situacao_tributaria = LINHAS[0]["st"].ToString();
                            row.unidade = financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[r]["unidade"].ToString();
                            row.unidade_nro = Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[r]["unidade_nro"]);
                            // The trimmed description is cut to its first 1024 characters when it
                            // is longer.
                            row.produto = financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[r]["produto"].ToString().Trim().Length > 1024 ? financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[r]["produto"].ToString().Trim().Substring(0, 1024) : financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[r]["produto"].ToString().Trim();
                            row.cfo = financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[r]["cfo"].ToString();
                            row.cf = LINHAS[0]["cf"].ToString();
                            row.tipo_produto = Convert.ToInt32(LINHAS[0]["tipo"]);
                            row.status = (bool)LINHAS[0]["situacao"];
                            row.icms = 0;
                            row.ipi = 0;
                            row.destino = 0;
                            row.estoque_id = Convert.ToInt32(LINHAS[0]["record_id"]);
                            row.quantidade = Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[r]["quantidade"]);
                            row.ipi_percentual = 0;
                            row.icms_percentual = Convert.ToDouble(LINHAS[0]["icmsv"]);
                            row.unitario = Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[r]["unitario"]);
                            row.desconto = 0;
                            row.operacao = false;
                            row.custo = false;
                            row.nota = numero_nota;
                            row.cupom = 0;
                            row.codigo = LINHAS[0]["codigo"].ToString();
                            row.decimaisq = Convert.ToInt16(LINHAS[0]["decimaisq"]);
                            row.decimaisu = Convert.ToInt16(LINHAS[0]["decimaisu"]);
                            row.cst_pis = Convert.ToInt16(LINHAS[0]["cst_pis"]);
                            row.cst_cofins = Convert.ToInt16(LINHAS[0]["cst_cofins"]);
                            row.aliquota_pis = Convert.ToDouble(LINHAS[0]["aliquota_pis"]);
                            row.aliquota_cofins = Convert.ToDouble(LINHAS[0]["aliquota_cofins"]);
                            row.r_b_icms_per = Convert.ToDouble(LINHAS[0]["r_b_icms"]);
                            row.r_b_icms_valor = 0;
                            row.r_b_icms_s_per = 0;
                            row.r_b_icms_s_valor = 0;
                            row.conta_despesa = 0;
                            row.centro_custo = 0;
                            row.cliente_id = 0;
                            row.codigo_servico = Convert.ToInt16(LINHAS[0]["codigo_servico"]);
                            row.pis = 0;
                            row.cofins = 0;
                            row.imp_vii = 0;
                            row.valor_ipi = 0;
                            // modelo_nota takes the same value as uso.
                            row.modelo_nota = uso_master;
                            row.valor_icms_st = 0;


                            // The line total is quantity times unit price, rounded to 2 decimals.
                            // For example, 2.5 × 10.333 = 25.8325, which gives 25.83. Discount is
                            // 0 here, so it is not subtracted.
                            row.total = Math.Round(Convert.ToDouble(row.quantidade) * Convert.ToDouble(row.unitario), 2);

                            row.v_icms = 0;
                            row.cst_ipi = LINHAS[0]["cst_ipi"].ToString();
                            // The row is added only after every field is set. A conversion failure
                            // on any column, such as DBNull in a numeric field, jumps to the catch
                            // and the row is not added.
                            dts3.nota_item.Rows.Add(row);

                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is logged with the form and method names. The method then
                        // returns and leaves msg_erro set, but items already added for earlier
                        // order rows stay in dts3.nota_item.
                        sqlPadrao_.relata_erros(this.Name, ex.Message, "cria_nota_item()", ex.StackTrace.ToString());
                        msg_erro = "Problemas ao criar tabela nota item !!!\nSe o erro persistir entre em contato com a Welnozo !!!\n\n[Erro]\n" + ex.Message;
                        return;
                    }

                }
            }
        }
        /// <summary>
        /// Items are appended to whatever the combo already holds; it is not cleared first.
        /// </summary>
        private void carrega_servicos()
        {
            servicos_.carrega_servicos();
            if (servicos_.dtServicoes.Rows.Count > 0)
            {
                for (int i = 0; i < servicos_.dtServicoes.Rows.Count; i++)
                {
                    // Items are stored as "codigo - descricao", the code in digits ("14.01" as "1401", as
                    // estoque.codigo_servico and the nota_item column hold it). localiza_servico_codigo
                    // depends on this format because it matches by prefix.
                    combo_servico_municipio.Items.Add(Mestre.classes.utilitarios.RetornaNumeros(servicos_.dtServicoes.Rows[i]["codigo"]?.ToString() ?? "") + " - " + servicos_.dtServicoes.Rows[i]["descricao"]?.ToString());
                }
            }
        }
        /// <summary>
        /// Works in two steps. It first reads codigo_servico from the estoque row of this company
        /// with the given product code, reusing the parameter to hold it, and then selects the
        /// combo entry that starts with that code. If no estoque row matches, Rows[0] throws and
        /// nothing here handles it.
        /// </summary>
        private void localiza_servico_codigo(string codigo_)
        {
            str_sql = "SELECT codigo_servico FROM estoque WHERE empresa_id=" + Empresa.ToString() + " AND codigo='" + (codigo_ ?? "").Replace("'", "''") + "'";
            codigo_ = sql_.RetornaDataSet(str_sql).Tables[0].Rows[0]["codigo_servico"].ToString();
            for (int r = 0; r < combo_servico_municipio.Items.Count; r++)
            {
                // The match includes the " - " separator, so code "1" matches "1 - ..." but not
                // "10 - ...".
                if (combo_servico_municipio.Items[r].ToString().StartsWith(codigo_ + " - "))
                {
                    // There is no break, so when several entries match the last one is selected.
                    // With no match, the current selection is kept.
                    combo_servico_municipio.SelectedIndex = r;
                }
            }
        }
        /// <summary>
        /// status_ true is the path for an invoice already issued. That path hides the options to
        /// generate receivables and to pick a payment plan, and enables printing. Either path
        /// resets total_receber.
        /// </summary>
        private void verifica_financeiro_iniciando(bool status_)
        {
            total_receber = 0;
            // localizando nota emitida
            if (status_ == true)
            {
                checkBox_gera_financeiro.Checked = false;
                checkBox_gera_financeiro.Visible = false;
                btn_plano_pagamento.Visible = false;
                tbrImprimir.Enabled = true;
                combo_faturas.Items.Clear();
                for (int r = 0; r < dts1.caixa_movimento.Rows.Count; r++)
                {
                    // Only movement rows with caixa_id above 0 are listed and summed.
                    if (Convert.ToInt32(dts1.caixa_movimento.Rows[r]["caixa_id"]) > 0)
                    {
                        combo_faturas.Items.Add(dts1.caixa_movimento.Rows[r]["parcela"].ToString() + " - " +
                        Convert.ToDateTime(dts1.caixa_movimento.Rows[r]["vencimento"]).ToString("dd/MM/yyyy") + "     " +
                        dts1.caixa_movimento.Rows[r]["valor"].ToString());
                        // The sum is rounded after each addition. Installments of 100.10 and 49.95
                        // give total_receber 150.05.
                        total_receber = Math.Round(total_receber + Convert.ToDouble(dts1.caixa_movimento.Rows[r]["valor"]), 2);
                    }
                }
                // When no installment qualifies, the combo shows the single "Á VISTA" entry
                // instead.
                if (combo_faturas.Items.Count > 0) combo_faturas.SelectedIndex = 0;
                else
                {
                    combo_faturas.Items.Clear(); combo_faturas.Items.Add("Á VISTA");
                    combo_faturas.SelectedIndex = 0;
                }
            }
            else
            {
                // The invoice is not yet issued, so receivables can still be generated and
                // printing stays disabled.
                checkBox_gera_financeiro.Visible = true;
                btn_plano_pagamento.Visible = true;
                tbrImprimir.Enabled = false;
                combo_faturas.Items.Clear(); combo_faturas.Items.Add("Á VISTA");
                combo_faturas.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Works as a cache: the query runs only while the table is empty, so later calls reuse the
        /// loaded rows.
        /// </summary>
        private void carrega_todos_servicos_empresa()
        {
            if (TableTodosServicos.Rows.Count == 0)
            {
                str_sql = "SELECT * FROM estoque WHERE empresa_id=" + Empresa.ToString() + " AND situacao=true AND tipo = 3";
                TableTodosServicos = sql_.RetornaDataSet(str_sql).Tables[0];
            }
            // This check runs after the possible load, so msg_erro is set only when the company
            // really has no active rows of tipo 3.
            if (TableTodosServicos.Rows.Count == 0) msg_erro = "Empresa não possui serviço cadastrado !!!";
        }

        /// <summary>
        /// Loads the mensagens rows of tipo '23' for the company. Their descricao holds fields
        /// split by '|'. The first two fields feed autocomplete lists and a non-blank third field
        /// is added to cbDescObra. For example, "A1|OB7|Obra X" adds "A1", "OB7" and "Obra X".
        /// </summary>
        public void carregaART()
        {
            dtCodigoART.Rows.Clear();
            cbDescObra.Items.Clear();
            comandos_sql sql = new comandos_sql();
            // preserveChanges is true, and MissingSchemaAction.Add adds any query column that
            // dtCodigoART does not yet have.
            dtCodigoART.Merge(sql.RetornaDataSet("SELECT * FROM mensagens WHERE tipo = '23' AND empresa_id = " + Empresa.ToString()).Tables[0], true, MissingSchemaAction.Add);
            AutoCompleteStringCollection acCodigoArt = new AutoCompleteStringCollection();
            AutoCompleteStringCollection acCodigoObra = new AutoCompleteStringCollection();

            for (int i = 0; i < dtCodigoART.Rows.Count; i++)
            {
                if (!string.IsNullOrEmpty(dtCodigoART.Rows[i]["descricao"].ToString()))
                {
                    string[] valor = dtCodigoART.Rows[i]["descricao"].ToString().Split('|');
                    acCodigoArt.Add(valor[0]);
                    acCodigoObra.Add(valor[1]);
                    // Only the third field is optional: this try covers a descricao with fewer
                    // than three parts, while valor[1] above is read without a guard.
                    try
                    {
                        if (!string.IsNullOrEmpty(valor[2].Trim()))
                            cbDescObra.Items.Add(valor[2]);
                    }
                    catch
                    { }
                }
            }
            txtCodigoObra.AutoCompleteCustomSource = acCodigoArt;
            txtCodigoArt.AutoCompleteCustomSource = acCodigoObra;
        }

        private void btn_nova_nota_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente criar uma nova nota ? ", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) nova_nota();
        }
        /// <summary>
        /// Order matters here. Fields are cleared and unlocked first, then the series is read from
        /// empresa_parametro item 33, and only then do company-specific adjustments run. If that
        /// parameter row is missing, Rows[0] throws.
        /// </summary>
        private void nova_nota()
        {
            limpa_campos();
            bloqueia_libera_todos_campos(true);
            // carrega série
            str_sql = "SELECT campo_valor FROM empresa_parametro WHERE item = 33 AND empresa_id=" + Empresa.ToString();
            txt_serie.Text = sql_.RetornaDataSet(str_sql).Tables[0].Rows[0]["campo_valor"].ToString();
            // casos de empresas especificas
            especificos_empresa(1);
        }
        private void limpa_campos()
        {
            msg_erro = null;

            total_receber = 0;
            // The label stays visible while the form is working from a linked order (pedido_).
            if (pedido_) label_pedido_vinculado.Visible = true; else label_pedido_vinculado.Visible = false;
            TableDadosTomador.Clear();
            txt_nota.Text = "0";
            txt_tomador_cpf_cnpj.Text = "";
            txt_tomador_municipio.Text = "";
            txt_tomador_nome.Text = "";
            txt_discriminacao_servico.Text = "";
            txt_valor_cofins.Text = "0";
            txt_valor_csll.Text = "0";
            txt_valor_inss.Text = "0";
            txt_valor_irrf.Text = "0";
            txt_valor_iss.Text = "0";
            txt_valor_liquido.Text = "0";
            txt_valor_pis.Text = "0";
            txt_valor_iss_retido.Text = "0";
            txt_aliquota_cofins.Text = "0";
            txt_aliquota_csll.Text = "0";
            txt_aliquota_inss.Text = "0";
            txt_aliquota_irrf.Text = "0";
            txt_aliquota_iss.Text = "0";
            txt_aliquota_pis.Text = "0";
            txt_total_receber.Text = "0";
            txt_total_servico.Text = "0";
            txt_base_calculo.Text = "0";
            txt_deducao.Text = "0";
            txt_desc_condicionado.Text = "0";
            txt_desc_incondicionado.Text = "0";
            txt_outras_retencoes.Text = "0";
            txtCodigoObra.Clear();
            txtCodigoArt.Clear();
            // The competence month is padded to two digits, so March becomes "03".
            cbMesComp.Text = DateTime.Now.Month.ToString().PadLeft(2, '0');
            cbAnoComp.Text = DateTime.Now.Year.ToString();
            checkBox_gera_financeiro.Checked = true;
            dateTimePicker_emissao.Value = DateTime.Now;
            label_situacao.Text = "NORMAL";
            label_situacao.ForeColor = Color.Green;
            label_numero_nota.Text = "Nº Nota:";
            combo_faturas.Items.Clear(); combo_faturas.Items.Add("Á VISTA");
            combo_faturas.SelectedIndex = 0;
            txtCodigoArt.Clear();
            txtCodigoObra.Clear();
            // Marks the form as holding an invoice not yet issued.
            nota_emitida = false;
        }

        /// <summary>
        /// Setting Text from code does not raise Validating, so after the search dialog returns a
        /// row the validation is called directly to load the taker.
        /// </summary>
        private void btn_localizar_tomador_Click(object sender, EventArgs e)
        {
            padrao.Ge_63_00 localizar_tomador_servico = new padrao.Ge_63_00(this.Name.Trim());
            localizar_tomador_servico.ShowDialog();
            if (localizar_tomador_servico.drRetorno != null)
            {
                txt_tomador_cpf_cnpj.Text = localizar_tomador_servico.drRetorno["cgc_cic"].ToString();
                txt_tomador_cpf_cnpj.Focus();
                txt_tomador_cpf_cnpj_Validating(this.txt_tomador_cpf_cnpj, new CancelEventArgs());
            }
            localizar_tomador_servico.Close();
            txt_tomador_cpf_cnpj.Focus();
        }

        private void txt_tomador_cpf_cnpj_Validating(object sender, CancelEventArgs e)
        {
            validando_tomador();
        }
        /// <summary>
        /// A blank field does nothing. Otherwise the taker is looked up by exact CPF/CNPJ, and the
        /// INNER JOIN on empresa_clientes limits it to clients linked to this company. The LEFT
        /// JOINs still return a row when address or contacts are missing, and only the first row is
        /// used.
        /// </summary>
        private void validando_tomador()
        {
            if (!string.IsNullOrEmpty(txt_tomador_cpf_cnpj.Text.Trim()))
            {
                str_sql = "SELECT d.record_id, d.atividade_id, d.cgc_cic, d.nome, dj.nome_fantasia, dj.inscricao_municipal, dj.inscricao_estadual, " +
                "dc.descricao AS telefone,dc2.descricao AS email, de.endereco, dj.tipo_empresa, ec.curva_abc AS email_nfe, " +
                "de.numero_imovel, de.complemento,de.bairro,de.cep, de.estado, de.cidade, c.codigo_municipio " +
                " FROM diversos d " +
                " INNER JOIN empresa_clientes ec ON d.record_id = ec.cliente_id " +
                " LEFT JOIN diversos_juridica dj on d.record_id = dj.empresa_id " +
                " LEFT JOIN diversos_contatos dc on d.record_id = dc.empresa_id and dc.tipo=1 and dc.local=1 " +
                " LEFT JOIN diversos_contatos dc2 on d.record_id = dc2.empresa_id and dc2.tipo=3 and dc2.local=1 " +
                " LEFT JOIN diversos_enderecos de on d.record_id = de.empresa_id AND de.tipo_endereco=1 " +
                " LEFT JOIN estados es on es.uf = de.estado " +
                " LEFT JOIN cidades c on de.cidade = c.nome_cidade and c.estado_id = es.record_id " +
                " WHERE d.cgc_cic='" + txt_tomador_cpf_cnpj.Text.Trim().Replace("'", "''") + "' AND ec.empresa_id =" + Empresa.ToString();
                TableDadosTomador = sql_.RetornaDataSet(str_sql).Tables[0];
                if (TableDadosTomador.Rows.Count == 0)
                {
                    MessageBox.Show("Tomador não localizado !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_tomador_cpf_cnpj.Text = "";
                    txt_tomador_nome.Text = "";
                    txt_tomador_municipio.Text = "";
                    txt_tomador_cpf_cnpj.Focus();
                }
                else
                {
                    // A taker whose city has no codigo_municipio is rejected the same way as one
                    // not found: the fields are cleared and focus goes back to the CPF/CNPJ box.
                    if (string.IsNullOrEmpty(TableDadosTomador.Rows[0]["codigo_municipio"].ToString()))
                    {
                        MessageBox.Show("Município do tomador não possui código de identificação !!!\nEntre em contato com a Welnozo !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_tomador_cpf_cnpj.Text = "";
                        txt_tomador_nome.Text = "";
                        txt_tomador_municipio.Text = "";
                        txt_tomador_cpf_cnpj.Focus();
                    }
                    else
                    {
                        txt_tomador_nome.Text = TableDadosTomador.Rows[0]["nome"].ToString();
                        txt_tomador_municipio.Text = TableDadosTomador.Rows[0]["cidade"].ToString();
                        // The place-of-service city combo is reset to hold only the taker's city.
                        cbUFPrestacao.Text = TableDadosTomador.Rows[0]["estado"].ToString();
                        cbCidadePrestacao.Items.Clear();
                        cbCidadePrestacao.Items.Add(TableDadosTomador.Rows[0]["cidade"].ToString());
                        cbCidadePrestacao.Text = TableDadosTomador.Rows[0]["cidade"].ToString();
                        txt_discriminacao_servico.Focus();
                    }
                }
            }
        }

        private void txt_tomador_cpf_cnpj_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrEmpty(txt_tomador_cpf_cnpj.Text.Trim()))
                {
                    // Sending TAB moves focus on, which raises Validating and runs the taker
                    // lookup. Enter in an empty field does nothing.
                    SendKeys.Send("{TAB}");
                }
            }
        }
        public void txt_nota_Validating(object sender, CancelEventArgs e)
        {
            // Text that is not a valid integer loads nothing. Zero means a new invoice and loads
            // nothing.
            int numero_digitado;
            if (int.TryParse(txt_nota.Text, out numero_digitado) && numero_digitado > 0)
            {
                // While working from a linked order, retyping that order's invoice number does not
                // reload. A different number leaves order mode and loads the typed invoice.
                if (pedido_)
                {
                    if (numero_nota.ToString() != txt_nota.Text)
                    {
                        pedido_ = false;
                        bloqueia_libera_todos_campos(true);
                        localizando_nota();
                    }
                }
                else
                {
                    pedido_ = false;
                    bloqueia_libera_todos_campos(true);
                    localizando_nota();
                }
                // Shows any message left in msg_erro once the load has run.
                if (!string.IsNullOrEmpty(msg_erro)) MessageBox.Show(msg_erro, "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        private void txt_nota_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrEmpty(txt_nota.Text.Trim()))
                {
                    // As in the taker field, TAB moves focus on so that Validating loads the typed
                    // invoice.
                    SendKeys.Send("{TAB}");
                }
            }
        }
    }
}
