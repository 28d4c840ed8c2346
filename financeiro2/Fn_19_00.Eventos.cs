/*
 * Event handlers for the Fn_19_00 sales form: product lookup through a Re_05_00 dialog, order
 * printing, a user/password panel that either unlocks the form or saves a client's credit limit
 * and block status, switching the price table, and recalculating the surcharge shown in the total
 * labels. The handlers read and write form state directly, including dtItens rows, dtParametros,
 * Empresa, liberar, Bloqueio and the total labels. Several of them build SQL text and run it
 * through comandos_sql or Consulta. The product lookup depends on call order: the dialog's events
 * are wired before ShowDialog, and its OK path fills txt_codigo and txt_qtd and then replays an
 * Enter key on txt_codigo. Money moves between labels and decimal by stripping the R$ symbol, and
 * into SQL by swapping the comma decimal separator for a dot.
 */
#region Using Directives

using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data;

using System.Drawing.Text;
using padrao;
using System.Data.SqlClient;
using Meus_Controles;
using Mestre.classes;
#endregion

namespace financeiro2
{
    public partial class Fn_19_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Opens the product lookup modally and routes its grid keys, double-click, OK button and
        /// quantity Enter into this form's handlers. ShowDialog blocks until the dialog closes, so
        /// every handler must be attached before it. The dialog is disposed as soon as it returns,
        /// and focus goes back to txt_codigo with the text selected so the next code can be typed
        /// over it.
        /// </summary>
        private void btnLocProd_Click(object sender, EventArgs e)
        {
            re_05_00 = new padrao.Re_05_00(this.Name);
            re_05_00.grid31.PreviewKeyDown +=new PreviewKeyDownEventHandler(this.gridPrincipais_PreviewKeyDown);
            re_05_00.grid31.DoubleClick += new EventHandler(gridPrincipais_DoubleClick);
            re_05_00.btnOk.Click += new EventHandler(btnbuscaOk_Click);
            re_05_00.txtQuantidade.PreviewKeyDown += new PreviewKeyDownEventHandler(txt_qtd_Re_05_00__PreviewKeyDown);
            re_05_00.ShowDialog();
            re_05_00.Dispose();
            txt_codigo.Focus();
            txt_codigo.SelectAll();
        }
        /// <summary>
        /// Keys.Enter and Keys.Return share the same value, so one press runs the double-click path
        /// once. Escape closes the dialog, which lets ShowDialog in btnLocProd_Click return.
        /// </summary>
        private void gridPrincipais_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                gridPrincipais_DoubleClick(re_05_00.grid31, new EventArgs());
            if (e.KeyCode == Keys.Escape)
            {
                re_05_00.Close();
            }
        }
        /// <summary>
        /// Acts only when the grid has at least one row. It shows the quantity panel and disables
        /// the grid, so the selected product stays fixed while the quantity is typed; that row is
        /// the one btnbuscaOk_Click later reads.
        /// </summary>
        public void gridPrincipais_DoubleClick(object sender, EventArgs e)
        {
            if (re_05_00.grid31.Rows.Count > 0)
            {
                re_05_00.PanelQuantidade.Visible = true;
                re_05_00.txtQuantidade.Focus();
                re_05_00.txtQuantidade.SelectAll();
                re_05_00.grid31.Enabled = false;
            }
        }
        /// <summary>
        /// Takes the "codigo" column of the binding source's current row and the typed quantity,
        /// then calls txt_codigo_PreviewKeyDown with a synthetic Enter. This sends the chosen
        /// product through the same path as a code typed by hand. The dialog itself is not closed
        /// here.
        /// </summary>
        public void btnbuscaOk_Click(object sender, EventArgs e)
        {
            txt_codigo.Text = ((DataRowView)re_05_00.estoqueBindingSource.Current)["codigo"].ToString();
            txt_qtd.Text = re_05_00.txtQuantidade.Text;
            txt_codigo_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
        }
        /// <summary>
        /// Enter in the quantity box confirms the selection the same way the OK button does. The
        /// call is made only while the control's Name is exactly "txtQuantidade".
        /// </summary>
        private void txt_qtd_Re_05_00__PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                if (re_05_00.txtQuantidade.Name == "txtQuantidade")
                    btnbuscaOk_Click(new object(), new EventArgs());
            }
        }


        /// <summary>
        /// Prints the order whose number is in txt_loc_pedido. The order number is parsed with
        /// Convert.ToInt32, so empty or non-numeric text throws and ends up in the catch below as a
        /// message box.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // For this one company id, tipo_impressora is forced to 1 before the report call
                // uses it.
                if (Empresa == 215256)
                    tipo_impressora = 1;

                // When imprimir_imp_nao_fiscal is false, the report route is used with
                // visualiza_antes and tipo_impressora; otherwise the order goes to the non-fiscal
                // printer routine, which receives only the order number.
                if (!imprimir_imp_nao_fiscal)
                {
                    Mestre.classes.monta_nfe Monta_Relatorios = new Mestre.classes.monta_nfe();
                    Monta_Relatorios.MontaRelPedidoVenda(Convert.ToInt32(txt_loc_pedido.Text), visualiza_antes, 1, true, tipo_impressora, false);
                }
                else
                {
                    Mestre.classes.impressoras_nao_fiscais imp_nao_fiscais = new Mestre.classes.impressoras_nao_fiscais();
                    imp_nao_fiscais.ImprimePedidoVendaBemaMP4200(Convert.ToInt32(txt_loc_pedido.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void Fn_19_00_Load_1(object sender, EventArgs e)
        {
        }

        private void txt_loc_pedido_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keeps digits, Enter (13), Backspace (8) and the comma (44). Any other character is
            // swallowed by setting Handled, so it never reaches the text box.
            if (!(Char.IsNumber(e.KeyChar)) && e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Back && e.KeyChar != 44)
            {
                e.Handled = true;
            }
        }
        private void txt_loc_pedido_KeyPress(object sender, PreviewKeyDownEventArgs e)
        {

        }

        private void CB_nome_cliente_TextChanged(object sender, EventArgs e)
        {
            // Calls limpar_formas only on an exact match with this literal; any other text,
            // including a different case, leaves the payment forms as they are.
            if (CB_nome_cliente.Text == "CONSUMIDOR-99999")
            {
                limpar_formas();
            }
        }
        private void btnSalvar_Click(object sender, EventArgs e)
        {
           
            // Runs CarregaEmpresaSenhas before showing the password panel and brings the panel to
            // the front. liberar is left unchanged, so btnOk_Click takes the credit-update branch
            // only while liberar is still false.
            CarregaEmpresaSenhas();
            panelUserSenha.Visible = true;
            panelUserSenha.BringToFront();
            txtSenha.Focus();
        }
        private void btnLiberar_Click(object sender, EventArgs e)
        {
            CarregaEmpresaSenhas();
            // With liberar set to true, a correct password in btnOk_Click unlocks the form instead
            // of saving client data. Unlike btnSalvar_Click, this handler does not call
            // BringToFront.
            liberar = true;
            panelUserSenha.Visible = true;
            txtSenha.Focus();
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            Mestre.classes.comandos_sql com = new Mestre.classes.comandos_sql();
            // Nothing changes until SenhaConfere accepts the selected user and the typed password.
            // On a wrong password the panel stays open and only txtSenha is cleared, so the user
            // can try again.
            if (com.SenhaConfere(comboUsuario.SelectedValue, txtSenha.Text))
            {
                // Unlock branch: it hides both panels, re-enables the form through
                // HabilitarPaineis and clears Bloqueio. liberar stays true after this.
                if (liberar)
                {
                    panelUserSenha.Visible = false;
                    txtSenha.Clear();
                    painelDadosCliente.Visible = false;
                    HabilitarPaineis(true);
                    Bloqueio = false;
                }
                else
                {
                    // Parses the limit with the current culture and swaps the comma for a dot for
                    // SQL. Under a comma-decimal culture, "1.500,50" parses to 1500.5, prints as
                    // "1500,5" and is sent as "1500.5".
                    string valorlimitecredito = Convert.ToDouble(txtLimite_credito.Text).ToString().Replace(",",".");
                    
                        // bool.ToString writes True or False into the statement. Single quotes in
                        // the block reason are doubled so the string literal stays closed, and the
                        // client id comes from the Tag stored on txt_CNPJ_cliente.
                        long atualizadados = com.RetornaUpdate(" UPDATE empresa_clientes "
                        + " SET limite_credito = " + valorlimitecredito + ", "
                        + " bloqueio = " + ckBloqueio.Checked.ToString() + ", "
                        + " motivo_bloqueio = '" + txtMotivoBloqueio.Text.Replace("'", "''") + "' "
                        + " WHERE empresa_id =" + Empresa.ToString() + " AND cliente_id=" + txt_CNPJ_cliente.Tag);
                        // A positive count from RetornaUpdate is treated as success. On zero, the
                        // client panel stays visible and HabilitarPaineis is not called, so the
                        // user can still correct the data.
                        if (atualizadados > 0)
                        {
                            MessageBox.Show("Banco de dados atualizado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            painelDadosCliente.Visible = false;
                            panelUserSenha.Visible = false;
                            txtSenha.Clear();
                            HabilitarPaineis(true);

                        }
                        else
                        {
                            panelUserSenha.Visible = false;
                            txtSenha.Clear();
                            MessageBox.Show("Problemas ao atualizar os dados\nBanco de dados não foi atualizado !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    
                }
            }
            else
            {
                MessageBox.Show("Senha inválida !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtSenha.Clear();
            }
        }

        /// <summary>
        /// Hides only the password panel. txtSenha and liberar keep their values.
        /// </summary>
        private void btnFecharGerente_Click(object sender, EventArgs e)
        {
            panelUserSenha.Visible = false;
        }

        /// <summary>
        /// Closes the client data panel without saving and re-enables the rest of the form.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            painelDadosCliente.Visible = false;
            HabilitarPaineis(true);
        }

        private void txt_loc_cupom_TextChanged(object sender, EventArgs e)
        {

        }
       
        private void gridItens_Scroll(object sender, ScrollEventArgs e)
        {
            // Calls DoubleBufferedGrid with true on gridItens on every scroll event.
            padrao.utilitarios.DoubleBufferedGrid(gridItens, true);
        }
        private void btnDadosAdicionais_Click(object sender, EventArgs e)
        {
            pnDadosAdicionais.Visible = true;
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            pnDadosAdicionais.Visible = false;
        }
        /// <summary>
        /// Runs the same steps as btnSalvar_Click: load the user list, show the password panel on
        /// top and focus the password box.
        /// </summary>
        private void btnSalvar_Click_1(object sender, EventArgs e)
        {

            CarregaEmpresaSenhas();
            panelUserSenha.Visible = true;
            panelUserSenha.BringToFront();
            txtSenha.Focus();
        }

        /// <summary>
        /// Runs the same steps as btnLiberar_Click: the next accepted password in btnOK_Click_1
        /// unlocks the form.
        /// </summary>
        private void botaoGrad21_Click(object sender, EventArgs e)
        {
            CarregaEmpresaSenhas();
            liberar = true;
            panelUserSenha.Visible = true;
            txtSenha.Focus();
        }

        /// <summary>
        /// Same logic as btnOk_Click: checks the password, then either unlocks the form (liberar
        /// true) or writes the credit limit, block flag and reason to empresa_clientes.
        /// </summary>
        private void btnOK_Click_1(object sender, EventArgs e)
        {
            Mestre.classes.comandos_sql com = new Mestre.classes.comandos_sql();
            if (com.SenhaConfere(comboUsuario.SelectedValue, txtSenha.Text))
            {
                if (liberar)
                {
                    panelUserSenha.Visible = false;
                    txtSenha.Clear();
                    painelDadosCliente.Visible = false;
                    HabilitarPaineis(true);
                    Bloqueio = false;
                }
                else
                {
                    // Same conversion as above: current-culture parse, then comma replaced by a
                    // dot, so "250,75" is sent as "250.75".
                    string valorlimitecredito = Convert.ToDouble(txtLimite_credito.Text).ToString().Replace(",", ".");

                    long atualizadados = com.RetornaUpdate(" UPDATE empresa_clientes "
                    + " SET limite_credito = " + valorlimitecredito + ", "
                    + " bloqueio = " + ckBloqueio.Checked.ToString() + ", "
                    + " motivo_bloqueio = '" + txtMotivoBloqueio.Text.Replace("'", "''") + "' "
                    + " WHERE empresa_id =" + Empresa.ToString() + " AND cliente_id=" + txt_CNPJ_cliente.Tag);
                    if (atualizadados > 0)
                    {
                        MessageBox.Show("Banco de dados atualizado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        painelDadosCliente.Visible = false;
                        panelUserSenha.Visible = false;
                        txtSenha.Clear();
                        HabilitarPaineis(true);

                    }
                    else
                    {
                        panelUserSenha.Visible = false;
                        txtSenha.Clear();
                        MessageBox.Show("Problemas ao atualizar os dados\nBanco de dados não foi atualizado !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
            }
            else
            {
                MessageBox.Show("Senha inválida !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtSenha.Clear();
            }
        }

        private void picAtalhos_Click(object sender, EventArgs e)
        {
            // Builds a new shortcut dialog each time. listView1 is cleared first, so the dialog
            // lists only the pairs added below, in this order.
            Mestre.Ge_01_10 atalhos = new Mestre.Ge_01_10();
            atalhos.listView1.Items.Clear();
            atalhos.AdicionaAtalho("Ctrl + N", "Novo Pedido");
            atalhos.AdicionaAtalho("Ctrl + F1", "Fechar Venda");
            atalhos.AdicionaAtalho("Ctrl + F2", "Emitir Cupom");
            atalhos.AdicionaAtalho("Ctrl + F3", "Cancelar Cupom");
            atalhos.AdicionaAtalho("Ctrl + F4", "Emitir Carnê");
            atalhos.AdicionaAtalho("Ctrl + F5", "Emitir Boleto");
            atalhos.AdicionaAtalho("Ctrl + F6", "Limpar Formas");
            atalhos.AdicionaAtalho("Ctrl + F7", "Configurações");
            atalhos.AdicionaAtalho("Ctrl + F", "Localiza Pedido");
            atalhos.AdicionaAtalho("Ctrl + I", "Imprime Pedido");
            atalhos.AdicionaAtalho("Ctrl + P", "Pesquisa Produto");
            atalhos.AdicionaAtalho("ESC", "Fechar PDV");
            atalhos.AdicionaAtalho("ALT + L", "Lançamento no Caixa");
            atalhos.AdicionaAtalho("ALT + F", "Fechamento do Caixa");
            atalhos.AdicionaAtalho("ALT + C", "Foco no CNPJ");
            atalhos.AdicionaAtalho("ALT + V", "Foco no Vendedor");
            atalhos.AdicionaAtalho("F1", "Dinheiro");
            atalhos.AdicionaAtalho("F2", "Cartão Débito");
            atalhos.AdicionaAtalho("F3", "Cartão Crédito");
            atalhos.AdicionaAtalho("F4", "Cheque");
            atalhos.AdicionaAtalho("F5", "Crediário");
            atalhos.AdicionaAtalho("F6", "Boleto");
            atalhos.AdicionaAtalho("F7", "Duplicata");
            atalhos.AdicionaAtalho("F8", "Vale Alimentação");
            atalhos.AdicionaAtalho("F9", "Vale Refeição");
            atalhos.AdicionaAtalho("F10", "Vale Presente");
            atalhos.AdicionaAtalho("F11", "Vale Combustível");
            atalhos.AdicionaAtalho("F12", "Outros");
            atalhos.AdicionaAtalho("ALT + F1", "Transferência Bancária");
            atalhos.AdicionaAtalho("ALT + F2", "Pgto Online");
            atalhos.AdicionaAtalho("ALT + F3", "Cartão de Crédito À Vista");
            atalhos.AdicionaAtalho("Ctrl + 1", "Tabela 1");
            atalhos.AdicionaAtalho("Ctrl + 2", "Tabela 2");
            atalhos.AdicionaAtalho("Ctrl + 3", "Tabela 3");
            atalhos.AdicionaAtalho("Ctrl + 4", "Tabela 4");
            atalhos.AdicionaAtalho("Ctrl + 5", "Tabela 5");
            atalhos.AdicionaAtalho("Ctrl + 6", "Tabela 6");
            atalhos.AdicionaAtalho("Ctrl + 7", "Tabela 7");
            atalhos.AdicionaAtalho("Ctrl + 8", "Tabela 8");
            atalhos.AdicionaAtalho("Ctrl + 9", "Tabela 9");
            atalhos.AdicionaAtalho("Ctrl + T", "Altera preço tabela");
            atalhos.ShowDialog();
        }

        /// <summary>
        /// After a Yes, it looks up each item's price in the chosen table and overwrites the
        /// "unitario" column. The table number comes from CB_tabela text through Convert.ToInt64.
        /// </summary>
        private void btnAlteraTab_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Deseja alterar a tabela de venda para " + CB_tabela.Text + "?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                List<string> codigos = new List<string>();
                for (int i = 0; i < dtItens.Rows.Count; i++)
	            {
		            // Each code is quoted and its single quotes are doubled, so the list can be
		            // joined into the SQL IN clause.
		            codigos.Add("'" + dtItens.Rows[i]["codigo"].ToString().Replace("'", "''") + "'");
	            }
                long tabela = Convert.ToInt64(CB_tabela.Text.Trim());
                // One query fetches the prices of all listed codes for this company and table,
                // instead of one query per item.
                DataTable valores = Consulta.RetornaDataSet("SELECT e.codigo, ev.valor FROM estoque e, estoque_venda ev WHERE e.empresa_id = ev.empresa_id AND e.codigo = ev.codigo AND ev.tabela = " + tabela.ToString() + " AND e.codigo in (" + string.Join(",", codigos) + ") AND e.empresa_id = " + Empresa.ToString()).Tables[0];
                for (int i = 0; i < dtItens.Rows.Count; i++)
                {
                    // Items with no price in the chosen table keep their current unitario. For
                    // example, if table 2 has a price only for item A, item A changes and item B
                    // does not. This handler writes only unitario and calls no total
                    // recalculation.
                    DataRow[] ListaValores = valores.Select("codigo = '" + dtItens.Rows[i]["codigo"].ToString().Replace("'", "''") + "'");
                    if (ListaValores.Length > 0)
                    {
                        dtItens.Rows[i]["unitario"] = ListaValores[0]["valor"];
                    }
                }
            }
        }

        /// <summary>
        /// Runs CalculaFrete before SomaProdutos, so the sum runs after the freight is
        /// recalculated. e.Cancel is never set, so focus always leaves the field.
        /// </summary>
        private void txtEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CalculaFrete();
            SomaProdutos();
        }

        private void txt_loc_pedido_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter or Tab, it turns the surcharge percent into a money amount and updates the net
        /// and difference labels. CalculaAcrescItem runs at the end whatever branch was taken.
        /// </summary>
        private void txt_acresc_porcento_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            decimal total = 0 ;
            Boolean contemCalcularAcresc = false;
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
            
                    // If the percent or the sales total is empty, both surcharge boxes are reset
                    // to "0,00".
                    if (!string.IsNullOrEmpty(txt_acresc_porcento.Text.Trim()) && !string.IsNullOrEmpty(lbl_total_vendas.Text.Trim()))
                    {
                        if (Convert.ToDecimal(txt_acresc_porcento.Text) > 0)
                        {
                            for (int i = 0; i < dtItens.Rows.Count; i++)
                            {
                                if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                                {
                                    // pegaparametrocomissao84 selects which rows form the base: 1
                                    // counts only tipo 1 items, 2 only tipo 3 items, and 3 all
                                    // items. Any other value leaves the base at 0, so the
                                    // surcharge becomes 0,00. Deleted and detached rows are
                                    // skipped.
                                    if (pegaparametrocomissao84 == 1 && Convert.ToInt32(dtItens.Rows[i]["tipo"]) == 1)
                                    {
                                        total = total + Convert.ToDecimal(dtItens.Rows[i]["total"]);
                                    }
                                    else if (pegaparametrocomissao84 == 2 && Convert.ToInt32(dtItens.Rows[i]["tipo"]) == 3)
                                    {
                                        total = total + Convert.ToDecimal(dtItens.Rows[i]["total"]);
                                    }
                                    else if (pegaparametrocomissao84 == 3)
                                    {
                                        total = total + Convert.ToDecimal(dtItens.Rows[i]["total"]);

                                    }
                                }
                            }

                            // The ninth '|'-separated field of parameter 78 decides whether the
                            // surcharge is added to the net value. If the parameter is missing or
                            // has fewer than nine fields, the flag stays false. Text that
                            // Convert.ToBoolean cannot read throws.
                            DataRow[] parametroExistefrete = this.dtParametros.Select("item = 78");
                            if (parametroExistefrete.Length > 0)
                            {
                                string[] campoParamentro = parametroExistefrete[0]["campo_string"].ToString().Split('|');
                                if (campoParamentro.Length > 8)
                                {
                                    contemCalcularAcresc = Convert.ToBoolean(campoParamentro[8]);
                            }
                            }

                            if (contemCalcularAcresc == true)
                            {
                                // Example: base 200 and 5 percent give 10,00. With sales 250 and
                                // no discount, the net is R$ 260,00 when the flag is true and R$
                                // 250,00 when it is false, although the surcharge box shows 10,00
                                // in both cases.
                                txt_acresc_dinheiro.Text = (total * (Convert.ToDecimal(txt_acresc_porcento.Text) / 100)).ToString("n2");
                                // The R$ written by the "c2" format is stripped so the label text
                                // can be parsed back to decimal.
                                lbl_liquido.Text = ((Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) + Convert.ToDecimal(txt_acresc_dinheiro.Text)) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
                                lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                            }
                            else
                            {
                                txt_acresc_dinheiro.Text = (total * (Convert.ToDecimal(txt_acresc_porcento.Text) / 100)).ToString("n2");
                                lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
                                lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                            }
                          
                        }
                        else
                        {
                            // A zero or negative percent clears the money surcharge, and the net
                            // is set to the sales total without subtracting txt_desc_dinheiro.
                            txt_acresc_dinheiro.Text = "0,00";
                            lbl_liquido.Text = Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")).ToString("c2");
                            lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                        }
                    }
                    else 
                    {
                        txt_acresc_porcento.Text = "0,00";
                        txt_acresc_dinheiro.Text = "0,00";
                    
                }
                CalculaAcrescItem();
            }
        }

        /// <summary>
        /// Same calculation as the percent handler, but it is triggered from the money box. The
        /// guard checks that the sales total is positive rather than the percent.
        /// </summary>
        private void txt_acresc_dinheiro_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            decimal total = 0;
            Boolean contemCalcularAcresc = false;

            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                if (!string.IsNullOrEmpty(txt_acresc_dinheiro.Text.Trim()) && !string.IsNullOrEmpty(lbl_total_vendas.Text.Trim()))
                {
                    if (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) > 0)
                    {
                        for (int i = 0; i < dtItens.Rows.Count; i++)
                        {
                            if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                            {
                                if (pegaparametrocomissao84 == 1 && Convert.ToInt32(dtItens.Rows[i]["tipo"]) == 1)
                                {
                                    total = total + Convert.ToDecimal(dtItens.Rows[i]["total"]);

                                }
                                else if (pegaparametrocomissao84 == 2 && Convert.ToInt32(dtItens.Rows[i]["tipo"]) == 3)
                                {
                                    total = total + Convert.ToDecimal(dtItens.Rows[i]["total"]);

                                }
                                else if (pegaparametrocomissao84 == 3)
                                {
                                    total = total + Convert.ToDecimal(dtItens.Rows[i]["total"]);

                                }
                            }
                                

                        }
                        DataRow[] parametroExistefrete = this.dtParametros.Select("item = 78");
                        if (parametroExistefrete.Length > 0)
                        {
                            string[] campoParamentro = parametroExistefrete[0]["campo_string"].ToString().Split('|');
                            if (campoParamentro.Length > 8)
                            {
                            contemCalcularAcresc = Convert.ToBoolean(campoParamentro[8]);
                        }
                        }

                        if (contemCalcularAcresc == true)
                        {
                            // The amount is recomputed from txt_acresc_porcento, so the typed
                            // money value is replaced by base × percent / 100. For example, with
                            // base 200 and 5 percent, typing 30 gives back 10,00.
                            txt_acresc_dinheiro.Text = (total * (Convert.ToDecimal(txt_acresc_porcento.Text) / 100)).ToString("n2");
                            lbl_liquido.Text = ((Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) + Convert.ToDecimal(txt_acresc_dinheiro.Text)) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
                            lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                        }
                        else
                        {
                            txt_acresc_dinheiro.Text = (total * (Convert.ToDecimal(txt_acresc_porcento.Text) / 100)).ToString("n2");
                            lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
                            lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                        }

                    }
                    else
                    {
                        // When the sales total is zero or negative, the percent is reset and the
                        // net equals the sales total; the money box keeps what was typed.
                        txt_acresc_porcento.Text = "0,00";
                        lbl_liquido.Text = Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")).ToString("c2");
                        lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                    }
                }
                else
                {
                    txt_acresc_porcento.Text = "0,00";
                    txt_acresc_dinheiro.Text = "0,00";
                }
                CalculaAcrescItem();
            }
        }

        private void Fn_19_00_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, so a change to editar_unitario takes effect the next time
            // the form gets focus.
            colUnitario.ReadOnly = !editar_unitario;
        }

        /// <summary>
        /// Builds, without running it, an INSERT for one installment row in titulos. saldo and
        /// valor both get the full amount, and situacao, baixas, sispag, sequencia_duplicata and
        /// uso have fixed values.
        /// </summary>
        public string CriaSQLTitulos(int nrocomum, int seq_titulo, DateTime vencimento, double valor, int tipo, int parcela, string linha_digitavel, int seq_duplicata, int pedido, int qtdParcelas, int origem, bool posicao)
        {
            // The amount relies on a comma-decimal culture: 1234.5 prints as "1234,5", has no dots
            // to remove, and becomes "1234.5". The due date goes in as DateTime.ToString() text in
            // quotes. For order 15, installment 2 of 3, complemento reads "Venda - 15 - Parc:
            // 2/3".
            return "INSERT INTO titulos(origem,vencimento,saldo,comissao,empresa_id,valor,situacao,baixas,complemento,nrocomum,pedido,titulo,posicao,sispag,sequencia_duplicata,uso) VALUES(" +
                            origem.ToString() + ",'" +
                            vencimento.ToString() + "'," +
                            valor.ToString().Replace(".", "").Replace(",", ".") + "," +
                            "0" + "," +
                            Empresa + "," +
                            valor.ToString().Replace(".", "").Replace(",", ".") + "," +
                            "true ," +
                            "0" + ",'" +
                            "Venda - " + pedido.ToString() + " - " + "Parc: " + parcela.ToString() + "/" + qtdParcelas.ToString() + "', " +
                            nrocomum.ToString() + "," +
                            pedido + "," +
                            seq_titulo + "," +
                            posicao.ToString() + ",false,0,1)";
        }

        private void gridItens_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void gridFormas_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void gridFinanceiro_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void gridItens_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text-box editors get gridItens_KeyPress; other cell editor types are left
            // without it.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {

                e.Control.KeyPress += new KeyPressEventHandler(gridItens_KeyPress);
            }
        }

        /// <summary>
        /// Standard form disposal: the designer's components container is released before the base
        /// class disposes the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
