/*
 * Loads a service order into the OS_01_00 form and handles adding products or services to it.
 * Pressing Enter or Tab in the OS number box, or entering a linked order number in txtPedido, runs
 * CarregaOrdem, CarregarPedido and VerificaNotaCancelada. The handler then reads
 * dts3.ordem_servico, dts4.pedido and dtPedidoNCancelada into fields that later steps and other
 * handlers depend on: pedido_nfe, pedido_nfs, their reversed flags, nfe_cancelada, nfs_cancelada
 * and cliente_id. From those flags it decides which toolbar buttons show and which are enabled.
 * Product selection runs through a Re_05_00 dialog whose events are wired to handlers here.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Mestre;
using Mestre.classes;
using Meus_Controles;
using nota;
using padrao;
using utilitarios = padrao.utilitarios;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace os
{
    public partial class OS_01_00 : Form_pai2
    {
        #region ENTERS E TABS

        /// <summary>
        /// Runs only for Tab or Enter. It first releases the in-use mark of the order loaded
        /// before, then resets the form and reloads everything for the typed number. An empty box
        /// does nothing beyond that release.
        /// </summary>
        public void txt_numeroOS_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter)
            {
                // record_id_ped_anterior holds the record_id of the last order this form marked as
                // in use, or 0 for none. Clearing that mark first means moving to another order
                // does not leave the previous one locked.
                if (record_id_ped_anterior != 0)
                {
                    ColocaRetiraUsoOS(record_id_ped_anterior, false);
                }

                if (txt_numeroOS.Text.Trim().Length > 0)
                {
                    // The number is read before Novo() and written back after it, so the entered
                    // number survives whatever Novo does to the box. The text must be a valid
                    // integer, because Convert.ToInt32 throws on anything else and this handler
                    // has no catch.
                    int numero = Convert.ToInt32(txt_numeroOS.Text.Trim());
                    Novo();
                    txt_numeroOS.Text = numero.ToString();
                    NumeroOS = Convert.ToInt32(txt_numeroOS.Text.Trim());

                    // prepara objetos para se for nova duplicata ou uma carga
                    dts3.ordem_servico.Clear();
                    dts3.ordem_servico.Rows.Clear();

                    // carrega objetos
                    Parallel.Invoke(new ParallelOptions { TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext() },
                        () => CarregaOrdem(),
                        () => CarregarPedido(),
                        () => VerificaNotaCancelada()
                    );

                    // Parallel.Invoke returns only after all three loaders finish. The scheduler
                    // comes from the current synchronization context, so they run on the UI
                    // context and can touch controls and data sets. Their relative order is not
                    // fixed. If no order row was found, cliente_id keeps its previous value.
                    if (dts3.ordem_servico.Rows.Count > 0)
                        cliente_id = Convert.ToInt32(dts3.ordem_servico.Rows[0]["cliente_id"]);

                    DataTable dt = new DataTable();
                    sql_padrao1 sql = new sql_padrao1();

                    // Loads the client's row from the diversos data through CarregaDiversos,
                    // filtered by record_id. If no row comes back, cfop_cliente keeps its old
                    // value.
                    dt.Merge(sql.CarregaDiversos(" AND d.record_id = " + cliente_id.ToString(), new List<string> { "1" }));

                    if (dt.Rows.Count > 0)
                        cfop_cliente = dt.Rows[0]["cfo"].ToString();

                    // dtPedidoNCancelada holds the fiscal notes linked to the order. Only the
                    // first match is used for each kind: rows with uso 1 or 6 drive the NFe label
                    // and flags, and rows with uso 12 drive the RPS label and flags.
                    if (dtPedidoNCancelada.Rows.Count > 0)
                    {
                        DataRow[] resultado = dtPedidoNCancelada.Select("uso in (1,6)");

                        if (resultado.Length != 0)
                        {
                            // A status of false means the note is treated as cancelled, and a
                            // situacao of false means its order is treated as reversed. For
                            // example, status true, situacao false, pedido 150 and nota 32 gives
                            // the text "150/32" in green, nfe_cancelada false and
                            // pedido_nfe_estornado true.
                            nfe_cancelada = !Convert.ToBoolean(resultado[0]["status"]);
                            lblNFe.Text = resultado[0]["pedido"].ToString() + "/" + resultado[0]["nota"].ToString();
                            lblNFe.ForeColor = Convert.ToBoolean(resultado[0]["status"]) ? Color.Green : Color.Red;
                            tbrNFe.Visible = true;
                            pedido_nfe = Convert.ToInt32(resultado[0]["pedido"]);
                            pedido_nfe_estornado = !Convert.ToBoolean(resultado[0]["situacao"]);
                            pedido_final_gerado = true;
                        }
                        else
                        {
                            nfe_cancelada = false;
                            lblNFe.Text = "";
                            tbrNFe.Visible = false;
                            pedido_nfe = 0;
                            pedido_nfe_estornado = false;
                        }

                        DataRow[] resultado1 = dtPedidoNCancelada.Select("uso = 12");

                        if (resultado1.Length != 0)
                        {
                            // Same mapping as the NFe block above, applied to the service note:
                            // status false marks nfs_cancelada, and situacao false marks
                            // pedido_nfs_estornado.
                            nfs_cancelada = !Convert.ToBoolean(resultado1[0]["status"]);
                            lblRPS.Text = resultado1[0]["pedido"].ToString() + "/" + resultado1[0]["nota"].ToString();
                            lblRPS.ForeColor = Convert.ToBoolean(resultado1[0]["status"]) ? Color.Green : Color.Red;
                            tbrNfs.Visible = true;
                            pedido_nfs = Convert.ToInt32(resultado1[0]["pedido"]);
                            pedido_nfs_estornado = !Convert.ToBoolean(resultado1[0]["situacao"]);
                            pedido_final_gerado = true;
                        }
                        else
                        {
                            nfs_cancelada = false;
                            lblRPS.Text = "";
                            tbrNfs.Visible = false;
                            pedido_nfs = 0;
                            pedido_nfs_estornado = false;
                        }
                    }
                    else
                    {
                        nfe_cancelada = false;
                        lblNFe.Text = "";
                        nfs_cancelada = false;
                        lblRPS.Text = "";
                        pedido_nfe = 0;
                        pedido_nfs = 0;
                        pedido_nfe_estornado = false;
                        pedido_nfs_estornado = false;
                    }

                    // The other-data panel can be edited only when at least one order row exists
                    // for this OS.
                    pnOutras.Enabled = (dts4.pedido.Rows.Count > 0);
                    // Adding products is re-enabled here only when both notes are cancelled. The
                    // situation switch and the button rules further down can still override this.
                    if (nfe_cancelada && nfs_cancelada) btnAddProduto.Enabled = true;



                    if (dts4.pedido.Rows.Count > 0)
                    {
                        try
                        {
                            // A positive plano_pagamento_id selects a standard plan. Zero or a
                            // negative id is read as an index into the alternative list, computed
                            // as (id + 1) * -1. For example, -1 gives index 0, -3 gives index 2,
                            // and 0 gives -1, which means no selection.
                            if (Convert.ToInt32(dts4.pedido.Rows[0]["plano_pagamento_id"]) > 0)
                                cbPlano.SelectedValue = dts4.pedido.Rows[0]["plano_pagamento_id"];
                            else
                            {
                                ckOutroPlano.Checked = true;
                                cbOutraTransp.SelectedIndex = (Convert.ToInt32(dts4.pedido.Rows[0]["plano_pagamento_id"]) + 1) * (-1);
                            }
                        }
                        catch { }
                        // A positive transporte_id looks up the carrier's name and keeps the id in
                        // the label's Tag. A value of -1 ticks the collaborator box, and any other
                        // value leaves both untouched. Any exception in this block is ignored, so
                        // the rest of the order still loads.
                        try
                        {
                            if (Convert.ToInt32(dts4.pedido.Rows[0]["transporte_id"]) > 0)
                            {
                                DataTable dtTransp = Consulta.RetornaDataSet("SELECT nome FROM diversos WHERE record_id = " + dts4.pedido.Rows[0]["transporte_id"]?.ToString()).Tables[0];
                                if (dtTransp.Rows.Count > 0)
                                {
                                    lblTransportadora.Text = dtTransp.Rows[0]["nome"].ToString();
                                    lblTransportadora.Tag = dts4.pedido.Rows[0]["transporte_id"];
                                }
                            }
                            else if (Convert.ToInt32(dts4.pedido.Rows[0]["transporte_id"]) == -1) ckColaborador.Checked = true;
                        }
                        catch { }

                        try
                        {
                            // Maps the stored freight code to a combo position: 0, 1 and 2 map to
                            // the same index, and 9 maps to index 3. Any other code leaves the
                            // combo as it was.
                            switch (dts4.pedido.Rows[0]["transferencia"].ToString())
                            {
                                case "0":
                                    cbFrete.SelectedIndex = 0;
                                    break;
                                case "1":
                                    cbFrete.SelectedIndex = 1;
                                    break;
                                case "2":
                                    cbFrete.SelectedIndex = 2;
                                    break;
                                case "9":
                                    cbFrete.SelectedIndex = 3;
                                    break;
                            }
                        }
                        catch { }

                        // When no NFe row was found, an order row whose pedido_original is '9'
                        // still fills the label. It is shown as "pedido/0" because there is no
                        // note number yet.
                        if (lblNFe.Text.Length == 0)
                        {
                            DataRow[] itens = dts4.pedido.Select("pedido_original = '9'");

                            if (itens.Length > 0)
                            {
                                lblNFe.Text = itens[0]["pedido"].ToString() + "/0";
                                pedido_nfe = Convert.ToInt32(itens[0]["pedido"]);
                                pedido_final_gerado = true;
                                pedido_nfe_estornado = !Convert.ToBoolean(itens[0]["situacao"]);
                            }
                        }

                        // Same fallback for the RPS label, using order rows whose pedido_original
                        // is '12'.
                        if (lblRPS.Text.Length == 0)
                        {
                            DataRow[] itens1 = dts4.pedido.Select("pedido_original = '12'");

                            if (itens1.Length > 0)
                            {
                                lblRPS.Text = itens1[0]["pedido"].ToString() + "/0";
                                pedido_nfs = Convert.ToInt32(itens1[0]["pedido"]);
                                pedido_final_gerado = true;
                                pedido_nfs_estornado = !Convert.ToBoolean(itens1[0]["situacao"]);
                            }
                        }
                        ja_possui_pedido = true;
                    }
                    else
                    {
                        // With no order rows at all, both notes count as reversed. The button
                        // logic below then treats finishing as still possible.
                        nfe_cancelada = false;
                        nfs_cancelada = false;
                        ja_possui_pedido = false;
                        pedido_nfe_estornado = true;
                        pedido_nfs_estornado = true;
                    }

                    // pedidos de estorno
                    DataRow[] rows = dts4.pedido.Select("pedido < 0");
                    // Any order with a negative number makes both notes count as reversed,
                    // overriding what the note rows said above.
                    if (rows.Length != 0)
                    {
                        pedido_nfe_estornado = true;
                        pedido_nfs_estornado = true;
                    }

                    // se encontrou a ordem de servico
                    if (dts3.ordem_servico.Rows.Count > 0)
                    {
                        // libera a aba de produtos
                        if (!tabPedido.TabPages.Contains(tabProdutos)) tabPedido.TabPages.Add(tabProdutos);

                        // pega o id do cliente
                        cliente_id = Convert.ToInt32(dts3.ordem_servico.Rows[0]["cliente_id"]);

                        // atribui o numero da os
                        ((DataRowView)ordem_servicoBindingSource.Current)["n_os"] = NumeroOS;

                        // atribui os campos da OS
                        if (dts3.ordem_servico.Rows[0]["cgc_cic"].ToString().Length > 14)
                        {
                            // Both branches format the document number with RetornaMascaraCPFCNPJ,
                            // whatever its length.
                            label_cpf_cnpj.Text = utilitarios.RetornaMascaraCPFCNPJ(dts3.ordem_servico.Rows[0]["cgc_cic"].ToString());
                        }
                        else
                        {
                            label_cpf_cnpj.Text = utilitarios.RetornaMascaraCPFCNPJ(dts3.ordem_servico.Rows[0]["cgc_cic"].ToString());
                        }

                        label_nome_cliente.Text = dts3.ordem_servico.Rows[0]["nome"].ToString();
                        label_endereco.Text = dts3.ordem_servico.Rows[0]["endereco"].ToString() + ", " + dts3.ordem_servico.Rows[0]["numero_imovel"].ToString();
                        label_complemento.Text = dts3.ordem_servico.Rows[0]["complemento"].ToString();
                        label_bairro.Text = dts3.ordem_servico.Rows[0]["bairro"].ToString();
                        label_uf.Text = dts3.ordem_servico.Rows[0]["estado"].ToString();
                        label_cidade.Text = dts3.ordem_servico.Rows[0]["cidade"].ToString();
                        // The postal code is shown as 5 digits, a dash, then the rest. For
                        // example, 12345678 becomes 12345-678. A value shorter than 5 characters
                        // is shown as it is.
                        string cep = dts3.ordem_servico.Rows[0]["cep"].ToString();
                        label_cep.Text = cep.Length >= 5 ? cep.Substring(0, 5) + "-" + cep.Substring(5) : cep;
                        label_fone.Text = dts3.ordem_servico.Rows[0]["fone"].ToString();
                        // The generic adicional1 to adicional8 columns feed the vehicle and sale
                        // boxes in a fixed order. Changing a column name here changes which value
                        // each box shows.
                        txt_modelo.Text = dts3.ordem_servico.Rows[0]["adicional1"].ToString();
                        txt_chassi.Text = dts3.ordem_servico.Rows[0]["adicional2"].ToString();
                        txt_placa.Text = dts3.ordem_servico.Rows[0]["adicional3"].ToString();
                        txt_cor.Text = dts3.ordem_servico.Rows[0]["adicional4"].ToString();
                        txt_nfVenda.Text = dts3.ordem_servico.Rows[0]["adicional5"].ToString();
                        txt_ano.Text = dts3.ordem_servico.Rows[0]["adicional6"].ToString();
                        txt_data_venda.Text = dts3.ordem_servico.Rows[0]["adicional7"].ToString();
                        txt_km.Text = dts3.ordem_servico.Rows[0]["adicional8"].ToString();
                        txt_aparencia.Text = dts3.ordem_servico.Rows[0]["aparencia"].ToString();
                        txtDefeito.Text = dts3.ordem_servico.Rows[0]["defeito"].ToString();
                        txtLaudo.Text = dts3.ordem_servico.Rows[0]["diagnostico"].ToString();
                        checkBox_garantia.Checked = Convert.ToBoolean(dts3.ordem_servico.Rows[0]["garantia"]);
                        // data_previsao must hold a date. Convert.ToDateTime throws on DBNull, and
                        // nothing here catches it.
                        dtPrevisao.Value = Convert.ToDateTime(dts3.ordem_servico.Rows[0]["data_previsao"]);
                        txtConclusão.Text = dts3.ordem_servico.Rows[0]["data_conclusao"].ToString();
                        lblEmail.Text = dts3.ordem_servico.Rows[0]["email"].ToString();
                        txtPossiveisCausas.Text = dts3.ordem_servico.Rows[0]["possiveis_causas"].ToString();
                        txtProblemasIdentificados.Text = dts3.ordem_servico.Rows[0]["problemas_identificados"].ToString();
                        txtMsgOSPrincipal.Text = dts3.ordem_servico.Rows[0]["observacao"].ToString();
                        
                        
                        


                        // These are the defaults for an open order. The situation switch below
                        // narrows them, for example by locking the fields and disabling Save for a
                        // finished order.
                        desbloqueia_campos(true);

                        btnAvancarP.Enabled = true;
                        btnVoltarP.Enabled = true;

                        tbrSalvar.Enabled = true;
                        tbrImprimir.Enabled = false;
                        tbrFinalizar.Enabled = true;
                        tbrEstornar.Enabled = true;

                        dtEntrada.Text = Convert.ToDateTime(dts3.ordem_servico.Rows[0]["data_entrada"]).ToString("dd/MM/yyyy HH:mm");
                        // Only situacao 2 or 4 shows a conclusion date, formatted as
                        // day/month/year, or an empty box when it is null. Every other situation
                        // clears the raw value written into the box above.
                        if (Convert.ToInt16(dts3.ordem_servico.Rows[0]["situacao"]) == 2 || Convert.ToInt16(dts3.ordem_servico.Rows[0]["situacao"]) == 4)
                            txtConclusão.Text = dts3.ordem_servico.Rows[0]["data_conclusao"] == DBNull.Value ? "" : Convert.ToDateTime(dts3.ordem_servico.Rows[0]["data_conclusao"]).ToString("dd/MM/yyyy");
                        else txtConclusão.Text = "";



                        nova_os = false;
                        ckOrc.Checked = false;
                        tbrEstornar.Visible = false;

                        // Sets the label, icon and buttons from situacao: "0" shows Em Andamento,
                        // "3" shows Orçamento and ticks the budget box, and "4" shows Finalizado
                        // and locks the fields and grid. Any other value leaves the label, icon
                        // and buttons as they were set before.
                        switch (dts3.ordem_servico.Rows[0]["situacao"].ToString())
                        {
                            case "0":
                                lblSituacaoOS.Text = "Em Andamento";
                                lblSituacaoOS.ForeColor = Color.Green;
                                tbrImprimir.Enabled = true;
                                grid31.Enabled = true;
                                btnAddProduto.Enabled = true;
                                picImgSit.Image = imageList1.Images[0];
                                tbrFinalizar.Visible = true;
                                tbrCertificacao.Visible = false;
                                break;
                            case "3":
                                lblSituacaoOS.Text = "Orçamento";
                                lblSituacaoOS.ForeColor = Color.YellowGreen;
                                tbrImprimir.Enabled = true;
                                tbrFinalizar.Enabled = false;
                                tbrEstornar.Enabled = false;
                                ckOrc.Checked = true;
                                grid31.Enabled = true;
                                btnAddProduto.Enabled = true;
                                picImgSit.Image = imageList1.Images[2];
                                tbrCertificacao.Visible = false;
                                break;
                            case "4":
                                lblSituacaoOS.Text = "Finalizado";
                                lblSituacaoOS.ForeColor = Color.Red;
                                tbrImprimir.Enabled = true;
                                tbrSalvar.Enabled = false;
                                tbrEstornar.Enabled = true;
                                tbrEstornar.Visible = true;
                                desbloqueia_campos(false);
                                tbrImprimir.Enabled = true;
                                grid31.Enabled = false;
                                btnAddProduto.Enabled = false;
                                picImgSit.Image = imageList1.Images[1];
                                tbrFinalizar.Visible = false;
                                // The certification button appears only for these two company ids,
                                // and only for a finished order.
                                if (Empresa == 70246 || Empresa == 54)
                                    tbrCertificacao.Visible = true;
                                break;
                        }

                        // atribui o combobox de vendedor
                        int tamanho = -1;
                        // Vendor items are expected in the form "id - name". Each item's text
                        // before the first '-' is compared with the stored vendor id. For example,
                        // "12 - name" matches vendedor 12. If several items match, the last one
                        // wins, and if none match the index stays -1, which clears the selection.
                        for (int i = 0; i < combo_vendedor.Items.Count; i++)
                        {
                            string[] dadosVendedor = combo_vendedor.Items[i].ToString().Split('-');

                            // The stored value goes through Convert.ToInt32 first, so a numeric
                            // column compares as plain digits.
                            if (dadosVendedor[0].Trim() == Convert.ToInt32(dts3.ordem_servico.Rows[0]["vendedor"]).ToString().Trim())
                                tamanho = i;
                        }

                        combo_vendedor.SelectedIndex = tamanho;

                        // atribui o combobox de técnico
                        cbTecnico.Text = dts3.ordem_servico.Rows[0]["tecnico"].ToString().Trim();

                        // atribui o campo de serviços executados
                        txtServicosExecutados.Text = dts3.ordem_servico.Rows[0]["servicos_executados"].ToString();

                        // carrega pedido para edição do objeto
                        RecarregaPedidoItem();

                        // The in-use check applies only to orders in situation 0. Other situations
                        // are opened without reading or setting em_uso.
                        if (Convert.ToInt32(dts3.ordem_servico.Rows[0]["situacao"]) == 0)
                            if (Convert.ToBoolean(dts3.ordem_servico.Rows[0]["em_uso"]))
                            {
                                // If the menu table lists the program Ge_26_00, the user may open
                                // a locked order anyway. Otherwise the form is reset and a warning
                                // is shown. Both refusal paths return early and skip the button
                                // rules below.
                                DataRow[] itens = Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Ge_26_00'");

                                if (itens.Count() > 0)
                                {
                                    // Choosing Yes continues loading without setting
                                    // record_id_ped_anterior. The next load therefore does not
                                    // clear this order's em_uso flag.
                                    if (MessageBox.Show("A ordem de serviço está em uso, deseja continuar?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                    }
                                    else
                                    {
                                        Novo();
                                        return;
                                    }
                                }
                                else
                                {
                                    Novo();
                                    MessageBox.Show("A ordem de serviço está em uso, verifique se alguem não está usando!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                            else
                            {
                                // Marks the order as in use and remembers its id, so the next
                                // number entered or the next load can release it.
                                ColocaRetiraUsoOS(Convert.ToInt32(dts3.ordem_servico.Rows[0]["record_id"]), true);
                                record_id_ped_anterior = Convert.ToInt32(dts3.ordem_servico.Rows[0]["record_id"]);
                            }

                        // If there is no NFe order, or it was reversed, the order can be finished
                        // again. Once an active NFe order exists, Reverse and the NFe button
                        // replace Finish.
                        if (pedido_nfe == 0 || pedido_nfe_estornado)
                        {
                            tbrNFe.Visible = false;
                            tbrFinalizar.Visible = true;
                            tbrFinalizar.Enabled = true;
                        }
                        else
                        {
                            tbrEstornar.Visible = true;
                            tbrNFe.Visible = true;
                            tbrFinalizar.Visible = false;
                            tbrFinalizar.Enabled = false;
                        }

                        // When ckSeparar is ticked, the service-note order also controls the
                        // buttons. Finish stays available only while neither kind of order is
                        // active, and never for a finished OS.
                        if (ckSeparar.Checked)
                        {
                            if (pedido_nfs == 0 || pedido_nfs_estornado)
                            {
                                tbrNfs.Visible = false;
                                tbrFinalizar.Visible = true;
                                tbrFinalizar.Enabled = true;

                                if (lblSituacaoOS.Text == "Finalizado")
                                    tbrFinalizar.Visible = false;
                            }
                            else
                            {
                                // If a service-note order exists, Reverse is offered. Finish stays
                                // possible only when the NFe side was reversed.
                                tbrEstornar.Visible = true;
                                tbrEstornar.Enabled = true;

                                tbrNfs.Visible = true;
                                tbrFinalizar.Visible = pedido_nfe_estornado;
                                tbrFinalizar.Enabled = pedido_nfe_estornado;
                            }

                            // Nothing is left to reverse when both sides are already reversed.
                            if (pedido_nfe_estornado && pedido_nfs_estornado)
                            {
                                tbrEstornar.Visible = false;
                            }

                            // With both notes cancelled, the order becomes read-only: adding,
                            // finishing, reversing and saving are all disabled.
                            if (nfe_cancelada && nfs_cancelada)
                            {
                                btnAddProduto.Enabled = false;
                                tbrFinalizar.Enabled = false;
                                tbrEstornar.Enabled = false;
                                tbrSalvar.Enabled = false;
                            }
                        }
                        else
                        {
                            // Without separate notes, only the NFe flags matter for the Reverse
                            // button and for read-only mode.
                            if (pedido_nfe_estornado) tbrEstornar.Visible = false;

                            if (nfe_cancelada)
                            {
                                btnAddProduto.Enabled = false;
                                tbrFinalizar.Enabled = false;
                                tbrEstornar.Enabled = false;
                                tbrSalvar.Enabled = false;
                            }
                        }

                        // A negative order number hides Reverse, whatever the earlier rules
                        // decided.
                        DataRow[] rows1 = dts4.pedido.Select("pedido <0");
                        if (rows1.Length != 0) tbrEstornar.Visible = false;

                        // A budget can never be finished from here. This final check overrides
                        // every earlier setting of the Finish button.
                        if (lblSituacaoOS.Text == "Orçamento") tbrFinalizar.Visible = false;

                        // Once any note order exists, the budget flag can no longer be changed.
                        if (pedido_nfe > 0 || pedido_nfs > 0)
                            ckOrc.Enabled = false;

                        // These run last, so the grid colours and the totals reflect the items
                        // RecarregaPedidoItem loaded.
                        ColorirGrid();
                        soma_total_produtos();
                    }

                    else
                    {
                        // No order row was found, so the user is told and the form is reset.
                        MessageBox.Show("Nº da Ordem de Serviço não localizado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Novo();
                    }
                }
            }
        }

        /// <summary>
        /// Sets or clears the em_uso flag of a service order by its record_id. The txt_numeroOS
        /// handler calls it to lock an order it opens and to release the previous one.
        /// </summary>
        public void ColocaRetiraUsoOS(int id, bool situacaoOS)
        {
            // bool.ToString() yields True or False, which is written as a bare literal into the
            // UPDATE statement.
            Consulta.RetornaUpdate("UPDATE ordem_servico SET em_uso = " + situacaoOS.ToString() + " WHERE record_id = " + id.ToString());
        }

        #endregion ENTERS E TABS

        /// <summary>
        /// Finds the service order linked to an order number (uso 1, current company) and loads it
        /// as if the user had typed the OS number and pressed Enter.
        /// </summary>
        private void txtPedido_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                if (txtPedido.Text.Trim().Length > 0)
                {
                    DataTable dt = new DataTable();
                    long numeroPedido;
                    // If the text is not a whole number, no query runs and the table stays empty.
                    // That reports the order as missing, just like an unknown number.
                    if (long.TryParse(txtPedido.Text.Trim(), out numeroPedido))
                        dt.Merge(Consulta.RetornaDataSet("SELECT n_os FROM pedido WHERE pedido = " + numeroPedido.ToString() +
                            " AND uso = 1 AND empresa_id = " + Empresa.ToString()).Tables[0], true, MissingSchemaAction.Add);
                    if (dt.Rows.Count > 0)
                    {
                        // An n_os of "0" means the order has no linked service order.
                        if (dt.Rows[0]["n_os"].ToString() == "0")
                            MessageBox.Show("Este pedido não possui O.S.! Favor verificar.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                        {
                            txt_numeroOS.Text = dt.Rows[0]["n_os"].ToString();
                            // Reuses the OS-number handler with a synthetic Enter key. That
                            // handler's whole load sequence, including the in-use lock, runs as
                            // for a typed number.
                            txt_numeroOS_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                            txt_modelo.Focus();
                        }
                    }
                    else MessageBox.Show("Este pedido não existe.! Favor verificar.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #region FUNCIONALIDADES DE CARREGAR DADOS

        /// <summary>
        /// Opens the client search dialog modally. A returned row sets cliente_id and loads that
        /// client's data, while closing without a choice resets the form. The dialog is closed and
        /// disposed in both cases.
        /// </summary>
        private void btn_localizarcliente_Click(object sender, EventArgs e)
        {
            ge_63_00 = new Ge_63_00(Name);
            ge_63_00.ShowDialog();

            if (ge_63_00.drRetorno != null)
            {
                cliente_id = Convert.ToInt32(ge_63_00.drRetorno["record_id"]);
                carrega_dados();
            }
            else Novo();

            ge_63_00.Close();
            ge_63_00.Dispose();
        }

        #endregion FUNCIONALIDADES DE CARREGAR DADOS

        #region FUNCIONALIDADES DE PRODUTOS

        /// <summary>
        /// Opens the product search dialog and wires its grid, OK button and quantity box to
        /// handlers on this form. The selection is then validated and added here, not inside the
        /// dialog.
        /// </summary>
        private void btnAddProduto_Click(object sender, EventArgs e)
        {
            re_05_00 = new Re_05_00(Name);
            re_05_00.grid31.PreviewKeyDown += gridbusca_PreviewKeyDown;
            re_05_00.grid31.DoubleClick += gridbusca_DoubleClick;
            re_05_00.btnOk.Click += btnbuscaOk_Click;
            re_05_00.txtQuantidade.PreviewKeyDown += txt_qtd_Re_05_00__PreviewKeyDown;

            // In budget mode, stock is never updated, so the option is forced off and locked
            // before the dialog opens.
            if (ckOrc.Checked)
            {
                re_05_00.ckAtualizarEstoque.Checked = false;
                re_05_00.ckAtualizarEstoque.Enabled = false;
            }

            // ShowDialog blocks until the dialog closes. The wired handlers use the re_05_00
            // field, so they only act while this dialog is open.
            re_05_00.ShowDialog();
            re_05_00.Dispose();
        }

        /// <summary>
        /// Pressing Return in the dialog's quantity box confirms the selection through the same
        /// path as the OK button.
        /// </summary>
        private void txt_qtd_Re_05_00__PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (re_05_00.txtQuantidade.Name == "txtQuantidade")
                    btnbuscaOk_Click(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Opens the quantity panel for the selected row, with a default quantity of 1 and the
        /// row's "valor" as the unit price. It then sets the stock-update option from the item type
        /// and the dialog's vende_estoque_zero flag.
        /// </summary>
        public void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            if (re_05_00.grid31.Rows.Count > 0)
            {
                if (re_05_00.grid31.Rows.Count > 0)
                {
                    re_05_00.PanelQuantidade.Visible = true;
                    re_05_00.txtQuantidade.Text = "1";
                    re_05_00.txtQuantidade.Focus();
                    re_05_00.txtQuantidade.SelectAll();
                    re_05_00.txtUnitario.Text = re_05_00.grid31.CurrentRow.Cells["valor"].Value.ToString();

                    // Finds the stock row by the code in the grid's first cell. The code assumes a
                    // match exists, because itens[0] is read without a check.
                    DataRow[] itens = re_05_00.dtEstoque.Select("codigo='" + re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString() + "'");

                    // Items of type "3", and any item in budget mode, never touch stock, so the
                    // option is forced off and locked.
                    if (itens[0]["tipo"].ToString() == "3" || ckOrc.Checked)
                    {
                        re_05_00.ckAtualizarEstoque.Checked = false;
                        re_05_00.ckAtualizarEstoque.Enabled = false;
                    }
                    else
                    {
                        // When zero-stock sales are not allowed, stock update is forced on and
                        // locked, and the unlock button is shown. When they are allowed, the box
                        // starts unticked and the user may change it.
                        re_05_00.ckAtualizarEstoque.Checked = !re_05_00.vende_estoque_zero;
                        re_05_00.ckAtualizarEstoque.Enabled = re_05_00.vende_estoque_zero;
                        re_05_00.btnDesbloqueiaAtEstoque.Visible = !re_05_00.ckAtualizarEstoque.Enabled;
                    }
                }
            }
        }

        /// <summary>
        /// Validates the chosen item against stock, cancelled notes and closed orders, then adds it
        /// through vincula_dados_os. Each failed check throws an exception whose message the catch
        /// below shows, and nothing is added.
        /// </summary>
        public void btnbuscaOk_Click(object sender, EventArgs e)
        {
            // Commits any pending edit on the item binding, so the duplicate check below sees the
            // current rows.
            pedido_itemBindingSource.EndEdit();

            DataRow[] rows = re_05_00.dtEstoque.Select("codigo='" + re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString() + "'");

            try
            {
                // With stock update on, the requested quantity may not exceed the stock. For
                // example, asking for 5 with 3 in stock is refused. A quantity that is not a
                // number throws a FormatException, and its message is shown.
                if (re_05_00.ckAtualizarEstoque.Checked)
                {
                    if (Convert.ToDecimal(re_05_00.txtQuantidade.Text.Trim()) > Convert.ToDecimal(rows[0]["quantidade"]))
                        throw new Exception("Quantidade selecionada não possui em estoque!");
                }

                // A cancelled NFe blocks items of type "1", and a cancelled service note blocks
                // items of type "3".
                if (nfe_cancelada)
                {
                    if (rows[0]["tipo"].ToString() == "1")
                        throw new Exception("Não é possível incluir produto nesta ordem pois existe uma nota de venda cancelada!");
                }

                if (nfs_cancelada)
                {
                    if (rows[0]["tipo"].ToString() == "3")
                        throw new Exception("Não é possível incluir produto nesta ordem pois existe uma nota de serviço cancelada!");
                }

                // Looks at the order that holds the first existing type-3 item. If that order has
                // a positive number and its situacao is true, no further type-3 item may be added.
                DataRow[] drPedido1 = dts4.pedido_item.Select("tipo_produto = 3");
                if (drPedido1.Length != 0)
                {
                    DataRow[] drPedido2 = dts4.pedido.Select("pedido = " + drPedido1[0]["pedido"]?.ToString());
                    if (drPedido2.Length != 0)
                    {
                        if (Convert.ToBoolean(drPedido2[0]["situacao"]) == true && rows[0]["tipo"].ToString() == "3" && Convert.ToInt32(drPedido2[0]["pedido"]) > 0)
                            throw new Exception("Não é possível incluir o serviço pois o pedido " + drPedido2[0]["pedido"]?.ToString() + " está fechado!");
                    }
                }

                // The duplicate check matches on the trimmed product code, in frmOs_01_00.dts4. A
                // code that is already present only shows a message, and no exception is thrown.
                DataRow[] itens = frmOs_01_00.dts4.pedido_item.Select("codigo = '" + rows[0]["codigo"].ToString().Trim() + "'");

                if (itens.Length > 0)
                {
                    MessageBox.Show(
                        "Produto/Serviço selecionado já está incluído na O.S !!!",
                        "ATENÇÃO !!!",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                }
                else
                {
                    // Finds the unit row by the product's unidade id and passes it with the stock
                    // row to vincula_dados_os.
                    DataRow[] resultado1 = re_05_00.dtUnidade.Select("record_id = " + rows[0]["unidade"].ToString());

                    // Zero-stock authorization and budget mode skip every stock test. Otherwise
                    // only products with stock update ticked are refused, and only when their
                    // stock is zero or less. Services of type "3" are always added.
                    if (autoriza_estoque_zero || ckOrc.Checked)
                        vincula_dados_os(rows[0], resultado1[0]);
                    else
                    {
                        if (rows[0]["tipo"].ToString() != "3")
                        {
                            if (re_05_00.ckAtualizarEstoque.Checked)
                            {
                                if (Convert.ToDouble(rows[0]["quantidade"].ToString()) <= 0)
                                    MessageBox.Show(
                                        "Este produto não possui estoque",
                                        "ATENÇÃO !!!",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error
                                    );
                                else
                                    vincula_dados_os(rows[0], resultado1[0]);
                            }
                            else
                                vincula_dados_os(rows[0], resultado1[0]);
                        }
                        else
                            vincula_dados_os(rows[0], resultado1[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every validation failure and conversion error ends here as a single error box,
                // and the item is not added.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// In the search grid, Enter acts like a double-click on the current row, and Escape closes
        /// the dialog.
        /// </summary>
        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());

            if (e.KeyCode == Keys.Escape)
            {
                re_05_00.Close();
            }
        }

        #endregion FUNCIONALIDADES DE PRODUTOS

        #region FUNCIONALIDADES AUXILIARES

        /// <summary>
        /// Renumbers the order's items as 1, 2, 3 and so on, in table order, skipping deleted rows.
        /// It updates both the in-memory rows and the database in one batch. For example, items 1,
        /// 2 (deleted) and 3 become 1 and 2.
        /// </summary>
        public void RenumerarItens()
        {
            try
            {
                List<string> queries = new List<string>();

                int novoitem = 1;
                for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                {
                    // Fields of a deleted DataRow cannot be read, so these rows are skipped both
                    // for numbering and for the UPDATE list.
                    if (dts4.pedido_item.Rows[i].RowState != DataRowState.Deleted)
                    {
                        queries.Add("UPDATE pedido_item SET item = " + novoitem.ToString() +
                            " WHERE record_id = " + dts4.pedido_item.Rows[i]["record_id"]?.ToString());
                        // The in-memory rows get their new numbers before the batch runs. They
                        // keep those numbers even if the database update reports zero rows.
                        dts4.pedido_item.Rows[i]["item"] = novoitem;
                        novoitem++;
                    }
                }

                // A result of 0 is treated as failure and shown as the error message below.
                long q = Consulta.RetornaUpdate(queries);
                if (q == 0) throw new Exception("Erro ao renumerar os itens");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion FUNCIONALIDADES AUXILIARES
    }
}
