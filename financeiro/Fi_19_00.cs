/*
 * Edits the boleto billing rules kept in empresa_clientes for one customer: discount, interest,
 * fine, protest, write-off and a slip message, plus extra rows per bank linked to that customer. A
 * CNPJ/CPF typed in txtCNPJ, or picked in the search dialog, goes to txtCNPJ_PreviewKeyDown, which
 * finds the customer in diversos and then calls carrega_dados and ConsultaCarregaGrid in that
 * order. Clicking the grid's edit icon or btnAdd opens pnInformacao and writes a mode code into
 * lblValor: -1 adds a bank row, -2 edits the customer's own row, -3 edits a bank row.
 * btnSalvar_Click reads that code to pick the SQL it builds, so lblValor, recordid, clienteid and
 * txtCNPJ.Tag carry state from the click to the save. Each combo item begins with its stored code,
 * and the save path takes that code back out with Substring.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;


namespace financeiro
{
    public partial class Fi_19_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set to the form instance in Fi_19_00_Shown, so other code can reach the open form. It
        /// points at the last instance shown.
        /// </summary>
        public static Fi_19_00 formFi_19_00;
        /// <summary>
        /// Company id from the application settings. Every query filters on empresa_id with it. It
        /// also serves as the cliente_id of the company's own row, and that row supplies defaults
        /// for customers with no settings of their own.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Set to true by WndProc when a close message arrives.
        /// </summary>
        bool Fechar = false;
        /// <summary>
        /// Holds the diversos row that matches the CNPJ/CPF. Its record_id is the customer id, used
        /// as cliente_id for the customer's own row and as transportadora for the customer's bank
        /// rows.
        /// </summary>
        public DataTable dtDiversos = new DataTable();
        public DataTable PropriaEmpresa;
        /// <summary>
        /// Holds the empresa_clientes row loaded by carrega_dados. This is the customer's row, or
        /// the company's row as a fallback. The -2 save path reads Rows[0] from it.
        /// </summary>
        public DataTable dtEmpresaClientes = new DataTable();
        private Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        string StrSQL = "";
        /// <summary>
        /// record_id of the grid row opened for editing. It goes into the WHERE clause of the -3
        /// update.
        /// </summary>
        int recordid = 0;
        /// <summary>
        /// Text of the Banco cell of the clicked grid row. An empty value marks the customer's own
        /// row, because ConsultaCarregaGrid leaves cfo blank there.
        /// </summary>
        string campo_cfo = "";
        string campo_codigo_desconto = "";
        /// <summary>
        /// transportadora value of the bank row being edited, which is the customer id. It is used
        /// together with recordid in the -3 update.
        /// </summary>
        int clienteid = 0;
        public Fi_19_00()
        {
            InitializeComponent();
            // The edit groups start disabled and stay so until carrega_dados finds settings for a
            // customer.
            HabilitaCampos(false);

        }

        private void Fi_19_00_Shown(object sender, EventArgs e)
        {
            // Published here and not in the constructor, so the static reference points at a form
            // that is on screen.
            formFi_19_00 = this;
            txtCNPJ.Focus();
            // "0" is the customer id that ConsultaCarregaGrid searches for until a customer is
            // chosen.
            txtCNPJ.Tag = "0";
        }

        /// <summary>
        /// Resets the edit fields to the defaults for a new or blank entry: the first bank,
        /// discount "7 - Isento", interest "3 - Isento", fine index 2 ("2 - Percentual"), "3 - Não
        /// protestar", write-off "2 = Não Baixar", and zeroed amounts and day counts.
        /// </summary>
        private void LimpaCampos()
        {
            cbBanco.SelectedIndex = 0;
            cbDesconto.SelectedIndex = 6;
            txtDesconto.Text = "0,00";
            cbJuros.SelectedIndex = 2;
            txtJuros.Text = "0,00";
            cbMulta.SelectedIndex = 2;
            txtMulta.Text = "0,00";
            cbProtesto.SelectedIndex = 2;
            txtProtesto.Text = "0";
            cbCodBaixa.SelectedIndex = 1;
            txtDiasBaixa.Text = "0";
            txtMensagem.Text = "";
        }
        /// <summary>
        /// Rebuilds dtInformacaoBanco, which the grid shows through bsInformacaoBanco. It reads the
        /// customer's own row (cliente_id equal to txtCNPJ.Tag) and the customer's bank rows
        /// (transportadora equal to the same id). Stored codes are turned into the combo labels, so
        /// the grid shows readable text and gridInfoBanco_CellClick can put each label back into
        /// its combo. A code that matches no label leaves that cell null.
        /// </summary>
        private void ConsultaCarregaGrid()
        {
            // The table is cleared first, so calling this again for a reload does not duplicate
            // rows.
            dtInformacaoBanco.Clear();

            DataTable tb = new DataTable();
            DataTable tbTransportadora = new DataTable();

            // The id is compared as a quoted string, with any single quote doubled.
            tb.Merge(ConsultaSQL.RetornaDataSet("SELECT record_id, cfo, transportadora, codigo_desconto, txa_mensal_desconto, codigo_juro, txa_mensal_juro, redespacho, iss, codigo_protesto, nro_dias_protesto, cod_dias_baixa, dias_baixa, observacao2 FROM empresa_clientes WHERE empresa_id = " + Empresa + " AND cliente_id = '" + Convert.ToString(txtCNPJ.Tag).Replace("'", "''") + "' ").Tables[0], true, MissingSchemaAction.Add);
            tbTransportadora.Merge(ConsultaSQL.RetornaDataSet("SELECT record_id, cfo, transportadora, codigo_desconto, txa_mensal_desconto, codigo_juro, txa_mensal_juro, redespacho, iss, codigo_protesto, nro_dias_protesto, cod_dias_baixa, dias_baixa, observacao2 FROM empresa_clientes WHERE empresa_id = " + Empresa + " AND transportadora = '" + Convert.ToString(txtCNPJ.Tag).Replace("'", "''") + "' ").Tables[0], true, MissingSchemaAction.Add);

            // Only the first matching row is added. It is the customer's own settings row.
            if (tb.Rows.Count > 0)
            {
                // Commits any pending cell or binding edit before rows change under the grid.
                gridInfoBanco.EndEdit();
                bsInformacaoBanco.EndEdit();

                DataRow drDadosBancarios = dtInformacaoBanco.NewRow();
                drDadosBancarios["record_id"] = tb.Rows[0]["record_id"];
                // A blank cfo tells gridInfoBanco_CellClick that this is the customer's own row
                // and not a bank row.
                drDadosBancarios["cfo"] = "";
                drDadosBancarios["transportadora"] = tb.Rows[0]["transportadora"];
                // The grid's codigo_desconto column is text, so it holds the label. For example, a
                // stored 5 shows as "5 - Percentual sobre o valor nominal dia corrido".
                if (tb.Rows[0]["codigo_desconto"].ToString() == "1") { drDadosBancarios["codigo_desconto"] = "1 - Valor fixo até a data informada"; }
                else if (tb.Rows[0]["codigo_desconto"].ToString() == "2") { drDadosBancarios["codigo_desconto"] = "2 - Percentual até a data informada"; }
                else if (tb.Rows[0]["codigo_desconto"].ToString() == "3") { drDadosBancarios["codigo_desconto"] = "3 - Valor por antecipação dia corrido"; }
                else if (tb.Rows[0]["codigo_desconto"].ToString() == "4") { drDadosBancarios["codigo_desconto"] = "4 - Valor por antecipação dia útil"; }
                else if (tb.Rows[0]["codigo_desconto"].ToString() == "5") { drDadosBancarios["codigo_desconto"] = "5 - Percentual sobre o valor nominal dia corrido"; }
                else if (tb.Rows[0]["codigo_desconto"].ToString() == "6") { drDadosBancarios["codigo_desconto"] = "6 - Cancelamento de desconto"; }
                else if (tb.Rows[0]["codigo_desconto"].ToString() == "7") { drDadosBancarios["codigo_desconto"] = "7 - Isento de desconto"; }
                drDadosBancarios["txa_mensal_desconto"] = tb.Rows[0]["txa_mensal_desconto"];
                if (tb.Rows[0]["codigo_juro"].ToString() == "1") { drDadosBancarios["codigo_juro"] = "1 - Valor por dia"; }
                else if (tb.Rows[0]["codigo_juro"].ToString() == "2") { drDadosBancarios["codigo_juro"] = "2 - Taxa Mensal"; }
                else if (tb.Rows[0]["codigo_juro"].ToString() == "3") { drDadosBancarios["codigo_juro"] = "3 - Isento"; }
                drDadosBancarios["txa_mensal_juro"] = tb.Rows[0]["txa_mensal_juro"];
                // redespacho holds the fine code (the grid header reads "Código da multa") and iss
                // holds the fine amount. Fine codes start at 0, unlike the other codes.
                if (tb.Rows[0]["redespacho"].ToString() == "0") { drDadosBancarios["redespacho"] = "0 - Isento"; }
                else if (tb.Rows[0]["redespacho"].ToString() == "1") { drDadosBancarios["redespacho"] = "1 - Valor"; }
                else if (tb.Rows[0]["redespacho"].ToString() == "2") { drDadosBancarios["redespacho"] = "2 - Percentual"; }
                drDadosBancarios["iss"] = tb.Rows[0]["iss"];
                if (tb.Rows[0]["codigo_protesto"].ToString() == "1") { drDadosBancarios["codigo_protesto"] = "1 - Protestar dias corridos"; }
                else if (tb.Rows[0]["codigo_protesto"].ToString() == "2") { drDadosBancarios["codigo_protesto"] = "2 - Protestar dias úteis"; }
                else if (tb.Rows[0]["codigo_protesto"].ToString() == "3") { drDadosBancarios["codigo_protesto"] = "3 - Não protestar"; }
                drDadosBancarios["nro_dias_protesto"] = tb.Rows[0]["nro_dias_protesto"];

                if (tb.Rows[0]["cod_dias_baixa"].ToString() == "1") { drDadosBancarios["cod_dias_baixa"] = "1 = Baixar / Devolver"; }
                else if (tb.Rows[0]["cod_dias_baixa"].ToString() == "2") { drDadosBancarios["cod_dias_baixa"] = "2 = Não Baixar / Não Devolver"; }
                drDadosBancarios["dias_baixa"] = tb.Rows[0]["dias_baixa"];


                string msg = "";
                msg = tb.Rows[0]["observacao2"].ToString();
                // Only the text after the last '|' is shown. For example, "abc|def|Pagar em dia"
                // becomes "Pagar em dia" after Substring keeps "|Pagar em dia" and Replace drops
                // the bar. With no '|' the cell is empty.
                if (msg.Contains("|")) drDadosBancarios["observacao2"] = msg.Substring(msg.LastIndexOf('|')).Replace("|", "") ; else drDadosBancarios["observacao2"] = "";

                dtInformacaoBanco.Rows.Add(drDadosBancarios);
            }

            if (tbTransportadora.Rows.Count > 0)
            {                
                // Adds one grid row for each bank row linked to the customer.
                for (int p = 0; p < tbTransportadora.Rows.Count; p++)
                {
                    gridInfoBanco.EndEdit();
                    bsInformacaoBanco.EndEdit();

                    DataRow drDadosBancarios = dtInformacaoBanco.NewRow();
                    drDadosBancarios["record_id"] = tbTransportadora.Rows[p]["record_id"];
                    // Turns the three-digit bank code into a bank label. Codes not listed leave
                    // cfo null.
                    if (tbTransportadora.Rows[p]["cfo"].ToString() == "104") { drDadosBancarios["cfo"] = "104  - Caixa Econômica Federal"; }
                    else if (tbTransportadora.Rows[p]["cfo"].ToString() == "001") { drDadosBancarios["cfo"] = "001 - Banco do Brasil"; }
                    else if (tbTransportadora.Rows[p]["cfo"].ToString() == "237") { drDadosBancarios["cfo"] = "237 - Bradesco"; }
                    else if (tbTransportadora.Rows[p]["cfo"].ToString() == "756") { drDadosBancarios["cfo"] = "756 - Cooperativa de Crédito"; }
                    else if (tbTransportadora.Rows[p]["cfo"].ToString() == "341") { drDadosBancarios["cfo"] = "341 - Itaú"; }
                    else if (tbTransportadora.Rows[p]["cfo"].ToString() == "033") { drDadosBancarios["cfo"] = "033 - Santander"; }
                    drDadosBancarios["transportadora"] = tbTransportadora.Rows[p]["transportadora"];

                    if (tbTransportadora.Rows[p]["codigo_desconto"].ToString() == "1") { drDadosBancarios["codigo_desconto"] = "1 - Valor fixo até a data informada"; }
                    else if (tbTransportadora.Rows[p]["codigo_desconto"].ToString() == "2") { drDadosBancarios["codigo_desconto"] = "2 - Percentual até a data informada"; }
                    else if (tbTransportadora.Rows[p]["codigo_desconto"].ToString() == "3") { drDadosBancarios["codigo_desconto"] = "3 - Valor por antecipação dia corrido"; }
                    else if (tbTransportadora.Rows[p]["codigo_desconto"].ToString() == "4") { drDadosBancarios["codigo_desconto"] = "4 - Valor por antecipação dia útil"; }
                    else if (tbTransportadora.Rows[p]["codigo_desconto"].ToString() == "5") { drDadosBancarios["codigo_desconto"] = "5 - Percentual sobre o valor nominal dia corrido"; }
                    else if (tbTransportadora.Rows[p]["codigo_desconto"].ToString() == "6") { drDadosBancarios["codigo_desconto"] = "6 - Cancelamento de desconto"; }
                    else if (tbTransportadora.Rows[p]["codigo_desconto"].ToString() == "7") { drDadosBancarios["codigo_desconto"] = "7 - Isento de desconto"; }
                    drDadosBancarios["txa_mensal_desconto"] = tbTransportadora.Rows[p]["txa_mensal_desconto"];
                    if (tbTransportadora.Rows[p]["codigo_juro"].ToString() == "1") { drDadosBancarios["codigo_juro"] = "1 - Valor por dia"; }
                    else if (tbTransportadora.Rows[p]["codigo_juro"].ToString() == "2") { drDadosBancarios["codigo_juro"] = "2 - Taxa Mensal"; }
                    else if (tbTransportadora.Rows[p]["codigo_juro"].ToString() == "3") { drDadosBancarios["codigo_juro"] = "3 - Isento"; }
                    drDadosBancarios["txa_mensal_juro"] = tbTransportadora.Rows[p]["txa_mensal_juro"];
                    if (tbTransportadora.Rows[p]["redespacho"].ToString() == "0") { drDadosBancarios["redespacho"] = "0 - Isento"; }
                    else if (tbTransportadora.Rows[p]["redespacho"].ToString() == "1") { drDadosBancarios["redespacho"] = "1 - Valor"; }
                    else if (tbTransportadora.Rows[p]["redespacho"].ToString() == "2") { drDadosBancarios["redespacho"] = "2 - Percentual"; }
                    drDadosBancarios["iss"] = tbTransportadora.Rows[p]["iss"];
                    if (tbTransportadora.Rows[p]["codigo_protesto"].ToString() == "1") { drDadosBancarios["codigo_protesto"] = "1 - Protestar dias corridos"; }
                    else if (tbTransportadora.Rows[p]["codigo_protesto"].ToString() == "2") { drDadosBancarios["codigo_protesto"] = "2 - Protestar dias úteis"; }
                    else if (tbTransportadora.Rows[p]["codigo_protesto"].ToString() == "3") { drDadosBancarios["codigo_protesto"] = "3 - Não protestar"; }
                    drDadosBancarios["nro_dias_protesto"] = tbTransportadora.Rows[p]["nro_dias_protesto"];
                    if (tbTransportadora.Rows[p]["cod_dias_baixa"].ToString() == "1") { drDadosBancarios["cod_dias_baixa"] = "1 = Baixar / Devolver"; }
                    else if (tbTransportadora.Rows[p]["cod_dias_baixa"].ToString() == "2") { drDadosBancarios["cod_dias_baixa"] = "2 = Não Baixar / Não Devolver"; }
                    drDadosBancarios["dias_baixa"] = tbTransportadora.Rows[p]["dias_baixa"];
                    // Bank rows keep their whole message. The '|' split used for the customer's
                    // row is not applied here.
                    drDadosBancarios["observacao2"] = tbTransportadora.Rows[p]["observacao2"].ToString(); 

                    dtInformacaoBanco.Rows.Add(drDadosBancarios);
                }
                 
            }
        }

        /// <summary>
        /// Loads the settings row for the customer into the edit fields. If the typed CNPJ is the
        /// company's own, the company's row (cliente_id = Empresa) is required. Otherwise the
        /// customer's row is read, and if that row has no discount code it is replaced by the
        /// company's row, which acts as the default. Any exception is shown in a message box, and
        /// the CNPJ, the name and the enabled state are cleared.
        /// </summary>
        public void carrega_dados(int id_cliente)
        {
            try
            {
                // The company's own CNPJ from settings selects the company's row directly.
                if (txtCNPJ.Text == Mestre.Properties.Settings.Default.SettingCnpj.Trim())
                {
                    dtEmpresaClientes.Rows.Clear();
                    dtEmpresaClientes.Merge(ConsultaSQL.RetornaDataSet("SELECT *  FROM empresa_clientes WHERE empresa_id = " + Empresa + " AND cliente_id = " + Empresa).Tables[0], true, MissingSchemaAction.Add);
                    // The thrown message reaches the catch below, which shows it and clears the
                    // fields.
                    if (dtEmpresaClientes.Rows.Count == 0) throw new Exception("Favor colocar a própria empresa como cliente!\n E em seguida realizar as configurações de juro, desconto e protesto na mesma!");
                }
                else
                {
                    dtEmpresaClientes.Rows.Clear();
                    dtEmpresaClientes.Merge(ConsultaSQL.RetornaDataSet("SELECT *  FROM empresa_clientes WHERE empresa_id = " + Empresa + " AND cliente_id = " + id_cliente).Tables[0]);
                    if (dtEmpresaClientes.Rows.Count > 0)
                    {
                        // A blank codigo_desconto means the customer has no settings of its own,
                        // for example after btnRestaurar_Click has set the codes to null. The
                        // company's row is then loaded in its place.
                        if (string.IsNullOrEmpty(dtEmpresaClientes.Rows[0]["codigo_desconto"].ToString().Trim()))
                        { dtEmpresaClientes.Rows.Clear(); dtEmpresaClientes.Merge(ConsultaSQL.RetornaDataSet("SELECT *  FROM empresa_clientes WHERE empresa_id = " + Empresa + " AND cliente_id = " + Empresa).Tables[0], true, MissingSchemaAction.Add); }
                    }
                }

                // The Tag now holds the customer's diversos record_id, which ConsultaCarregaGrid
                // and the -1 save path use. dtDiversos must already have a row;
                // txtCNPJ_PreviewKeyDown calls this method only when it does.
                txtCNPJ.Tag = dtDiversos.Rows[0]["record_id"].ToString();
                // With no settings row, the name is not filled and the groups stay disabled.
                if (dtEmpresaClientes.Rows.Count > 0)
                {
                    txtNome.Text = dtDiversos.Rows[0]["nome"].ToString();

                    // This branch is taken only when the company's row also has no codes. The
                    // hardcoded defaults are then used, with the fine set to index 0, "0 -
                    // Isento".
                    if (string.IsNullOrEmpty(dtEmpresaClientes.Rows[0]["codigo_desconto"].ToString().Trim()))
                    {
                        cbDesconto.SelectedIndex = 6;
                        txtDesconto.Text = "0,00";
                        cbJuros.SelectedIndex = 2;
                        txtJuros.Text = "0,00";
                        cbMulta.SelectedIndex = 0;
                        txtMulta.Text = "0,00";
                        cbProtesto.SelectedIndex = 2;
                        txtProtesto.Text = "0";
                        cbCodBaixa.SelectedIndex = 1;
                        txtDiasBaixa.Text = "0";
                        if (cbCodBaixa.SelectedIndex < 0)
                            cbCodBaixa.SelectedIndex = 1;
                        if (string.IsNullOrEmpty(txtDiasBaixa.Text.Trim()))
                            txtDiasBaixa.Text = "0";

                        // The message shown is the part after the last '|', as in
                        // ConsultaCarregaGrid.
                        string msg = "";
                        string me = dtEmpresaClientes.Rows[0]["observacao2"].ToString();
                        if (me.Contains("|")) msg = me.Substring(me.LastIndexOf('|')); else msg = "";
                        txtMensagem.Text = msg.Replace("|", "") ;
                    }
                    else
                    {
                        // Stored codes start at 1 and combo indexes start at 0, so one is
                        // subtracted. For example, codigo_desconto 7 selects index 6, "7 - Isento
                        // de desconto".
                        cbDesconto.SelectedIndex = Convert.ToInt32(dtEmpresaClientes.Rows[0]["codigo_desconto"]) - 1;
                        txtDesconto.Text = dtEmpresaClientes.Rows[0]["txa_mensal_desconto"].ToString();

                        cbJuros.SelectedIndex = Convert.ToInt32(dtEmpresaClientes.Rows[0]["codigo_juro"]) - 1;
                        txtJuros.Text = dtEmpresaClientes.Rows[0]["txa_mensal_juro"].ToString();

                        // The fine combo starts with code 0, so the code is used as the index
                        // without change.
                        cbMulta.SelectedIndex = Convert.ToInt32(dtEmpresaClientes.Rows[0]["redespacho"]) ;
                        txtMulta.Text = dtEmpresaClientes.Rows[0]["iss"].ToString();

                        cbProtesto.SelectedIndex = Convert.ToInt32(dtEmpresaClientes.Rows[0]["codigo_protesto"]) - 1;
                        txtProtesto.Text = dtEmpresaClientes.Rows[0]["nro_dias_protesto"].ToString();

                        // A stored cod_dias_baixa of 0, which btnRestaurar_Click writes, gives
                        // index -1. ComboBox accepts -1 as "no selection", and the check below
                        // then moves it to index 1.
                        cbCodBaixa.SelectedIndex = Convert.ToInt32(dtEmpresaClientes.Rows[0]["cod_dias_baixa"]) - 1;
                        txtDiasBaixa.Text = dtEmpresaClientes.Rows[0]["dias_baixa"].ToString();
                        if (cbCodBaixa.SelectedIndex < 0)
                            cbCodBaixa.SelectedIndex = 1;
                        if (string.IsNullOrEmpty(txtDiasBaixa.Text.Trim()))
                            txtDiasBaixa.Text = "0";
                        string msg = "";
                        string me = dtEmpresaClientes.Rows[0]["observacao2"].ToString();
                        if (me.Contains("|")) msg = me.Substring(me.LastIndexOf('|')); else msg = "";
                        txtMensagem.Text = msg.Replace("|", "");
                    }

                    // The groups are enabled only after the fields are filled. HabilitaCampos also
                    // resets cbBanco to its first item.
                    HabilitaCampos(true);

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCNPJ.Text = "";
                txtCNPJ.Focus();
                txtNome.Text = "";
                HabilitaCampos(false);
            }
        }

        /// <summary>
        /// Enables or disables every edit group together. It also selects the first bank each time,
        /// so callers that need another bank must set cbBanco after this call.
        /// </summary>
        private void HabilitaCampos(bool habilita)
        {
            gpBanco.Enabled = habilita;
            gpDesconto.Enabled = habilita;
            gpJuros.Enabled = habilita;
            gpoMulta.Enabled = habilita;
            gpProtesto.Enabled = habilita;
            gpBaixa.Enabled = habilita;
            gpMsg.Enabled = habilita;

            cbBanco.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens the customer search dialog named after this form. If a row is returned, it puts
        /// that row's CNPJ/CPF in txtCNPJ and runs the same lookup as pressing Enter.
        /// </summary>
        private void btnTitular_Click(object sender, EventArgs e)
        {
            padrao.Ge_63_00 titular = new padrao.Ge_63_00(this.Name.Trim());
            titular.ShowDialog();
            if (titular.drRetorno != null)
            {
                txtCNPJ.Text = titular.drRetorno["cgc_cic"].ToString();
                this.txtCNPJ_PreviewKeyDown(txtCNPJ, new PreviewKeyDownEventArgs(Keys.Enter));
            }
            txtCNPJ.Focus();
        }

        private void empresa_clientesBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets Fechar when the window receives WM_CLOSE (0x0010), then passes the message on for
        /// normal handling.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_CLOSE = 0x0010;

            if (m.Msg == WM_CLOSE) Fechar = true; 
            base.WndProc(ref m);
        }

        /// <summary>
        /// Handles clicks on pictureBox_helpControles. It opens the help dialog for this form,
        /// closes it after it returns, and moves focus to the search button.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            padrao.Ge_61_00 fi_h19 = new padrao.Ge_61_00("Fi_19_00");
            fi_h19.ShowDialog();
            fi_h19.Close();
            btnPesquisa.Focus();
        }

        private void checkBox_controles_CheckedChanged(object sender, EventArgs e)
        {
            // Tooltips are shown only while checkBox_controles is checked.
            if (checkBox_controles.Checked) toolTip.Active = true;
            else toolTip.Active = false;
        }

        /// <summary>
        /// Sets the interest amount label for the selected interest code. Index 2 ("3 - Isento")
        /// also zeroes the amount and locks the box. The other indexes leave the box enabled.
        /// </summary>
        private void comboBox_juros_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtJuros.Enabled = true;
            switch (cbJuros.SelectedIndex)
            {
                case 0:
                    lblPercJuros.Text = "% ao dia";
                    break;
                case 1:
                    lblPercJuros.Text = "% ao mês";
                    break;
                case 2:
                    lblPercJuros.Text = "isento";
                    txtJuros.Text = "0,00";
                    txtJuros.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Sets the fine label for the selected fine code. Index 0 ("0 - Isento") zeroes and locks
        /// the amount. Index 1 ("1 - Valor") leaves the label text as it was.
        /// </summary>
        private void comboBox_multa_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtMulta.Enabled = true;
            switch (cbMulta.SelectedIndex)
            {
                case 0:
                    lblPercMulta.Text = "isento";
                    txtMulta.Text = "0,00";
                    txtMulta.Enabled = false;
                    break;
                case 1:
                    break;
                case 2:
                    lblPercMulta.Text = "% após venc.";
                    break;
            }
        }

        /// <summary>
        /// Index 2 ("3 - Não protestar") forces the protest days to 0 and locks the box. Indexes 0
        /// and 1 only re-enable it.
        /// </summary>
        private void comboBox_protesto_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtProtesto.Enabled = true;

            switch (cbProtesto.SelectedIndex)
            {
                case 0:
                    break;
                case 1:
                    break;
                case 2:
                    txtProtesto.Text = "0";
                    txtProtesto.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Sets the discount unit label for the selected discount code. Indexes 5 and 6 (cancel and
        /// exempt) zero and lock the amount.
        /// </summary>
        private void comboBox_desconto_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtDesconto.Enabled = true;
            switch (cbDesconto.SelectedIndex)
            {
                case 0:
                    lblPercDesc.Text = "Valor(R$)";
                    break;
                case 1:
                    lblPercDesc.Text = "Perc.(%)";
                    break;
                case 2:
                    lblPercDesc.Text = "Valor(R$)/dia corrido";
                    break;
                case 3:
                    lblPercDesc.Text = "Valor(R$)/dia útil";
                    break;
                case 4:
                    lblPercDesc.Text = "Perc(%)/dia corrido";
                    break;
                case 5:
                    lblPercDesc.Text = "inválido!";
                    txtDesconto.Text = "0,00";
                    txtDesconto.Enabled = false;
                    break;
                case 6:
                    lblPercDesc.Text = "isento";
                    txtDesconto.Text = "0,00";
                    txtDesconto.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Checks the edit fields before a save and sets blank or exempt amounts to zero, so that
        /// Numero and Inteiro get parseable text. Each code is read as the first character of its
        /// combo text. An empty combo makes Substring throw, and like any other exception here it
        /// is shown in a message box and makes the method return false.
        /// </summary>
        private bool ValidarDados()
        {
            try
            {
                if(cbDesconto.Text.Substring(1,1) == "7") txtDesconto.Text = "0,00";
                if (string.IsNullOrEmpty(txtDesconto.Text.Trim()))
                    txtDesconto.Text = "0,00";
                // Discount codes 1 to 6 need a non-zero amount. For example, "2- Percentual até a
                // data informada" with "0,00" is rejected.
                if (Convert.ToInt16(cbDesconto.Text.Substring(0, 1)) < 7)
                {
                    if (Convert.ToDouble(txtDesconto.Text) == 0) throw new Exception("Para o código especificado do desconto o valor do desconto tem que ser maior que 0");
                }
                if (cbJuros.Text.Substring(0, 1) == "3") txtJuros.Text = "0,00";
                if (string.IsNullOrEmpty(txtJuros.Text.Trim()))
                    txtJuros.Text = "0,00";
                // Interest codes 1 and 2 (per day, monthly rate) need a non-zero amount.
                if (Convert.ToInt16(cbJuros.Text.Substring(0, 1)) < 3)
                {
                    if (Convert.ToDouble(txtJuros.Text.Trim()) == 0) throw new Exception("Para o código especificado do juro o valor do juro tem que ser maior que 0,00!");
                }
                if (cbMulta.Text.Substring(0, 1) == "0") txtMulta.Text = "0,00";
                if (string.IsNullOrEmpty(txtMulta.Text.Trim()))
                    txtMulta.Text = "0,00";
                // Any fine code other than 1 or 2 is reset to index 0, "0 - Isento".
                if (cbMulta.Text.Substring(0, 1) == "1" || cbMulta.Text.Substring(0, 1) == "2") { }
                else cbMulta.SelectedIndex = 0;

                if (cbProtesto.Text.Substring(0, 1) == "3") txtProtesto.Text = "0";
                if (string.IsNullOrEmpty(txtProtesto.Text.Trim()))
                    txtProtesto.Text = "0";
                // Protest codes 1 and 2 need at least one day. For example, "1 - Protestar dias
                // corridos" with 0 days throws.
                if (Convert.ToInt16(cbProtesto.Text.Substring(0, 1)) < 3 && Convert.ToInt32(txtProtesto.Text) <= 0)
                {
                    throw new Exception("Os dias de protesto não pode ser zero!");
                }
                if (cbCodBaixa.Text.Substring(0, 1) == "2") txtDiasBaixa.Text = "0";
                if (string.IsNullOrEmpty(txtDiasBaixa.Text.Trim()))
                    txtDiasBaixa.Text = "0";
                // Write-off code 1 needs at least one day. Code 2 has already been forced to 0
                // days above.
                if (Convert.ToInt16(cbCodBaixa.Text.Substring(0, 1)) == 1 && Convert.ToInt32(txtDiasBaixa.Text) <= 0)
                {
                    throw new Exception("Os dias de baixa não pode ser zero!");
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Choosing "1 = Baixar / Devolver" fills in 5 days and leaves them editable. Choosing "2 =
        /// Não Baixar" sets 0 days and locks the box.
        /// </summary>
        private void cbCodBaixa_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtDiasBaixa.Enabled = true;
            switch (cbCodBaixa.SelectedIndex)
            {
                case 0:
                    txtDiasBaixa.Text = "5";
                    txtDiasBaixa.Enabled = true;
                    break;
                case 1:
                    txtDiasBaixa.Text = "0";
                    txtDiasBaixa.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Handles btnPesquisa.Click. It runs the customer search, stores the CNPJ/CPF and
        /// record_id from the result, and reloads the form through the Enter path. Editing is then
        /// reset: adding a bank is allowed, and the panel stays hidden with save disabled until a
        /// grid row or btnAdd opens it.
        /// </summary>
        private void btnTitular_Click_1(object sender, EventArgs e)
        {
            padrao.Ge_63_00 titular = new padrao.Ge_63_00(this.Name.Trim());
            titular.ShowDialog();
            if (titular.drRetorno != null)
            {
                txtCNPJ.Text = titular.drRetorno["cgc_cic"].ToString();
                txtCNPJ.Tag = titular.drRetorno["record_id"].ToString();
                this.txtCNPJ_PreviewKeyDown(txtCNPJ, new PreviewKeyDownEventArgs(Keys.Enter));
                btnAdd.Enabled = true;
                pnInformacao.Visible = false;
                btnSalvar.Enabled = false;
            }
            txtCNPJ.Focus();
        }

        /// <summary>
        /// Handling this event with an empty body keeps the grid from showing its default error
        /// dialog when a cell value cannot be shown.
        /// </summary>
        private void gridInfoBanco_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void txtCNPJ_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        /// <summary>
        /// Turns a pt-BR style amount into an invariant SQL number literal. "1.234,56" loses its
        /// thousands dot, becomes "1234.56" and is printed back as "1234.56". Text that does not
        /// parse throws FormatException, which the save's catch reports.
        /// </summary>
        private static string Numero(string texto)
        {
            return decimal.Parse(texto.Trim().Replace(".", "").Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Parses an integer and prints it back in invariant form, so only a plain signed integer
        /// reaches the SQL text. For example, " 15" becomes "15". Anything else throws
        /// FormatException.
        /// </summary>
        private static string Inteiro(string texto)
        {
            return int.Parse(texto.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Saves the open edit panel according to the mode code in lblValor: -2 updates the
        /// customer's own row, -3 updates the selected bank row, and -1 inserts a bank row or
        /// updates the customer's existing row for the same bank. Each path sends its statements as
        /// one list to RetornaUpdate. On a positive count it confirms, reloads the customer and
        /// grid through the Enter path, resets the fields and closes the panel. Nothing happens
        /// unless ValidarDados passes.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (ValidarDados())
            {
                try
                {
                    List<string> StrSqlBatch = new List<string>();
                    // Needs a row loaded by carrega_dados. With none, the indexer throws and the
                    // catch below logs and shows the error.
                    int record_id = Convert.ToInt32(dtEmpresaClientes.Rows[0]["record_id"]);
                    string StrMsg = "";
                    string StrMsg1 = dtEmpresaClientes.Rows[0]["observacao2"].ToString();
                    // Keeps the text before the last '|' and replaces only the message after it.
                    // For example, stored "A|B|old" gives StrMsg "A|B", then StrMsg2 "AB|novo"
                    // once the remaining bars are removed. Stored "old" with no bar gives
                    // "old|novo".
                    if (StrMsg1 .Contains("|")) StrMsg = StrMsg1.Substring(0, StrMsg1.LastIndexOf('|')); else StrMsg = StrMsg1;
                    string StrMsg2 = StrMsg.Replace("|", "")  + "|" + txtMensagem.Text.Trim();
                    // -2 is set by a grid edit click on a row whose cfo is blank, which is the
                    // customer's own settings row.
                    if (lblValor.Text == "-2")
                    {
                        #region ---Update Empresa_clientes----
                        // Codes come from the first character of each combo text, amounts pass
                        // through Numero, day counts through Inteiro, and quotes in the message
                        // are doubled.
                        StrSQL = "UPDATE empresa_clientes SET "
                            + " codigo_juro = " + cbJuros.Text.Substring(0, 1)
                            + ", codigo_desconto = " + cbDesconto.Text.Substring(0, 1)
                            + ", txa_mensal_juro  = " + Numero(txtJuros.Text)
                            + ", txa_mensal_desconto  = " + Numero(txtDesconto.Text)
                            + ", codigo_protesto = " + cbProtesto.Text.Substring(0, 1)
                            + ", nro_dias_protesto = " + Inteiro(txtProtesto.Text)
                            + ", cod_dias_baixa = " + cbCodBaixa.Text.Substring(0, 1)
                            + ", dias_baixa = " + Inteiro(txtDiasBaixa.Text)
                            + ", observacao2 = '" + StrMsg2.Replace("'", "''") + "'"
                            + ", redespacho =  " + cbMulta.Text.Substring(0, 1)
                            + ", iss =  " + Numero(txtMulta.Text)
                            + " WHERE empresa_id = " + dtEmpresaClientes.Rows[0]["empresa_id"].ToString()
                            + " AND cliente_id = " + dtDiversos.Rows[0]["record_id"].ToString();
                         // A log statement goes into the same list, so RetornaUpdate receives the
                         // update and its log entry together.
                         StrSqlBatch.Add(StrSQL);
                         Mestre.classes.log_empresa insere_log = new Mestre.classes.log_empresa();
                         StrSqlBatch.Add(insere_log.InserirGetSQL("UPDATE", "empresa_clientes", 0, txtCNPJ.Text, this.Name, "", txtCNPJ.Text + ", juros=" + txtJuros.Text + ", multa =" + txtMulta.Text + "desconto=" + txtDesconto.Text + "protesto=" + cbProtesto.Text + ", baixa =" + cbCodBaixa.Text));
                        long i = ConsultaSQL.RetornaUpdate(StrSqlBatch);
                        // With a count of zero, no message is shown and the panel stays open.
                        if (i > 0)
                        {
                            MessageBox.Show("Dados salvos com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // The simulated Enter reloads both the fields and the grid from the
                            // database, so the grid shows the saved values.
                            txtCNPJ_PreviewKeyDown(txtCNPJ, new PreviewKeyDownEventArgs(Keys.Enter));
                            LimpaCampos();
                            pnInformacao.Visible = false;
                            btnSalvar.Enabled = false;
                        }
                        #endregion ---Atualiza banco CEF----
                    }
                    else if (lblValor.Text == "-3")
                    {
                        #region ---Atualiza Empresa_clientes Transportadora----
                        // -3 updates the bank row picked in the grid, using recordid and clienteid
                        // from gridInfoBanco_CellClick. The bank code is the first three
                        // characters of the combo text, left-padded with zeros: "001 - Banco do
                        // Brasil" gives "001". The message is stored whole, without the '|' prefix
                        // handling.
                        StrSQL = "UPDATE empresa_clientes SET "
                            + " codigo_juro = " + cbJuros.Text.Substring(0, 1)
                            + ", cfo = '" + cbBanco.Text.Substring(0, 3).PadLeft(3, '0') + "' "
                            + ", codigo_desconto = " + cbDesconto.Text.Substring(0, 1)
                            + ", txa_mensal_juro  = " + Numero(txtJuros.Text)
                            + ", txa_mensal_desconto  = " + Numero(txtDesconto.Text)
                            + ", codigo_protesto = " + cbProtesto.Text.Substring(0, 1)
                            + ", nro_dias_protesto = " + Inteiro(txtProtesto.Text)
                            + ", cod_dias_baixa = " + cbCodBaixa.Text.Substring(0, 1)
                            + ", dias_baixa = " + Inteiro(txtDiasBaixa.Text)
                            + ", observacao2 = '" + txtMensagem.Text.Replace("'", "''") + "'"
                            + ", redespacho =  " + cbMulta.Text.Substring(0, 1)
                            + ", iss =  " + Numero(txtMulta.Text)
                            + " WHERE empresa_id = " + Empresa
                            + " AND transportadora = " + clienteid
                            + " AND record_id = " + recordid;
                        StrSqlBatch.Add(StrSQL);
                        Mestre.classes.log_empresa insere_log = new Mestre.classes.log_empresa();
                        StrSqlBatch.Add(insere_log.InserirGetSQL("UPDATE", "empresa_clientes", 0, txtCNPJ.Text, this.Name, "", txtCNPJ.Text + ", juros=" + txtJuros.Text + ", multa =" + txtMulta.Text + "desconto=" + txtDesconto.Text + "protesto=" + cbProtesto.Text + ", baixa =" + cbCodBaixa.Text));
                        long i = ConsultaSQL.RetornaUpdate(StrSqlBatch);
                        if (i > 0)
                        {
                            MessageBox.Show("Dados salvos com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            txtCNPJ_PreviewKeyDown(txtCNPJ, new PreviewKeyDownEventArgs(Keys.Enter));
                            LimpaCampos();
                            pnInformacao.Visible = false;
                            btnSalvar.Enabled = false;
                        }
                        #endregion ---Atualiza banco CEF----
                    }
                    else if (lblValor.Text == "-1")
                    {
                        #region ---Insere o banco CEF----
                        // A new bank row takes a cliente_id one below the company's smallest one,
                        // so it never collides with a real customer id. A result of 0 or more is
                        // replaced by -1. A smallest id of -3 gives -4.
                        string nro_novo = "";
                        DataTable dt1 = new DataTable();
                        // MIN over no rows gives NULL. Convert.ToInt64 on that DBNull throws, and
                        // the catch below reports it.
                        dt1.Merge(ConsultaSQL.RetornaDataSet("SELECT MIN(cliente_id)-1 AS minimo FROM empresa_clientes WHERE empresa_id = " + Empresa + " ").Tables[0], true, MissingSchemaAction.Add);
                        if (Convert.ToInt64(dt1.Rows[0]["minimo"]) >= 0)
                        {
                            nro_novo = "-1";
                        }
                        else
                        {

                            nro_novo = dt1.Rows[0]["minimo"].ToString();
                        }

                        DataTable dt = new DataTable();
                        // Looks for a row that the customer already has for the selected bank.
                        // When one exists, the else branch updates it, so a save in this mode
                        // leaves no second row for the same bank.
                        dt.Merge(ConsultaSQL.RetornaDataSet("SELECT record_id, cfo FROM empresa_clientes WHERE empresa_id = " + Empresa + " AND transportadora = " + Inteiro(Convert.ToString(txtCNPJ.Tag)) + " AND cfo = '" + cbBanco.Text.Substring(0, 3).PadLeft(3, '0') + "' ").Tables[0], true, MissingSchemaAction.Add);
                        if (dt.Rows.Count <= 0)
                        {
                            // The new row gets nro_novo as cliente_id and the customer id in
                            // transportadora, which is the column ConsultaCarregaGrid searches for
                            // bank rows. This batch holds only the INSERT, with no log entry.
                            StrSQL = "INSERT INTO empresa_clientes"
                            + "(empresa_id, cliente_id, transportadora, codigo_juro, cfo, codigo_desconto, txa_mensal_juro, txa_mensal_desconto, "
                            + "  codigo_protesto, nro_dias_protesto, cod_dias_baixa, dias_baixa, observacao2, redespacho, iss)"
                            + " VALUES(" + Empresa
                            + "," + nro_novo
                            + "," + Inteiro(Convert.ToString(txtCNPJ.Tag))
                            + ", " + cbJuros.Text.Substring(0, 1)
                            + ", '" + cbBanco.Text.Substring(0, 3).PadLeft(3, '0') + "'"
                            + ", " + cbDesconto.Text.Substring(0, 1)
                            + ", " + Numero(txtJuros.Text)
                            + ", " + Numero(txtDesconto.Text)
                            + ", " + cbProtesto.Text.Substring(0, 1)
                            + ", " + Inteiro(txtProtesto.Text)
                            + ", " + cbCodBaixa.Text.Substring(0, 1)
                            + ", " + Inteiro(txtDiasBaixa.Text)
                            + ", '" + txtMensagem.Text.Replace("'", "''") + "'"
                            + ", " + cbMulta.Text.Substring(0, 1)
                            + ", " + Numero(txtMulta.Text) + ")";
                        StrSqlBatch.Add(StrSQL);
                        // The count decides whether the success message and reload follow.
                        long i = ConsultaSQL.RetornaUpdate(StrSqlBatch);
                            
                            if (i > 0)
                            {
                                MessageBox.Show("Dados salvos com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txtCNPJ_PreviewKeyDown(txtCNPJ, new PreviewKeyDownEventArgs(Keys.Enter));
                                LimpaCampos();
                                pnInformacao.Visible = false;
                                btnSalvar.Enabled = false;
                            }
                        }
                        else
                        {
                            // In this path, the row found for this bank is the one updated.
                            StrSQL = "UPDATE empresa_clientes SET "
                            + " codigo_juro = " + cbJuros.Text.Substring(0, 1)
                            + ", cfo = '" + cbBanco.Text.Substring(0, 3).PadLeft(3, '0') + "' "
                            + ", codigo_desconto = " + cbDesconto.Text.Substring(0, 1)
                            + ", txa_mensal_juro  = " + Numero(txtJuros.Text)
                            + ", txa_mensal_desconto  = " + Numero(txtDesconto.Text)
                            + ", codigo_protesto = " + cbProtesto.Text.Substring(0, 1)
                            + ", nro_dias_protesto = " + Inteiro(txtProtesto.Text)
                            + ", cod_dias_baixa = " + cbCodBaixa.Text.Substring(0, 1)
                            + ", dias_baixa = " + Inteiro(txtDiasBaixa.Text)
                            + ", observacao2 = '" + txtMensagem.Text.Replace("'", "''") + "'"
                            + ", redespacho =  " + cbMulta.Text.Substring(0, 1)
                            + ", iss =  " + Numero(txtMulta.Text)
                            + " WHERE empresa_id = " + Empresa
                            + " AND transportadora = " + Inteiro(Convert.ToString(txtCNPJ.Tag))
                            + " AND record_id = " + Inteiro(dt.Rows[0]["record_id"].ToString());
                            StrSqlBatch.Add(StrSQL);
                            Mestre.classes.log_empresa insere_log = new Mestre.classes.log_empresa();
                            StrSqlBatch.Add(insere_log.InserirGetSQL("UPDATE", "empresa_clientes", 0, txtCNPJ.Text, this.Name, "", txtCNPJ.Text + ", juros=" + txtJuros.Text + ", multa =" + txtMulta.Text + "desconto=" + txtDesconto.Text + "protesto=" + cbProtesto.Text + ", baixa =" + cbCodBaixa.Text));
                            long i = ConsultaSQL.RetornaUpdate(StrSqlBatch);
                            if (i > 0)
                            {
                                MessageBox.Show("Dados salvos com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txtCNPJ_PreviewKeyDown(txtCNPJ, new PreviewKeyDownEventArgs(Keys.Enter));
                                LimpaCampos();
                                pnInformacao.Visible = false;
                                btnSalvar.Enabled = false;
                            }
                        }
                        #endregion
                    }
                }
                catch (Exception ex)
                {
                    // Errors are recorded through relata_erros with the method name and stack
                    // trace before the user sees the message.
                    Mestre.classes.sql_padrao1 gr = new Mestre.classes.sql_padrao1();
                    gr.relata_erros(this.Name, ex.Message, "btnSalvar_Click()", ex.StackTrace);
                    MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// After a confirmation, sets the settings of every ordinary customer of the company back
        /// to empty, so carrega_dados falls back to the company's own row for them. It only runs
        /// when the company's own row (cliente_id = Empresa) exists.
        /// </summary>
        private void btnRestaurar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja restaurar as configurações padrões. Os valores serão alterados de acordo com os definidos pela própria empresa.", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DataTable empresa = ConsultaSQL.RetornaDataSet("SELECT * FROM empresa_clientes WHERE empresa_id = " + Empresa + " and cliente_id = " + Empresa + "").Tables[0];
                if (empresa.Rows.Count > 0)
                {
                    // cliente_id > 0 leaves the bank rows (negative ids) alone, and cliente_id <>
                    // Empresa spares the company's row. Nulling codigo_desconto is what makes
                    // carrega_dados treat a customer as having no settings.
                    string strSQL = "UPDATE empresa_clientes SET codigo_juro = null, codigo_desconto = null, txa_mensal_juro = null, txa_mensal_desconto = null, codigo_protesto = null, nro_dias_protesto = null, cod_dias_baixa = 0, dias_baixa = 0, iss = 0, redespacho = 0  WHERE empresa_id = " + Empresa + " and cliente_id <> " + Empresa + " and cliente_id > 0 ";
                    long i = ConsultaSQL.RetornaUpdate(strSQL);
                    // Shows the count that RetornaUpdate returned, then closes the form.
                    MessageBox.Show("Foram atualizados " + i, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Não é possível definir pois a empresa não está relacionada como cliente ou não possui vínculo!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Handles both icon columns of the grid. Edit opens the panel in mode -2 for the
        /// customer's own row (blank cfo) or -3 for a bank row, and fills the fields from the grid
        /// cells. Delete removes a bank row and reloads. Header clicks, which have a negative
        /// index, are ignored.
        /// </summary>
        private void gridInfoBanco_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.ColumnIndex ==  colEditar1.Index)
            {
                // A DBNull cell gives an empty string through ToString, so null bank or discount
                // cells count as empty here.
                campo_cfo = gridInfoBanco.CurrentRow.Cells["cfo"].Value.ToString();
                campo_codigo_desconto = gridInfoBanco.CurrentRow.Cells["codigo_desconto"].Value.ToString();
                recordid = Convert.ToInt32(gridInfoBanco.CurrentRow.Cells["record_id"].Value);

                // A customer row with no discount code opens in mode -2 with the default values
                // from LimpaCampos.
                if (string.IsNullOrEmpty(campo_cfo) && string.IsNullOrEmpty(campo_codigo_desconto))
                {
                    pnInformacao.Visible = true;
                    btnSalvar.Enabled = true;
                    gpBanco.Visible = false;
                    lblValor.Text = "-2";
                    LimpaCampos();
                }
                else if (string.IsNullOrEmpty(campo_cfo))
                {
                    btnSalvar.Enabled = true;
                    pnInformacao.Visible = true;
                    gpBanco.Visible = false;
                    lblValor.Text = "-2";
                    // The label's first digit gives the code, and the index is one less. For
                    // example, "4 - Valor por antecipação dia útil" selects index 3.
                    if (gridInfoBanco.CurrentRow.Cells["codigo_desconto"].Value.ToString().Substring(0, 1) == "1")
                    {
                        cbDesconto.SelectedIndex = 0;
                    }
                    else if (gridInfoBanco.CurrentRow.Cells["codigo_desconto"].Value.ToString().Substring(0, 1) == "2")
                    {
                        cbDesconto.SelectedIndex = 1;
                    }
                    else if (gridInfoBanco.CurrentRow.Cells["codigo_desconto"].Value.ToString().Substring(0, 1) == "3")
                    {
                        cbDesconto.SelectedIndex = 2;
                    }
                    else if (gridInfoBanco.CurrentRow.Cells["codigo_desconto"].Value.ToString().Substring(0, 1) == "4")
                    {
                        cbDesconto.SelectedIndex = 3;
                    }
                    else if (gridInfoBanco.CurrentRow.Cells["codigo_desconto"].Value.ToString().Substring(0, 1) == "5")
                    {
                        cbDesconto.SelectedIndex = 4;
                    }
                    else if (gridInfoBanco.CurrentRow.Cells["codigo_desconto"].Value.ToString().Substring(0, 1) == "6")
                    {
                        cbDesconto.SelectedIndex = 5;
                    }
                    else if (gridInfoBanco.CurrentRow.Cells["codigo_desconto"].Value.ToString().Substring(0, 1) == "7")
                    {
                        cbDesconto.SelectedIndex = 6;
                    }
                    // The amount is formatted with "n2" so it matches the two-decimal text the
                    // amount boxes use.
                    txtDesconto.Text = Convert.ToDouble(gridInfoBanco.CurrentRow.Cells["txa_mensal_desconto"].Value).ToString("n2");
                    // Setting a combo's Text to one of its item labels selects that item. The grid
                    // cells hold the same labels that ConsultaCarregaGrid copied from the combo
                    // lists.
                    cbJuros.Text = gridInfoBanco.CurrentRow.Cells["codigo_juro"].Value.ToString();
                    txtJuros.Text = Convert.ToDouble(gridInfoBanco.CurrentRow.Cells["txa_mensal_juro"].Value).ToString("n2");
                    cbMulta.Text = gridInfoBanco.CurrentRow.Cells["redespacho"].Value.ToString();
                    txtMulta.Text = Convert.ToDouble(gridInfoBanco.CurrentRow.Cells["iss"].Value).ToString("n2");
                    cbProtesto.Text = gridInfoBanco.CurrentRow.Cells["codigo_protesto"].Value.ToString();
                    txtProtesto.Text = gridInfoBanco.CurrentRow.Cells["nro_dias_protesto"].Value.ToString();
                    cbCodBaixa.Text = gridInfoBanco.CurrentRow.Cells["cod_dias_baixa"].Value.ToString();
                    txtDiasBaixa.Text = gridInfoBanco.CurrentRow.Cells["dias_baixa"].Value.ToString();
                    txtMensagem.Text = gridInfoBanco.CurrentRow.Cells["observacao2"].Value.ToString();
                    recordid = Convert.ToInt32(gridInfoBanco.CurrentRow.Cells["record_id"].Value);
                }
                else
                {
                    // Bank rows show the bank group, and each field below is read in its own try,
                    // so one bad or empty cell falls back to a default without stopping the rest.
                    btnSalvar.Enabled = true;
                    pnInformacao.Visible = true;
                    gpBanco.Visible = true;
                    lblValor.Text = "-3";
                    cbBanco.Text = gridInfoBanco.CurrentRow.Cells["cfo"].Value.ToString();

                    try
                    {
                        if (gridInfoBanco.CurrentRow.Cells["codigo_desconto"].Value.ToString().Substring(0, 1) == "1")
                        {
                            cbDesconto.SelectedIndex = 0;
                        }
                        else if (gridInfoBanco.CurrentRow.Cells["codigo_desconto"].Value.ToString().Substring(0, 1) == "2")
                        {
                            cbDesconto.SelectedIndex = 1;
                        }
                        else if (gridInfoBanco.CurrentRow.Cells["codigo_desconto"].Value.ToString().Substring(0, 1) == "3")
                        {
                            cbDesconto.SelectedIndex = 2;
                        }
                        else if (gridInfoBanco.CurrentRow.Cells["codigo_desconto"].Value.ToString().Substring(0, 1) == "4")
                        {
                            cbDesconto.SelectedIndex = 3;
                        }
                        else if (gridInfoBanco.CurrentRow.Cells["codigo_desconto"].Value.ToString().Substring(0, 1) == "5")
                        {
                            cbDesconto.SelectedIndex = 4;
                        }
                        else if (gridInfoBanco.CurrentRow.Cells["codigo_desconto"].Value.ToString().Substring(0, 1) == "6")
                        {
                            cbDesconto.SelectedIndex = 5;
                        }
                        else if (gridInfoBanco.CurrentRow.Cells["codigo_desconto"].Value.ToString().Substring(0, 1) == "7")
                        {
                            cbDesconto.SelectedIndex = 6;
                        }
                    }
                    catch(Exception)
                    {
                        // A blank discount cell makes Substring(0, 1) throw on the empty string,
                        // so the first discount code is selected.
                        cbDesconto.SelectedIndex = 0;
                    }

                    try
                    {
                        txtDesconto.Text = Convert.ToDouble(gridInfoBanco.CurrentRow.Cells["txa_mensal_desconto"].Value).ToString("n2");

                    }
                    catch (Exception)
                    {
                        txtDesconto.Text = "0,00";
                    }

                    try
                    {
                        cbJuros.Text = gridInfoBanco.CurrentRow.Cells["codigo_juro"].Value.ToString();
                    }
                    catch (Exception)
                    {
                        cbJuros.SelectedIndex = 0;
                    }

                    try
                    {
                        txtJuros.Text = Convert.ToDouble(gridInfoBanco.CurrentRow.Cells["txa_mensal_juro"].Value).ToString("n2");
                    }
                    catch (Exception)
                    {
                        txtJuros.Text = "0,00";
                    }

                    try
                    {
                        cbMulta.Text = gridInfoBanco.CurrentRow.Cells["redespacho"].Value.ToString();   
                    }
                    catch (Exception)
                    {
                        cbMulta.SelectedIndex = 0;
                    }

                    try
                    {
                        txtMulta.Text = Convert.ToDouble(gridInfoBanco.CurrentRow.Cells["iss"].Value).ToString("n2");

                    }
                    catch (Exception)
                    {
                        txtMulta.Text = "0,00";
                    }

                    try
                    {
                        cbProtesto.Text = gridInfoBanco.CurrentRow.Cells["codigo_protesto"].Value.ToString();
                    }

                    catch (Exception)
                    {
                        cbProtesto.SelectedIndex = 0;
                    }

                    try
                    {
                        txtProtesto.Text = gridInfoBanco.CurrentRow.Cells["nro_dias_protesto"].Value.ToString();
                        // An empty days cell is replaced by "0" so that ValidarDados and Inteiro
                        // get a number.
                        if (string.IsNullOrEmpty(txtProtesto.Text.Trim()))
                        {
                            txtProtesto.Text = "0";
                        }
                    }
                    catch (Exception)
                    {
                        txtProtesto.Text = "0";
                    }

                    try
                    {
                        cbCodBaixa.Text =  gridInfoBanco.CurrentRow.Cells["cod_dias_baixa"].Value.ToString();
                    }
                    catch (Exception)
                    {
                        cbCodBaixa.SelectedIndex = 0;
                    }

                    try
                    {
                        txtDiasBaixa.Text = gridInfoBanco.CurrentRow.Cells["dias_baixa"].Value.ToString();
                    }
                    catch (Exception)
                    {
                        txtDiasBaixa.Text = "0";
                    }

                    try
                    {
                        txtMensagem.Text = gridInfoBanco.CurrentRow.Cells["observacao2"].Value.ToString();
                    }
                    catch (Exception)
                    {
                        txtMensagem.Text = "";
                    }

                    // These two values identify the row for the -3 update in btnSalvar_Click.
                    recordid = Convert.ToInt32(gridInfoBanco.CurrentRow.Cells["record_id"].Value);
                    clienteid = Convert.ToInt32(gridInfoBanco.CurrentRow.Cells["transportadora"].Value);
                }
            }
            int idCli = 0;
            // Deletes only when the clicked record id is among this company's bank rows, which have
            // a negative cliente_id; the customer's own row is its link to the company and stays.
            // The delete is run, the row is removed from the grid, and the customer is reloaded.
            if (e.ColumnIndex == colExcluir1.Index)
            {
                DataTable dt = new DataTable();
                // Loads the record ids of the company's bank rows, which are the rows with a
                // negative cliente_id.
                dt.Merge(ConsultaSQL.RetornaDataSet(Mestre.classes.comandos_sql.ComParametros("SELECT record_id FROM empresa_clientes WHERE empresa_id = @empresa AND cliente_id < 0 ",
                    new Npgsql.NpgsqlParameter("empresa", Empresa))).Tables[0], true, MissingSchemaAction.Add);
                idCli = Convert.ToInt32(gridInfoBanco.CurrentRow.Cells["record_id"].Value);
                // DataTable.Select filters the local copy. An empty result means the clicked row
                // is not a bank row, and nothing is deleted.
                DataRow[] drArray = dt.Select("record_id =" + idCli + "");
                if (drArray.Length != 0)
                {
                    string strSQL = "DELETE FROM empresa_clientes WHERE empresa_id = " + Empresa + " AND record_id = " + drArray[0]["record_id"] + "";
                    // The DELETE is run through RetornaDataSet, and its result is not checked.
                    ConsultaSQL.RetornaDataSet(strSQL);
                    (bsInformacaoBanco.Current as DataRowView).Delete();
                    txtCNPJ.Focus();
                    // The reload rebuilds the grid from the database after the local row has been
                    // removed.
                    txtCNPJ_PreviewKeyDown(txtCNPJ, new PreviewKeyDownEventArgs(Keys.Enter));
                    LimpaCampos();
                    pnInformacao.Visible = false;
                    btnSalvar.Enabled = false;
                }
            }
            // Commits any pending grid and binding edits after either action.
            gridInfoBanco.EndEdit();
            bsInformacaoBanco.EndEdit();
        }

        /// <summary>
        /// Opens the panel in mode -1 with the bank group visible and the fields set to the
        /// LimpaCampos defaults, ready for a new bank row.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            pnInformacao.Visible = true;
            btnSalvar.Enabled = true;
            gpBanco.Visible = true;
            lblValor.Text = "-1";
            LimpaCampos();
        }

        /// <summary>
        /// Handles Enter or Tab in txtCNPJ, and the rest of the form also calls it with a made-up
        /// Enter to reload after a search, a save or a delete. It looks the CNPJ/CPF up in
        /// diversos. On a match, carrega_dados must run before ConsultaCarregaGrid, because it sets
        /// txtCNPJ.Tag to the customer id that the grid query uses. Other keys do nothing.
        /// </summary>
        public void txtCNPJ_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                dtDiversos.Rows.Clear();
                // The CNPJ is compared as quoted text, with single quotes doubled.
                dtDiversos.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM diversos WHERE cgc_cic = '" + txtCNPJ.Text.Replace("'", "''") + "'").Tables[0], true, MissingSchemaAction.Add);

                if (dtDiversos.Rows.Count > 0)
                {
                    this.carrega_dados(Convert.ToInt32(dtDiversos.Rows[0]["record_id"]));
                    ConsultaCarregaGrid();
                }
                else
                {
                    // When nothing matches, the fields and grid keep whatever was loaded before.
                    MessageBox.Show("Cliente não cadastrado!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
}
