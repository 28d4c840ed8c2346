/*
 * Handles the point-of-sale screen's order actions: starting a new order, finding an order by
 * order or receipt number, choosing client and seller, building INSERT text for current-account
 * and counterpart rows, opening the carnê, boleto and receipt forms, reversing a receipt, and
 * switching the window between a collapsed strip and a maximized view. Several handlers read
 * dtPedido's first row as the current order and call AtualizarUso(false, pedido) when its em_uso
 * column is false, before they clear or close the screen. The emission and reversal forms are
 * created by reflection from the running assembly and parented to the shared main window
 * Mestre.Ge_00_00.mestre. Each opens only when dt_menus_itens has a matching programa row. When a
 * receipt form closes, Nt_02_00_0_FormClosed resets the screen for the next sale.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using financeiro;
using Meus_Controles;
using nota;

namespace financeiro2
{
    
    public partial class Fn_19_00 : Form_pai3
    {
        /// <summary>
        /// Passes the fixed values 1 and false, with the current Empresa, to
        /// sql_padrao1.VerificaParametro.
        /// </summary>
        public void VerificaParametro()
        {
            sql_padrao1 sql = new sql_padrao1();
            sql.VerificaParametro(1, Empresa, false);
        }
        private void btn_novo_pedido_Click(object sender, EventArgs e)
        {
            // The order is reset only when the user answers Yes; No leaves the screen unchanged.
            DialogResult result = MessageBox.Show("Deseja iniciar um novo pedido? Essa ação não poderá ser desfeita!",
                                                  "Novo pedido",
                                                  MessageBoxButtons.YesNo, 
                                                  MessageBoxIcon.Warning);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                NovoPedido();
            }
        }
        public void NovoPedido()
        {
            // With an empty dtPedido nothing is updated. With a loaded order, AtualizarUso runs
            // only when em_uso is false, and the order number is read before limparDados runs.
            if (dtPedido.Rows.Count > 0 && !Convert.ToBoolean(dtPedido.Rows[0]["em_uso"]))
            {                
                AtualizarUso(false, Convert.ToInt32(dtPedido.Rows[0]["pedido"]));
            }

            limparDados();

            lbl_em_uso.Visible = false;

            
            // HabilitarBotoes takes eight positional flags. Nt_02_00_0_FormClosed passes the same
            // pattern, so starting a new order and closing a receipt form leave the buttons in the
            // same state.
            HabilitarBotoes(true, true, false, false, true, false, false, true);

            ColDel.Visible = true;
            // This caption matters beyond display: btn_cancelar_cupom_Click checks whether the
            // text contains "Cancelar" to choose its branch, so this line sets which branch the
            // next click takes.
            btn_cancelar_cupom.Text = "   Cancelar Cupom   (Ctrl + F3)";
            lblCancelada.Visible = false;
            // Cleared so the new order does not inherit liberou_desconto from the previous one.
            liberou_desconto = false;

            // The CF-e emission path fills dados_adicionais_pdv from dtFinanceiro. Emptying it
            // here keeps a new order from carrying the previous text.
            dados_adicionais_pdv = "";

            CarregaCBClientes();
        }
        private void btnLocalizaPedido_Click(object sender, EventArgs e)
        {
            // The search form is shown non-modally, so this handler returns at once and reads no
            // result from it.
            Fn_19_10 pesquisa = new Fn_19_10();
            pesquisa.Show();
        }
        public void txt_loc_pedido_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Return or Tab trigger the search; other keys, and empty text, do nothing.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (!String.IsNullOrEmpty(txt_loc_pedido.Text))
                {
                    // A non-numeric value shows a message and searches nothing. The second argument is 0 for the order
                    // field and 1 for the receipt field.
                    int numero_pedido;
                    if (!int.TryParse(txt_loc_pedido.Text.Trim(), out numero_pedido))
                    {
                        MessageBox.Show("Preencha o campo corretamente!");
                        return;
                    }
                    PesquisaPedido(numero_pedido, 0);
                    
                    // These panel changes run whatever PesquisaPedido finds, because its outcome
                    // is not checked here.
                    HabilitarPaineis(true);
                    painelDadosCliente.Visible = false;
                    panelUserSenha.Visible = false;
                }
            }
        }

        private void txt_loc_cupom_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Mirrors txt_loc_pedido_PreviewKeyDown, including the numeric check; only the search
            // mode argument differs.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (!String.IsNullOrEmpty(txt_loc_cupom.Text))
                {
                    int numero_cupom;
                    if (!int.TryParse(txt_loc_cupom.Text.Trim(), out numero_cupom))
                    {
                        MessageBox.Show("Preencha o campo corretamente!");
                        return;
                    }
                    PesquisaPedido(numero_cupom, 1);
                    
                    HabilitarPaineis(true);
                    painelDadosCliente.Visible = false;
                    panelUserSenha.Visible = false;
                }
            }

        }
        /// <summary>
        /// Builds, but does not run, an INSERT for one CORRENTE row by string concatenation. The
        /// caller executes the text. Bool arguments appear in the SQL as True or False, and tipo is
        /// inserted without quotes, so it must already be valid SQL text.
        /// </summary>
        public string CriaSQLCorrente(int historico_id, double valor, bool status, string complemento,
                                      int caixa_id, int aux_conta, int id_diversos, int auxCentroCusto, string historico, string nome_conta,
                                      int numero, string tipo, int pedido, bool contra,
                                      bool situacao, int titulo, int baixa, int nrocomum, DateTime data)
        {
            // valor is written in SQL decimal form by removing '.' and turning ',' into '.'. This
            // relies on ',' being the decimal separator: 1234.5 prints as 1234,5 and becomes
            // 1234.5. hora gets the current HH:mm, lancamento gets DateTime.Now as text,
            // nome_conta is cut to 50 characters, the four columns after numero_banco are fixed at
            // 0, and uso is 1.
            return "INSERT INTO CORRENTE(empresa_id,historico_id,valor,data,status,complemento,caixa_id,auxiliar_conta,diversos_id,auxiliar_centrocusto,historico,  " +
                                        "hora,nome_conta,lancamento,numero,tipo,numero_banco,cartao,operacao,convenio_id,pedido,contra,situacao,titulo,baixa,nrocomum, uso) VALUES(" +
                                        this.Empresa + "," + historico_id + "," + valor.ToString().Replace(".", "").Replace(",", ".") + ",'" + data + "'," + status.ToString() + ",'" + LiteralTexto(complemento) + "'," + caixa_id + "," + aux_conta + "," + id_diversos + "," + auxCentroCusto + ",'" + LiteralTexto(historico) + "'," +
                                        "'" + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + "','" + LiteralTexto(nome_conta.Length > 50 ? nome_conta.Substring(0, 50) : nome_conta) + "','" + DateTime.Now.ToString() + "'," + numero +
                                        "," + tipo + ",0, 0, 0, 0, " + pedido + "," + contra + "," + situacao + "," + titulo + "," + baixa + "," + nrocomum + ",1)";
        }
        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal; for example,
        /// d'água becomes d''água. Null returns null, and concatenating null adds no characters, so
        /// the literal becomes ''.
        /// </summary>
        private static string LiteralTexto(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }
        /// <summary>
        /// Returns INSERT text that stores partida in the conta column and contra in the contra
        /// column under one nrocomum for the current Empresa. The caller executes it.
        /// </summary>
        public string CriaSQLContraPartida(int partida, int contra, long nrocomum)
        {
            return "INSERT INTO contrapartida(empresa_id, conta, nrocomum, contra) " +
                   " VALUES(" + this.Empresa + ", " + partida + ", " + nrocomum + ", " + contra + ")";
        }

        private void btn_sair_pdv_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Deseja fechar a tela do PDV?",
                                                  "Fechar PDV",
                                                  MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Warning);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // Before closing, applies the same em_uso check and AtualizarUso call as
                // NovoPedido, so a loaded order is handled the same way when the PDV is closed.
                if (dtPedido.Rows.Count > 0 && !Convert.ToBoolean(dtPedido.Rows[0]["em_uso"]))
                {                    
                    AtualizarUso(false, Convert.ToInt32(dtPedido.Rows[0]["pedido"]));
                }
                txt_loc_pedido.Text = "";
                this.Close();
            }
        }

        private void btn_config_Click(object sender, EventArgs e)
        {
            try
            {
                // Any user whose tipo_usuario is not 2 must pass the Pa_20_00 dialog first. If its
                // libera is false, the thrown exception is shown by the catch below and Fn_19_20
                // never opens. Type 2 goes straight through.
                if (tipo_usuario != 2)//GERENTE
                {
                    padrao.Pa_20_00 frm = new padrao.Pa_20_00();
                    frm.ShowDialog();

                    if (!frm.libera) throw new System.Exception("Somente o gerente tem acesso!");
                }

                Fn_19_20 fn_19_20_0 = new Fn_19_20();
                fn_19_20_0.ShowDialog();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }          
        }
        public void txt_CNPJ_cliente_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // Accepts trimmed text of exactly 11 or 14 characters, or the literal 99999.
                // Anything else shows a message and keeps focus in the box.
                if (txt_CNPJ_cliente.Text.Trim().Length != 14 && txt_CNPJ_cliente.Text.Trim().Length != 11 && txt_CNPJ_cliente.Text.Trim() != "99999")
                {
                    MessageBox.Show("Preencha o campo corretamente!");
                    txt_CNPJ_cliente.Focus();
                }
                else
                { 
                    // Looks up dtClientes by exact cgc_cic text. The first matching row supplies
                    // the record id for the Tag and the name shown in the combo.
                    DataRow[] drs = dtClientes.Select("cgc_cic ='" + txt_CNPJ_cliente.Text + "' ");

                    if (drs.Length != 0)
                    {
                        txt_CNPJ_cliente.Tag = drs[0]["record_id"];
                        CB_nome_cliente.Text = drs[0]["nome"].ToString();
                    }
                    else {
                        // With no matching client, the Tag gets the fixed id 233 and the name
                        // combo keeps its current text.
                        txt_CNPJ_cliente.Tag = 233;
                    }
                }
            }
        }
        private void CB_nome_cliente_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Splits the combo text on '-' and takes the last piece as the document number;
            // "CONSUMIDOR-99999" gives "99999". Text without '-' is used whole.
            string[] n = CB_nome_cliente.Text.Trim().Split('-');
            string cpf_cnpj = n[n.Length - 1];
            DataRow[] drs = dtClientes.Select("cgc_cic ='" + cpf_cnpj + "' ");

            if (drs.Length != 0)
            {
                txt_CNPJ_cliente.Tag = drs[0]["record_id"];
                txt_CNPJ_cliente.Text = drs[0]["cgc_cic"].ToString();
            }

            // Selecting exactly this entry also calls limpar_formas. Any other client keeps what
            // limpar_formas would clear.
            if (CB_nome_cliente.Text == "CONSUMIDOR-99999")
            {
                limpar_formas();
            }
        }
        private void txt_cnpj_vendedor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {

                if (!String.IsNullOrEmpty(txt_cnpj_vendedor.Text))
                {
                    // The seller number is put into the filter without quotes, so only numeric
                    // text is looked up; other text counts as no match.
                    long numero_vendedor;
                    DataRow[] drs = long.TryParse(txt_cnpj_vendedor.Text.Trim(), out numero_vendedor)
                        ? dtVendedores.Select("numero_vendedor = " + txt_cnpj_vendedor.Text.Trim() + " ")
                        : new DataRow[0];


                    if (drs.Length != 0)
                    {
                        CB_nome_vendedor.Text = drs[0]["nome_vendedor"].ToString();
                        // Commission is compared after Convert.ToInt32, which rounds. A numeric
                        // commission of 0.4 becomes 0, so the field shows 0,00 rather than the
                        // value.
                        if (Convert.ToInt32(drs[0]["comissao_vendedor"]) > 0)
                            txt_acresc_porcento.Text = drs[0]["comissao_vendedor"].ToString();
                        else
                            txt_acresc_porcento.Text = "0,00";
                    }
                    else
                    {
                        // On no match, the seller name, number and percentage are reset and focus
                        // returns to the number box.
                        MessageBox.Show("Número de vendedor inexistente ou desativado. Acesse o menu CADASTROS - Vendedores e verifique!", "Atenção!",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_acresc_porcento.Text = "0,00";
                        CB_nome_vendedor.Text = "";
                        txt_cnpj_vendedor.Clear();
                        txt_cnpj_vendedor.Focus();
                    }
                }
            }
            // This call sits outside the key check, so every key pressed in this box runs the
            // percentage box's Tab handling with its current text.
            txt_acresc_porcento_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Tab));
        }

        private void CB_nome_vendedor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The name passes through LiteralTexto before going into the filter, so a name with an
            // apostrophe still forms a valid filter expression.
            DataRow[] drs = dtVendedores.Select("nome_vendedor = '" + LiteralTexto(CB_nome_vendedor.Text.Trim()) + "'");
            if (drs.Length != 0)
            {
                txt_cnpj_vendedor.Text = drs[0]["numero_vendedor"].ToString();
                txt_cnpj_vendedor.Tag = drs[0]["record_id"].ToString();
                if (Convert.ToInt32(drs[0]["comissao_vendedor"]) > 0)
                    txt_acresc_porcento.Text = drs[0]["comissao_vendedor"].ToString();
                else
                    txt_acresc_porcento.Text = "0,00";
            }
            else{
                txt_acresc_porcento.Text = "0,00";
            }
            // As in the number box, the percentage handler runs whether or not a seller was found.
            txt_acresc_porcento_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Tab));
        }
        private void btn_busca_vendedor_Click(object sender, EventArgs e)
        {
            financeiro.Fa_18_00 fa_18_00_0 = new financeiro.Fa_18_00(this.Name);
            fa_18_00_0.filtro_externo = true;
            // Fa_18_00 opens modally with filtro_externo set. If the seller number box then holds
            // text, focus moves there and a Tab is sent so txt_cnpj_vendedor_PreviewKeyDown
            // performs the lookup.
            fa_18_00_0.ShowDialog();

            if (txt_cnpj_vendedor.Text.Length > 0)
            {
                txt_cnpj_vendedor.Focus();
                txt_cnpj_vendedor.SelectAll();
                SendKeys.Send("{TAB}");
            }
        }

        private void btn_busca_cliente_Click(object sender, EventArgs e)
        {
            ge_63_00 = new padrao.Ge_63_00(this.Name);
            ge_63_00.ShowDialog();
            // drRetorno holds the chosen row. When it is null, the client fields keep their old
            // values and the closing handler below is never attached.
            if (ge_63_00.drRetorno != null)
            {
                txt_CNPJ_cliente.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                txt_CNPJ_cliente.Tag = ge_63_00.drRetorno["record_id"].ToString();
                // Simulates Return so the normal document handler validates the text. When
                // dtClientes has a match, that handler overwrites the Tag just set with its own
                // record id.
                txt_CNPJ_cliente_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Return));
                ge_63_00.FormClosing += new FormClosingEventHandler(Ge_63_00_FormClosing);
                ge_63_00.Close();
            }
        }
        private void Ge_63_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Calls CarregaCBClientes, then rebuilds the name list and the document autocomplete
            // from dtClientes, one entry per row in each.
            CarregaCBClientes();
            CB_nome_cliente.Items.Clear();
            AutoCompleteStringCollection MyCollection = new AutoCompleteStringCollection();
            for (int a = 0; a < dtClientes.Rows.Count; ++a)
            {
                CB_nome_cliente.Items.Add(dtClientes.Rows[a]["nome"]);                
                MyCollection.Add(dtClientes.Rows[a]["cgc_cic"].ToString());
            }
            this.txt_CNPJ_cliente.AutoCompleteCustomSource = MyCollection;
        }
        private void btn_add_cliente_Click(object sender, EventArgs e)
        {
            // btnMinimizar_Click toggles the window state: a maximized window collapses, but a
            // Normal one is maximized instead.
            btnMinimizar_Click(new Object(), new EventArgs());
            
            padrao.Ge_04_00 fn_04_00;
            System.Reflection.Assembly meuAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            // Created by reflection from the running assembly by full type name;
            // Assembly.CreateInstance returns null when the name is not found there.
            fn_04_00 = (padrao.Ge_04_00)meuAssembly.CreateInstance("padrao.Ge_04_00");

            // verifica_form is true only when no main-window child is named Ge_04_00. Only then is
            // the new instance parented, pre-filled with the document text and validated;
            // otherwise the fresh instance is shown without any of that.
            if (this.verifica_form("Ge_04_00"))
            {
                fn_04_00.MdiParent = Mestre.Ge_00_00.mestre;
                fn_04_00.tbrSalvarDados.Enabled = false;
                fn_04_00.txtCgcCic.Text = txt_CNPJ_cliente.Text;
                fn_04_00.Show();
                // Calls the form's validation handler directly with a new CancelEventArgs, so the
                // pre-filled document is processed right after Show.
                fn_04_00.txtCgcCic_Validating(fn_04_00.txtCgcCic,new System.ComponentModel.CancelEventArgs());
                // Reuses the client-list reload, so closing the client form refreshes the name
                // combo and the autocomplete source.
                fn_04_00.FormClosing += new FormClosingEventHandler(Ge_63_00_FormClosing);
                fn_04_00.Focus();
            }
            else
                fn_04_00.Show();
        }
        /// <summary>
        /// Compares the given name with the Name of every child of the main window. Returns false
        /// on the first match, and true when nothing matches or there are no children.
        /// </summary>
        public bool verifica_form(String lcNomeForm)
        {
            for (int a = 0; a < Mestre.Ge_00_00.mestre.MdiChildren.GetLength(0); a++)
            {
                if (Mestre.Ge_00_00.mestre.MdiChildren[a].Name.ToString() == lcNomeForm)
                {
                    return false;
                }

            };
            return true;
        }        
        private void btn_emitir_carne_Click(object sender, EventArgs e)
        {
            // The carnê path runs only when dt_menus_itens has a row for programa Fn_18_00;
            // otherwise only a message is shown.
            DataRow[] drMenu = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fn_18_00'");
            if (drMenu.Length != 0)
            {
                btnMinimizar_Click(new Object(), new EventArgs());
                System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();

                // Tipo on the main window is set before each emission form is created: 0 for carnê
                // and boleto, 22 and 21 for the two receipt forms.
                Mestre.Ge_00_00.mestre.Tipo = 0;

                Fn_18_00 Tfn_18_00 = (Fn_18_00)myAssembly.CreateInstance("financeiro2.Fn_18_00");
                Tfn_18_00.MdiParent = Mestre.Ge_00_00.mestre;

                // Drives Fn_18_00 in this order: Show, its Shown handler, the order option, the
                // order number, search, select all titles, then CriarCarnes. The search comes
                // before title selection so there are titles to select.
                Tfn_18_00.Show();
                Tfn_18_00.Fn_18_00_Shown(new Object(), new EventArgs());

                
                
                Tfn_18_00.rbPedido.Checked = true;
                Tfn_18_00.txtPedido.Text = txt_loc_pedido.Text;
                Tfn_18_00.btnLocalizar_Click(new Object(), new EventArgs());
                
                Tfn_18_00.ckSelTitulos.Checked = true;
                Tfn_18_00.ckSelTitulos_CheckedChanged(Tfn_18_00.ckSelTitulos, new EventArgs());

                Tfn_18_00.CriarCarnes();

            }
            else
            {
                MessageBox.Show("O menu para impressão de carnê não está disponível!", "Atenção!",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void btn_emitir_boleto_Click(object sender, EventArgs e)
        {

            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();

            DataRow[] drMenu = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fn_03_00'");
            if (drMenu.Length != 0)
            {
                btnMinimizar_Click(new Object(), new EventArgs());
                Mestre.Ge_00_00.mestre.Tipo = 0;

                Fn_03_00 Tfn_03_00 = (Fn_03_00)myAssembly.CreateInstance("financeiro2.Fn_03_00");
                Tfn_03_00.MdiParent = Mestre.Ge_00_00.mestre;

                // Here the Shown handler runs before Show, and the titles handler runs before the
                // search, the opposite order from the carnê path.
                Tfn_03_00.Fn_03_00_Shown(new Object(), new EventArgs());
                Tfn_03_00.Show();


                Tfn_03_00.rbBolPedido.Checked = true;
                // The order number is trimmed here but copied untrimmed in the carnê path.
                Tfn_03_00.txtPesqPedido.Text = txt_loc_pedido.Text.Trim();
                Tfn_03_00.ckSelTitulos_Click(new Object(), new EventArgs());

                
                Tfn_03_00.btnLocalizar_Click(new Object(), new EventArgs());

            }
            else
            {
                MessageBox.Show("O menu para impressão de boleto não está disponível!", "Atenção!",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void btn_emitir_cupom_Click(object sender, EventArgs e)
        {
            //preciso salvar o pedido caso o mesmo ainda não tenha sido feito
            String dados_personalizados = txtDadosAdicionais.Text.Trim();

            bool retorno = false;
            // If btn_fechar_venda is still enabled, SalvarDados runs and emission continues only
            // when it returns true. A disabled button counts as already saved.
            if (this.btn_fechar_venda.Enabled)
                retorno = SalvarDados();
            else
                retorno = true;

            if (retorno)
            {                
                btnMinimizar_Click(new Object(), new EventArgs());

                // Without this menu row, nothing opens and no message appears, even though
                // SalvarDados may already have run.
                DataRow[] drMenu = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Nt_02_00' AND tipo = 22");//22 é o tipo de saida cujo modelo é 59 definido direto no form para diferenciar
                if (drMenu.Length != 0)
                {
                    System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();

                    // emissor_cupom selects the form: 0 opens Nt_02_00 as CF-e with Tipo 22, 1
                    // opens Nt_08_00 as NFC-e with Tipo 21, and any other value opens nothing.
                    if (emissor_cupom == 0)//5C
                    {
                        Mestre.Ge_00_00.mestre.Tipo = 22;

                        Nt_02_00 Tnt_02_00 = (Nt_02_00)myAssembly.CreateInstance("nota.Nt_02_00");

                        //passo o form pai on clico na tela de escolher o emissor
                        Nt_02_00.nt_02_00.form_externo = this.Name;

                        Tnt_02_00.MdiParent = Mestre.Ge_00_00.mestre;

                        // Both receipt forms share Nt_02_00_0_FormClosed, which resets this screen
                        // for the next sale when either one closes.
                        Tnt_02_00.FormClosed += new FormClosedEventHandler(Nt_02_00_0_FormClosed);

                        Tnt_02_00.modelo_enviado = "CF-e";

                        Tnt_02_00.impressao_direta = true; //libera a visualizacao

                        //se o caixa estiver marcado para visualizar depois de fechar a venda, somente essa marcação faz com que o sistema
                        //libere a tela para preenchimento dos dados padrão como convenio
                        Tnt_02_00.fechar_pdv = !visualiza_antes;

                        Tnt_02_00.txtOutrasDespesas.Enabled = false;
                        Tnt_02_00.txtDesconto.Enabled = false;
                        Tnt_02_00.txtTotalNota.Enabled = false;

                        StringBuilder sb = new StringBuilder();

                        // Writes one line per dtFinanceiro row as
                        // Pagamento:<descricao>-Parc:<parcela>-Venc:<dd/MM/yyyy>-Valor:<value with
                        // two decimals in the current culture>, then a Mensagem line holding the
                        // text read before saving.
                        for (int i = 0; i < dtFinanceiro.Rows.Count; ++i)
                        {
                            sb.AppendLine("Pagamento:" + dtFinanceiro.Rows[i]["descricao"].ToString() + "-" +
                                         "Parc:" + dtFinanceiro.Rows[i]["parcela"].ToString() + "-" +
                                         "Venc:" + Convert.ToDateTime(dtFinanceiro.Rows[i]["vencimento"]).ToString("dd/MM/yyyy") + "-" +
                                         "Valor:" + Convert.ToDouble(dtFinanceiro.Rows[i]["valor"]).ToString("n2"));
                        }

                        sb.AppendLine("Mensagem:" + dados_personalizados);

                        // Only the CF-e path fills dados_adicionais_pdv, and it does so before
                        // Show. The NFC-e path leaves it unchanged.
                        dados_adicionais_pdv = sb.ToString();
                        
                        Tnt_02_00.Show();
                    }
                    else if (emissor_cupom == 1)//CUPOM DE ECF
                    {

                        Mestre.Ge_00_00.mestre.Tipo = 21;
                        Nt_08_00 Tnt_08_00 = (Nt_08_00)myAssembly.CreateInstance("nota.Nt_08_00");

                        //passo o form pai on clico na tela de escolher o emissor
                        Nt_08_00.nt_08_00.form_externo = this.Name;

                        Tnt_08_00.MdiParent = Mestre.Ge_00_00.mestre;
                        Tnt_08_00.FormClosed += new FormClosedEventHandler(Nt_02_00_0_FormClosed);
                        Tnt_08_00.modelo_enviado = "NFC-e";
                        Tnt_08_00.impressao_direta = true; //libera a visualizacao

                        //se o caixa estiver marcado para visualizar depois de fechar a venda, somente essa marcação faz com que o sistema
                        //libere a tela para preenchimento dos dados padrão como convenio
                        Tnt_08_00.fechar_pdv = !visualiza_antes;

                        Tnt_08_00.txtOutrasDespesas.Enabled = false;
                        Tnt_08_00.txtDesconto.Enabled = false;
                        Tnt_08_00.txtTotalNota.Enabled = false;
                        Tnt_08_00.Show();
                    }
                }
            }
            else
            {
                MessageBox.Show("Erro ao salvar dados!", "Atenção!",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }            
        }

        private void Nt_02_00_0_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Applies the same em_uso check and AtualizarUso call as NovoPedido, then clears the
            // screen.
            if (dtPedido.Rows.Count > 0 && !Convert.ToBoolean(dtPedido.Rows[0]["em_uso"]))
            {                
                AtualizarUso(false, Convert.ToInt32(dtPedido.Rows[0]["pedido"]));
            }

            limparDados();

            // BeginInvoke queues these UI changes to run after the closing event has returned,
            // instead of inside it.
            lbl_em_uso.BeginInvoke(new MethodInvoker(delegate ()
            {
                this.lbl_em_uso.Visible = false;
            }));
            txt_codigo.BeginInvoke(new MethodInvoker(delegate ()
            {
                this.txt_codigo.Focus();
            }));
            HabilitarBotoes(true, true, false, false, true, false, false, true);

            ColDel.Visible = true;
            
            // Because this is a toggle, a maximized window collapses here and a Normal one is
            // maximized.
            btnMinimizar_Click(new Object(), new EventArgs());
            // Focus is queued again so it is requested after the window state change above.
            txt_codigo.BeginInvoke(new MethodInvoker(delegate ()
            {
                this.txt_codigo.Focus();
            }));
        }
        private void btn_cancelar_cupom_Click(object sender, EventArgs e)
        {
            // The caption picks the action. Text containing "Cancelar" leads to Nt_02_00's
            // cancellation screen; any other caption runs the direct order reversal in the else
            // branch.
            if (btn_cancelar_cupom.Text.Contains("Cancelar"))
            {
                Boolean pode_estornar = true;

                DataTable dt_cx = new DataTable();
                //verifico o caixa do dia que esta sendo estornado:
                dt_cx.Merge(Consulta.RetornaDataSet("SELECT cx.caixa_id, c.status " +
                                                   " FROM caixa_movimento cx LEFT JOIN caixa c ON cx.caixa_id = c.record_id " +
                                                   " WHERE cx.pedido = " + dtPedido.Rows[0]["pedido"].ToString()+ " and cx.uso = 1 and cx.empresa_id = " + this.Empresa).Tables[0], true);

                // Precondition: the order has a caixa_movimento row with uso = 1, because Rows[0]
                // is read without a count check. An empty status, meaning no joined caixa row,
                // skips the check; a false status blocks the reversal.
                if (!String.IsNullOrEmpty(dt_cx.Rows[0]["status"].ToString()))
                {
                    if (!Convert.ToBoolean(dt_cx.Rows[0]["status"])) //somente libera a exclusao do pedido caso o caixa esteja aberto
                    {
                        MessageBox.Show("Não é possível estornar um pedido cujo caixa do dia está fechado! Se houver necessidade de estornar o pedido, entre no menu Movimentos->Fechamento do Caixa e estorne o caixa do dia " +
                                         Convert.ToDateTime(dtPedido.Rows[0]["emissao"]).ToString("dd/MM/yyyy") + ".", "Atenção!",
                               MessageBoxButtons.OK, MessageBoxIcon.Information);

                        pode_estornar = false;
                    }
                }

                if (pode_estornar)
                {
                    //se o caixa estiver fechado, somente o usuario gerente poderar estornar um pedido
                    if (Convert.ToBoolean(dtPedido.Rows[0]["caixa"]))
                    {//o pedido esta com caixa fechado, somente o gerente pode estornar                       
                        // Manager approval applies only when the order's caixa flag is set, the
                        // user type is not 2 and somente_gerente_estorna is on. A refused approval
                        // shows a message, and nothing further in this branch runs.
                        if (Mestre.Ge_00_00.mestre.TipoUsuario != 2 && somente_gerente_estorna)
                        {
                            padrao.Pa_20_00 auth = new padrao.Pa_20_00();//apenas o gerente tem acesso
                            auth.ShowDialog();
                            if (!auth.libera)
                            {
                                MessageBox.Show("Somente o gerente pode estornar um pedido cujo financeiro esteja fechado!", "Atenção!",
                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                    }

                    DataTable correntes, titulos;
                    correntes = new DataTable();
                    titulos = new DataTable();

                    correntes.Merge(Consulta.RetornaDataSet("SELECT c.* " +
                                                           " FROM corrente c,pedido p " +
                                                           " WHERE c.empresa_id = " + this.Empresa + " " +
                                                               " AND c.pedido = " + dtPedido.Rows[0]["pedido"].ToString() + " " +
                                                               "AND p.uso = 1 " +
                                                               "AND p.pedido = c.pedido " +
                                                               "AND p.empresa_id = c.empresa_id " +
                                                               "AND c.situacao = true " +
                                                               "AND c.historico_id in (1,2,3,20)").Tables[0], true);

                    // Collects the distinct nrocomum values of the order's current-account rows
                    // and joins them with commas; rows 15, 15 and 22 give "15,22" for the titulos
                    // IN list. With no such rows, titulos stays empty and the check below passes.
                    if (correntes.Rows.Count > 0)
                    {
                        var a = from order in correntes.AsEnumerable().AsQueryable().Distinct()
                                select Convert.ToInt32(order["nrocomum"]);

                        String achou = "";
                        foreach (int CustomerID in a.Distinct())
                        {
                            achou = achou + CustomerID.ToString() + ",";
                        }
                        // Rows.Count > 0 guarantees at least one value, so achou always has a
                        // trailing comma to drop here.
                        achou = achou.Substring(0, achou.Length - 1);

                        titulos.Merge(Consulta.RetornaDataSet("SELECT * " +
                                                              "FROM titulos " +
                                                              "WHERE empresa_id = " + this.Empresa + " " +
                                                              "AND nrocomum in (" + achou + ") " +
                                                              "AND situacao = true").Tables[0], true);//somente títulos em aberto e não cancelados
                    }

                    //verificação de baixa, caso houver, envia mensagem de exclusão de baixa
                    for (int i = 0; i < titulos.Rows.Count; ++i)
                    {
                        // Any title with baixas above zero blocks the reversal. The first such
                        // title shows the message and ends the loop.
                        if (Convert.ToInt32(titulos.Rows[i]["baixas"]) > 0 && Convert.ToBoolean(titulos.Rows[i]["situacao"]))
                        {
                            MessageBox.Show(" - Não é possível estornar pois já foi dado baixa nos títulos do pedido! Para resolver este problema, estorne os títulos baixados deste pedido.",
                                "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            pode_estornar = false; break;
                        }
                    }

                    if (pode_estornar)
                    {
                        System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                        DataRow[] drMenu = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Nt_02_00' AND tipo = 22");//22 é o tipo de saida cujo modelo é 59 definido direto no form para diferenciar
                        // When this menu row is missing, all checks may pass and still nothing
                        // opens.
                        if (drMenu.Length != 0)
                        {
                            Mestre.Ge_00_00.mestre.Tipo = 22;

                            Nt_02_00 Tnt_02_00 = (Nt_02_00)myAssembly.CreateInstance("nota.Nt_02_00");
                            Tnt_02_00.MdiParent = Mestre.Ge_00_00.mestre;

                            //Chama o estorno direto na tela de cancelamento
                            Tnt_02_00.cancelamento_direto = true;
                            Tnt_02_00.modelo_enviado = "CF-e";
                            // cancelamento_direto is set before Show, so Nt_02_00 opens straight
                            // into cancellation.
                            Tnt_02_00.Show();
                        }
                    }
                }
            }
            else
            {
                // Repeats the caixa and manager checks of the other branch. Here a failure is
                // thrown and shown by the catch below, and no later step runs.
                try                
                {                    

                    DataTable dt_cx = new DataTable();
                    //verifico o caixa do dia que esta sendo estornado:
                    dt_cx.Merge(Consulta.RetornaDataSet("SELECT cx.caixa_id, c.status " +
                                                       " FROM caixa_movimento cx LEFT JOIN caixa c ON cx.caixa_id = c.record_id " +
                                                       " WHERE cx.pedido = " + dtPedido.Rows[0]["pedido"].ToString()+ " and cx.uso = 1 and cx.empresa_id = " + this.Empresa).Tables[0], true);

                    if (!String.IsNullOrEmpty(dt_cx.Rows[0]["status"].ToString()))
                    {
                        if (!Convert.ToBoolean(dt_cx.Rows[0]["status"])) //somente libera a exclusao do pedido caso o caixa esteja aberto
                            throw new System.Exception("Não é possível estornar um pedido cujo caixa do dia está fechado! Se houver necessidade de estornar o pedido, entre no menu Movimentos->Fechamento do Caixa e estorne o caixa do dia " +
                                             Convert.ToDateTime(dtPedido.Rows[0]["emissao"]).ToString("dd/MM/yyyy") + ".");
                    }

                    if (Convert.ToBoolean(dtPedido.Rows[0]["caixa"]))
                    {//o pedido esta com caixa fechado, somente o gerente pode estornar
                        if (Mestre.Ge_00_00.mestre.TipoUsuario != 2 && somente_gerente_estorna)
                        {
                            padrao.Pa_20_00 auth = new padrao.Pa_20_00();//apenas o gerente tem acesso
                            auth.ShowDialog();
                            if (!auth.libera)
                                throw new System.Exception("Somente o gerente pode estornar um pedido cujo financeiro esteja fechado!");
                        }
                    }

                    // Sets em_uso to false for the order. Zero affected rows counts as failure and
                    // stops before estorno is created.
                    long i = Consulta.RetornaUpdate("UPDATE pedido " +
                                                    "SET em_uso = false " +
                                                    "WHERE uso = 1 " +
                                                    "AND empresa_id = " + this.Empresa + " " +
                                                    "AND pedido = " + dtPedido.Rows[0]["pedido"].ToString());

                    if (i == 0)
                        throw new System.Exception("Houve um problema ao tentar alterar pedido em uso, tente novamente!");


                    // An empty or 0 caixa_id becomes -1 before it reaches estorno; a NULL caixa_id
                    // yields "" and therefore -1.
                    int cx = Convert.ToInt32(String.IsNullOrEmpty(dt_cx.Rows[0]["caixa_id"].ToString()) ? "-1" : dt_cx.Rows[0]["caixa_id"].ToString());
                    if (cx == 0)
                        cx = -1;

                    // Only the estorno constructor is called, with the form name, order number,
                    // Empresa and caixa id; the object is not used afterwards.
                    Mestre.classes.estorno estorno = new Mestre.classes.estorno(this.Name, Convert.ToInt32(dtPedido.Rows[0]["pedido"].ToString()), this.Empresa, cx);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção!",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }            
        }
        /// <summary>
        /// Switches between a collapsed strip and the full view. A Minimized window is left as it
        /// is, and the empty catch discards any exception from either branch.
        /// </summary>
        private void btnMinimizar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.WindowState == FormWindowState.Maximized)
                {
                    // minimizando stays true while the collapse resizes the window, so
                    // Fn_19_00_Resize skips RedimensionarControles during these steps.
                    minimizando = true;
                    this.MdiParent = Mestre.Ge_00_00.mestre;
                    this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    this.Height = this.panel1.Height;                    
                    // Collapsed, the window is reattached to the main window, cut to panel1's
                    // height, placed 150 pixels above the main window's bottom edge, and pnPedido
                    // is hidden.
                    this.Top = Mestre.Ge_00_00.mestre.Height - 150;
                    this.pnPedido.Visible = false;
                    btnMinimizar.Text = "^";
                    minimizando = false;
                }
                else if (this.WindowState == FormWindowState.Normal)
                {
                    // under Mono it stays a child of the main window, as Load leaves it (a shown MDI child
                    // can't be detached there), and Mono maximizes a child only once it is the active one
                    if (Type.GetType("Mono.Runtime") == null)
                        this.MdiParent = null;                    
                    else
                        this.Activate();
                    this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    this.pnPedido.Visible = true;
                    btnMinimizar.Text = "_";

                    // When maximizing with a loaded order, the client combo is refilled from the
                    // order's nome_cliente.
                    if (dtPedido.Rows.Count > 0)
                    {
                        CB_nome_cliente.Text = dtPedido.Rows[0]["nome_cliente"].ToString();
                    }

                    // Activate, Update and Refresh make the maximized window active and repaint it
                    // at once.
                    this.Activate();
                    this.Update();
                    this.Refresh();
                }
            }
            catch { }
        }

        private void Fn_19_00_Resize(object sender, EventArgs e)
        {
            // Layout is recalculated on every resize except those raised while btnMinimizar_Click
            // is collapsing the window.
            if (!minimizando)
                RedimensionarControles();
        }
    }
}
