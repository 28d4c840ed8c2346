/*
 * Keeps the sales order form's customer, salesperson and discount fields in step with the
 * in-memory customer and salesperson tables, and with the company parameter rows in
 * dts3.empresa_parametro. Picking a customer, from the combo or by typing its cgc_cic, copies that
 * row's CFO, payment plan, id and price table into form state. Depending on parameter items 66, 23
 * and 22, it also runs bloqueio and debt checks that can fall back to the first ClientePadrao row.
 * Picking a salesperson sets the commission and discount limit used later when a discount is
 * approved. The two discount Validating handlers convert between an amount and a percentage of
 * products plus freight, approve it by one of three modes, asking Pa_20_00 for authorization when
 * a limit is passed, and then call totalpedido. The new-order button can cancel an open fiscal
 * coupon, clears the current order's em_uso flag, reloads the form and opens the item search.
 */
using utilitarios = padrao.utilitarios;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using Mestre.classes;
using padrao;
using nota;
using Mestre;
using CrystalDecisions.Windows.Forms;
using dataset;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Net.NetworkInformation;
using compras;
using financeiro2;
using static financeiro.Ge_23_23;
using Npgsql;

namespace financeiro
{
    public partial class Ge_23_23 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Runs when the customer combo changes, and is also called directly from
        /// txtCgc_Validating. It copies the chosen customer row into form state. When no existing
        /// order is being loaded and the order has no coupon, it also applies the bloqueio, debt
        /// and authorization rules.
        /// </summary>
        private void cb_clientes_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Set only from the customer's own bloqueio column, and it alone decides whether the
            // blocked-customer message is shown. The branches themselves follow this.bloquear,
            // which is also read after Verifica_cliente_devendo.
            bool nBloqueado = false;
            // Commits the binding before reading SelectedValue, so the value read belongs to the
            // item now selected.
            this.cb_clientesBindingSource.EndEdit();

            // SelectedIndex -1 means nothing is selected, so no customer data is copied and the
            // address handler below is skipped.
            if (cb_clientes.SelectedIndex > -1)
            {
                // Cleared for each selection so a block found for the previous customer does not
                // carry over to this one.
                this.bloquear = false;

                // The combo's value member is cgc_cic. It is copied into txtCgc and then used as
                // the lookup key in dtClientes.
                this.txtCgc.Text = this.cb_clientes.SelectedValue.ToString().Trim();


                // LiteralFiltro turns the key into a quoted, escaped string literal for the
                // DataTable.Select filter expression.
                DataRow[] localizado = this.dtClientes.Select("cgc_cic=" + LiteralFiltro(this.txtCgc.Text.Trim()));
                // Only the first matching row is used. With no match the previous customer fields
                // stay as they were, but the address handler still runs.
                if (localizado.Count() > 0)
                {
                    this.cb_clientes.SelectedValue = localizado[0]["cgc_cic"].ToString();

                    this.CfoCliente = localizado[0]["cfo"].ToString();
                    // These casts require plano_pagamento to be stored as short and cliente_id as
                    // int; any other stored type throws InvalidCastException here, which this
                    // handler does not catch.
                    this.plano_pagamento_id = (short)localizado[0]["plano_pagamento"];
                    this.Cnpj_cpf = localizado[0]["cgc_cic"].ToString();
                    this.Cliente_id = (int)localizado[0]["cliente_id"];

                    // Any failure while choosing the tax rule is swallowed, so the customer still
                    // loads with whatever rule was selected before.
                    try
                    {
                        // A value of "1" selects the first rule. Any other value is compared with
                        // the text before the first '-' of each cbRegras item. For example, value
                        // "3" against items "1-...", "3-..." selects index 1. With no match the
                        // selection is left unchanged.
                        string regraCliente = localizado[0]["calcula_impostos"].ToString();

                        if (regraCliente != "1")
                            for (int xx = 0; xx < this.cbRegras.Items.Count; xx++)
                            {
                                string[] regra = this.cbRegras.Items[xx].ToString().Split('-');
                                if (regra[0] == regraCliente)
                                {
                                    this.cbRegras.SelectedIndex = xx;
                                    break;
                                }
                            }
                        else
                            this.cbRegras.SelectedIndex = 0;
                    }
                    catch { }

                    // When an existing order is being loaded, only the price table is taken from
                    // the customer; no block checks and no repricing run.
                    if (!pesquisando_pedido)
                    {

                        #region VERIFICAR PARAMETRO BLOQUEIO DO CLIENTE PREENCHIDO
                        bool LiberaCliente = true;
                        // Coupon orders skip the whole block, debt and price-table section, so
                        // TabelaCliente and CFO are not reapplied for them.
                        if (!PedidoComCupom)
                        {
                            // The block and debt checks run only when parameter item 66 exists and
                            // its status is false; if the row is missing, bloquear stays false.
                            DataRow[] rows = dts3.empresa_parametro.Select("item = 66");
                            if (rows.Length > 0)
                            {
                                // Casting status to bool throws if the column holds DBNull.
                                if ((bool)rows[0]["status"] == false)
                                {
                                    // The customer's own bloqueio flag takes priority; once it is
                                    // set, the debt check in this block is skipped.
                                    if ((bool)localizado[0]["bloqueio"])
                                    {
                                        nBloqueado = true;
                                        this.bloquear = true;
                                    }
                                    else
                                    {
                                        // rows23[0] is read without a length check, so parameter
                                        // item 23 must exist whenever this branch is reached.
                                        DataRow[] rows23 = dts3.empresa_parametro.Select("item = 23");
                                        if ((bool)rows23[0]["status"] == false)
                                        {

                                            // The debt check runs only when item 22's campo_string
                                            // is non-empty and converts to a positive integer. A
                                            // non-numeric value makes Convert.ToInt32 throw
                                            // FormatException.
                                            DataRow[] rows1 = dts3.empresa_parametro.Select("item = 22");
                                            if (rows1.Length > 0)
                                            {
                                                if (!string.IsNullOrEmpty((rows1[0]["campo_string"]).ToString()))
                                                {


                                                    if (Convert.ToInt32(rows1[0]["campo_string"]) > 0)
                                                    {
                                                        nBloqueado = false;


                                                        // First debt check, called with false; a second call
                                                        // with true follows further down while bloquear is
                                                        // still false.
                                                        Verifica_cliente_devendo(Cliente_id, false);

                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                            }

                            // Path for a customer not blocked so far: apply its price table and
                            // CFO, then run the debt check that may switch to the default
                            // customer.
                            if (!this.bloquear)
                            {
                                int xc = (short)localizado[0]["tabela"];
                                // alteraPrecoVenda runs only when the table really changes, so
                                // reselecting a customer with the same table does not reprice the
                                // items.
                                if (this.TabelaCliente != (short)localizado[0]["tabela"])
                                {
                                    this.TabelaCliente = (short)localizado[0]["tabela"];
                                    this.alteraPrecoVenda();
                                }
                                // A blank CFO leaves the items' current CFO untouched.
                                if (this.CfoCliente.Trim().Length > 0) this.alteraCfoCliente();


                                // Same item 22 rule as above: a positive number in campo_string
                                // enables the check.
                                DataRow[] rows1 = dts3.empresa_parametro.Select("item = 22");
                                if (rows1.Length > 0)
                                {

                                    if (!string.IsNullOrEmpty((rows1[0]["campo_string"]).ToString()))
                                    {

                                        if (Convert.ToInt32(rows1[0]["campo_string"]) > 0)
                                        {
                                            //verifica se esta devendo...
                                            Verifica_cliente_devendo(Cliente_id, true);
                                            // If the customer is blocked after this check, every
                                            // identifying field is taken from the first
                                            // ClientePadrao row. That row must exist, because
                                            // Rows[0] is read without a check.
                                            if (bloquear)
                                            {
                                                this.cb_clientes.SelectedValue = this.ClientePadrao.Rows[0]["cgc_cic"];

                                                this.cb_clientesBindingSource.EndEdit();
                                                txtCgc.Text = ClientePadrao.Rows[0]["cgc_cic"].ToString();
                                                this.cb_clientes.Enabled = true;
                                                this.CfoCliente = this.ClientePadrao.Rows[0]["cfo"].ToString();
                                                this.plano_pagamento_id = (short)this.ClientePadrao.Rows[0]["plano_pagamento"];
                                                Cnpj_cpf = ClientePadrao.Rows[0]["cgc_cic"].ToString();
                                                Cliente_id = (int)ClientePadrao.Rows[0]["cliente_id"];
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Blocked path: read the block reason from the database, warn when
                                // the customer's own flag caused the block, and ask for
                                // authorization unless the user type is 2.
                                string motivobloqueio = "";

                                DataTable dt_aux = new DataTable();

                                // Reads name, motivo_bloqueio and cliente_id for this company and
                                // customer, and merges the result into an empty table. Rows[0]
                                // below assumes the query returned at least one row.
                                dt_aux.Merge(ConsultaSQL.RetornaDataSet("SELECT d.nome, ec.motivo_bloqueio, ec.cliente_id FROM diversos d, empresa_clientes ec WHERE d.record_id = ec.cliente_id AND ec.empresa_id = " + Empresa.ToString() + " AND ec.cliente_id = '" + Cliente_id.ToString() + "' ").Tables[0], true, MissingSchemaAction.Add);

                                motivobloqueio = dt_aux.Rows[0]["motivo_bloqueio"].ToString();

                                // A block raised only by the debt check shows no message here.
                                if (nBloqueado)
                                {
                                    MessageBox.Show("Cliente bloqueado!\n\nO cliente padrão será selecionado automaticamente!\n\nMotivo do bloqueio: " + motivobloqueio + " ", "Atenção!!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }

                                #region praticamente deixa o cliente sem o libera menos no pedido que ele tem acesso...
                                bool liberado = true;
                                // Users whose TipoUsuario is 2 skip the dialog and keep liberado
                                // true.
                                if (Mestre.Ge_00_00.mestre.TipoUsuario != 2)
                                {
                                    // ShowDialog is modal, so libera is read only after the dialog
                                    // closes.
                                    Pa_20_00 senha = new Pa_20_00();
                                    senha.ShowDialog();
                                    liberado = senha.libera;
                                    // A successful authorization sends an e-mail that carries the
                                    // order number from txtPedido.
                                    if (liberado)
                                        utilitarios.EnviarEmail("Autorização Cliente Bloqueado Pedido de Venda", "<b>Pedido de venda: </b>" + this.txtPedido.Text, true);
                                }
                                if (liberado) 
                                {
                                    
                                 

                                }
                                #endregion
                                else
                                {

                                    // Authorization refused: every customer field switches to the
                                    // first ClientePadrao row, including TabelaCliente.
                                    // alteraPrecoVenda is not called on this path.
                                    this.cb_clientes.SelectedValue = this.ClientePadrao.Rows[0]["cgc_cic"];

                                    this.cb_clientesBindingSource.EndEdit();
                                    txtCgc.Text = ClientePadrao.Rows[0]["cgc_cic"].ToString();
                                    this.cb_clientes.Enabled = true;
                                    this.CfoCliente = ClientePadrao.Rows[0]["cfo"].ToString();
                                    this.TabelaCliente = (short)ClientePadrao.Rows[0]["tabela"];
                                    this.plano_pagamento_id = (short)ClientePadrao.Rows[0]["plano_pagamento"];
                                    Cnpj_cpf = ClientePadrao.Rows[0]["cgc_cic"].ToString();
                                    Cliente_id = (int)ClientePadrao.Rows[0]["cliente_id"];
                                }

                            }
                        }

                        #endregion

                    }
                    else
                    {
                        // When an existing order is loaded, only the price table is set, and
                        // alteraPrecoVenda is not called, so the stored item prices are not
                        // recomputed.
                        this.TabelaCliente = (short)localizado[0]["tabela"];
                    }

                }

                // The address type handler is called with a placeholder sender so the address data
                // follows the newly selected customer; it runs whether or not the row was found.
                cbTipoEndereco_SelectedIndexChanged(new object(), new EventArgs());

            }


            // A final commit of the binding after all the SelectedValue changes made above.
            this.cb_clientesBindingSource.EndEdit();
        }
        /// <summary>
        /// Resolves a typed cgc_cic. If dtClientes already has it, the customer fields are copied
        /// here without block checks. Otherwise carrega_clientes is called and the lookup repeated,
        /// and if it still fails the default customer is applied through the full combo handler. A
        /// blank box leaves the current customer as it is.
        /// </summary>
        public void txtCgc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtCgc.Text.Trim()))
            {
                DataRow[] localizado = this.dtClientes.Select("cgc_cic=" + LiteralFiltro(this.txtCgc.Text.Trim()));
                if (localizado.Count() > 0)
                {
                    this.CfoCliente = localizado[0]["cfo"].ToString();
                    this.plano_pagamento_id = (short)localizado[0]["plano_pagamento"];
                    this.Cnpj_cpf = localizado[0]["cgc_cic"].ToString();
                    this.Cliente_id = (int)localizado[0]["cliente_id"];

                    // If this value differs from the current selection, the combo raises
                    // SelectedIndexChanged, which runs the full handler with its block checks.
                    this.cb_clientes.SelectedValue = localizado[0]["cgc_cic"].ToString();

                    // Same rule as the combo handler: reprice only when the price table changes.
                    if (this.TabelaCliente != (short)localizado[0]["tabela"])
                    {
                        this.TabelaCliente = (short)localizado[0]["tabela"];
                        this.alteraPrecoVenda();
                    }
                    if (this.CfoCliente.Trim().Length > 0) this.alteraCfoCliente();
                }
                else
                {
                    // Not in the cached table: carrega_clientes is called, then dtClientes is
                    // searched again.
                    carrega_clientes();

                    DataRow[] localizado1 = this.dtClientes.Select("cgc_cic=" + LiteralFiltro(this.txtCgc.Text.Trim()));
                    if (localizado1.Count() > 0)
                    {
                        // Found after the reload: only the combo is set, and the remaining fields
                        // come from its SelectedIndexChanged event when the selection changes.
                        this.cb_clientes.SelectedValue = localizado1[0]["cgc_cic"].ToString();
                    }
                    else
                    {
                        // Still unknown: fall back to the first ClientePadrao row and call the
                        // handler directly, since the event does not fire if the default was
                        // already selected.
                        this.cb_clientes.SelectedValue = this.ClientePadrao.Rows[0]["cgc_cic"];
                        this.cb_clientes_SelectedIndexChanged(sender, e);
                    }
                }
            }

        }
        /// <summary>
        /// Enter is turned into Tab so the focus moves on and the box's Validating event runs as it
        /// would on Tab.
        /// </summary>
        public void txtCgc_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Runs only with a real selection; index -1 would make SelectedValue null in
        /// ValidaVendedor.
        /// </summary>
        private void cb_vendedores_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cb_vendedores.SelectedIndex > -1)
            {
                ValidaVendedor();
            }
        }
        /// <summary>
        /// Copies the chosen salesperson number into txtNumeroVendedor and NVendedor. For a new
        /// order it stores the number in the order row and loads commission and discount limit from
        /// the bound vendor row; for an existing order both are set to zero.
        /// </summary>
        private void ValidaVendedor()
        {
            txtNumeroVendedor.Text = cb_vendedores.SelectedValue.ToString();
            cb_vendedores_BindingSource.EndEdit();
            try
            {
                // A blank or non-numeric number throws, and the catch maps it to 0.
                NVendedor = int.Parse(this.txtNumeroVendedor.Text);
            }
            catch
            {
                NVendedor = 0;
            }

            // verifica se esta pesquisando pedido para alterar ou inseriri valores

            if (!pesquisando_pedido)
            {
                // The order row is updated only when one exists.
                if (this.dts4.pedido.Rows.Count > 0)
                {
                    this.dts4.pedido.Rows[0]["vendedor"] = NVendedor;
                }

                try
                {
                    // Positions the binding source on the vendor row and reads commission_vendedor
                    // and desconto from it. A missing, DBNull or non-double value throws, and the
                    // catch sets both to 0.
                    cb_vendedores_BindingSource.Position = cb_vendedores_BindingSource.Find("numero", NVendedor);
                    this.comissao_vendedor = (double)((System.Data.DataRowView)cb_vendedores_BindingSource.Current)["comissao_vendedor"];
                    this.txtcomissaoVendedor.Text = comissao_vendedor.ToString();
                    this.desconto_vendedor = (double)((System.Data.DataRowView)cb_vendedores_BindingSource.Current)["desconto"];
                }
                catch
                {
                    this.comissao_vendedor = 0;
                    this.txtcomissaoVendedor.Text = "0";
                    this.desconto_vendedor = 0;
                }
            }
            else
            {
                //comissão do vendedor para pedido já existente
                this.comissao_vendedor = 0;
                this.desconto_vendedor = 0;
            }
            // Every path that reaches this line rewrites the commission as "n2", replacing the
            // text set above. For example, 5 becomes "5,00" under a comma-decimal culture.
            this.txtcomissaoVendedor.Text = this.comissao_vendedor.ToString("n2");


        }
        /// <summary>
        /// Resolves a typed salesperson number. An active vendor is selected. An inactive one gets
        /// a warning and the vendor from parameter item 9's campo_valor is used instead. An unknown
        /// number reloads vendors with CarregaVendedores and retries, and if it is still unknown,
        /// item 9 is used. Each path calls the combo handler directly so ValidaVendedor runs even
        /// when the selection does not change.
        /// </summary>
        private void txtNumeroVendedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtNumeroVendedor.Text.Trim()))
            {
                DataRow[] localizado = this.Vendedores.Select("numero=" + LiteralFiltro(this.txtNumeroVendedor.Text.Trim()));
                if (localizado.Count() > 0)
                {
                    // Convert.ToBoolean turns the stored vendedor_ativo value into true or false;
                    // only true lets the typed vendor be selected.
                    if (Convert.ToBoolean(localizado[0]["vendedor_ativo"]))
                    {
                        this.cb_vendedores.SelectedValue = localizado[0]["numero"];
                        cb_vendedores_SelectedIndexChanged(sender, e);
                    }
                    else
                    {

                        MessageBox.Show("Este número do vendedor está desativado. Acesse o menu CADASTROS - Vendedores e verifique!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        DataRow[] rows = dts3.empresa_parametro.Select("item = 9");
                        if (rows.Count() > 0)
                        {
                            // If parameter item 9 is missing, the combo keeps its previous
                            // selection after the warning.
                            cb_vendedores.SelectedValue = Convert.ToInt32(rows[0]["campo_valor"]);
                            cb_vendedores_SelectedIndexChanged(sender, e);
                        }
                    }
                }
                else
                {
                    // Reloads Vendedores before the second lookup so that a vendor added since the
                    // list was loaded can be found.
                    this.CarregaVendedores();

                    DataRow[] localizado2 = this.Vendedores.Select("numero=" + LiteralFiltro(this.txtNumeroVendedor.Text.Trim()));
                    if (localizado2.Count() > 0)
                    {
                        this.cb_vendedores.SelectedValue = localizado2[0]["numero"];
                        cb_vendedores_SelectedIndexChanged(sender, e);
                    }
                    else
                    {
                        DataRow[] rows = dts3.empresa_parametro.Select("item = 9");
                        if (rows.Count() > 0)
                        {
                            cb_vendedores.SelectedValue = Convert.ToInt32(rows[0]["campo_valor"]);
                            cb_vendedores_SelectedIndexChanged(sender, e);
                        }
                    }
                }

            }

        }
        /// <summary>
        /// Enter acts as Tab so the number is validated as soon as it is confirmed.
        /// </summary>
        public void txtNumeroVendedor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }
       

        #region TRALHAS COM PRODUTOS DO PEDIDO
        /// <summary>
        /// Starts a new order. For coupon orders not reached through chamada_cupom, the fiscal
        /// printer is checked first. If a coupon is open (StatusCupom "1") the user can cancel it
        /// and continue; declining sets novo false, keeping the current order. The vendor reload,
        /// field clearing and Fa_10_10 handling at the end run on both paths.
        /// </summary>
        public void btnNovoPedido_Click(System.Object sender, System.EventArgs e)
        {
            bool novo = true;
            if (PedidoComCupom && !chamada_cupom)
            {
                DarumaCupom cupom = new DarumaCupom();
                cupom.VerificaImpressoraLigada();
                if (cupom.ligada)
                {
                    // The coupon state is read only when VerificaImpressoraLigada reported the
                    // printer as on; with the printer off, novo stays true.
                    cupom.VerificaEstadoImpressora();
                    if (cupom.StatusCupom == "1")
                    {
                        if (DialogResult.Yes == MessageBox.Show("Existe um Cupom fiscal aberto deseja cancelá-lo e continuar ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            
                            FileInfo arqResp = new FileInfo("C:\\tef_dial\\resp\\intpos.001");
                            FileInfo arqReq2 = new FileInfo("C:\\tef_dial\\backup\\intpos.001");
                            // After cancelling, PedidoComCupom stays true and CanceladoCupom
                            // records the cancellation for the rest of the form.
                            cupom.cancelaCupom();
                            this.PedidoComCupom = true;
                            this.panelCpfCupom.Visible = false;
                            this.CanceladoCupom = true;
                            novo = true;
                        }
                        else
                        {
                            CanceladoCupom = false;
                            novo = false;
                        }

                    }
                }

                // Reset so the next click goes through the printer check again.
                chamada_cupom = false;
            }

            /*seta em uso = false ou verifica se eu q tô usando*/

            if (novo == true)
            {
                if (this.dts4.pedido.Rows.Count > 0)
                {
                    // Order number 0 means nothing saved yet, so there is no in-use flag to clear.
                    if ((int)this.dts4.pedido.Rows[0]["pedido"] != 0)
                    {
                        if (!lblUso.Visible)
                        {
                            this.dts4.pedido.Rows[0]["em_uso"] = false;
                            // Writes False to em_uso in memory and in the pedido table for this
                            // order and company, and the UPDATE touches rows only where uso=1.
                            this.sql_.RetornaUpdate("UPDATE pedido SET em_uso= " + this.dts4.pedido.Rows[0]["em_uso"].ToString() + " WHERE pedido= " + this.dts4.pedido.Rows[0]["pedido"].ToString() + "   AND empresa_id =" + this.Empresa_id.ToString() + " and uso=1");
                        }
                    }
                }
                // The reset runs in this order: reload data, set the discount panel, hide
                // notas_ref, rebuild the grid and then open the item search.
                this.CarregaDados();
                // A tipo_desconto of 1 disables the discount panel; any other value enables it.
                panelDesconto.Enabled = (this.tipo_desconto == 1) ? false : true;
                notas_ref.Visible = false;
                this.monta_grid(true);
                // The item search is skipped in agrupamento mode and while a bar code is being
                // read.
                if (!agrupamento && !chamando_codigo_barra) this.btnAddItem_Click(sender, e);

            }
            comandos_sql c_s = new comandos_sql();
            // Active vendors (tipo_cadastro 4, vendedor_ativo true) of this company are reloaded
            // on every click, even when novo is false, and the combo is rebound to the new table.
            Vendedores = c_s.RetornaDataSet("SELECT d.nome,d.cgc_cic,ec.* FROM diversos d, empresa_clientes ec WHERE ec.empresa_id =" + Empresa_id.ToString() + " AND ec.tipo_cadastro = 4 AND ec.vendedor_ativo = true AND d.record_id = ec.cliente_id").Tables[0];
            cb_vendedores_BindingSource.EndEdit(); cb_vendedores_BindingSource.DataSource = Vendedores;
            this.txtRastreio.Text = "";
            this.lblStatusPagSeguro.Text = "";

            // When verifica_form leaves abrir false, the static Fa_10_10 instance is closed, and
            // any exception from Close is ignored.
            verifica_form("Fa_10_10");
            if (!abrir)
            {
                try { Fa_10_10.fa_10_10.Close(); } catch { }
            }

        }


        /// <summary>
        /// Opens the product search form Ge_23_24. An existing instance is refreshed when its grid
        /// has rows, then restored and brought to front. Otherwise a new one is created as an MDI
        /// child of the main form, after ge_23_00 is set to this form.
        /// </summary>
        private void btnAddItem_Click(object sender, System.EventArgs e)
        {
            this.verifica_form("Ge_23_24");
            if (!this.abrir)
            {
                if (Ge_23_24.ge_23_24.grid1.Rows.Count > 0)
                {
                    Ge_23_24.ge_23_24.btnFiltrar_Click(sender, e);
                }
                Ge_23_24.ge_23_24.WindowState = FormWindowState.Normal;
                Ge_23_24.ge_23_24.Focus(); Ge_23_24.ge_23_24.BringToFront();
            }
            else
            {
                ge_23_00 = this;
                Ge_23_24 frm = new Ge_23_24();
                frm.MdiParent = Mestre.Ge_00_00.mestre; frm.Show();
                
                }
        }
        #endregion
        /// <summary>
        /// Because this handler exists, DataGridView does not show its default dialog for cell data
        /// errors; the errors are ignored.
        /// </summary>
        private void grid1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Builds a string literal for DataTable.Select: null becomes an empty string, and each
        /// quote is doubled. For example, O'Neil becomes 'O''Neil'.
        /// </summary>
        private static string LiteralFiltro(string valor)
        {
            return "'" + (valor ?? "").Replace("'", "''") + "'";
        }




        /// <summary>
        /// Handles a discount typed as an amount. It converts the amount into a percentage of
        /// products plus freight, approves it by the active discount mode, and on approval
        /// recomputes the percentage and calls totalpedido. When refused, or when the grid has no
        /// rows, both boxes are reset to "0,00".
        /// </summary>
        private void txtDesconto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // text the box refused as no number (a lone "-" or ",") stays there to be corrected
            if (e.Cancel) return;
            bool liberar = true;
            bool senha1 = true;
            double percent = 0;
            // Example: discount 10, products 180, freight 20 gives 10*100/200 = 5, shown as
            // "5,00". A blank box throws FormatException from double.Parse. If products plus
            // freight is 0, the result is Infinity (NaN for a zero discount) rather than an
            // exception.
            percent = (double.Parse(this.txtDesconto.Text) * 100) / (double.Parse(this.lblProdutos.Text) + double.Parse(this.txtFrete.Text));
            this.txtDescPerc.Text = percent.ToString("n2");
            //VERIFICA SE EXISTE A LINHA 
            if (grid1.Rows.Count > 0)
            {
                // With tipo_desconto_ativo, one of three modes applies. Without it, the only test
                // is that the percentage stays below 100.
                if (tipo_desconto_ativo)
                {
                    //DESONTO POR ITEM
                    if (tipo_desconto_aplicado == 1)
                    {
                        // Mode 1: users of type 2 pass without a check. Others pass below
                        // TetoDescontoEmpresa and otherwise need Pa_20_00 authorization. The test
                        // reads the rounded text, so with a limit of 10, 9.996% shows as "10,00"
                        // and asks for a password.
                        if (Ge_00_00.mestre.TipoUsuario != 2)
                        {
                            //VALIDAÇÃO DE SENHA COM BASE NO DESCONTO PERMITIDO PELA EMPRESA
                            if (double.Parse(this.txtDescPerc.Text) < TetoDescontoEmpresa)
                            {
                                if (this.txtDesconto.Text.Length > 0) { liberar = true; }
                            }
                            else
                            {
                                MessageBox.Show("Desconto maior do que o permitido na empresa!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                Pa_20_00 frm = new Pa_20_00(); frm.ShowDialog();
                                nome_usuario = frm.usuario;
                                liberar = frm.libera;
                            }
                        }
                    }
                    else if (tipo_desconto_aplicado == 2)
                    {
                        // Mode 2: the same flow as mode 1, with a fixed 100% limit instead of the
                        // company limit.
                        if (Ge_00_00.mestre.TipoUsuario != 2)
                        {
                            //VALIDAÇÃO DE SENHA COM BASE NO DESCONTO PERMITIDO PELO INTERVALO DO PERCENTUAL
                            if (double.Parse(this.txtDescPerc.Text) < 100)
                            {
                                if (this.txtDesconto.Text.Length > 0) { liberar = true; }
                            }
                            else
                            {
                                MessageBox.Show("Desconto incorreto!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                Pa_20_00 frm = new Pa_20_00(); frm.ShowDialog();
                                nome_usuario = frm.usuario;
                                liberar = frm.libera;

                            }
                        }
                    }
                    else if (tipo_desconto_aplicado == 3)
                    {
                        //VALIDAÇÃO DE SENHA COM BASE NO DESCONTO PERMITIDO PELO VENDEDOR SELECIONADO

                        DataRow[] rows = this.Vendedores.Select("numero = " + LiteralFiltro(this.txtNumeroVendedor.Text));
                        for (int i = 0; i < this.Vendedores.Rows.Count; i++)
                        {
                            if (string.IsNullOrEmpty(this.Vendedores.Rows[i]["desconto"].ToString()))
                            {
                                this.Vendedores.Rows[i]["desconto"] = 0;
                            }

                        }
                        if (rows.Length > 0)
                        {
                            // If the typed vendor is not found, desconto_vendedor keeps the value
                            // set by ValidaVendedor.
                            this.desconto_vendedor = Convert.ToDouble(rows[0]["desconto"]);
                        }

                        string vendDesc = "";

                        // Type 2 users skip the vendor check, so liberar stays true. For others,
                        // only a percentage strictly above the limit asks for a password: with a
                        // limit of 5, "5,00" passes and "5,01" prompts.
                        if (Ge_00_00.mestre.TipoUsuario != 2)
                        {
                            //COMPARA O PERCENTUAL PASSANDO PELO VENDEDOR PRINCIPAL

                            if (Convert.ToDouble(this.txtDescPerc.Text) > this.desconto_vendedor)
                            {
                                MessageBox.Show("Percentual de desconto superior ao definido para o vendedor " + this.cb_vendedores.Text + "!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                Pa_20_00 frm = new Pa_20_00(); frm.ShowDialog();
                                nome_usuario = frm.usuario;
                                senha1 = frm.libera;
                                liberar = senha1;
                                if (liberar)
                                {
                                    DataTable dtSenha = new DataTable();
                                    // After authorization, the authorizer's dados_adicionais is
                                    // split on '|', and its third field is taken as a vendor
                                    // number. For example, "a|b|7" gives "7". With no
                                    // empresa_senhas row, vendDesc stays empty.
                                    dtSenha.Merge(ConsultaSQL.RetornaDataSet("SELECT dados_adicionais FROM empresa_senhas WHERE empresa_id = " + Empresa.ToString() + " AND usuario = '" + (nome_usuario ?? "").Replace("'", "''") + "'").Tables[0], true, MissingSchemaAction.Add);
                                    if (dtSenha.Rows.Count > 0)
                                    {
                                        string[] Senha = dtSenha.Rows[0]["dados_adicionais"].ToString().Split('|');
                                        // With fewer than three fields, or a blank third field,
                                        // the vendor number becomes "0".
                                        if (Senha.Length > 2)
                                        {
                                            vendDesc = Senha[2].Trim();
                                            if (string.IsNullOrEmpty(vendDesc))
                                            {
                                                vendDesc = "0";
                                            }
                                            else
                                            {
                                                vendDesc = Senha[2];
                                            }
                                        }
                                        else
                                        {
                                            liberar = true;
                                            vendDesc = "0";
                                        }
                                    }

                                    //pesquisa percentual de desconto passando pelo vendedor que autorizou o desconto
                                    DataRow[] rowsAutorizador = this.Vendedores.Select("numero = " + LiteralFiltro(vendDesc));
                                    if (rowsAutorizador.Length > 0)
                                    {
                                        this.desconto_vendedor1 = Convert.ToDouble(rowsAutorizador[0]["desconto"]);

                                        if (!string.IsNullOrEmpty(vendDesc) || Convert.ToInt32(vendDesc) > 0)
                                        {
                                            //COMPARA O PERCENTUAL COM O VENDEDOR QUE AUTORIZOU 
                                            if (Convert.ToDouble(this.txtDescPerc.Text) > this.desconto_vendedor1)
                                            {
                                                MessageBox.Show("Percentual de desconto superior ao definido para o vendedor vinculado ao usuário autorizador " + nome_usuario + "! Não será possível efetuar o desconto. Entre em contato com o responsável.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                liberar = false;
                                            }
                                            else
                                            {
                                                // On success an e-mail records the order number and
                                                // the text of txtDescPercent.
                                                utilitarios.EnviarEmail("Desconto Pedido de Venda", "<b>Pedido de venda liberado: </b>" + this.txtPedido.Text + "<br><b>Valor do Desconto:</b> " + this.txtDescPercent.Text + "%<br><br> ", true);
                                                liberar = true;
                                            }
                                        }
                                        else
                                        {
                                            liberar = true;
                                        }



                                    }
                                }
                                else
                                {
                                    liberar = false;
                                }
                            }
                            else
                            {
                                liberar = true;
                            }
                        }
                    }
                }
                else
                {
                    if (double.Parse(this.txtDescPerc.Text) < 100)
                    {
                        if (this.txtDesconto.Text.Length > 0) { liberar = true; }
                    }
                    else
                    {
                        MessageBox.Show("Desconto incorreto!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        liberar = false;
                    }
                }
                // The percentage is recomputed from the same values, and totals are redone with
                // liberou_desconto false.
                if (liberar)
                {
                    this.liberou_desconto = false;
                    percent = 0;
                    percent = (double.Parse(this.txtDesconto.Text) * 100) / (double.Parse(this.lblProdutos.Text) + double.Parse(this.txtFrete.Text));
                    this.txtDescPerc.Text = percent.ToString("n2");
                    this.totalpedido();
                }
                else
                {
                    // A refused discount clears both boxes; totalpedido is not called on this
                    // path.
                    this.txtDesconto.Text = "0,00";
                    this.txtDescPerc.Text = "0,00";
                }
            }
            else
            {
                // With no items, a discount cannot be set, so both boxes are reset.
                MessageBox.Show("Sem produtos!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtDescPerc.Text = "0,00";
                this.txtDesconto.Text = "0,00";
            }
        }

        /// <summary>
        /// Selecting all on entry lets a new value replace the old one as it is typed.
        /// </summary>
        private void txtDesconto_Enter(object sender, System.EventArgs e)
        {
            this.txtDesconto.SelectAll();

        }

        /// <summary>
        /// Enter acts as Tab so the discount is validated at once.
        /// </summary>
        private void txtDesconto_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Handles a discount typed as a percentage, using the same approval modes as the amount
        /// handler. An approved percentage is turned into an amount of products plus freight.
        /// Without tipo_desconto_ativo, the 100% check is not run; CalculaDesc and totalpedido run
        /// instead when the amount box is not empty.
        /// </summary>
        private void txtDescPerc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // text the box refused as no number (a lone "-" or ",") stays there to be corrected
            if (e.Cancel) return;
            bool liberar = true;
            bool senha1 = true;
            //VERIFICA SE EXISTE A LINHA 
            if (grid1.Rows.Count > 0)
            {
                if (tipo_desconto_ativo)
                {
                    //DESONTO POR ITEM
                    if (tipo_desconto_aplicado == 1)
                    {
                        // Mode 1 compares the typed percentage with TetoDescontoEmpresa; at or
                        // above it, Pa_20_00 decides.
                        if (Ge_00_00.mestre.TipoUsuario != 2)
                        {
                            //VALIDAÇÃO DE SENHA COM BASE NO DESCONTO PERMITIDO PELO PRINCIPAL DA EMPRESA
                            if (double.Parse(this.txtDescPerc.Text) < TetoDescontoEmpresa)
                            {
                                if (this.txtDesconto.Text.Length > 0) { liberar = true; }
                            }
                            else
                            {
                                MessageBox.Show("Desconto maior do que o permitido na empresa!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                Pa_20_00 frm = new Pa_20_00(); frm.ShowDialog();
                                nome_usuario = frm.usuario;
                                liberar = frm.libera;
                            }
                        }
                    }
                    else if (tipo_desconto_aplicado == 2)
                    {
                        if (Ge_00_00.mestre.TipoUsuario != 2)
                        {
                            //VALIDAÇÃO DE SENHA COM BASE NO DESCONTO PERMITIDO PELO INTERVALO DO PERCENTUAL
                            if (double.Parse(this.txtDescPerc.Text) < 100)
                            {
                                if (this.txtDesconto.Text.Length > 0) { liberar = true; }
                            }
                            else
                            {
                                MessageBox.Show("Desconto incorreto!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                Pa_20_00 frm = new Pa_20_00(); frm.ShowDialog();
                                nome_usuario = frm.usuario;
                                liberar = frm.libera;
                            }
                        }
                    }
                    else if (tipo_desconto_aplicado == 3)
                    {
                        DataRow[] rows = this.Vendedores.Select("numero = " + LiteralFiltro(this.txtNumeroVendedor.Text));
                        for (int i = 0; i < this.Vendedores.Rows.Count; i++)
                        {
                            if (string.IsNullOrEmpty(this.Vendedores.Rows[i]["desconto"].ToString()))
                            {
                                this.Vendedores.Rows[i]["desconto"] = 0;
                            }

                        }
                        //VALIDAÇÃO DE SENHA COM BASE NO DESCONTO PERMITIDO PELO VENDEDOR SELECIONADO
                        if (rows.Length > 0)
                        {
                            // The typed vendor's limit is used when found; otherwise the value
                            // from ValidaVendedor stays.
                            this.desconto_vendedor = Convert.ToDouble(rows[0]["desconto"]);
                        }

                        string vendDesc = "";

                        if (Ge_00_00.mestre.TipoUsuario != 2)
                        {
                            //COMPARA O PERCENTUAL PASSANDO PELO VENDEDOR PRINCIPAL

                            if (Convert.ToDouble(this.txtDescPerc.Text) > this.desconto_vendedor)
                            {
                                MessageBox.Show("Percentual de desconto superior ao definido para o vendedor " + this.cb_vendedores.Text + "!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                Pa_20_00 frm = new Pa_20_00(); frm.ShowDialog();
                                nome_usuario = frm.usuario;

                                senha1 = frm.libera;
                                liberar = senha1;
                                if (liberar)
                                {
                                    DataTable dtSenha = new DataTable();
                                    // Same lookup as in the amount handler: the third '|' field of
                                    // the authorizer's dados_adicionais names the vendor whose
                                    // limit is checked next.
                                    dtSenha.Merge(ConsultaSQL.RetornaDataSet("SELECT dados_adicionais FROM empresa_senhas WHERE empresa_id = " + Empresa.ToString() + " AND usuario = '" + (nome_usuario ?? "").Replace("'", "''") + "'").Tables[0], true, MissingSchemaAction.Add);
                                    if (dtSenha.Rows.Count > 0)
                                    {
                                        string[] Senha = dtSenha.Rows[0]["dados_adicionais"].ToString().Split('|');
                                        if (Senha.Length > 2)
                                        {
                                            vendDesc = Senha[2].Trim();
                                            if (string.IsNullOrEmpty(vendDesc))
                                            {
                                                vendDesc = "0";
                                            }
                                            else
                                            {
                                                vendDesc = Senha[2];
                                            }
                                        }
                                        else
                                        {
                                            liberar = true;
                                            vendDesc = "0";
                                        }
                                    }

                                    //percentual de desconto passando pelo vendedor que autorizou o desconto
                                    DataRow[] rowsAutorizador = this.Vendedores.Select("numero = " + LiteralFiltro(vendDesc));
                                    if (rowsAutorizador.Length > 0)
                                    {
                                        this.desconto_vendedor1 = Convert.ToDouble(rowsAutorizador[0]["desconto"]);

                                        if (!string.IsNullOrEmpty(vendDesc) || Convert.ToInt32(vendDesc) > 0)
                                        {
                                            if (Convert.ToDouble(this.txtDescPerc.Text) > this.desconto_vendedor1)
                                            {
                                                MessageBox.Show("Percentual de desconto superior ao definido para o vendedor vinculado ao usuário autorizador " + nome_usuario + "! Não será possível efetuar o desconto. Entre em contato com o responsável.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                liberar = false;
                                            }
                                            else
                                            {
                                                utilitarios.EnviarEmail("Desconto Pedido de Venda", "<b>Pedido de venda liberado: </b>" + this.txtPedido.Text + "<br><b>Valor do Desconto:</b> " + this.txtDescPercent.Text + "%<br><br> ", true);
                                                liberar = true;
                                            }
                                        }
                                        else
                                        {
                                            liberar = true;
                                        }



                                    }
                                }
                                else
                                {
                                    liberar = false;
                                }
                            }
                            else
                            {
                                liberar = true;
                            }
                        }
                    }
                    // Unlike the amount handler, this approval step applies only when
                    // tipo_desconto_ativo is set.
                    if (liberar)
                    {
                        this.liberou_desconto = false;
                        double xx = 0;
                        // Example: 5% of products 180 plus freight 20 gives 5*200/100 = 10, shown
                        // as "10,00".
                        xx = (double.Parse(this.txtDescPerc.Text) * (double.Parse(this.lblProdutos.Text) + double.Parse(this.txtFrete.Text))) / 100;
                        this.txtDesconto.Text = xx.ToString("n2");
                        // totalpedido runs with liberou_desconto true on this path, while the
                        // amount handler leaves it false.
                        this.liberou_desconto = true;
                        this.totalpedido();
                    }
                    else
                    {
                        this.txtDesconto.Text = "0,00";
                        this.txtDescPerc.Text = "0,00";
                    }
                }
                else
                    //DESCONTO GERAL, TRANSFORME A PORCENTAGEM EM REAIS
                    if (this.txtDesconto.Text.Length > 0)
                    {
                        if (this.txtDesconto.Text.Length > 0)
                        {
                            this.liberou_desconto = false;
                            // The percentage is converted by CalculaDesc, which runs with
                            // liberou_desconto false before totals are redone.
                            this.CalculaDesc();
                            this.totalpedido();
                        }
                    }
            }
            else
            {
                // With no items, both boxes are reset to "0,00".
                MessageBox.Show("Sem produtos!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtDescPerc.Text = "0,00";
                this.txtDesconto.Text = "0,00";
            }

        }

        /// <summary>
        /// Enter acts as Tab so the percentage is validated and converted at once.
        /// </summary>
        private void txtDescPerc_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }
    }
}
