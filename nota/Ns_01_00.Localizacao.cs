/*
 * Loads a saved RPS into the service-invoice form and drives the service picker that adds items to
 * it. localizando_nota reads the nota header (joined with the client and CFOP tables) and its
 * nota_item rows into dts3, fills the fields and combos, and sets the status label. It then loads
 * the caixa_movimento installments into dts1 and decides which buttons show, based on whether the
 * note is original or estornada and whether it is tied to a pedido. bloqueia_libera_todos_campos
 * locks or unlocks the form's direct child inputs and then forces a fixed set of controls back to
 * known states. btn_add_servico_Click opens the Re_05_00 search dialog; a double-click or Enter on
 * its grid builds a nota_item row from the chosen stock item, and vincula_valor_servico pushes
 * that item's values into the form and recalculates the taxes.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using Meus_Controles;
using Microsoft.CSharp;
using Npgsql;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;
using System.Web.Services;
using Mestre;
using dataset;
using padrao;

namespace nota
{
    public partial class Ns_01_00 : Form_pai2
    {
        /// <summary>
        /// Looks up the note by Empresa, the number typed in txt_nota and uso_master. msg_erro
        /// stays null when a row is found and holds the error text when none is. txt_nota must hold
        /// an integer, or Convert.ToInt32 throws once the clears below have already run.
        /// </summary>
        void localizando_nota()
        {
            // Both tables are emptied first, so a failed lookup leaves no rows from the previously
            // shown note in the dataset.
            dts3.nota.Clear();
            dts3.nota_item.Clear();
            // When the form works for a pedido, the installment combo keeps its entries.
            if (!pedido_)
                combo_faturas.Items.Clear();
            msg_erro = null;
            label_pedido_vinculado.Visible = false;
            label_numero_nota.Text = "Nº Nota: ";

            // Inner joins: the client's CPF/CNPJ comes from diversos through cliente_id, and the
            // operation text comes from cfo through cfop. A note whose client or CFOP has no
            // matching row is therefore reported as not found.
            str_sql = "SELECT cast(n.hora_saida as interval) as hora_saida, n.*, d.cgc_cic, c.descricao as natureza_operacao  FROM nota n, diversos d, cfo c WHERE " +
            "n.empresa_id =" + Empresa + " AND " +
            "n.nota =" + Convert.ToInt32(txt_nota.Text.Trim()) + " AND " +
            "n.modelo_nota = " + uso_master + " AND " +
            "n.cliente_id=d.record_id AND " +
            "c.codigo = n.cfop ";
            DataTable dr = sql_.RetornaDataSet(str_sql).Tables[0];
            if (dr.Rows.Count == 0)
            {
                msg_erro = "RPS não localizado !!!";
                txt_nota.Text = "0";
                txt_nota.Focus();
                txt_nota.SelectAll();
            }
            else
            {
                // With preserveChanges true, rows already in the table keep their current values
                // when merged.
                dts3.nota.Merge(dr, true);
                // Items are fetched with the same three keys as the header, so header and items
                // always belong to the same note.
                str_sql = "SELECT * FROM nota_item WHERE " +
                "empresa_id =" + Empresa + " AND " +
                "nota =" + Convert.ToInt32(txt_nota.Text.Trim()) + " AND " +
                "modelo_nota = " + uso_master;
                dts3.nota_item.Merge(sql_.RetornaDataSet(str_sql).Tables[0], true);

                // When fechar_tela_rps is set, valor_especifico is added on top of the stored
                // service value; for example, 100.00 plus 15.00 shows as 115.00.
                if (!fechar_tela_rps)
                    txt_total_servico.Text = Convert.ToDouble(dts3.nota.Rows[0]["servico"]).ToString("n2");
                else
                    txt_total_servico.Text = (Convert.ToDouble(dts3.nota.Rows[0]["servico"]) + valor_especifico).ToString("n2");

                // Item texts are matched by prefix, with no break. Code "1" matches both "1 ..."
                // and "10 ...", and the last match found wins.
                if (dts3.nota_item.Rows.Count > 0)
                {
                    for (int i = 0; i < combo_servico_municipio.Items.Count; i++)
                    {
                        if (combo_servico_municipio.Items[i].ToString().StartsWith(dts3.nota_item.Rows[0]["codigo_servico"].ToString()))
                        {
                            combo_servico_municipio.SelectedIndex = i;
                        }
                    }
                }

                // For an estornada note opened from a pedido in single-item mode, the item is
                // rebuilt from the first pedido_item row of the other form. For example, 2 × 10.50
                // gives a total of 21.00, and the service total becomes 21.00 plus
                // valor_especifico. Only the in-memory row changes here.
                if ((Boolean)dts3.nota.Rows[0]["estornada"])// se estornado atualiza tabela nota_item pelo pedido_item
                    if (pedido_)
                    {
                        if (qtde_permitida == 1)
                        {
                            dts3.nota_item.Rows[0]["quantidade"] = Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["quantidade"]);
                            dts3.nota_item.Rows[0]["unitario"] = Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["unitario"]);
                            dts3.nota_item.Rows[0]["total"] = Math.Round((Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["quantidade"]) * Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["unitario"])), 2);
                            txt_total_servico.Text = (Convert.ToDouble(dts3.nota_item.Rows[0]["total"]) + valor_especifico).ToString("n2");
                        }
                    }

                // The stored CPF/CNPJ is only copied when not working from a pedido, but
                // validando_tomador runs in both cases against whatever the field holds.
                if (!pedido_)
                    txt_tomador_cpf_cnpj.Text = dts3.nota.Rows[0]["cgc_cic"].ToString().Trim();
                txt_tomador_cpf_cnpj.Focus();
                validando_tomador();

                // status false marks a cancelled note: the fields lock, editing stops, and the
                // cancellation reason shows as a tooltip for 10,000 ms. The municipal number is
                // shown only when numero is above zero.
                if (!(Boolean)dts3.nota.Rows[0]["status"])
                {
                    label_situacao.Text = "CANCELADA";
                    label_situacao.ForeColor = System.Drawing.Color.Red;
                    bloqueia_libera_todos_campos(false);
                    editar_ = false;
                    string dica = dts3.nota.Rows[0]["motivo_cancelamento"].ToString();
                    toolTip1.SetToolTip(label_situacao, dica);
                    toolTip1.Show(dica, label_situacao, 10000);
                    if (Convert.ToInt32(dts3.nota.Rows[0]["numero"]) > 0)
                        label_numero_nota.Text = "Nº Nota: " + dts3.nota.Rows[0]["numero"].ToString();
                }
                else
                {
                    // An active note with a municipal number above zero has already been
                    // transmitted, so it is locked the same way as a cancelled one. numero 0
                    // leaves it as NORMAL and editable.
                    if (Convert.ToInt32(dts3.nota.Rows[0]["numero"]) > 0)
                    {
                        label_situacao.Text = "TRANSMITIDA";
                        label_situacao.ForeColor = System.Drawing.Color.Blue;
                        bloqueia_libera_todos_campos(false);
                        editar_ = false;
                        string dica = "RPS já transmitido para Prefeitura Municipal.";
                        toolTip1.SetToolTip(label_situacao, dica);
                        toolTip1.Show(dica, label_situacao, 10000);
                        if (Convert.ToInt32(dts3.nota.Rows[0]["numero"]) > 0)
                            label_numero_nota.Text = "Nº Nota: " + dts3.nota.Rows[0]["numero"].ToString();
                    }
                    else
                    {
                        toolTip1.SetToolTip(label_situacao, "NORMAL");
                        label_situacao.Text = "NORMAL";
                        label_situacao.ForeColor = System.Drawing.Color.Green;
                    }
                }

                // nota_emitida and numero_nota record that a saved note is now loaded.
                nota_emitida = true;
                numero_nota = Convert.ToInt32(dts3.nota.Rows[0]["nota"]);
                txt_serie.Text = dts3.nota.Rows[0]["marca"].ToString();
                dateTimePicker_emissao.Value = Convert.ToDateTime(dts3.nota.Rows[0]["data_emissao"]);
                try
                {
                    // local_embarque holds the obra and ART codes in parts 1 and 2 of a
                    // '¥'-separated value; for example, "¥123¥456" gives obra 123 and ART 456. A
                    // value with fewer parts throws, and the empty catch leaves both boxes
                    // unchanged.
                    string[] split = dts3.nota.Rows[0]["local_embarque"].ToString().Split('¥');
                    if (split.Length > 0)
                    {
                        txtCodigoObra.Text = split[1];
                        txtCodigoArt.Text = split[2];
                    }
                }
                catch
                {

                }


                // In single-item mode the first item supplies the code label and, unless
                // descricao_especifica is set, a description longer than 1024 characters cut to
                // its first 1023.
                if (qtde_permitida == 1)
                {
                    label_codigo_servico.Text = "Código serviço : " + dts3.nota_item.Rows[0]["codigo"].ToString();
                    if (String.IsNullOrEmpty(descricao_especifica))
                        txt_discriminacao_servico.Text =
                        (dts3.nota_item.Rows[0]["produto"].ToString().Length > 1024)
                        ? dts3.nota_item.Rows[0]["produto"].ToString().Substring(0, 1023)
                        : dts3.nota_item.Rows[0]["produto"].ToString();
                }
                txt_discriminacao_servico.Enabled = true;

                // Each combo entry starts with a code followed by a space. The text before the
                // first space is compared with a nota column: "di" for tributação,
                // "descricao_cfop" for operação, "placa_veiculo" for tipo, "especie" for opção
                // simples and "uf_veiculo" for incentivador cultural. For example, entry "2 - ..."
                // matches a stored "2". The last match found is selected.
                if (combo_tributacao.Items.Count > 0)
                {
                    for (int i = 0; i < combo_tributacao.Items.Count; i++)
                    {
                        if (combo_tributacao.Items[i].ToString().Substring(0, combo_tributacao.Items[i].ToString().IndexOf(' ')).Trim() == dts3.nota.Rows[0]["di"].ToString().Trim())
                            combo_tributacao.SelectedIndex = i;
                    }
                }
                if (combo_operacao.Items.Count > 0)
                {
                    for (int i = 0; i < combo_operacao.Items.Count; i++)
                    {
                        if (combo_operacao.Items[i].ToString().Substring(0, combo_operacao.Items[i].ToString().IndexOf(' ')).Trim() == dts3.nota.Rows[0]["descricao_cfop"].ToString().Trim())
                            combo_operacao.SelectedIndex = i;
                    }
                }
                if (combo_tipo.Items.Count > 0)
                {
                    for (int i = 0; i < combo_tipo.Items.Count; i++)
                    {
                        if (combo_tipo.Items[i].ToString().Substring(0, combo_tipo.Items[i].ToString().IndexOf(' ')).Trim() == dts3.nota.Rows[0]["placa_veiculo"].ToString().Trim())
                            combo_tipo.SelectedIndex = i;
                    }
                }
                if (combo_opcao_simples.Items.Count > 0)
                {
                    for (int i = 0; i < combo_opcao_simples.Items.Count; i++)
                    {
                        if (combo_opcao_simples.Items[i].ToString().Substring(0, combo_opcao_simples.Items[i].ToString().IndexOf(' ')).Trim() == dts3.nota.Rows[0]["especie"].ToString().Trim())
                            combo_opcao_simples.SelectedIndex = i;
                    }
                }
                if (combo_incentivador_cultural.Items.Count > 0)
                {
                    for (int i = 0; i < combo_incentivador_cultural.Items.Count; i++)
                    {
                        if (combo_incentivador_cultural.Items[i].ToString().Substring(0, combo_incentivador_cultural.Items[i].ToString().IndexOf(' ')).Trim() == dts3.nota.Rows[0]["uf_veiculo"].ToString().Trim())
                            combo_incentivador_cultural.SelectedIndex = i;
                    }
                }
                // Installments (uso 1, ordered by parcela) are loaded only outside pedido mode. In
                // pedido mode the table keeps whatever the pedido form already put in it.
                if (!pedido_)
                {
                    dts1.caixa_movimento.Clear();
                    str_sql = "SELECT * FROM caixa_movimento WHERE " +
                    "nota =" + dts3.nota.Rows[0]["nota"] + " AND " +
                    "empresa_id =" + Empresa + " AND " +
                    " uso = 1 AND modelo_nota = " + uso_master + " ORDER BY parcela";
                    dts1.caixa_movimento.Merge(sql_.RetornaDataSet(str_sql).Tables[0], true);
                }

                // For an original note, several installments or a single one whose tipo is not "1"
                // make the financial data load through verifica_financeiro_iniciando. A single
                // tipo "1" installment only sets total_receber to the note total. With no
                // installments, the payment-plan button stays available and printing is disabled.
                if (!(Boolean)dts3.nota.Rows[0]["estornada"])
                {
                    /*Se for nota original*/
                    if (dts1.caixa_movimento.Rows.Count > 0)
                    {
                        if (dts1.caixa_movimento.Rows.Count > 1)
                            verifica_financeiro_iniciando(true);
                        else
                            if (dts1.caixa_movimento.Rows[0]["tipo"].ToString().Trim() != "1")/*se a ultima parcela for <> de 1 */
                                verifica_financeiro_iniciando(true);
                            else
                                total_receber = Convert.ToDouble(dts3.nota.Rows[0]["total"]);

                        bloqueia_libera_todos_campos(false);
                        combo_faturas.Enabled = true;
                        btn_estornar.Visible = true;
                        btn_nova_nota.Visible = false;
                        tbrPrevisualizar.Visible = false;
                    }
                    else
                    {
                        btn_plano_pagamento.Visible = true;
                        tbrImprimir.Enabled = false;
                        bloqueia_libera_todos_campos(false);
                        combo_faturas.Enabled = true;
                        btn_estornar.Visible = true;
                        btn_nova_nota.Visible = false;
                    }
                }
                else
                {
                    /*se nota estornada*/

                    if (dts1.caixa_movimento.Rows.Count > 0)
                    {
                        // ok is set when any installment has caixa_id -1.
                        Boolean ok = false;
                        for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                            if (Convert.ToInt32(dts1.caixa_movimento.Rows[i]["caixa_id"]) == -1)
                                ok = true;

                        // For an estornada note with several installments and none at caixa_id -1,
                        // the financial data is reloaded and the note can be generated again.
                        // Otherwise the first row's tipo decides between reloading the
                        // installments and resetting to a single cash entry.
                        if (dts1.caixa_movimento.Rows.Count > 1 && !ok)
                        {
                            verifica_financeiro_iniciando(true);
                            combo_faturas.Enabled = true;
                            btn_estornar.Visible = false;
                            btn_nova_nota.Visible = false;
                            tbrPrevisualizar.Visible = true;
                            btn_gerar_nota.Visible = true;
                        }
                        else
                        {
                            if (dts1.caixa_movimento.Rows[0]["tipo"].ToString().Trim() != "1")/*se a ultima parcela for <> de 1 */
                            {
                                verifica_financeiro_iniciando(true);
                                checkBox_gera_financeiro.Visible = true;
                                checkBox_gera_financeiro.Checked = true;
                                combo_faturas.Enabled = true;
                                btn_estornar.Visible = false;
                                btn_nova_nota.Visible = false;
                                btn_plano_pagamento.Visible = true;
                                tbrPrevisualizar.Visible = true;
                                btn_gerar_nota.Visible = true;
                            }
                            else
                            {
                                total_receber = Convert.ToDouble(dts3.nota.Rows[0]["total"]);
                                combo_faturas.Items.Clear();
                                combo_faturas.Items.Add("Á VISTA");
                                combo_faturas.SelectedIndex = 0;
                                btn_plano_pagamento.Visible = true;
                                tbrImprimir.Enabled = false;
                                btn_gerar_nota.Visible = true;
                            }

                        }
                    }
                }

                // The first installment's pedido column ties the note to a pedido. Such a note
                // cannot be reversed here, and outside pedido mode it is locked with a warning
                // even if it was editable.
                if (dts1.caixa_movimento.Rows.Count > 0)
                {
                    if (Convert.ToInt32(dts1.caixa_movimento.Rows[0]["pedido"]) > 0)
                    {
                        btn_estornar.Visible = false;
                        label_pedido_vinculado.Visible = true;
                        label_pedido_vinculado.Text = "└> Pedido: " + dts1.caixa_movimento.Rows[0]["pedido"].ToString();

                        if (editar_ && !pedido_)
                        {
                            bloqueia_libera_todos_campos(false);
                            MessageBox.Show("Nota vinculada com Pedido !!!\nPara poder editar esta nota, o formulário do pedido tem que estar aberto com o número do pedido correspondente !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }

                // Tax values and rates are read from reused nota columns. The PIS, COFINS and CSLL
                // rates come from peso_bruto, peso_liquido and ii. The discounts come from icms_s
                // and icms, the deduction from outras, and other retentions from ipi.
                txt_valor_iss.Text = Convert.ToDouble(dts3.nota.Rows[0]["iss"]).ToString("n2");
                txt_valor_irrf.Text = Convert.ToDouble(dts3.nota.Rows[0]["imposto_renda"]).ToString("n2");
                txt_valor_inss.Text = Convert.ToDouble(dts3.nota.Rows[0]["inss"]).ToString("n2");
                txt_valor_pis.Text = Convert.ToDouble(dts3.nota.Rows[0]["pis"]).ToString("n2");
                txt_valor_cofins.Text = Convert.ToDouble(dts3.nota.Rows[0]["cofins"]).ToString("n2");
                txt_valor_csll.Text = Convert.ToDouble(dts3.nota.Rows[0]["csll"]).ToString("n2");


                txt_aliquota_iss.Text = Convert.ToDouble(dts3.nota.Rows[0]["aliquota_iss"]).ToString("n2");
                txt_aliquota_irrf.Text = Convert.ToDouble(dts3.nota.Rows[0]["irrf"]).ToString("n2");
                txt_aliquota_inss.Text = Convert.ToDouble(dts3.nota.Rows[0]["aliquota_inss"]).ToString("n2");
                txt_aliquota_pis.Text = Convert.ToDouble(dts3.nota.Rows[0]["peso_bruto"]).ToString("n2");
                txt_aliquota_cofins.Text = Convert.ToDouble(dts3.nota.Rows[0]["peso_liquido"]).ToString("n2");
                txt_aliquota_csll.Text = Convert.ToDouble(dts3.nota.Rows[0]["ii"]).ToString("n2");

                txt_desc_incondicionado.Text = Convert.ToDouble(dts3.nota.Rows[0]["icms_s"]).ToString("n2");
                txt_desc_condicionado.Text = Convert.ToDouble(dts3.nota.Rows[0]["icms"]).ToString("n2");
                txt_valor_liquido.Text = Convert.ToDouble(dts3.nota.Rows[0]["total"]).ToString("n2");
                txt_base_calculo.Text = Convert.ToDouble(dts3.nota.Rows[0]["base_icms"]).ToString("n2");
                txt_deducao.Text = Convert.ToDouble(dts3.nota.Rows[0]["outras"]).ToString("n2");
                txt_outras_retencoes.Text = Convert.ToDouble(dts3.nota.Rows[0]["ipi"]).ToString("n2");
                // total_receber is not reset in this method, so a positive value set above, or
                // earlier, takes precedence over the note total.
                if (total_receber > 0)
                    txt_total_receber.Text = Convert.ToDouble(total_receber).ToString("n2");
                else
                    txt_total_receber.Text = Convert.ToDouble(dts3.nota.Rows[0]["total"]).ToString("n2");

                // nota_paulista true selects index 0, the retained-ISS option. The block below
                // sets the retained field from base_icms_s whether or not the index changed, so
                // the stored value is shown instead of a copy of txt_valor_iss.
                combo_iss_retido.SelectedIndex = (Boolean)dts3.nota.Rows[0]["nota_paulista"] ? 0 : 1;

                if (combo_iss_retido.SelectedIndex == 0)
                {
                    label_valor_iss_retido.Visible = true;
                    txt_valor_iss_retido.Visible = true;
                    txt_valor_iss_retido.Text = Convert.ToDouble(dts3.nota.Rows[0]["base_icms_s"]).ToString("n2");
                }
                else
                {
                    label_valor_iss_retido.Visible = false;
                    txt_valor_iss_retido.Visible = false;
                    txt_valor_iss_retido.Text = "0";
                }

                // Estornada notes get the company-specific adjustment with argument 3 after all
                // values are loaded.
                if ((Boolean)dts3.nota.Rows[0]["estornada"])
                    especificos_empresa(3);

                // A note that cannot be edited is locked again here, after any earlier step that
                // may have re-enabled controls.
                if (!editar_)
                {
                    bloqueia_libera_todos_campos(false);
                    btn_nova_nota.Visible = false;
                }

                // The column holds the service location as "UF|city". A value that is missing from
                // the combo is added first so that its text can still be shown. A value with no
                // '|' is not shown.
                if (!String.IsNullOrEmpty(dts3.nota.Rows[0]["nfe_chave_acesso"].ToString()))
                {
                    string[] split = dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Split('|');
                    if (split.Length > 1)
                    {
                        if (cbUFPrestacao.Items.Contains(split[0]))
                            cbUFPrestacao.Text = split[0];
                        else
                        {
                            cbUFPrestacao.Items.Add(split[0]);
                            cbUFPrestacao.Text = split[0];

                        }
                        if (cbCidadePrestacao.Items.Contains(split[1]))
                            cbCidadePrestacao.Text = split[1];
                        else
                        {
                            cbCidadePrestacao.Items.Add(split[1]);
                            cbCidadePrestacao.Text = split[1];
                        }

                        cbCidadePrestacao.Text = split[1];

                    }
                }



                // Focus ends on the installment combo, which bloqueia_libera_todos_campos always
                // leaves enabled.
                combo_faturas.Focus();
            }
        }

        /// <summary>
        /// Only controls directly on the form are handled, and the exact type must match, so inputs
        /// inside containers, or of other TextBox or ComboBox subclasses, keep their state. After
        /// the loop, txt_nota and combo_faturas stay enabled so another note can be looked up,
        /// computed fields are always disabled, and printing is enabled only when editing is
        /// locked.
        /// </summary>
        void bloqueia_libera_todos_campos(Boolean status_)
        {
            foreach (Control cnt in Controls)
            {
                if (cnt.GetType() == typeof(TextBox))
                    ((TextBox)cnt).Enabled = status_;
                if (cnt.GetType() == typeof(TextBox_global))
                    ((TextBox_global)cnt).Enabled = status_;
                if (cnt.GetType() == typeof(TextBox_Monetario))
                    ((TextBox_Monetario)cnt).Enabled = status_;
                if (cnt.GetType() == typeof(ComboBox))               
                    ((ComboBox)cnt).Enabled = status_;
            }

            btn_add_servico.Enabled = status_;
            btn_gerar_nota.Visible = status_;
            btn_plano_pagamento.Visible = status_;
            tbrImprimir.Enabled = !status_;
            txt_nota.Enabled = true;
            combo_faturas.Enabled = true;
            checkBox_gera_financeiro.Visible = true;
            txt_discriminacao_servico.Enabled = false;
            txt_tomador_nome.Enabled = false;
            txt_tomador_municipio.Enabled = false;
            txt_total_receber.Enabled = false;
            txt_valor_iss.Enabled = false;
            txt_aliquota_iss.Enabled = false;
            txt_valor_liquido.Enabled = false;
            txt_base_calculo.Enabled = false;
        }

        /// <summary>
        /// Index 0 means ISS is retained: the computed ISS value is copied into the retained field.
        /// Any other index zeroes it and reapplies the company-specific adjustment. In both cases
        /// padrao_Validating runs with a placeholder sender and a new CancelEventArgs whose Cancel
        /// result is not read.
        /// </summary>
        private void combo_iss_retido_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (combo_iss_retido.SelectedIndex == 0)
            {
                label_valor_iss_retido.Visible = true;
                txt_valor_iss_retido.Visible = true;
                txt_valor_iss_retido.Text = txt_valor_iss.Text;
                padrao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
            }
            else
            {
                label_valor_iss_retido.Visible = false;
                txt_valor_iss_retido.Visible = false;
                txt_valor_iss_retido.Text = "0";
                especificos_empresa(3);
                padrao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
            }
        }

      

        /// <summary>
        /// A new dialog is created on each click, with the service option checked. Its grid events
        /// are wired to this form before the modal ShowDialog call, so picks are handled while the
        /// dialog is open.
        /// </summary>
        void btn_add_servico_Click(object sender, EventArgs e)
        {
            re_05_00 = new Re_05_00(Name);
            re_05_00.rbServico.Checked = true;
            re_05_00.grid31.DoubleClick += new System.EventHandler(gridbusca_DoubleClick);
            re_05_00.grid31.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(gridbusca_PreviewKeyDown);
            re_05_00.ShowDialog();
        }

        void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            // The grid's Parent must be the Re_05_00 dialog, because its stock and unit tables are
            // read from there.
            Grid3 grd = sender as Grid3;
            re_05_00 = (Re_05_00)grd.Parent;
            try
            {
                // The first cell of the current row holds the item code, which is used to find the
                // matching stock row and, through it, the unit row.
                string filtroCodigo = "codigo='" + grd.Rows[grd.CurrentRow.Index].Cells[0].Value.ToString() + "'";
                DataRow[] drEstoque = re_05_00.dtEstoque.Select(filtroCodigo);
                DataRow[] drUnidade = re_05_00.dtUnidade.Select("record_id='" + drEstoque[0]["unidade"].ToString() + "'");
                // Only stock items of tipo 3 (services) are accepted. The catch below
                // reports any failure, such as a code without a unit, without a sale price,
                // or a quantity that is not numeric.
                if (drEstoque[0]["tipo"].ToString() != "3")
                {
                    MessageBox.Show("Item selecionado não é serviço !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {

                    // The price comes from estoque_venda for this company, not from the grid. A
                    // missing row throws at Rows[0], and the catch below reports it.
                    string str_sql_ = "SELECT valor FROM estoque_venda WHERE empresa_id=" + Empresa + " AND codigo='" + drEstoque[0]["codigo"].ToString().Replace("'", "''") + "'";
                    Double _unitario = Convert.ToDouble(sql_.RetornaDataSet(str_sql_).Tables[0].Rows[0]["valor"]);
                    // The quantity must be numeric in the current culture, or the catch below
                    // reports the conversion error.
                    Double _quantidade = Convert.ToDouble(re_05_00.txtQuantidade.Text);

                    // Single-item mode replaces any existing item, so the note never holds more
                    // than the newly picked one.
                    if (ns_01_00.qtde_permitida == 1)
                        ns_01_00.dts3.nota_item.Clear();

                    dataset.dts3.nota_itemRow dr = ns_01_00.dts3.nota_item.Newnota_itemRow();
                    dr.empresa_id = Empresa;
                    dr.uso = uso_master;
                    // The item number is the current row count plus one; for example, two existing
                    // rows give item 3, and after the clear in single-item mode it is 1.
                    dr.item = Convert.ToInt16(ns_01_00.dts3.nota_item.Rows.Count + 1);
                    dr.atualizou_estoque = false;
                    dr.situacao_tributaria = drEstoque[0]["st"].ToString(); ;
                    dr.unidade = drUnidade[0]["abreviado"].ToString();
                    dr.unidade_nro = Convert.ToInt32(drUnidade[0]["record_id"]);
                    dr.produto = drEstoque[0]["nome"].ToString();
                    dr.cfo = drEstoque[0]["cfo_saida"].ToString();
                    dr.cf = drEstoque[0]["cf"].ToString();
                    dr.tipo_produto = Convert.ToInt32(drEstoque[0]["tipo"]);
                    dr.status = (Boolean)drEstoque[0]["situacao"];
                    dr.icms = 0;
                    dr.ipi = 0;
                    dr.destino = 0;
                    dr.estoque_id = Convert.ToInt32(drEstoque[0]["record_id"]);
                    dr.quantidade = _quantidade;
                    dr.ipi_percentual = Convert.ToDouble(drEstoque[0]["percentual_ipi"]);
                    dr.icms_percentual = Convert.ToDouble(drEstoque[0]["icmsv"]);
                    dr.unitario = _unitario; // preco
                    dr.desconto = 0;
                    dr.operacao = false;
                    dr.custo = false;
                    dr.nota = 0;
                    dr.cupom = 0;
                    dr.codigo = drEstoque[0]["codigo"].ToString();
                    dr.decimaisq = Convert.ToInt16(drEstoque[0]["decimaisq"]);
                    dr.decimaisu = Convert.ToInt16(drEstoque[0]["decimaisu"]);
                    dr.cst_pis = Convert.ToInt16(drEstoque[0]["cst_pis"]);
                    dr.cst_cofins = Convert.ToInt16(drEstoque[0]["cst_cofins"]);
                    dr.aliquota_pis = Convert.ToDouble(drEstoque[0]["aliquota_pis"]);
                    dr.aliquota_cofins = Convert.ToDouble(drEstoque[0]["aliquota_cofins"]);
                    dr.r_b_icms_per = Convert.ToDouble(drEstoque[0]["r_b_icms"]);
                    dr.r_b_icms_valor = 0;
                    dr.r_b_icms_s_per = 0;
                    dr.r_b_icms_s_valor = 0;
                    dr.conta_despesa = 0;
                    dr.centro_custo = 0;
                    dr.cliente_id = 0;
                    dr.codigo_servico = Convert.ToInt16(drEstoque[0]["codigo_servico"]);
                    dr.pis = 0;
                    dr.cofins = 0;
                    dr.imp_vii = 0;
                    dr.valor_ipi = 0;
                    dr.modelo_nota = uso_master;
                    dr.valor_icms_st = 0;
                    // The total is quantity × unit price rounded to two places; for example, 3 ×
                    // 12.50 = 37.50.
                    dr.total = Math.Round((Convert.ToDouble(dr.quantidade) * Convert.ToDouble(dr.unitario)), 2);
                    dr.v_icms = 0;
                    dr.cst_ipi = drEstoque[0]["cst_ipi"].ToString();
                    // The row goes into the dataset of the form referenced by ns_01_00, and the
                    // following call refreshes that same form.
                    ns_01_00.dts3.nota_item.Rows.Add(dr);

                    /*Aqui que se Modificar o programa tem que modificar no atualiza imposto também*/
                    ns_01_00.vincula_valor_servico();
                    // In single-item mode the dialog closes after the first accepted pick;
                    // otherwise it stays open so more services can be added.
                    if (ns_01_00.qtde_permitida == 1)
                        re_05_00.Close();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Keys.Enter and Keys.Return have the same value. The grid is passed as sender so the
        /// double-click handler can reach the dialog through its Parent.
        /// </summary>
        void gridbusca_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))
            {
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());
            }
        }

        /// <summary>
        /// Public refresh used after items change. It enables the description and, in single-item
        /// mode, copies the first item's code, description (up to 1024 characters) and total plus
        /// valor_especifico into the form. In single-item mode at least one item must exist, or
        /// Rows[0] throws. RetornaImposto runs in every case.
        /// </summary>
        public  void vincula_valor_servico()
        {
            txt_discriminacao_servico.Enabled = true;
            if (qtde_permitida == 1)
            {
                label_codigo_servico.Text = "Código serviço : " + dts3.nota_item.Rows[0]["codigo"].ToString();
                if (String.IsNullOrEmpty(descricao_especifica))
                    txt_discriminacao_servico.Text = (dts3.nota_item.Rows[0]["produto"].ToString().Length > 1024) ? dts3.nota_item.Rows[0]["produto"].ToString().Substring(0, 1024) : dts3.nota_item.Rows[0]["produto"].ToString();
                txt_total_servico.Text = (Convert.ToDouble(dts3.nota_item.Rows[0]["total"]) + valor_especifico).ToString("n2");
                // The amount to receive is parsed back from the "n2" text just written, so it
                // carries the same two-decimal value; for example, 1234.5 becomes 1,234.50 in an
                // English culture and then 1234.50.
                txt_total_receber.Text = Convert.ToDouble(txt_total_servico.Text).ToString("n2");
                especificos_empresa(3);
                localiza_servico_codigo(dts3.nota_item.Rows[0]["codigo"].ToString());
            }

            RetornaImposto();
        }

        
    }
}
