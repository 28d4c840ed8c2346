/*
 * Drives a service-order screen whose order header and order items live in bound DataTables and
 * are written back through generated SQL. BuscaCamposOS reads a pipe-delimited settings string
 * that labels and shows the optional vehicle fields and sets several flags. carrega_dados fills
 * the customer panel from cliente_id and unlocks editing, and Novo resets everything for a fresh
 * order. Adding a product goes through vincula_dados_os, which fills a new item row and may lower
 * stock. It then calls cria_pedido for the first item or dados_pedido_item for later ones, and
 * both end in atualiza_pedido_banco_dados, which saves and reloads. Shared flags such as
 * ja_possui_pedido, pedido and the reversed-invoice flags decide which of these branches runs.
 */
using Mestre.classes;
using Meus_Controles;
using Npgsql;
using padrao;
using utilitarios = padrao.utilitarios;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using dataset;
using System.Data.OleDb;
using System.Data.Odbc;

namespace os
{
    public partial class OS_01_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Carrega os campos existentes
        /// </summary>
        public void BuscaCamposOS()
        {
            // Parses column campo_string of dtCampos row 0, split on '|'. Segments 0 to 10 are
            // each split again on ';' and all their parts are appended to campos_visiveis, while
            // segments 11 and up are read raw. An empty string, a missing row, fewer than 11
            // segments or a part that Convert.ToBoolean rejects all end in the generic labels
            // Campo1 to Campo9 with no footer message. Convert.ToBoolean accepts "True"/"False",
            // not "1".
            try
            {
                if (!String.IsNullOrEmpty(dtCampos.Rows[0]["campo_string"].ToString().Trim()))
                {
                    string[] split = dtCampos.Rows[0]["campo_string"].ToString().Trim().Split('|');

                    // The loop always reads exactly 11 segments, so a string with fewer throws on
                    // split[i] and lands in the outer catch.
                    for (int i = 0; i < 11; i++)
                    {
                        string[] split1 = split[i].Split(';');
                        // Every part, including the True/False text, is added, so campos_visiveis
                        // holds labels and flags interleaved. This method does not clear it first,
                        // so each call adds to what is already there.
                        campos_visiveis.AddRange((split1.ToArray()));

                        switch (i)
                        {
                            // Segments 0 to 8 each pair a label text with a visibility flag. The
                            // flag drives both the screen label and its input box, and both values
                            // are mirrored into the txtCampoN/ckCampoN settings editors. Example:
                            // segment "Modelo;True" sets lbl1 to Modelo and shows lbl1 and
                            // txt_modelo.
                            case 0:
                                lbl1.Text = split1[0].ToString();
                                lbl1.Visible = Convert.ToBoolean(split1[1]);
                                txt_modelo.Visible = Convert.ToBoolean(split1[1]);

                                txtCampo1.Text = split1[0].ToString();
                                ckCampo1.Checked = Convert.ToBoolean(split1[1]);
                                break;
                            case 1:
                                lbl2.Text = split1[0].ToString();
                                lbl2.Visible = Convert.ToBoolean(split1[1]);
                                txt_chassi.Visible = Convert.ToBoolean(split1[1]);
                                txtCampo2.Text = split1[0].ToString();
                                ckCampo2.Checked = Convert.ToBoolean(split1[1]);
                                break;
                            case 2:
                                lbl3.Text = split1[0].ToString();
                                lbl3.Visible = Convert.ToBoolean(split1[1]);
                                txt_placa.Visible = Convert.ToBoolean(split1[1]);
                                txtCampo3.Text = split1[0].ToString();
                                ckCampo3.Checked = Convert.ToBoolean(split1[1]);
                                break;
                            case 3:
                                lbl4.Text = split1[0].ToString();
                                lbl4.Visible = Convert.ToBoolean(split1[1]);
                                txt_cor.Visible = Convert.ToBoolean(split1[1]);
                                txtCampo4.Text = split1[0].ToString();
                                ckCampo4.Checked = Convert.ToBoolean(split1[1]);
                                break;
                            case 4:
                                lbl5.Text = split1[0].ToString();
                                lbl5.Visible = Convert.ToBoolean(split1[1]);
                                txt_nfVenda.Visible = Convert.ToBoolean(split1[1]);
                                txtCampo5.Text = split1[0].ToString();
                                ckCampo5.Checked = Convert.ToBoolean(split1[1]);
                                break;
                            case 5:
                                lbl6.Text = split1[0].ToString();
                                lbl6.Visible = Convert.ToBoolean(split1[1]);
                                txt_ano.Visible = Convert.ToBoolean(split1[1]);
                                txtCampo6.Text = split1[0].ToString();
                                ckCampo6.Checked = Convert.ToBoolean(split1[1]);
                                break;
                            case 6:
                                lbl7.Text = split1[0].ToString();
                                lbl7.Visible = Convert.ToBoolean(split1[1]);
                                txt_data_venda.Visible = Convert.ToBoolean(split1[1]);
                                txtCampo7.Text = split1[0].ToString();
                                ckCampo7.Checked = Convert.ToBoolean(split1[1]);
                                break;
                            case 7:
                                lbl8.Text = split1[0].ToString();
                                lbl8.Visible = Convert.ToBoolean(split1[1]);
                                txt_km.Visible = Convert.ToBoolean(split1[1]);
                                txtCampo8.Text = split1[0].ToString();
                                ckCampo8.Checked = Convert.ToBoolean(split1[1]);
                                break;
                            case 8:
                                lbl9.Text = split1[0].ToString();
                                lbl9.Visible = Convert.ToBoolean(split1[1]);
                                txt_aparencia.Visible = Convert.ToBoolean(split1[1]);
                                txtCampo9.Text = split1[0].ToString();
                                ckCampo9.Checked = Convert.ToBoolean(split1[1]);
                                break;
                            // Segment 9 carries the footer message and whether it is shown; it has
                            // no screen label of its own.
                            case 9:
                                mensagemRodape = split1[0].ToString();
                                mensagemRodapeVisivel = Convert.ToBoolean(split1[1]);

                                txtCampo10.Text = split1[0].ToString();
                                break;
                            // Segment 10 holds three flags in order: assinatura1, assinatura2 and
                            // dataMostrar. A missing part throws and sends control to the outer
                            // catch.
                            case 10:
                                assinatura1 = Convert.ToBoolean(split1[0].ToString());
                                assinatura2 = Convert.ToBoolean(split1[1].ToString());
                                dataMostrar = Convert.ToBoolean(split1[2].ToString());
                                break;
                        }
                    }

                    // Segments 11 to 16 are read by fixed index. If the string stops earlier, the
                    // first missing index throws into the empty catch, so that field and every
                    // field after it keep their previous values. Segment 17 is not read here.
                    try
                    {
                        txtAssinaturaNome1.Text = split[11].ToString();
                        txtAssinaturaNome2.Text = split[12].ToString();
                        txtMsgOS.Text = split[13].ToString();
                        txt_endereco_internet.Text = split[14].ToString();
                        ckSeparar.Checked = System.Convert.ToBoolean(split[15]);
                        ckLiberarUnitario.Checked = System.Convert.ToBoolean(split[16]);
                        // The unit-price flag both sets autorizado and unlocks colUnitario; when
                        // it is unchecked the unit price column is read-only.
                        autorizado = ckLiberarUnitario.Checked;
                        colUnitario.ReadOnly = !autorizado;

                        // Segments 18 to 21 are optional and each is guarded by a length check.
                        // Example: a 20-segment string sets valor_km_rodado and
                        // cod_produto_km_rodado but leaves both hour-worked values unchanged.
                        if (split.Length > 18)
                        {
                            valor_km_rodado = split[18].ToString();
                        }

                        if (split.Length > 19)
                        {
                            cod_produto_km_rodado = split[19].ToString();
                        }

                        if (split.Length > 20)
                        {
                            cod_produto_hora_trabalhada = split[20].ToString();
                        }

                        if (split.Length > 21)
                        {
                            valor_hora_trabalhada = split[21].ToString();
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // An empty campo_string falls back to the generic labels; the visibility of
                    // the fields is left as it was.
                    lbl1.Text = "Campo1";
                    lbl2.Text = "Campo2";
                    lbl3.Text = "Campo3";
                    lbl4.Text = "Campo4";
                    lbl5.Text = "Campo5";
                    lbl6.Text = "Campo6";
                    lbl7.Text = "Campo7";
                    lbl8.Text = "Campo8";
                    lbl9.Text = "Campo9";
                    mensagemRodape = "";
                    mensagemRodapeVisivel = false;
                }
            }
            catch
            {
                // The outer catch applies the same defaults. Labels set before the failure are
                // overwritten, but visibility changes and campos_visiveis entries already made are
                // not undone.
                lbl1.Text = "Campo1";
                lbl2.Text = "Campo2";
                lbl3.Text = "Campo3";
                lbl4.Text = "Campo4";
                lbl5.Text = "Campo5";
                lbl6.Text = "Campo6";
                lbl7.Text = "Campo7";
                lbl8.Text = "Campo8";
                lbl9.Text = "Campo9";
                mensagemRodape = "";
                mensagemRodapeVisivel = false;
            }
        }

        /// <summary>
        /// Loads the customer whose record_id equals cliente_id through CarregaDiversos and shows
        /// it in the header labels. Row 0 is read without a check, so an id with no matching row
        /// throws IndexOutOfRangeException to the caller.
        /// </summary>
        public void carrega_dados()
        {
            sql_padrao1 cs = new sql_padrao1();

            string comando_pesquisa = " SELECT DISTINCT d.record_id, d.nome, d.cgc_cic, de.endereco, de.numero_imovel, de.cep, "
                + "de.cidade, de.bairro, de.estado, de.complemento, " +
                " (Select dj.inscricao_estadual from diversos_juridica dj WHERE dj.empresa_id = d.record_id ) as inscricao_estadual, " +
                "   (Select df.rg from diversos_fisica df WHERE df.empresa_id = d.record_id ) as rg,   " +
                "   (Select dc.descricao from diversos_contatos dc WHERE dc.empresa_id = d.record_id AND dc.tipo = 1 and dc.local =1) as fone,   " +
                "   (Select dc.descricao from diversos_contatos dc WHERE dc.empresa_id = d.record_id AND dc.tipo = 3 and dc.local =1) as email   FROM diversos d " +
                "inner join diversos_enderecos de "
                + " on d.record_id = de.empresa_id AND "
                + " de.tipo_endereco=1 "
                + " WHERE d.record_id = " + cliente_id.ToString() + "  "
                + "  AND de.tipo_endereco = 1 "
                + " ORDER BY d.nome";

            DataTable dtLocaliza = new DataTable();
            // Merging into an empty DataTable takes over both the returned schema and its rows.
            dtLocaliza.Merge(cs.CarregaDiversos(" AND d.record_id = " + cliente_id.ToString(), new List<string>(new string[] { "1" })));

            if (dtLocaliza.Rows[0]["cgc_cic"].ToString().Length > 14)
            {
                label_cpf_cnpj.Text = utilitarios.RetornaMascaraCPFCNPJ(dtLocaliza.Rows[0]["cgc_cic"].ToString());
            }
            else
            {
                label_cpf_cnpj.Text = utilitarios.RetornaMascaraCPFCNPJ(dtLocaliza.Rows[0]["cgc_cic"].ToString());
            }

            // cfop_cliente may be empty; vincula_dados_os then uses the product's own cfo_saida
            // for each item instead.
            cfop_cliente = dtLocaliza.Rows[0]["cfo"].ToString();

            label_nome_cliente.Text = dtLocaliza.Rows[0]["nome"].ToString();
            label_endereco.Text = dtLocaliza.Rows[0]["endereco"].ToString() + ", " + dtLocaliza.Rows[0]["numero_imovel"].ToString().Trim();
            // cliente_id is re-read from the row, so it ends up holding the id the database
            // returned.
            cliente_id = System.Convert.ToInt32(dtLocaliza.Rows[0]["record_id"].ToString());
            label_complemento.Text = dtLocaliza.Rows[0]["complemento"].ToString();
            label_bairro.Text = dtLocaliza.Rows[0]["bairro"].ToString();
            label_uf.Text = dtLocaliza.Rows[0]["estado"].ToString();
            label_cidade.Text = dtLocaliza.Rows[0]["cidade"].ToString();
            // Assumes the CEP is stored as at least 5 bare digits, e.g. "12345678" becomes
            // "12345-678". A shorter value is shown as stored.
            string cep = dtLocaliza.Rows[0]["cep"].ToString();
            label_cep.Text = cep.Length >= 5 ? cep.Substring(0, 5) + "-" + cep.Substring(5) : cep;
            lblEmail.Text = dtLocaliza.Rows[0]["email"].ToString();
            label_fone.Text = dtLocaliza.Rows[0]["fone"].ToString();
            // Once a customer is loaded, the order fields unlock and saving is allowed, while
            // printing stays off.
            desbloqueia_campos(true);
            tbrSalvar.Enabled = true;
            tbrImprimir.Enabled = false;
        }

        /// <summary>
        /// Switches the customer lookup button and each listed order input together, so a single
        /// call locks or unlocks the whole form body; carrega_dados calls it with true.
        /// </summary>
        private void desbloqueia_campos(Boolean desbloqueia)
        {
            btnLocCliente.Enabled = desbloqueia;
            txt_modelo.Enabled = desbloqueia;
            txt_chassi.Enabled = desbloqueia;
            txt_placa.Enabled = desbloqueia;
            txt_cor.Enabled = desbloqueia;
            txt_nfVenda.Enabled = desbloqueia;
            txt_data_venda.Enabled = desbloqueia;
            txt_ano.Enabled = desbloqueia;
            txt_km.Enabled = desbloqueia;
            txt_aparencia.Enabled = desbloqueia;
            txtDefeito.Enabled = desbloqueia;
            txtLaudo.Enabled = desbloqueia;
            txtMsgOSPrincipal.Enabled = desbloqueia;
            txtServicosExecutados.Enabled = desbloqueia;
            txtPossiveisCausas.Enabled = desbloqueia;
            txtProblemasIdentificados.Enabled = desbloqueia;
            checkBox_garantia.Enabled = desbloqueia;
            cbTecnico.Enabled = desbloqueia;
            combo_vendedor.Enabled = desbloqueia;
            ckOrc.Enabled = desbloqueia;
            dtPrevisao.Enabled = desbloqueia;
        }

        /// <summary>
        /// Resets the form for a new order. It clears the order, order item, service order and cash
        /// tables, empties the customer and vehicle fields and returns the state flags to a
        /// no-order state. Because ja_possui_pedido becomes false, the next product added goes
        /// through cria_pedido instead of dados_pedido_item.
        /// </summary>
        private void Novo()
        {
            dts3.ordem_servico.Rows.Clear();
            dts4.pedido.Rows.Clear();
            dts4.pedido_item.Rows.Clear();
            dts1.caixa_movimento.Rows.Clear();
            grid31.ReadOnly = false;
            NumeroOS = 0;
            label_nome_cliente.Text = "";
            label_cpf_cnpj.Text = "";
            lblEmail.Text = "";
            label_endereco.Text = "";
            label_complemento.Text = "";
            label_bairro.Text = "";
            label_uf.Text = "";
            label_cidade.Text = "";
            label_cep.Text = "";
            label_fone.Text = "";
            lblTotalGeral.Text = "";
            lblTotal.Text = "";
            txt_modelo.Clear();
            txt_chassi.Clear();
            txt_placa.Clear();
            txt_cor.Clear();
            txt_nfVenda.Clear();
            txt_data_venda.Clear();
            txt_ano.Clear();
            txt_km.Clear();
            txt_aparencia.Clear();
            txtDefeito.Clear();
            txtLaudo.Clear();
            txtPedido.Clear();
            txt_numeroOS.Clear();
            dtEntrada.Value = DateTime.Now;
            dtPrevisao.Value = DateTime.Now;
            txtConclusão.Text = "";
            checkBox_garantia.Checked = false;
            ja_possui_pedido = false;
            nfe_cancelada = false;
            nfs_cancelada = false;
            ckOrc.Checked = false;
            // This later assignment wins, so lblTotal shows 0,00 while lblTotalGeral stays empty.
            lblTotal.Text = "0,00";
            btnAvancarP.Enabled = false;
            btnVoltarP.Enabled = false;
            lblSituacaoOS.Text = "Em Andamento";
            lblSituacaoOS.ForeColor = Color.Green;
            picImgSit.Image = imageList1.Images[0];
            pedido_final_gerado = false;
            lblNFe.Text = "";
            lblRPS.Text = "";
            pedido_nfe = 0;
            pedido_nfs = 0;
            // Both reversed flags start true, so RecarregaPedidoItem marks every reloaded item
            // editable while they stay true.
            pedido_nfe_estornado = true;
            pedido_nfs_estornado = true;
            // Tag 0 is the carrier id that cria_pedido writes to transporte_id. The freight text
            // starts with 9, which cria_pedido parses from its first character.
            lblTransportadora.Tag = 0;
            lblTransportadora.Text = "";
            cbPlano.Text = "Nenhum";
            cbFrete.Text = "9- Sem frete";
            ckColaborador.Checked = false;
            ckOutroPlano.Checked = false;
            txtServicosExecutados.Clear();
            txtMsgOSPrincipal.Clear();
            // The default message that BuscaCamposOS loads into txtMsgOS is copied here, so
            // BuscaCamposOS must run first for it to appear.
            txtMsgOSPrincipal.Text = txtMsgOS.Text;
            txtProblemasIdentificados.Clear();
            txtPossiveisCausas.Clear();
            tbrSalvar.Enabled = false;
            tbrImprimir.Enabled = false;
            tbrFinalizar.Enabled = false;

            // Index 0 is set only when the combo has items, because setting SelectedIndex to 0 on
            // an empty ComboBox throws.
            if (cbTecnico.Items.Count > 0)
                cbTecnico.SelectedIndex = 0;

            if (combo_vendedor.Items.Count > 0)
            {
                combo_vendedor.SelectedIndex = 0;
            }

            // ColocaVendedorPadrao runs after the reset to index 0, so any selection it makes
            // takes precedence.
            ColocaVendedorPadrao();
            nova_os = true;
        }

        /// <summary>
        /// Verifica se a nota fiscal ou a fatura foram canceladas
        /// </summary>
        private void VerificaNotaCancelada()
        {
            // Refills dtPedidoNCancelada with the company's uso 1 orders for NumeroOS, joined to
            // their first cash installment and to the matching note with uso 1, 6 or 12. Clearing
            // first keeps rows from earlier calls from piling up, since Merge appends rows that
            // have no matching key.
            comandos_sql cs = new comandos_sql();
            dtPedidoNCancelada.Rows.Clear();
            dtPedidoNCancelada.Merge(cs.RetornaDataSet("SELECT p.pedido, p.situacao, n.status, n.uso, n.nota FROM pedido p, caixa_movimento cx, nota n " +
                " WHERE p.pedido = cx.pedido AND p.uso = cx.uso AND p.empresa_id = cx.empresa_id " +
                "  AND n.empresa_id = cx.empresa_id and n.nota = cx.nota AND n.modelo_nota = cx.modelo_nota and p.empresa_id = n.empresa_id " +
                " AND p.uso = 1 and p.empresa_id = " + Empresa.ToString() +
                " and cx.parcela = 1 and n.uso in(1,6,12) and p.n_os = " + NumeroOS.ToString()).Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Loads the order headers of the current OS with uso 1 or 9; 9 is the uso that cria_pedido
        /// writes for the order it creates.
        /// </summary>
        private void CarregarPedido()
        {
            comandos_sql cs = new comandos_sql();

            dts4.pedido.Rows.Clear();
            dts4.pedido.Merge(cs.RetornaDataSet("SELECT  p.* FROM pedido p WHERE p.empresa_id = " + Empresa.ToString() +
                " and p.n_os = " + NumeroOS.ToString() + " and p.uso  in (1, 9)").Tables[0], true, MissingSchemaAction.Add);
        }

        private void liberar_campos_produtos()
        {
            panel_total_produtos.Visible = true;
            lblTotalGeral.Visible = true;
            btnAddProduto.Enabled = true;
        }

        /// <summary>
        /// Builds and saves the order header for the current OS when the first item is added.
        /// vincula_dados_os calls it while ja_possui_pedido is false, and it sets that flag so that
        /// later items take the dados_pedido_item path.
        /// </summary>
        public void cria_pedido()
        {
            pedido = 0;
            int plano = 0;
            DataRow[] parametro_vendedor = dts3.empresa_parametro.Select("item = 9");

            // With ckOutroPlano checked, the plan id is the combo's SelectedValue; otherwise the
            // fixed index mapping below applies.
            if (ckOutroPlano.Checked)
                plano = System.Convert.ToInt32(cbPlano.SelectedValue);
            else
            {
                // With the standard plans, combo index 0 to 3 maps to plan ids -1 to -4. Any other
                // index leaves plano at 0.
                switch (cbPlano.SelectedIndex)
                {
                    case 0:
                        plano = -1;
                        break;

                    case 1:
                        plano = -2;
                        break;

                    case 2:
                        plano = -3;
                        break;

                    case 3:
                        plano = -4;
                        break;
                }
            }

            // pega o menor pedido encontrado na tabela pedido
            try
            {
                // If PegaMenorPedido throws, the assignment never happens. pedido is then still 0
                // from the start of the method, and the catch sets it to -1.
                pedido = PegaMenorPedido();
            }
            catch
            {
                if (pedido == 0)
                {
                    pedido = -1;
                }
            }

            // dados_pedido_item runs while ja_possui_pedido is still false. It therefore only
            // fills the current item with the new pedido number and does not touch the header row,
            // which does not exist yet.
            dados_pedido_item();
            DataRow dr = dts4.pedido.NewRow();
            dr["empresa_id"] = Empresa;
            dr["uso"] = 9;
            dr["pedido"] = pedido;
            dr["itens"] = 1;
            // The customer and the OS number come from the current ordem_servico row, so that
            // binding must have a current row or the cast and indexer throw.
            dr["cliente_id"] = (int)((DataRowView)ordem_servicoBindingSource.Current)["cliente_id"];
            dr["situacao"] = true;
            dr["emissao"] = DateTime.Now;
            dr["entrega"] = DateTime.Now;

            // The seller comes from empresa_parametro item 9. parametro_vendedor[0] throws if that parameter is
            // missing.
            dr["vendedor"] = System.Convert.ToInt32(parametro_vendedor[0]["campo_valor"]);
            dr["em_uso"] = true;
            dr["pedido_original"] = "";
            dr["status"] = true;
            dr["lancamento"] = DateTime.Now;
            dr["venda_dia"] = 0;
            dr["caixa"] = false;
            dr["tipo"] = 1;
            dr["destino"] = 1;
            // The freight mode is the first character of the combo text; for example, "9- Sem
            // frete" gives 9. Empty text, or text that does not start with a digit, makes this
            // step throw.
            dr["transferencia"] = System.Convert.ToInt32(cbFrete.Text.Substring(0, 1));
            dr["transporte_id"] = lblTransportadora.Tag;
            dr["possui_cupom"] = false;
            dr["possui_nota"] = false;
            dr["nrocomum"] = 0;
            dr["plano_pagamento_id"] = plano;
            // hora is stored as text in 24-hour HH:mm:ss form, separately from the emissao and
            // lancamento timestamps.
            dr["hora"] = DateTime.Now.ToString("HH:mm:ss");
            dr["n_os"] = System.Convert.ToInt32(((DataRowView)ordem_servicoBindingSource.Current)["n_os"]);
            dr["atualizou_estoque"] = true;
            dts4.pedido.Rows.Add(dr);
            // The flag is set before the save, so even if the save fails the next item takes the
            // dados_pedido_item path.
            ja_possui_pedido = true;
            atualiza_pedido_banco_dados();
        }

        /// <summary>
        /// Writes fixed defaults into the current item row: the company, uso 9, the current pedido
        /// number, the current OS and a provisional item number. Example: with 2 rows in grid31 the
        /// new item gets 3; vincula_dados_os calls RenumerarItens afterwards.
        /// </summary>
        public void dados_pedido_item()
        {
            ((DataRowView)pedido_itemBindingSource.Current)["empresa_id"] = Empresa;
            ((DataRowView)pedido_itemBindingSource.Current)["uso"] = 9;
            ((DataRowView)pedido_itemBindingSource.Current)["pedido"] = pedido;
            ((DataRowView)pedido_itemBindingSource.Current)["item"] = grid31.Rows.Count + 1;
            ((DataRowView)pedido_itemBindingSource.Current)["desconto"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["teto"] = 999.99;
            ((DataRowView)pedido_itemBindingSource.Current)["tipo"] = 1;
            ((DataRowView)pedido_itemBindingSource.Current)["operacao"] = false;
            ((DataRowView)pedido_itemBindingSource.Current)["custo"] = false;
            ((DataRowView)pedido_itemBindingSource.Current)["despesa"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["decimaisq"] = 4;
            ((DataRowView)pedido_itemBindingSource.Current)["decimaisu"] = 4;
            ((DataRowView)pedido_itemBindingSource.Current)["tabela"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["grade"] = "";
            ((DataRowView)pedido_itemBindingSource.Current)["produto_id"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["conta_despesa"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["imp_vii"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["n_os"] = System.Convert.ToInt32(((DataRowView)ordem_servicoBindingSource.Current)["n_os"]);
            ((DataRowView)pedido_itemBindingSource.Current)["pode_alterar"] = true;

            // Once a header exists, its itens count is set from the number of rows in the item
            // binding and the whole order is saved. Before that point, cria_pedido does the save
            // after creating the header.
            if (ja_possui_pedido)
            {
                ((DataRowView)pedidoBindingSource.Current)["itens"] = pedido_itemBindingSource.Count;
                ((DataRowView)pedidoBindingSource.Current)["atualizou_estoque"] = true;
                atualiza_pedido_banco_dados();
            }
        }

        /// <summary>
        /// Writes both tables in one batch. UpdatePedido and UpdatePedido_item turn dts4.pedido and
        /// dts4.pedido_item into command lists that go together through Consulta.RetornaUpdate.
        /// Only when it reports more than zero does the form reload the order, recolor the grid and
        /// enable pnOutras. A failure shows an error box and leaves the in-memory tables as they
        /// are.
        /// </summary>
        private void atualiza_pedido_banco_dados()
        {
            List<string> comandos = new List<string>();
            Int32 n_os = Convert.ToInt32(NumeroOS);
            // EndEdit on the grid and on both bindings pushes any cell or row still being edited
            // into the DataTables; without it, the commands would be built from the values as they
            // were before that edit.
            grid31.EndEdit();
            pedidoBindingSource.EndEdit();
            pedido_itemBindingSource.EndEdit();
            try
            {
                comandos.AddRange(sqlPadrao_.UpdatePedido(dts4.pedido));
                comandos.AddRange(sqlPadrao_.UpdatePedido_item(dts4.pedido_item));

                long retorno_ = Consulta.RetornaUpdate(comandos);

                if (retorno_ > 0)
                {
                    RecarregaTodoPedido();
                    ColorirGrid();
                    pnOutras.Enabled = dts4.pedido.Rows.Count > 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problemas ao salvar dados na tabela pedido e pedido_item !!!\n\n"
                    + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void soma_total_produtos()
        {
            Double soma_produtos = 0;
            Double soma_servicos = 0;
            Double soma_total = 0;

            for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
            {
                if (dts4.pedido_item.Rows[i]["tipo_produto"].ToString() == "3")
                    soma_servicos += Convert.ToDouble(dts4.pedido_item.Rows[i]["quantidade"]) * Convert.ToDouble(dts4.pedido_item.Rows[i]["unitario"]);
                else
                    soma_produtos += Convert.ToDouble(dts4.pedido_item.Rows[i]["quantidade"]) * Convert.ToDouble(dts4.pedido_item.Rows[i]["unitario"]);

                soma_total += Convert.ToDouble(dts4.pedido_item.Rows[i]["quantidade"]) * Convert.ToDouble(dts4.pedido_item.Rows[i]["unitario"]);
            }

            // "n2" uses the current culture's separators, with two decimals and group separators,
            // so 1234.5 shows as 1.234,50 in a comma-decimal culture.
            lblTotProdutos.Text = soma_produtos.ToString("n2");
            lblTotServicos.Text = soma_servicos.ToString("n2");
            lblTotalGeral.Text = soma_total.ToString("n2");
            lblTotal.Text = soma_total.ToString("n2");
            grid31.Tamanho();
        }

        /// <summary>
        /// Adds one product to the order from a stock row and a unit row, reading quantity, unit
        /// price and the stock option from the re_05_00 form. AddNew makes the new row Current, so
        /// every write below goes to it. The row is then completed and saved by cria_pedido or
        /// dados_pedido_item. Quantity or price text that Convert.ToDecimal cannot read throws
        /// before anything is saved.
        /// </summary>
        public void vincula_dados_os(DataRow Estoque, DataRow drUnid)
        {
            pedido_itemBindingSource.AddNew();

            ((DataRowView)pedido_itemBindingSource.Current)["codigo"] = Estoque["codigo"];
            ((DataRowView)pedido_itemBindingSource.Current)["produto"] = Estoque["nome"];
            ((DataRowView)pedido_itemBindingSource.Current)["tipo_produto"] = Estoque["tipo"];
            ((DataRowView)pedido_itemBindingSource.Current)["quantidade"] = re_05_00.txtQuantidade.Text;
            ((DataRowView)pedido_itemBindingSource.Current)["unitario"] = re_05_00.txtUnitario.Text;
            ((DataRowView)pedido_itemBindingSource.Current)["total"] = (System.Convert.ToDecimal(re_05_00.txtQuantidade.Text) *
                System.Convert.ToDecimal(re_05_00.txtUnitario.Text));
            ((DataRowView)pedido_itemBindingSource.Current)["unidade"] = drUnid["abreviado"];
            ((DataRowView)pedido_itemBindingSource.Current)["unidade_nro"] = drUnid["record_id"];
            ((DataRowView)pedido_itemBindingSource.Current)["marca"] = Estoque["marca"];
            ((DataRowView)pedido_itemBindingSource.Current)["estoque_id"] = Estoque["record_id"];
            ((DataRowView)pedido_itemBindingSource.Current)["cfo"] = string.IsNullOrEmpty(cfop_cliente.Trim()) ?
                    Estoque["cfo_saida"] : cfop_cliente;
            ((DataRowView)pedido_itemBindingSource.Current)["status"] = true;
            ((DataRowView)pedido_itemBindingSource.Current)["pode_alterar"] = true;
            ((DataRowView)pedido_itemBindingSource.Current)["pis"] = Estoque["aliquota_pis"];
            ((DataRowView)pedido_itemBindingSource.Current)["cofins"] = Estoque["aliquota_cofins"];
            ((DataRowView)pedido_itemBindingSource.Current)["ipi"] = Estoque["percentual_ipi"];
            ((DataRowView)pedido_itemBindingSource.Current)["ncm"] = Estoque["cf_codigo"];

            // The item's "tipo" picks the header number: "1" takes pedido_nfe, "3" takes
            // pedido_nfs, and any other value passes both tests, so pedido_nfs, assigned second,
            // wins.
            if (((DataRowView)pedido_itemBindingSource.Current)["tipo"].ToString() != "3")
                ((DataRowView)pedido_itemBindingSource.Current)["pedido"] = pedido_nfe;

            if (((DataRowView)pedido_itemBindingSource.Current)["tipo"].ToString() != "1")
                ((DataRowView)pedido_itemBindingSource.Current)["pedido"] = pedido_nfs;

            Boolean atualiza_estoque = false;
            decimal quantidade_produtos = System.Convert.ToDecimal(Estoque["quantidade"]);

            // Stock is lowered only when the re_05_00 option is checked and the product type is
            // not 3, so services never move stock.
            if (re_05_00.ckAtualizarEstoque.Checked)
            {
                if (!(Convert.ToInt32(Estoque["tipo"]) == 3))
                    atualiza_estoque = true;
                else
                    atualiza_estoque = false;
            }

            ((DataRowView)pedido_itemBindingSource.Current)["atualizou_estoque"] = atualiza_estoque;
            ((DataRowView)pedido_itemBindingSource.Current)["centro_custo"] = atualiza_estoque ? "99" : "999";

            // The quantity is subtracted through UpdateQuantidade with "-", and this runs right
            // away, before the order itself is saved.
            if (atualiza_estoque)
                UpdateQuantidade(System.Convert.ToDecimal(re_05_00.txtQuantidade.Text), Empresa, Estoque["codigo"].ToString(), "-");

            // The first product creates the order header; later products only fill item defaults
            // and resave.
            if (!ja_possui_pedido)
                cria_pedido();
            else
                dados_pedido_item();

            re_05_00.PanelQuantidade.Visible = false;
            soma_total_produtos();
            // Totals, numbering and colors are refreshed after cria_pedido or dados_pedido_item
            // has saved and reloaded the tables.
            RenumerarItens();
            ColorirGrid();
        }

        /// <summary>
        /// Paints service rows (colTipo_produto 3) yellow and every other row white. Every row is
        /// repainted on each call, so a row whose type changes gets the right color on the next
        /// call.
        /// </summary>
        private void ColorirGrid()
        {
            for (int i = 0; i < grid31.Rows.Count; i++)
            {
                if (Convert.ToInt32(grid31.Rows[i].Cells["colTipo_produto"].Value) == 3)
                    grid31.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                else
                    grid31.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Adjusts one product's stock by sinal directly in SQL and returns what RetornaUpdate
        /// gives back. The quantity text drops "." and turns "," into ".", so 1.234,5 becomes
        /// 1234.5 in the SQL literal. Single quotes in codigo are doubled.
        /// </summary>
        private long UpdateQuantidade(decimal quantidade, int empresa_id, string codigo, string sinal)
        {
            comandos_sql cs = new comandos_sql();
            return cs.RetornaUpdate("UPDATE estoque SET quantidade = quantidade  " + sinal +
                " " + quantidade.ToString().Replace(".", "").Replace(",", ".") + " WHERE empresa_id = " +
                Empresa.ToString() + " AND codigo = '" + codigo.Trim().Replace("'", "''") +
                "'");
        }

        /// <summary>
        /// Deletes every item row of the given OS with that code for the company. A null codigo is
        /// treated as an empty string, and single quotes are doubled.
        /// </summary>
        private long DeletePedidoItem(int os, string codigo)
        {
            comandos_sql cs = new comandos_sql();
            return cs.RetornaUpdate("DELETE FROM pedido_item WHERE empresa_id = " + Empresa.ToString() + " AND n_os = " + os.ToString() + " AND codigo = '" + (codigo ?? "").Replace("'", "''") + "'");
        }

        /// <summary>
        /// Reloads the OS items with uso 1 or 9 and status true, joined to stock by company and
        /// code and ordered by code. Quantity times price comes back as total, and the tax columns
        /// are returned as zero doubles so that they exist in the table.
        /// </summary>
        private void RecarregaPedidoItem()
        {
            dts4.pedido_item.Rows.Clear();
            dts4.pedido_item.Merge(Consulta.RetornaDataSet("SELECT pi.*, e.quantidade as estoque, e.cf_codigo as ncm, e.st as situacao_tributaria, e.cst_ipi, e.cst_pis, e.cst_cofins, (pi.quantidade * pi.unitario) as total " +
                " ,e.ipi, e.percentual_ipi as ipi_percentual, CAST(0 AS double precision) as valor_ipi, pi.custo as nacional, " +
                " CAST(0 AS double precision) as v_icms, CAST(0 AS double precision) as r_b_icms_per, CAST(0 AS double precision) as r_b_icms_valor, " +
                "  e.iva, CAST(0 AS double precision) as valor_icms_st, CAST(0 AS double precision) as r_b_icms_s_per, CAST(0 AS double precision) as r_b_icms_s_valor" +
                " FROM pedido_item pi, " +
                "estoque e WHERE e.codigo = pi.codigo AND e.empresa_id = pi.empresa_id AND pi.empresa_id = " + Empresa.ToString() +
                " AND pi.n_os = " + NumeroOS.ToString() + " AND pi.status = true AND uso in (1,9) ORDER BY codigo").Tables[0], true, MissingSchemaAction.Add);

            //checa pedidos e nota e mostra na grid a possibilidade de alterar baseado nisso
            for (int t = 0; t < dts4.pedido_item.Rows.Count; t++)
            {
                // Every item starts editable. With ckSeparar, each item then follows the reversed
                // flag of its own invoice kind: services (tipo_produto 3) use the NFS flag and all
                // other items the NFE flag. Example: with pedido_nfe_estornado false, a product on
                // pedido 15 is locked, but one on pedido -1 stays editable because a negative
                // pedido overrides the flag. Without ckSeparar, every item follows the NFE flag
                // alone.
                dts4.pedido_item.Rows[t]["pode_alterar"] = true;
                if (ckSeparar.Checked)
                {
                    if (dts4.pedido_item.Rows[t]["tipo_produto"].ToString() == "3")
                        dts4.pedido_item.Rows[t]["pode_alterar"] = pedido_nfs_estornado;
                    else
                        dts4.pedido_item.Rows[t]["pode_alterar"] = pedido_nfe_estornado;

                    if (Convert.ToInt32(dts4.pedido_item.Rows[t]["pedido"]) < 0)
                        dts4.pedido_item.Rows[t]["pode_alterar"] = true;
                }
                else
                {
                    dts4.pedido_item.Rows[t]["pode_alterar"] = pedido_nfe_estornado;
                }
            }

            // grid31.Tamanho runs after the reload, as it also does at the end of
            // soma_total_produtos.
            grid31.Tamanho();
        }
    }
}
