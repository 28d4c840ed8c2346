/*
 * Point-of-sale order screen for a Windows Forms app. When it is shown, it loads payment types,
 * parameters, price tables, customers and sellers into its DataTables and combo boxes, gives each
 * payment type code an icon, starts a new order and takes the whole screen. Discount and surcharge
 * entries become the net total and outstanding-difference labels, and a flag in parameter 78 of
 * dtParametros decides whether the surcharge counts toward the net. A discount above teto_desconto
 * needs a release through a password dialog, which is then remembered. Amounts pass between steps
 * as formatted text in labels and text boxes, so each method parses them back in the current
 * culture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using padrao;
using System.IO.Ports;
using Meus_Controles;
using System.Drawing.Imaging;
using financeiro;
using compras;
using Mestre.classes;

namespace financeiro2
{
    public partial class Fn_19_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Used by RateiaAcrescimoItens to send its batch of UPDATE statements; Consulta and
        /// Consulta_SQL below are separate instances of the same class, used by the loading
        /// methods.
        /// </summary>
        public Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        public string dados_adicionais_pdv = "";
        /// <summary>
        /// Read once from the shared main form when the screen is built, so a later change of user
        /// type is not seen by this instance.
        /// </summary>
        public int tipo_usuario = Mestre.Ge_00_00.mestre.TipoUsuario;
        /// <summary>
        /// Ceiling, in percent, that RecalculaDesconto compares the typed discount percentage
        /// against; at its initial 0, any positive percentage exceeds it.
        /// </summary>
        public double teto_desconto = 0;
        /// <summary>
        /// Width of the primary screen's working area, taken once at construction.
        /// </summary>
        public int largura = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
        Ge_63_00 ge_63_00;
        Re_05_00 re_05_00;
        comandos_sql Consulta = new comandos_sql();
        /// <summary>
        /// Company id from the application settings; every query in this class filters on it
        /// through empresa_id.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        int TipoPagto = 0;
        int idCaixa = 0;
        double ValorTotal = 0;
        double Desconto = 0;
        double Diferenca = 0;
        double Lancado = 0;
        double Saldo = 0;
        double acrescimo = 0;
        public int operadora_codigo_cartao = 0;
        public string operadora_nome_cartao = "";
        public int conta_cliente = 0;
        public string nome_conta_cliente = "";
        public int aux_conta_caixa = 0;
        public string nome_conta_caixa = "";
        public DataTable dtTipoPagamento = new DataTable();
        public DataTable dtParametros = new DataTable();
        public DataTable dtPedido = new DataTable();
        public DataTable dtTabelas = new DataTable();
        public DataTable dtClientes = new DataTable();
        public DataTable dtVendedores = new DataTable();
        public int aux_conta_credito = 0;
        public string nome_conta_credito = "";
        public string nome_conta_debito_comissao_vendedor = "";
        public List<string> FormasDisponiveis = new List<string>();
        public bool editar_unitario = false;
        public bool imprimir_fechar_pedido = false;
        bool imprimir_imp_nao_fiscal = false;
        int vendedor_parametro = 0;
        public int casas_quantidade = 2;
        public int casas_unitario = 2;
        public bool visualiza_antes = false;
        /// <summary>
        /// Once true, RecalculaDesconto no longer asks for the password when the ceiling is
        /// exceeded, so a single release covers the rest of the order on this instance.
        /// </summary>
        public bool liberou_desconto = false;
        public bool modo_cod_barras = false;
        public bool Bloqueio = true;
        public bool liberar = false;
        comandos_sql Consulta_SQL = new comandos_sql();
        /// <summary>
        /// Chooses which item rows form the base in CalculaPercentualComissao: 1 takes tipo 1 rows,
        /// 2 takes tipo 3 rows, 3 takes every row, and any other value leaves the base at zero.
        /// </summary>
        int pegaparametrocomissao84 = 0;
        public int aux_conta_credito_vendedor = 0;
        public int aux_conta_despesa_vendedor = 0;
        public int emissor_cupom = 0;
        public int conta_debito_vendas = 0;
        public int tipo_impressora = 0;
        public bool gerar_titulo_acrescimo = false;
        public bool somar_acrescimo_total = false;
        public bool perguntar_ao_excluir;
        public bool permite_estoque_zero;
        public bool somente_gerente_estorna = false;

        /// <summary>
        /// Set in the constructor to the newest instance, so code reaching the screen through this
        /// static field sees the last one created.
        /// </summary>
        public static Fn_19_00 fn_19_00;
        bool minimizando = false;

        #region Calculo de Desconto e de acrescimo
        /// <summary>
        /// Turns the discount percentage into a money discount and updates the net and difference
        /// labels. It asks for a release when the percentage exceeds teto_desconto, and always ends
        /// by calling CalculaDescItem.
        /// </summary>
        public void RecalculaDesconto()
        {
            // Starts false, so when parameter 78 is missing or has fewer than nine fields the
            // surcharge is left out of the net.
            bool liberou_formula_acrescimo = false;
            // With an empty percentage or total, both discount boxes are reset to "0,00", but the
            // net and difference labels keep their previous text.
            if (!String.IsNullOrEmpty(txt_desc_porcento.Text.Trim()) && !String.IsNullOrEmpty(lbl_total_vendas.Text.Trim()))
            {
                // A percentage of zero or less goes to the else branch: the money discount is
                // cleared and the net equals the total, with no surcharge added.
                if (Convert.ToDecimal(txt_desc_porcento.Text) > 0)
                {
                    // Example: a total of R$ 200,00 at 5% gives a discount of 10,00, and with a
                    // 3,00 surcharge and the flag in parameter 78 on, the net is 193,00. "R$" is
                    // stripped before parsing, so the rest of the label must parse in the current culture.
                    txt_desc_dinheiro.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) * (Convert.ToDecimal(txt_desc_porcento.Text) / 100)).ToString("n2");
                    // Parameter 78 is one pipe-separated string; only its ninth field (index 8) is
                    // read here, as a boolean.
                    DataRow[] dados_acrescimo = dtParametros.Select("item = 78");
                    // A missing row gives an empty array, so the length check on the next line
                    // turns a missing row into false.
                    string[] campos_acrescimo = dados_acrescimo.Length > 0 ? dados_acrescimo[0]["campo_string"].ToString().Split('|') : new string[0];
                    // TryParse leaves the flag false for any text that is not a boolean, whereas
                    // the later read with Convert.ToBoolean throws on such text.
                    bool.TryParse(campos_acrescimo.Length > 8 ? campos_acrescimo[8] : "", out liberou_formula_acrescimo);
                    // The net is formatted "c2" and later stripped of "R$" before parsing, which
                    // round-trips only when the current culture's currency symbol is R$.
                    lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text) + (liberou_formula_acrescimo ? Convert.ToDecimal(txt_acresc_dinheiro.Text) : 0m)).ToString("c2");
                    // The difference starts out equal to the net; payment entries elsewhere are
                    // what reduce it.
                    lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");

                    // Example: with teto_desconto at 10 and 12 typed, the warning and password
                    // dialog appear, unless liberou_desconto is already true.
                    if (Convert.ToDouble(txt_desc_porcento.Text) > teto_desconto)
                    {
                        if (!liberou_desconto)
                        {
                            MessageBox.Show("Valor de desconto não pode exceder o teto!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Modal password dialog; code runs on only after it closes, and its
                            // libera field tells whether the discount was released.
                            Pa_20_00 senha = new Pa_20_00();
                            senha.ShowDialog();
                            // On release, the discount and net are recomputed from the same
                            // inputs, and the surcharge flag is read again from parameter 78.
                            if (senha.libera == true)
                            {
                                //aqui atribui a formula para o acréscimo
                                DataRow[] dados_parametro = dtParametros.Select("item = 78");
                                if (dados_parametro.Length > 0)
                                {
                                    string[] parametros;
                                    parametros = dados_parametro[0]["campo_string"].ToString().Split('|');
                                    if (parametros.Length > 8)
                                    {
                                        // Convert.ToBoolean throws if field 8 is not "True" or
                                        // "False" text; there is no try block in this method.
                                        liberou_formula_acrescimo = Convert.ToBoolean(parametros[8]);
                                    }
                                }
                                if (liberou_formula_acrescimo == true)
                                {
                                    txt_desc_dinheiro.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) * (Convert.ToDecimal(txt_desc_porcento.Text) / 100)).ToString("n2");
                                    lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text) + Convert.ToDecimal(txt_acresc_dinheiro.Text)).ToString("c2");
                                    lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");

                                }
                                else
                                {
                                    // Without the flag, the net leaves out the surcharge, as in
                                    // the first computation above.
                                    txt_desc_dinheiro.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) * (Convert.ToDecimal(txt_desc_porcento.Text) / 100)).ToString("n2");
                                    lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
                                    lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                                }

                                // Records the release, so later recalculations with a percentage
                                // above the ceiling skip the prompt.
                                liberou_desconto = true;
                            }
                            else
                            {
                                // Refused release: the discount is dropped entirely, and the net
                                // falls back to the total with no surcharge.
                                txt_desc_porcento.Text = "0,00";
                                txt_desc_dinheiro.Text = "0,00";
                                lbl_liquido.Text = Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")).ToString("c2");
                                lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                            }

                        }
                    }
                }
                else
                {
                    // Zero or negative percentage: the discount is cleared and the net is the
                    // plain total.
                    txt_desc_dinheiro.Text = "0,00";
                    lbl_liquido.Text = Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")).ToString("c2");
                    lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                }
            }
            else
            {
                txt_desc_porcento.Text = "0,00";
                txt_desc_dinheiro.Text = "0,00";
            }
            // Runs on every path, including a refused release and empty input.
            CalculaDescItem();
        }
        #endregion

        /// <summary>
        /// Builds the form and puts it in its default state: the consumer customer code "99999",
        /// shown as "CONSUMIDOR-99999", and a window title with the company and user names.
        /// </summary>
        public Fn_19_00()
        {
            InitializeComponent();
            // Publishes this instance through the static fn_19_00 field before any other setup
            // runs.
            fn_19_00 = this;
            txt_CNPJ_cliente.Tag = "233";
            txt_CNPJ_cliente.Text = "99999";
            CB_nome_cliente.Text = "CONSUMIDOR-99999";

            // Company name comes from the shared main form, and the user name from the application
            // settings.
            label_Controles.Text = $"PDV - {Mestre.Ge_00_00.mestre.nome_empresa} - {Mestre.Properties.Settings.Default.SettingUsuario}";
            
        }

        /// <summary>
        /// Centres the order, customer-data, extra-data and cancelled panels horizontally, and
        /// sizes the customer, body and payment-form panels from the form width.
        /// </summary>
        public void RedimensionarControles()
        {
            // Centring formula: a 1366-wide form and a 600-wide panel give Left = 683 - 300 = 383.
            pnPedido.Left = this.Width / 2 - pnPedido.Width / 2;
            painelDadosCliente.Left = this.Width / 2 - painelDadosCliente.Width / 2;
            pnCliente.Width = (this.Width / 2) - (-pnRight.Width) - (pnCliente.Width / 2);
            pnDadosAdicionais.Left = this.Width / 2 - pnDadosAdicionais.Width / 2;
            this.lblCancelada.Left = this.Width / 2 - lblCancelada.Width / 2;
            // Each width here is computed from the control's own current width, so the result
            // depends on the size the control had before the call; pnCliente's width is set twice,
            // and only this second value remains.
            pnCliente.Width = ((this.Width - pnRight.Width) / 2) - (pnCliente.Width / 2);
            pnCorpo.Width = (this.Width / 2) - pnRight.Width - (pnCorpo.Width / 2);
            pnCorpoFormas.Width = (this.Width / 2) - pnRight.Width - (pnCorpoFormas.Width / 2);
        }

        /// <summary>
        /// Startup sequence: load data, fill the pickers, attach icons to payment rows, clear the
        /// screen, set the buttons, resolve the seller, open a new order and take the whole screen.
        /// The loads must come before the loops that read dtTabelas, dtClientes and dtVendedores.
        /// </summary>
        public void Fn_19_00_Shown(object sender, EventArgs e)
        {
            CarregaPagamento();
            CarregaParametros();
            txt_codigo.Focus();
            CarregaCBTabelas();
            CarregaCBClientes();
            // One combo entry per distinct price table, in the ORDER BY order of CarregaCBTabelas.
            for (int i = 0; i < dtTabelas.Rows.Count; i++)
            {

                CB_tabela.Items.Add(dtTabelas.Rows[i]["tabela"].ToString());
            }

            // The first table becomes the default selection only when at least one exists;
            // otherwise the combo stays unselected.
            if (CB_tabela.Items.Count > 0)
            {
                CB_tabela.SelectedIndex = 0;
            }

            // CNPJ/CPF values from the customer table feed the customer code box's autocomplete,
            // with names going to the name combo in the same loop, so index i lines up in both.
            AutoCompleteStringCollection txt_CNPJ_cliente_autocomplete = new AutoCompleteStringCollection();


            for (int i = 0; i < dtClientes.Rows.Count; i++)
            {
                CB_nome_cliente.Items.Add(dtClientes.Rows[i]["nome"]);
                txt_CNPJ_cliente_autocomplete.Add(dtClientes.Rows[i]["cgc_cic"].ToString());
            }

            txt_CNPJ_cliente.AutoCompleteCustomSource = txt_CNPJ_cliente_autocomplete;

            for (int i = 0; i < dtVendedores.Rows.Count; i++)
            {
                CB_nome_vendedor.Items.Add(dtVendedores.Rows[i]["nome_vendedor"]);
            }

            // Images are picked by position up to index 11, so the list must hold at least twelve
            // images for every case to resolve.
            if (imageList1.Images.Count > 0)
            {
                for (int i = 0; i < dtPagamentos.Rows.Count; i++)
                {
                    // The switch compares the tipo column as text; rows whose type is not listed
                    // keep whatever is already in their imagem column.
                    switch (dtPagamentos.Rows[i]["tipo"].ToString())
                    {
                        case "1":
                            // Each icon is converted to PNG bytes and stored in the row's imagem
                            // column.
                            dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[0]);
                            break;
                        case "2":
                            dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[1]);
                            break;
                        case "3":
                            dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[2]);
                            break;
                        case "4":
                            dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[3]);
                            break;
                        case "5":
                            dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[4]);
                            break;
                        // Types 5 and 6 share the same icon, index 4.
                        case "6":
                            dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[4]);
                            break;
                        case "8":
                            dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[5]);
                            break;
                        case "19":
                            dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[11]);
                            break;
                        case "21":
                            dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[6]);
                            break;
                        case "22":
                            dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[7]);
                            break;
                        case "23":
                            dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[8]);
                            break;
                        case "24":
                            dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[9]);
                            break;
                        case "25":
                            dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[10]);
                            break;
                        // Types 28 and 29 reuse index 5, the same icon as type 8.
                        case "28":
                            dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[5]);
                            break;
                        case "29":
                            dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[5]);
                            break;
                    }
                }
            }


            // Clears the screen after the pickers are filled, so the cleared state starts from
            // loaded lists.
            limparDados();
            lbl_em_uso.Visible = false;

            // Initial button state: order, close-sale and receipt buttons on; clear-forms,
            // cancel-receipt, boleto and carnê off; panels enabled.
            HabilitarBotoes(btn_emi_pedido: true, bt_fecha_venda: true, bt_limpa_formas: false, bt_cancela_cupom: false, bt_emite_cupom: true, bt_emitir_boleto: false, bt_emitir_carne: false, paineis: true);

            ColDel.Visible = true;

            // The logged-in user's configured seller takes precedence; otherwise
            // vendedor_parametro is used, which is 0 unless something else has set it.
            if (Mestre.Ge_00_00.mestre.configUsuario.Vendedor > 0)
                txt_cnpj_vendedor.Text = Mestre.Ge_00_00.mestre.configUsuario.Vendedor.ToString();
            else
                txt_cnpj_vendedor.Text = vendedor_parametro.ToString();

            // A synthetic Enter key runs the same lookup that typing a seller code and pressing
            // Enter would run.
            txt_cnpj_vendedor_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));

            NovoPedido();
            // The PDV leaves the MDI area and takes the whole screen. Under Mono a shown MDI child
            // cannot be detached (its MDI window manager keeps handling the form's moves and throws),
            // so there it stays a maximized child.
            if (Type.GetType("Mono.Runtime") == null)
            {
                MdiParent = null;
                FormBorderStyle = FormBorderStyle.None;
                Left = 0;
                Top = 0;
                WindowState = FormWindowState.Maximized;
            }
            else // Mono only records a window state set while Shown is raised (the child keeps its size)
                BeginInvoke((Action)(() => WindowState = FormWindowState.Maximized));

            // Runs after the window state change, so the sizes are computed from the new width;
            // under Mono the maximize is deferred through BeginInvoke, so this call still sees the
            // old size.
            RedimensionarControles();
        }

        /// <summary>
        /// Loads the distinct price-table names of the current company into dtTabelas.
        /// </summary>
        public void CarregaCBTabelas()
        {
            // Merge adds to whatever rows dtTabelas already holds; the table is not cleared first,
            // unlike in CarregaEmpresaSenhas.
            dtTabelas.Merge(Consulta.RetornaDataSet("SELECT DISTINCT tabela FROM estoque_venda " +
                                                    " WHERE empresa_id = " + Empresa.ToString() + " " +
                                                    " ORDER BY tabela").Tables[0]);
        }

        /// <summary>
        /// Reloads the company's users with tipo_usuario 2 into dtEmpresaSenhas, using the column
        /// list in comandos_sql.ColunasUsuarioSemSenha.
        /// </summary>
        private void CarregaEmpresaSenhas()
        {
            // Clearing first means each call replaces the list instead of adding to it.
            dtEmpresaSenhas.Rows.Clear();

            // MissingSchemaAction.Add lets columns returned by the query that are not defined in
            // the designer table be created on merge.
            dtEmpresaSenhas.Merge(Consulta_SQL.RetornaDataSet("SELECT " + Mestre.classes.comandos_sql.ColunasUsuarioSemSenha + " FROM empresa_senhas WHERE empresa_id = " + Empresa.ToString() + " AND tipo_usuario = 2").Tables[0], true, MissingSchemaAction.Add);
        }
        
        /// <summary>
        /// Turns all input areas on or off together: customer, seller, code entry, payment and item
        /// grids, bottom panel and right-hand buttons.
        /// </summary>
        public void HabilitarPaineis(bool habilitar)
        {
            pnCliente.Enabled = habilitar;
            pnVendedor.Enabled = habilitar;
            pnCodigo.Enabled = habilitar;
            gridFormas.Enabled = habilitar;
            gridItens.Enabled = habilitar;
            pnInferior.Enabled = habilitar;
            pnRight.Enabled = habilitar;
        }

        /// <summary>
        /// Spreads the surcharge evenly over the order's saved items and writes each share into
        /// pedido_item.outras_despesas in one batch.
        /// </summary>
        public void RateiaAcrescimoItens()
        {
            List<string> sql = new List<string>();
            double total = Convert.ToDouble(lbl_total_vendas.Text.Replace("R$", ""));
            double vlAcrescimo = Convert.ToDouble(txt_acresc_dinheiro.Text);
            // The divisor is the grid's row count, while the loop below walks dtItens.
            double totalRegistros = Convert.ToDouble(gridItens.Rows.Count);
            double acrescimoItem = 0;
            double resto = 0;

            // Example: a surcharge of 10,00 over 3 rows gives 3,33 each, and the remainder is 10 -
            // 9,99 = 0,01.
            acrescimoItem = Math.Round((Convert.ToDouble(vlAcrescimo) / Convert.ToDouble(totalRegistros)), 2);
            // The remainder can be negative when rounding went up, as with 0,05 over 3 rows: 0,02
            // each and a remainder of -0,01.
            resto = Math.Round(Convert.ToDouble(vlAcrescimo) - (acrescimoItem * totalRegistros), 2);

            for (int i = 0; i < dtItens.Rows.Count; i++)
            {
                // Rows marked Deleted or Detached are skipped; reading their fields would throw.
                if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                {
                    // Only items that already have a database record (record_id above 0) get an
                    // UPDATE; unsaved rows get nothing.
                    if (Convert.ToInt32(dtItens.Rows[i]["record_id"]) > 0)
                    {
                        // The remainder goes only to index 0; if that row is deleted or unsaved,
                        // no row receives it.
                        if (i == 0)
                        {
                            sql.Add("UPDATE pedido_item SET outras_despesas = " + CorrigirValor(resto+acrescimoItem) +
                                " WHERE empresa_id = " + Empresa + " AND record_id = " + dtItens.Rows[i]["record_id"]);
                        }
                        else
                        {
                            sql.Add("UPDATE pedido_item SET outras_despesas = " + CorrigirValor(acrescimoItem) +
                                " WHERE empresa_id = " + Empresa + " AND record_id = " + dtItens.Rows[i]["record_id"]);
                        }
                    }
                }
            }

            // With no qualifying items no statement is sent; a non-positive return from
            // RetornaUpdate is reported as an error.
            if (sql.Count > 0)
            {
                long retorno_rateio = ConsultaSQL.RetornaUpdate(sql);
                if (retorno_rateio <= 0)
                    MessageBox.Show("Erro ao atualizar dados!");
            }
        }
        
        /// <summary>
        /// Despite its name, recomputes the surcharge percentage from the surcharge amount over a
        /// base chosen by pegaparametrocomissao84, then refreshes the net and difference labels. It
        /// acts only when the order typed in txt_loc_pedido is found in dtPedido.
        /// </summary>
        public void CalculaPercentualComissao()
        {
            try
            {
                bool liberou_formula_acrescimo = false;
                // The order number is matched as text inside a Select filter expression.
                DataRow[] dados = dtPedido.Select("pedido = '" + txt_loc_pedido.Text + "'");
                if (dados.Length > 0)
                {
                    // A true situacao skips the recalculation and sets the difference to R$0,00.
                    if (!Convert.ToBoolean(dtPedido.Rows[0]["situacao"]))
                    {
                        double TotalTabrangencia_aux = 0;
                        double valor_aplica_acrescimo_aux = 0;
                        double vl_acrescimo_aux = 0;

                        vl_acrescimo_aux = Convert.ToDouble(txt_acresc_dinheiro.Text);

                        // Adds up the total column of live item rows whose tipo matches the base
                        // chosen by pegaparametrocomissao84.
                        for (int i = 0; i < dtItens.Rows.Count; i++)
                        {
                            if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                            {

                                if (pegaparametrocomissao84 == 1 && Convert.ToInt32(dtItens.Rows[i]["tipo"]) == 1)
                                {
                                    TotalTabrangencia_aux += Convert.ToDouble(dtItens.Rows[i]["total"]);
                                }
                                else
                                {
                                    if (pegaparametrocomissao84 == 2 && Convert.ToInt32(dtItens.Rows[i]["tipo"]) == 3)
                                    {
                                        TotalTabrangencia_aux += Convert.ToDouble(dtItens.Rows[i]["total"]);
                                    }
                                    else
                                    {
                                        if (pegaparametrocomissao84 == 3)
                                        {
                                            TotalTabrangencia_aux += Convert.ToDouble(dtItens.Rows[i]["total"]);
                                        }
                                    }
                                }
                            }
                        }
                        valor_aplica_acrescimo_aux = 0;
                        // Math.Round with no digits gives a whole percent, rounding halves to
                        // even: 15,00 over a 200,00 base is 7,5, shown as "8,00"; 25,00 over
                        // 200,00 is 12,5, shown as "12,00".
                        valor_aplica_acrescimo_aux = Math.Round((vl_acrescimo_aux * 100) / Convert.ToDouble(TotalTabrangencia_aux));
                        txt_acresc_porcento.Text = valor_aplica_acrescimo_aux.ToString("n2");

                        // Same parameter 78, field 8 flag as in RecalculaDesconto; a non-boolean
                        // field throws here and lands in the catch below.
                        DataRow[] dados_parametro = dtParametros.Select("item = 78");
                        if (dados_parametro.Length > 0)
                        {
                            string[] parametros;
                            parametros = dados_parametro[0]["campo_string"].ToString().Split('|');
                            if (parametros.Length > 8)
                            {
                                liberou_formula_acrescimo = Convert.ToBoolean(parametros[8]);
                            }
                        }

                        // With the flag on, net = total + surcharge - discount; for example 200 +
                        // 15 - 10 = 205,00.
                        if (liberou_formula_acrescimo == true)
                        {
                            lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) + Convert.ToDecimal(vl_acrescimo_aux) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
                            lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                        }
                        else
                        {
                            lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
                            lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                        }
                    }
                    else
                    {
                        lbl_diferenca.Text = "R$0,00";
                    }
                }
            }
            catch (Exception erro_percentual)
            {
                // Any exception, such as unparsable amounts in the text boxes, is shown as a
                // warning, and the labels keep the values they had before the failing step.
                MessageBox.Show(erro_percentual.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region Designer generated code
        private System.ComponentModel.IContainer components = null;

        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Windows.Forms.BindingSource bsItens;
        private System.Windows.Forms.Label lbl_codigo;
        private System.Windows.Forms.Label lbl_qtd;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Windows.Forms.Panel pnFundoFormasPagto;
        private Meus_Controles.Grid3 gridFormas;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnFundoValLancados;
        private Meus_Controles.Grid3 gridFinanceiro;
        private System.Windows.Forms.Label label2;
        private Meus_Controles.TextBox_global txt_codigo;
        public System.Data.DataSet ds;
        /// <summary>
        /// Order items read by the surcharge methods through record_id, tipo and total; rows may be
        /// Deleted or Detached, and callers check RowState.
        /// </summary>
        public System.Data.DataTable dtItens;
        /// <summary>
        /// Payment types, whose tipo column picks the icon written into imagem when the screen is
        /// shown.
        /// </summary>
        public System.Data.DataTable dtPagamentos;
        public System.Data.DataTable dtFinanceiro;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn36;
        private System.Windows.Forms.Panel pnPedido;
        public Meus_Controles.BotaoGrad2 btnLocalizaPedido;
        /// <summary>
        /// Holds the order number used as the key into dtPedido by CalculaPercentualComissao.
        /// </summary>
        public Meus_Controles.TextBox_global txt_loc_pedido;
        private System.Windows.Forms.Label label143;
        public Meus_Controles.TextBox_global txt_loc_cupom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnInferior;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Percentage and money discount boxes; RecalculaDesconto writes the money box and the
        /// literal "0,00" resets, which assume a comma decimal separator.
        /// </summary>
        public Meus_Controles.TextBox_Monetario txt_desc_porcento;
        public Meus_Controles.TextBox_Monetario txt_desc_dinheiro;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_text_troco;
        private System.Windows.Forms.Label lbl_tot_vendas;
        private System.Windows.Forms.Label lbl_tot_recebido;
        private System.Windows.Forms.Label lbl_desconto;
        private Meus_Controles.BotaoGrad2 btn_sair_pdv;
        private System.Windows.Forms.DataGridViewTextBoxColumn parcelaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipostringDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn auxiliarDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomecontaDataGridViewTextBoxColumn1;
        private System.Windows.Forms.Label label8;
        private Meus_Controles.BotaoGrad2 btn_config;
        public Meus_Controles.TextBox_Monetario txt_qtd;
        private System.Windows.Forms.Panel pnCliente;
        public Meus_Controles.BotaoGrad2 btn_busca_cliente;
        private System.Windows.Forms.Label lbl_nome_cliente;
        private System.Windows.Forms.Label lbl_CNPJ_cliente;
        private System.Windows.Forms.Panel pnVendedor;
        public Meus_Controles.BotaoGrad2 btn_busca_vendedor;
        private System.Windows.Forms.Label lbl_nome_vendedor;
        private System.Windows.Forms.Label lbl_num_vendedor;
        public Meus_Controles.TextBox_global txt_cnpj_vendedor;
        private System.Windows.Forms.Panel pnRight;
        private Meus_Controles.BotaoGrad2 btn_novo_pedido;
        private Meus_Controles.BotaoGrad2 btn_fechar_venda;
        private Meus_Controles.BotaoGrad2 btn_limpar_formas;
        private Meus_Controles.BotaoGrad2 btn_cancelar_cupom;
        private Meus_Controles.BotaoGrad2 btn_emitir_cupom;
        private Meus_Controles.BotaoGrad2 btn_emitir_carne;
        /// <summary>
        /// Customer code box; its autocomplete list is built from dtClientes' cgc_cic column when
        /// the screen is shown.
        /// </summary>
        public Meus_Controles.TextBox_global txt_CNPJ_cliente;
        public System.Windows.Forms.ComboBox CB_nome_cliente;
        public Meus_Controles.ComboBoxMultiline CB_tabela;
        private Meus_Controles.BotaoGrad2 btn_emitir_boleto;
        private System.Data.DataColumn dataColumn37;
        public Meus_Controles.BotaoGrad2 btn_add_cliente;
        public System.Windows.Forms.ComboBox CB_nome_vendedor;
        public System.Windows.Forms.Label lbl_em_uso;
        /// <summary>
        /// Payment icons, indexed by position in the tipo switch in Fn_19_00_Shown.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private Meus_Controles.BotaoGrad2 btnMinimizar;
        public Meus_Controles.BotaoGrad2 btnLocProd;
        private Meus_Controles.BotaoGrad2 btnImprimir;
        /// <summary>
        /// The net, difference and total labels hold currency text ("c2") that other methods parse
        /// back after removing "R$".
        /// </summary>
        public System.Windows.Forms.Label lbl_liquido;
        public System.Windows.Forms.Label lbl_troco;
        public System.Windows.Forms.Label lbl_diferenca;
        public System.Windows.Forms.Label lbl_total_recebido;
        public System.Windows.Forms.Label lbl_total_vendas;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private System.Data.DataColumn dataColumn40;
        private System.Windows.Forms.Label lblCancelada;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Surcharge boxes: the money amount is the input to the rating and net calculations, and
        /// CalculaPercentualComissao overwrites the percentage box.
        /// </summary>
        public Meus_Controles.TextBox_Monetario txt_acresc_porcento;
        public Meus_Controles.TextBox_Monetario txt_acresc_dinheiro;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataColumn dataColumn42;
        private System.Windows.Forms.CheckBox ckBalanca;
        private System.Data.DataColumn dataColumn43;
        private System.Data.DataColumn dataColumn44;
        /// <summary>
        /// Filled by CarregaEmpresaSenhas, which clears it on each call.
        /// </summary>
        private System.Data.DataTable dtEmpresaSenhas;
        private System.Data.DataColumn dataColumn45;
        private System.Data.DataColumn dataColumn46;
        private System.Data.DataColumn dataColumn47;
        private System.Windows.Forms.Panel painelDadosCliente;
        private System.Windows.Forms.Panel panelUserSenha;
        private Meus_Controles.TextBox_global txtSenha;
        private System.Windows.Forms.ComboBox comboUsuario;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox btnFecharGerente;
        private System.Windows.Forms.TextBox txtMotivoBloqueio;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox ckBloqueio;
        private Meus_Controles.TextBox_Monetario txtLimite_credito;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel pnDadosClienteTopo;
        private System.Windows.Forms.PictureBox btnFechar;
        private System.Windows.Forms.Label label31;
        private System.Data.DataColumn dataColumn48;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel pnCorpo;
        private Meus_Controles.Grid3 gridItens;
        /// <summary>
        /// Delete-image column of the item grid; it is made visible when the screen is shown.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn ColDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn item;
        private System.Windows.Forms.DataGridViewTextBoxColumn recordidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtde;
        private System.Windows.Forms.DataGridViewTextBoxColumn unidadeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unidadenroDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn desconto_item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn controla_lote;
        private System.Windows.Forms.Panel pnCodigo;
        private System.Windows.Forms.Panel pnCorpoFormas;
        private Meus_Controles.BotaoGrad2 btnDadosAdicionais;
        private System.Windows.Forms.Panel pnDadosAdicionais;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox txtDadosAdicionais;
        private Meus_Controles.BotaoGrad2 btnSalvar;
        private Meus_Controles.BotaoGrad2 btnLiberar;
        private Meus_Controles.BotaoGrad2 btnOK;
        private System.Windows.Forms.DataGridViewImageColumn imagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoformaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn btn_colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAuxiliar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colLanca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtalho;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItem;
        private System.Windows.Forms.PictureBox picAtalhos;
        public Meus_Controles.BotaoGrad2 btnAlteraTab;
        private System.Data.DataColumn dataColumn49;
        public Meus_Controles.TextBox_Monetario txtEntrega;
        private System.Windows.Forms.Label label12;
        #endregion
    }
}
