/*
 * Lets the user pick one of the company's bank accounts, list open receivable titles for a date
 * range and print bank slips for the ones they tick. The form has two modes, chosen on Shown from
 * a company parameter. In the titles mode it issues a new our-number for each title and computes
 * the slip line and barcode itself. In the sispag mode it reprints values already stored in the
 * sispag table and lets the user edit each title's instruction text. Bank, agency, account and
 * wallet are linked through a chain of BindingSource CurrentChanged handlers fed from one
 * empresa_bancos query. Filtering fills dts4.titulos, the tick boxes drive the totals, and
 * printing builds dts3.nota rows that are handed to Fa_24_10.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace financeiro
{
    public partial class Fa_24_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set to the open instance in Shown, so other code can reach this form through a static
        /// reference.
        /// </summary>
        public static Fa_24_00 frmFa_24_00;
        /// <summary>
        /// The company id read from settings; every query on this form is restricted to it, and
        /// especificos picks its interest text by it.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// Each distinct bank of the company, as a code plus a "code - name" label; comboBancos
        /// shows the label, and other methods read the code back from its first three characters.
        /// </summary>
        DataTable TableBancos = new DataTable();
        /// <summary>
        /// The full empresa_bancos rows joined with the bank name. The bank, agency, account and
        /// wallet tables are all filtered from this one result, so no further query runs while the
        /// combos change.
        /// </summary>
        DataTable TableBancosEmpresa;
        DataTable TableAgencias = new DataTable();
        DataTable TableContas = new DataTable();
        DataTable TableCarteiras = new DataTable();
        DataTable TableEndCobranca = new DataTable();
        /// <summary>
        /// Created in code rather than the designer; it feeds comboCarteira from TableCarteiras.
        /// </summary>
        BindingSource carteirasBindingSource = new BindingSource();

        /// <summary>
        /// Works out our-number, digitable line, barcode and the agency/assignor code for one title
        /// per call. Its results are read right after each calculos call during printing.
        /// </summary>
        Calculos_Boleto boletos = new Calculos_Boleto();

       

        /// <summary>
        /// Receives the agency/assignor code of the last title processed in the print loop and is
        /// passed to Fa_24_10. With several titles selected, only the last title's value survives.
        /// </summary>
        public string agencia_cod_cedente = null;
		/// <summary>
		/// The wallets accepted for bank code 001 in verifica_carteira; it is filled in the
		/// constructor.
		/// </summary>
		private List<string> cart_homologada_bancobrasil = new List<string>();

        Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
        Mestre.classes.sql_padrao1 sqlPadrao_ = new Mestre.classes.sql_padrao1();

        /// <summary>
        /// The added columns must exist before any query is merged in. titulos gets ocorrencia and
        /// remessa so the grid columns bound to them resolve even in the titles mode, whose queries
        /// return neither. nota gets outra_marca, which the print loop fills.
        /// </summary>
        public Fa_24_00()
        {
            InitializeComponent();
            cart_homologada_bancobrasil.Add("11-019");
            cart_homologada_bancobrasil.Add("17");
            cart_homologada_bancobrasil.Add("17-019");
           

            dts4.titulos.Columns.Add("ocorrencia", typeof(string));
            dts4.titulos.Columns.Add("remessa", typeof(Int64));
            // Allows up to 500 characters in the column that carries the instruction text, the
            // same limit the counter under txtIG shows.
            dts3.nota.Columns["motivo_cancelamento"].MaxLength = 500;
            dts3.nota.Columns.Add("outra_marca", typeof(string));          

        }

        /// <summary>
        /// Loads the mode parameter, the emitter data and the company's bank rows, then starts the
        /// bank → agency → account → wallet chain. Any failure outside the inner mode block shows
        /// one error box and leaves the form partly filled.
        /// </summary>
        private void Fa_24_00_Shown(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // A campo_valor above zero for this parameter switches to the sispag mode,
                    // locks the titles option and shows the remessa column and filter. Zero or
                    // less keeps the titles mode and hides them.
                    dts3.empresa_parametro.Rows.Clear();
                    dts3.empresa_parametro.Merge(Consulta.RetornaDataSet("SELECT * FROM empresa_parametro WHERE item = 55 and empresa_id =" + Empresa.ToString()).Tables[0], true, MissingSchemaAction.Add);

                    if (Convert.ToInt64(dts3.empresa_parametro.Rows[0]["campo_valor"]) > 0)
                    {
                        radioButton_titulos.Enabled = false;
                        radioButton_sispag.Checked = true;
                        remessa.Visible = true;
                        cbRemessa.Visible = true;
                        label12.Visible = true;
                    }
                    else
                    {
                        radioButton_sispag.Enabled = false;
                        radioButton_titulos.Checked = true;
                        remessa.Visible = false;
                        cbRemessa.Visible = false;
                        label12.Visible = false;
                    }
                }
                catch
                {
                    // With no parameter row, Rows[0] throws and the form falls back to the titles
                    // mode. The remessa controls then keep their designer visibility.
                    radioButton_sispag.Enabled = false;
                    radioButton_titulos.Checked = true;
                }
                
               
                frmFa_24_00 = this;

                //preenchendo dados bancários da empresa 
                dts1.banco_carteiras.Rows.Clear();
                // Loads every wallet row without a filter. Nothing else in this class reads it,
                // but the dataset is handed to the print form later.
                dts1.banco_carteiras.Merge(Consulta.RetornaDataSet("SELECT * FROM banco_carteiras").Tables[0], true, MissingSchemaAction.Add);

                dts2.diversos.Rows.Clear();
                // The company's own record; its document and name go into the header labels and
                // into the header text given to Fa_24_10.
                dts2.diversos.Merge(Consulta.RetornaDataSet("SELECT * from diversos WHERE record_id = " + Empresa.ToString()).Tables[0], true, MissingSchemaAction.Add);

                label_cpf_cnpj.Text = dts2.diversos.Rows[0]["cgc_cic"].ToString();
                label_nome.Text = dts2.diversos.Rows[0]["nome"].ToString();

                //CRIA TABELA PARA AGENCIAS
                TableAgencias.Columns.Add("banco", typeof(string));
                TableAgencias.Columns.Add("agencia", typeof(string));
                TableAgencias.Columns.Add("dac_agencia", typeof(string));
                TableAgencias.Columns.Add("conta", typeof(string));
               
                //CRIA TABELA PARA CONTAS
                TableContas.Columns.Add("conta", typeof(string));
                TableContas.Columns.Add("dac_conta", typeof(string));

                //CRIA TABELA PARA CARTEIRAS
                TableCarteiras.Columns.Add("carteira", typeof(string));
                TableCarteiras.Columns.Add("convenio", typeof(string));
                TableCarteiras.Columns.Add("contrato", typeof(string));


                // The join takes the bank name from the banco table. Each empresa_bancos row is
                // one bank/agency/account/wallet combination, so one bank can appear in several
                // rows.
                TableBancosEmpresa = Consulta.RetornaDataSet("SELECT e.*, b.nome FROM empresa_bancos e, banco b WHERE (empresa_id = "+Empresa.ToString()+") AND e.banco=b.banco").Tables[0];

                // This must run after the three tables above get their columns. Binding
                // BancosBindingSource raises CurrentChanged, which fills TableAgencias; that
                // re-binding fires the agency handler, which fills TableContas, and so on down to
                // the wallets.
                cria_bancos();
                comboBancos.DataSource = BancosBindingSource;
                comboBancos.DisplayMember = "nome";
				

            }
            catch (Exception ex)
            {
                MessageBox.Show("Problemas na abertura do formulário !!!\n\n"+ex.Message, "ERRO!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        //cria collection para arrumar bancos
        private void cria_bancos()
        {
            // Adds the columns on every call, so the method runs only once per form instance, from
            // Shown.
            TableBancos.Columns.Add("banco", typeof(string));
            TableBancos.Columns.Add("nome", typeof(string));
            
            // Keeps the first occurrence of each bank code. For example, three rows for bank 341
            // and one for 001 give two entries, "341 - name" and "001 - name", in query order.
            if (TableBancosEmpresa.Rows.Count > 0)
            {

                foreach (DataRow TableBancosEmpresarow in TableBancosEmpresa.Rows)
                {
                    bool todos_atribuidos =false;

                    foreach (DataRow TableBancosrow in TableBancos.Rows)
                    {
                        if (TableBancosEmpresarow["banco"].ToString() == TableBancosrow["banco"].ToString())
                            todos_atribuidos = true;
                    }
                    if (!todos_atribuidos)
                    {
                        DataRow ds = TableBancos.NewRow();
                        ds["banco"] = TableBancosEmpresarow["banco"].ToString();
                        ds["nome"] = TableBancosEmpresarow["banco"].ToString() + " - " + TableBancosEmpresarow["nome"].ToString();
                        TableBancos.Rows.Add(ds);
                    }
                }
            }

            // Binding the table here selects its first row and raises
            // BancosBindingSource_CurrentChanged, which fills the agency list.
            BancosBindingSource.DataSource = TableBancos;

        }

        //Atribui agencias
        private void BancosBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Changing the bank clears the grid, the totals and the select-all box, so titles
            // listed for the old account cannot be printed under the new one.
            limpa_campos();
            TableAgencias.Clear();

            if (TableBancosEmpresa.Rows.Count > 0)
            {              
                foreach (DataRow rows in TableBancosEmpresa.Rows)
                {
                    bool teste = false;

                    // Only rows of the current bank are used, and each bank plus agency pair is
                    // added once. The first row's account is kept with it.
                    if (((DataRowView)BancosBindingSource.Current)["banco"].ToString() == rows["banco"].ToString())
                    {
                        foreach (DataRow rowAg in TableAgencias.Rows)
                        {
                            if (rows["banco"].ToString() == rowAg["banco"].ToString() & rows["agencia"].ToString() == rowAg["agencia"].ToString())
                                teste = true;
                        }
                        if (!teste)
                        {
                            DataRow newrow = TableAgencias.NewRow();
                            newrow["banco"] = rows["banco"].ToString();
                            newrow["agencia"] = rows["agencia"].ToString();
                            newrow["dac_agencia"] = rows["dac_agencia"].ToString();
                            newrow["conta"] = rows["conta"].ToString();
                            TableAgencias.Rows.Add(newrow);
                        }
                    }
                }
            }
            // Re-binding the agency source moves to its first row and triggers the account
            // handler. An empty table leaves Current null, and the account handler's cast then
            // throws into its empty catch.
            AgenciaBindingSource.DataSource = TableAgencias;
            comboAgencias.DataSource = AgenciaBindingSource;
            comboAgencias.DisplayMember = "agencia";
        }


        //atribui contas
        private void AgenciaBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Collects the distinct accounts whose agency equals the current agency. The match is
            // made on the agency value alone, and duplicate account numbers are dropped.
            TableContas.Clear();
            
            try
            {
                foreach (DataRow rows in TableBancosEmpresa.Rows)
                {
                    bool teste = false;

                    if (((DataRowView)AgenciaBindingSource.Current)["agencia"].ToString() == rows["agencia"].ToString())
                    {
                        foreach (DataRow rowC in TableContas.Rows)
                        {
                            if (rows["conta"].ToString() == rowC["conta"].ToString())
                                teste = true;
                        }
                        if (!teste)
                        {
                            DataRow newrow = TableContas.NewRow();
                            newrow["conta"] = rows["conta"].ToString();
                            newrow["dac_conta"] = rows["dac_conta"].ToString();
                            TableContas.Rows.Add(newrow);
                        }
                    }

                }  
                // Binding selects the first account and fires ContaBindingSource_CurrentChanged,
                // which fills the wallets. Errors, such as having no current agency, are
                // swallowed, so the account list stays empty.
                ContaBindingSource.DataSource = TableContas;
                comboContas.DataSource = ContaBindingSource;

                comboContas.DisplayMember = "conta";
                
            }
            catch (Exception)
            {
            }
        }

        //atribui carteiras

        private void ContaBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Every empresa_bancos row with the current agency and account adds one wallet, and no
            // duplicates are removed. Each row also carries the convenio and contrato values,
            // taken from operacao and documento.
            TableCarteiras.Clear();
            try
            {
                foreach (DataRow rows in TableBancosEmpresa.Rows)
                {
                    if (((DataRowView)AgenciaBindingSource.Current)["agencia"].ToString() == rows["agencia"].ToString() & ((DataRowView)ContaBindingSource.Current)["conta"].ToString() == rows["conta"].ToString())
                    {
                        DataRow newrow = TableCarteiras.NewRow();
                        newrow["convenio"] = rows["operacao"].ToString();
                        newrow["carteira"] = rows["carteira"].ToString();
                        newrow["contrato"] = rows["documento"].ToString();
                        TableCarteiras.Rows.Add(newrow);
                    }
                }
                carteirasBindingSource.DataSource = TableCarteiras;
                comboCarteira.DataSource = carteirasBindingSource;

                comboCarteira.DisplayMember = "carteira";
            }
            catch
            {

            }
        }

        //rotina para limpar toda a tela
        private void limpa_campos()
        {

            // Resets the visible totals to zero and empties the title table. Because the grid is
            // bound to it, the grid empties too.
            mascara_valorTotal.Text = "0,00";
            mascara_titulosSelecionados.Text = "0";
            checkBox_selecionarTodos.Checked = false;
            dts4.titulos.Clear();
        }

        //rotina abrir help de controles
        private void pictureBox_helpControles_Click(object sender, EventArgs e)
        {
            // Opens the help dialog keyed by this form's name and waits for it to close before
            // disposing of it.
            padrao.Ge_61_00 frmHelp = new padrao.Ge_61_00("Fa_24_00");
            frmHelp.ShowDialog();
            frmHelp.Close();                       
        }

        // Monta o grid com os títulos
        private void btn_filtrar_Click(object sender, EventArgs e)
        {
            // Builds one of four queries: the mode (titles or sispag) times the date field,
            // emission or due date. The end date is pushed to 23:59:59 of the chosen day by adding
            // one day and subtracting one second, so titles timed late on the last day are still
            // included.
            limpa_campos();

            string select = "";
            toolStripButton_Imprimir.Enabled = false;            
            // The titles-mode queries read open titles (situacao true, no write-offs, posicao
            // true) joined with their cash movement, customer, billing address of type 1 and
            // customer settings. They do not filter by the selected bank, because the print step
            // assigns the bank's numbering.
            if (radioButton_titulos.Checked)
            {
                if (rbEmissao.Checked)
                {
                    // The CASE yields false for both values of posicao, so every row arrives
                    // unticked and the user must choose which titles to print.
                    select = "SELECT DISTINCT t.*, cm.banco, cm.agencia,cm.conta, cm.tipo, cm.data as emissao, cm.datalimitedesconto, cm.juros_dia, cm.cheque, d.nome, d.cgc_cic, de.cidade AS nome_cidade, de.bairro AS nome_bairro, de.endereco AS nome_rua, de.numero_imovel, de.cep, de.estado AS uf,ec.codigo_juro,  ec.codigo_desconto,  ec.txa_mensal_juro, ec.txa_mensal_desconto, ec.codigo_protesto, ec.nro_dias_protesto,cm.diversos_id,t.complemento, case "
                   + " when t.posicao = true then false "
                   + " when t.posicao = false then false end as selecionado "
                   + " FROM caixa_movimento cm , titulos t, diversos d, diversos_enderecos de, empresa_clientes ec "
                   + " WHERE (cm.empresa_id =t.empresa_id) AND (d.record_id = cm.diversos_id) AND (ec.cliente_id=cm.diversos_id)AND (de.empresa_id=d.record_id) AND (de.tipo_endereco = 1) AND "
                   + " (t.empresa_id = " + Empresa.ToString()
                   + ") AND (ec.empresa_id = t.empresa_id ) AND (t.situacao=true) AND (t.baixas=0)  AND (t.vencimento = cm.vencimento) AND (cm.titulo=t.titulo) AND "
                   + " cm.data BETWEEN '" + dateTimePicker_inicial.Value.Date + "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1) + "'"
                   + " AND  t.posicao=true  AND  t.situacao = true ORDER BY cm.data";
                }
                else
                {
                    // Same as the emission query but filtered and sorted on the title due date,
                    // and without the empresa_clientes interest and discount columns.
                    select = "SELECT DISTINCT t.*, cm.banco, cm.agencia,cm.conta, cm.tipo, cm.data as emissao, cm.datalimitedesconto, cm.juros_dia, cm.cheque, d.nome, d.cgc_cic, de.cidade AS nome_cidade, de.bairro AS nome_bairro, de.endereco AS nome_rua, de.numero_imovel, de.cep, de.estado AS uf,cm.diversos_id,t.complemento, case when t.posicao = true then false when t.posicao = false then false end as selecionado "
                   + "FROM caixa_movimento cm , titulos t, diversos d, diversos_enderecos de, empresa_clientes ec "
                   + " WHERE (cm.empresa_id =t.empresa_id) AND "
                   + " (d.record_id = cm.diversos_id) AND (ec.cliente_id=cm.diversos_id) AND (de.empresa_id=d.record_id) AND (de.tipo_endereco = 1) AND "
                   + " (t.empresa_id = " + Empresa.ToString()
                   + ") AND (ec.empresa_id =t.empresa_id ) AND (t.situacao=true) AND (t.baixas=0) AND "
                   + " (t.vencimento BETWEEN '" + dateTimePicker_inicial.Value.Date + "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1) + "')" 
                   + "  AND (t.vencimento = cm.vencimento) AND (cm.titulo =t.titulo) AND "
                   + " t.posicao=true  AND  t.situacao = true ORDER BY t.vencimento";
                }
            }
            else
            {
                if (rbEmissao.Checked)
                {
                    // The sispag queries read the record of the selected bank, agency, account and
                    // wallet (type RM, model C). The bank code is cut from the first three
                    // characters of the combo label built in cria_bancos, and quotes are doubled
                    // in each text value.
                    select = "SELECT DISTINCT t.vencimento, t.valor, t.titulo, s.banco, s.agencia, s.conta, s.nosso_numero, s.linha_digitavel, s.codigo_barra, s.ag_codcedente, s.remessa, d.nome, d.cgc_cic, de.cidade AS nome_cidade, de.bairro AS nome_bairro, de.endereco AS nome_rua, de.numero_imovel, de.cep, de.estado AS uf,s.ocorrencia,t.complemento, ec.codigo_juro, ec.codigo_desconto, ec.txa_mensal_juro, ec.txa_mensal_desconto, ec.codigo_protesto, ec.nro_dias_protesto, case when t.posicao = true then false when t.posicao = false then false end as selecionado "
                   + "FROM sispag s , titulos t, diversos d, diversos_enderecos de,empresa_clientes ec "
                   + " WHERE ec.empresa_id = t.empresa_id AND ec.cliente_id = s.cliente_id AND s.empresa_id = " + Empresa.ToString() + " AND t.empresa_id = " + Empresa.ToString()
                   + " AND s.banco = '" + comboBancos.Text.Substring(0, 3).Trim().Replace("'", "''") + "' AND s.agencia = '" + comboAgencias.Text.Trim().Replace("'", "''") + "' AND  s.conta = '"
                   + comboContas.Text.Trim().Replace("'", "''") + "' AND s.carteira = '" + comboCarteira.Text.Trim().Replace("'", "''") + "' AND (s.empresa_id =t.empresa_id) AND s.tipo = 'RM' AND s.modelo = 'C' AND "
                   + " (d.record_id = s.cliente_id) AND (de.empresa_id=d.record_id) AND "
                   + " (de.tipo_endereco = 1) AND (t.titulo=s.titulo) AND "
                   + " (s.data BETWEEN '" + dateTimePicker_inicial.Value.Date + "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1) + "') "
                   + " AND  t.posicao=true  AND  t.situacao = true ORDER BY t.vencimento";
                }
                else
                {
                    select = "SELECT DISTINCT t.vencimento, t.valor, t.titulo,s.ocorrencia, s.banco, s.agencia, s.conta, s.nosso_numero, s.linha_digitavel, s.codigo_barra, s.ag_codcedente, s.remessa, d.nome, d.cgc_cic, de.cidade AS nome_cidade, de.bairro AS nome_bairro, de.endereco AS nome_rua, de.numero_imovel, de.cep, de.estado AS uf,s.ocorrencia,t.complemento, ec.codigo_juro, ec.codigo_desconto, ec.txa_mensal_juro, ec.txa_mensal_desconto, ec.codigo_protesto, ec.nro_dias_protesto, case when t.posicao = true then false when t.posicao = false then false end as selecionado "
                   + "FROM sispag s , titulos t, diversos d, diversos_enderecos de,empresa_clientes ec "
                   + " WHERE ec.empresa_id = t.empresa_id AND ec.cliente_id = s.cliente_id AND " 
                   + " s.empresa_id = " + Empresa.ToString() + " AND t.empresa_id = " + Empresa.ToString() 
                   + " AND s.banco = '" + comboBancos.Text.Substring(0, 3).Trim().Replace("'", "''") + "' AND s.agencia = '" + comboAgencias.Text.Trim().Replace("'", "''") + "' AND  s.conta = '"
                   + comboContas.Text.Trim().Replace("'", "''") + "' AND s.carteira = '" + comboCarteira.Text.Trim().Replace("'", "''") + "' AND (s.empresa_id =t.empresa_id) AND s.tipo = 'RM' AND s.modelo = 'C' AND "
                   + " (d.record_id = s.cliente_id) AND (de.empresa_id=d.record_id) AND "
                   + " (de.tipo_endereco = 1) AND (t.titulo=s.titulo) AND "
                   + " (t.vencimento BETWEEN '" + dateTimePicker_inicial.Value.Date + "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1) + "') "
                   + " AND  t.posicao=true  AND  t.situacao = true ORDER BY t.vencimento";
                }
            }

            // Merges the result and then normalizes each row. The ocorrencia text has CR removed
            // and LF turned into the system newline so the multiline editor shows it properly. An
            // empty remessa becomes -1 so the remessa filter and the long cast in BuscaRemessas
            // accept every row.
            dts4.titulos.Rows.Clear();
            dts4.titulos.Merge(Consulta.RetornaDataSet(select).Tables[0], true, MissingSchemaAction.Add);
            for (int i = 0; i < dts4.titulos.Rows.Count; i++)
            {
                dts4.titulos.Rows[i]["ocorrencia"] = dts4.titulos.Rows[i]["ocorrencia"].ToString().Trim().Replace("\r", "").Replace("\n", Environment.NewLine);
                if(string.IsNullOrEmpty(dts4.titulos.Rows[i]["remessa"].ToString()))
                    dts4.titulos.Rows[i]["remessa"] = "-1";
            }
            BuscaRemessas();
            
        }
        private void BuscaRemessas()
        {
            cbRemessa.Items.Clear();
            cbRemessa.Items.Add("TODAS");
            var remessas = dts4.titulos.AsQueryable().Distinct().Select(rem => rem["remessa"]);
            foreach (long item in remessas.Distinct())
            {
                cbRemessa.Items.Add(item);
            }

            // Each distinct sacado name becomes one client filter choice.
            cbFCliente.Items.Clear();
            cbFCliente.Items.Add("TODOS");
            var clientes = dts4.titulos.AsQueryable().Distinct().Select(rem => rem["nome"]);
            foreach (String item in clientes.Distinct())
            {
                cbFCliente.Items.Add(item);
            }
        }
        //rotina para somar os títulos
        private void soma_titulos()
        {
            // Adds up the value of the ticked rows and counts them, then shows both in the
            // read-only boxes.
            double get_total = 0;
            int titulos = 0;
            // Validate and EndEdit push a checkbox edit still pending in the grid into the
            // DataTable, so the click that raised this call is already counted.
            this.Validate();
            titulosBindingSource.EndEdit();

            for (int i = 0; i < dts4.titulos.Rows.Count; i++)
            {
                // Reads the table itself, not the grid, so ticked rows that a later filter hides
                // are still summed.
                if ((bool)dts4.titulos.Rows[i]["selecionado"]) //VERIFICA SE ESTÁ MARCADO
                {
                    get_total += Convert.ToDouble(dts4.titulos.Rows[i]["valor"]);
                    titulos +=1;
                }
            }
            mascara_valorTotal.Text = get_total.ToString("n2");
            mascara_titulosSelecionados.Text = titulos.ToString();

            // Printing is enabled only for a positive total; for example, ticking only zero-value
            // titles leaves it off.
            if (get_total > 0)
                toolStripButton_Imprimir.Enabled=true;
            else
                toolStripButton_Imprimir.Enabled=false;
        }
        //rotina para marcar a checkbox de todos

        private void checkBox_selecionarTodos_Click(object sender, EventArgs e)
        {
            // Ticks only the rows shown by the current filter. A row's State must equal exactly
            // Visible or Displayed|Visible, so a row that also has another flag, such as Selected,
            // is left unticked. Unchecking the box clears every row.
            for (int i = 0; i < grid31.Rows.Count; i++)
            {
                if (checkBox_selecionarTodos.Checked)
                {
                    if ((grid31.Rows[i].State == (DataGridViewElementStates.Displayed | DataGridViewElementStates.Visible))
                        || (grid31.Rows[i].State == DataGridViewElementStates.Visible))
                        grid31.Rows[i].Cells["Column_selecionado"].Value = true;
                }
                else
                    grid31.Rows[i].Cells["Column_selecionado"].Value = false;
            }
            // Commits the grid edit before soma_titulos reads the table.
            grid31.EndEdit();
            soma_titulos();
        }

        //rotina para somar títulos conforme eles vão sendo marcados
        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Fires for a click on any cell's content, not only the checkbox, and each time
            // recalculates the totals from the table.
            soma_titulos();
        }

        //rotina para imprimir os títulos
        private void toolStripButton_Imprimir_Click(object sender, EventArgs e)
        {
            // Requires that the chosen bank and wallet pair is accepted by verifica_carteira. The
            // generic error text is replaced by a more specific one when a known check fails, and
            // every exception ends in one message box.
            if (verifica_carteira())
            {
                string erro = "Problemas na rotina Imprimir !!!\nFavor entrar em contato com o suporte da Welnozo !!!";

                DataRow newrow;
                String tipo_doc = null, nome = null, rua = null, var_nosso_numero = null, nome_bairro = null, cep1 = null, cidade = null, esado = null;
                try
                {
                    pnEditar.Visible = false;
                    grid31.Enabled = true;
                    dts1.banco.Clear();
                    // Loads the bank record whose code is the first three characters of the combo
                    // label; the print form receives it through dts1.
                    dts1.banco.Merge(Consulta.RetornaDataSet("SELECT     record_id, banco, nome, logotipo  FROM         banco  WHERE     banco = '" + comboBancos.Text.Substring(0, 3).Replace("'", "''") + "'").Tables[0]);

                    dts2.empresa_bancos.Rows.Clear();
                    // Loads the single empresa_bancos row for the chosen bank, agency, account and
                    // wallet. Every later Rows[0] reads this row, and when no row matches the
                    // index throws into the catch.
                    dts2.empresa_bancos.Merge(Consulta.RetornaDataSet("SELECT  * FROM  empresa_bancos WHERE empresa_id = " + Empresa.ToString() +
                    " AND banco = '" + ((DataRowView)BancosBindingSource.Current)["banco"].ToString().Replace("'", "''") + "' AND (agencia = '" + ((DataRowView)AgenciaBindingSource.Current)["agencia"].ToString().Replace("'", "''") +
                    "') AND (conta = '" + ((DataRowView)ContaBindingSource.Current)["conta"].ToString().Replace("'", "''") + "') AND (carteira = '" + comboCarteira.Text.Replace("'", "''") + "')").Tables[0], true, MissingSchemaAction.Add);

                    // The our-number counter must already have a value, because the titles mode
                    // adds 1 to it for each title.
                    if (dts2.empresa_bancos.Rows[0]["nosso_numero"].ToString() == string.Empty)
                    {
                        erro = "Campo Nosso Número não pode estar em branco !!!\nFavor verificar no menu Contas Bancárias a conta selecionada !!!";
                        throw new Exception();
                    }

                    // Replaces any nota rows from an earlier print. One nota row is built for each
                    // ticked title, whatever filter is active.
                    dts3.nota.Clear();

                    for (int i = 0; i < dts4.titulos.Rows.Count; i++)
                    {
                        if ((bool)dts4.titulos.Rows[i]["selecionado"]) //VERIFICA SE ESTÁ MARCADO; PODE PASSAR
                        {
                            // The sacado name is cut to 31 characters.
                            if (dts4.titulos.Rows[i]["nome"].ToString().Length > 31)
                                nome = dts4.titulos.Rows[i]["nome"].ToString().Substring(0, 31);
                            else
                                nome = dts4.titulos.Rows[i]["nome"].ToString();

                            // More than 11 characters is treated as a company number and masked as
                            // 12.345.678/0001-95 from 12345678000195. Otherwise a personal number,
                            // 12345678901, becomes 123.456.789-01. A stored value shorter than
                            // those lengths makes Substring throw into the catch.
                            if (dts4.titulos.Rows[i]["cgc_cic"].ToString().Length > 11)
                            {
                                tipo_doc = string.Format("{0}.{1}.{2}/{3}-{4}"
                                    , dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(0, 2)
                                    , dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(2, 3)
                                    , dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(5, 3)
                                    , dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(8, 4)
                                    , dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(12, 2));
                            }
                            else
                            {
                                tipo_doc = string.Format("{0}.{1}.{2}-{3}", dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(0, 3)
                                    , dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(3, 3)
                                    , dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(6, 3)
                                    , dts4.titulos.Rows[i]["cgc_cic"].ToString().Substring(9, 2));
                            }


                            string comando_SQL = "";

                            // Looks up a billing address, type 2, for the same document number,
                            // skipping the record named CONSUMIDOR. When one exists, its lowest
                            // record_id wins over the type 1 address from the grid query.
                            comando_SQL = "SELECT d.cgc_cic, d.nome, e.endereco AS rua, e.cidade AS nome_cidade, e.numero_imovel, e.bairro AS NomeBairro, e.cep, e.estado, d.record_id, d.razao, d.matriz, d.classificacao " +
                                " FROM diversos d inner join diversos_enderecos e on d.record_id = e.empresa_id " +
                                " WHERE (d.cgc_cic = '" + dts4.titulos.Rows[i]["cgc_cic"].ToString().Trim().Replace("'", "''") + "') AND " +
                                " (d.nome <> 'CONSUMIDOR')  AND (e.tipo_endereco = 2) ORDER BY d.record_id";

                            TableEndCobranca.Rows.Clear();
                            TableEndCobranca.Merge(Consulta.RetornaDataSet(comando_SQL).Tables[0], true, MissingSchemaAction.Add);

                            // Without a billing address, the address loaded with the title is
                            // used. The district is cut to 40 characters and the city to 15.
                            if (TableEndCobranca.Rows.Count == 0)
                            {
                                rua = dts4.titulos.Rows[i]["nome_rua"].ToString() + " " + dts4.titulos.Rows[i]["numero_imovel"].ToString();
                                nome_bairro = dts4.titulos.Rows[i]["nome_bairro"].ToString().Length > 40 ? dts4.titulos.Rows[i]["nome_bairro"].ToString().Substring(0, 40) : dts4.titulos.Rows[i]["nome_bairro"].ToString();
                                // A CEP of 8 characters is masked, for example 01310100 becomes
                                // 01310-100; a shorter one is printed as stored.
                                cep1 = dts4.titulos.Rows[i]["cep"].ToString().Length >= 8 ? string.Format("{0}-{1}", dts4.titulos.Rows[i]["cep"].ToString().Substring(0, 5), dts4.titulos.Rows[i]["cep"].ToString().Substring(5, 3)) : dts4.titulos.Rows[i]["cep"].ToString();
                                // A CEP of 8 or more characters is masked, 01310100 becoming
                                // 01310-100; a shorter one is printed as stored.
                                cidade = dts4.titulos.Rows[i]["nome_cidade"].ToString().Length > 15 ? dts4.titulos.Rows[i]["nome_cidade"].ToString().Substring(0, 15) : dts4.titulos.Rows[i]["nome_cidade"].ToString();
                                esado = dts4.titulos.Rows[i]["uf"].ToString();

                            }
                            else
                            {
                                // The same cuts and CEP mask applied to the billing address. The
                                // column is read as nomebairro, which DataTable matches regardless
                                // of case.
                                rua = TableEndCobranca.Rows[0]["rua"].ToString() + " " + TableEndCobranca.Rows[0]["numero_imovel"].ToString();
                                nome_bairro = TableEndCobranca.Rows[0]["nomebairro"].ToString().Length > 40 ? TableEndCobranca.Rows[0]["nomebairro"].ToString().Substring(0, 40) : TableEndCobranca.Rows[0]["nomebairro"].ToString();
                                cep1 = TableEndCobranca.Rows[0]["cep"].ToString().Length >= 8 ? string.Format("{0}-{1}", TableEndCobranca.Rows[0]["cep"].ToString().Substring(0, 5), TableEndCobranca.Rows[0]["cep"].ToString().Substring(5, 3)) : TableEndCobranca.Rows[0]["cep"].ToString();
                                cidade = TableEndCobranca.Rows[0]["nome_cidade"].ToString().Length > 15 ? TableEndCobranca.Rows[0]["nome_cidade"].ToString().Substring(0, 15) : TableEndCobranca.Rows[0]["nome_cidade"].ToString();
                                esado = TableEndCobranca.Rows[0]["estado"].ToString();
                            }


							// In the titles mode each title takes the next our-number. The counter
							// is incremented in memory and written back before the slip is
							// calculated, so numbers already saved for earlier titles stay used
							// even if a later step fails.
							if(radioButton_titulos.Checked)
							{
								dts2.empresa_bancos.Rows[0]["nosso_numero"] = (Convert.ToInt64(dts2.empresa_bancos.Rows[0]["nosso_numero"]) + 1).ToString();

								var_nosso_numero = dts2.empresa_bancos.Rows[0]["nosso_numero"].ToString();

								// A zero result from the update stops the whole print run: no
								// print form opens, and the nota rows built so far are left
								// unused.
								long sucesso = Consulta.RetornaUpdate(sqlPadrao_.UpdateEmpresaBancos(dts2.empresa_bancos));
								if (sucesso > 0)
								{
									string conta = "";
									// For bank code 033 the value stored as operacao stands in for
									// the account. Every other bank uses the account column.
									if (dts2.empresa_bancos.Rows[0]["banco"].ToString() == "033")
										conta = dts2.empresa_bancos.Rows[0]["operacao"].ToString();
									else
										conta = dts2.empresa_bancos.Rows[0]["conta"].ToString();

									// The same operacao value is also passed as an integer; empty
									// becomes 0, and non-numeric text throws into the catch.
									int dac = string.IsNullOrEmpty(dts2.empresa_bancos.Rows[0]["operacao"].ToString()) ? 0 : Convert.ToInt32(dts2.empresa_bancos.Rows[0]["operacao"].ToString());

									// Calculates the slip from the bank row, the fresh our-number,
									// the title's due date and value and the chosen wallet text.
									// The final argument is the fixed text "001".
									boletos.calculos(dts2.empresa_bancos.Rows[0]["banco"].ToString(), dts2.empresa_bancos.Rows[0]["agencia"].ToString(), conta
                                        , dts2.empresa_bancos.Rows[0]["dac_conta"].ToString(), dts2.empresa_bancos.Rows[0]["nosso_numero"].ToString()
                                        , Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]), Convert.ToDouble(dts4.titulos.Rows[i]["valor"]), comboCarteira.Text
                                        , dac, dts2.empresa_bancos.Rows[0]["modalidade_conta"].ToString(), dts2.empresa_bancos.Rows[0]["operacao"].ToString()
                                        , dts2.empresa_bancos.Rows[0]["dac_agencia"].ToString(), "001");

									// Stored for the print form; each title overwrites it.
									agencia_cod_cedente = boletos.Ag_CodCedente;
								}
								else
								{
									MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
									return;
								}
							}
							else
							{
								// The sispag mode reuses the our-number, assignor code, digitable
								// line and barcode saved with the remittance, so no counter
								// changes and nothing is calculated.
								var_nosso_numero = dts4.titulos.Rows[i]["nosso_numero"].ToString();
                                agencia_cod_cedente = dts4.titulos.Rows[i]["ag_codcedente"].ToString();
							}
							
                            
                            

                            newrow = dts3.nota.NewnotaRow();
                            newrow["data_emissao"] = Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]);
                            newrow["total"] = Convert.ToDouble(dts4.titulos.Rows[i]["valor"]);
                            // The nota columns carry slip fields under other names: telefone holds
                            // the our-number, protocolo_nfe the name and document,
                            // nfe_chave_acesso the street cut to 50 characters, and the next
                            // columns the district, CEP, city, state, digitable line and barcode.
                            newrow["telefone"] = ( (radioButton_titulos.Checked) ? boletos.nosso_numero_final : dts4.titulos.Rows[i]["nosso_numero"].ToString() ) ;
                            newrow["protocolo_nfe"] = nome + "-" + tipo_doc;
                            newrow["nfe_chave_acesso"] = rua.Length > 50 ? rua.Substring(0, 50) : rua;
                            newrow["descricao_cfop"] = nome_bairro;
                            newrow["recibo_nfe"] = cep1;
                            newrow["inscricao_estadual"] = cidade;
                            newrow["uf_veiculo"] = esado;
                            newrow["motivo_erro_retorno_nfe"] = ((radioButton_titulos.Checked) ? boletos.linha_digitavel : dts4.titulos.Rows[i]["linha_digitavel"].ToString());
                            newrow["local_embarque"] = ((radioButton_titulos.Checked) ? boletos.codigo_barras : dts4.titulos.Rows[i]["codigo_barra"].ToString());

                            // For bank codes 033 and 341 the printed document number is built from
                            // the digits of complemento. Each piece between hyphens keeps only its
                            // digits, and the pieces are joined with "/". For example, "NF
                            // 123-2/3" gives "123/23", and "ABC-45" gives "/45", which the
                            // leading-slash step trims to "45".
                            if ((dts2.empresa_bancos.Rows[0]["banco"].ToString() == "033") || (dts2.empresa_bancos.Rows[0]["banco"].ToString() == "341")) 
                            {
                                string[] complTitulo = dts4.titulos.Rows[i]["complemento"].ToString().Split('-');
                                for (int b = 0; b < complTitulo.Length; b++)
                                {
                                    complTitulo[b] = string.Join(null, System.Text.RegularExpressions.Regex.Split(complTitulo[b].ToString(), "[^\\d]"));
                                }
                                newrow["marca"] = string.Join("/", complTitulo);
                                newrow["outra_marca"] = string.Join("/", complTitulo);

                                if (newrow["marca"].ToString().Trim() != "")
                                {
                                    if (newrow["marca"].ToString().Substring(0, 1) == "/")
                                    {
                                        newrow["marca"] = newrow["marca"].ToString().Substring(1);
                                        newrow["outra_marca"] = newrow["marca"].ToString();
                                    }
                                }


                                // If the complement has no digits at all, the title number is
                                // printed instead, which is also the rule for every other bank.
                                if (string.IsNullOrEmpty(newrow["marca"].ToString().Trim()))
                                {
                                    newrow["marca"] = dts4.titulos.Rows[i]["titulo"].ToString();
                                    newrow["outra_marca"] = dts4.titulos.Rows[i]["titulo"].ToString();
                                }
                            }
                            else
                            {
                                newrow["marca"] = dts4.titulos.Rows[i]["titulo"].ToString();
                                newrow["outra_marca"] = dts4.titulos.Rows[i]["titulo"].ToString();
                            }

                            newrow["motivo_cancelamento"] = especificos(Convert.ToDouble(dts4.titulos.Rows[i]["valor"]),
                                dts2.empresa_bancos.Rows[0]["instrucoes"].ToString(), dts4.titulos.Rows[i]["codigo_desconto"].ToString(), dts4.titulos.Rows[i]["txa_mensal_desconto"].ToString());

                            // The instruction text is the account's instructions plus the
                            // company's interest line in the titles mode. The sispag mode uses the
                            // ocorrencia text, including any change made in the editor panel.
                            newrow["motivo_cancelamento"] = ((radioButton_titulos.Checked) ? especificos(Convert.ToDouble(dts4.titulos.Rows[i]["valor"]), dts2.empresa_bancos.Rows[0]["instrucoes"].ToString(), dts4.titulos.Rows[i]["codigo_desconto"].ToString(), dts4.titulos.Rows[i]["txa_mensal_desconto"].ToString()) : dts4.titulos.Rows[i]["ocorrencia"].ToString().Trim().Replace("\r", "").Replace("\n", Environment.NewLine));

                            // The tax columns are zeroed and status is set true for every slip
                            // row.
                            newrow["pis"] = 0;
                            newrow["cofins"] = 0;
                            newrow["csll"] = 0;
                            newrow["status"] = true;
                            dts3.nota.Rows.Add(newrow);
                        }
                    }

                    // Hands all three datasets, the emitter header and the last assignor code to
                    // Fa_24_10, which does the printing. Showing it modally keeps this form
                    // blocked until printing ends.
                    Fa_24_10 frm = new Fa_24_10(dts1, dts2, dts3, label_nome.Text + " - " + label_cpf_cnpj.Text, agencia_cod_cedente, 1);

                    frm.ShowDialog();
                }
                catch (Exception erro2)
                {
                    MessageBox.Show(erro + "\n" + erro2.Message);
                }

            }
            else
                MessageBox.Show("Carteira não homologada ao banco !!!\nFavor entrar em contato com o suporte da Welnozo!!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns true only for the listed bank code and wallet text pairs. The code is the first
        /// three characters of comboBancos. Any bank not listed, or a wallet not named for its
        /// bank, returns false and printing is refused.
        /// </summary>
        private bool verifica_carteira()
        {
            bool get = false;

            switch (comboBancos.Text.Substring(0, 3))
            {
			    // The wallet text must match an entry of cart_homologada_bancobrasil exactly, for
			    // example "17-019".
			    case "001"://---------------------- Banco do Brasil ----------------------
					if (cart_homologada_bancobrasil.Contains(comboCarteira.Text))
						get = true;
					break;

				// Each case compares the exact wallet text. For example, "9" does not match "09"
				// for code 237.
				case "237"://---------------------- Banco Bradesco ----------------------
					if (comboCarteira.Text == "09" || comboCarteira.Text == "06" || comboCarteira.Text == "19")
						get = true;					
					break;

				case "341"://---------------------- Banco Itaú ----------------------
					if (comboCarteira.Text == "109")
						get = true;					
					break;

				case "104": //---------------------- BANCO CAIXA ----------------------
					if (comboCarteira.Text == "CR")
						get = true;					
				    break;

			    case "353":    //---------------------- Banco Santander ----------------------
				    if (comboCarteira.Text == "5")
					    get = true;					
				    break;

				case "033":    //---------------------- Banco Santander ----------------------
					if (comboCarteira.Text == "101" || comboCarteira.Text == "105")
						get = true;					
				    break;
			}
			
            return get;
        }

       

        /// <summary>
        /// Both date radio buttons only relabel the period. btn_filtrar reads rbEmissao directly
        /// when it builds the query.
        /// </summary>
        private void rbVencimento_CheckedChanged(object sender, EventArgs e)
        {
            lblTipo.Text = "Período Vencimento";
        }

        private void rbEmissao_CheckedChanged(object sender, EventArgs e)
        {
            lblTipo.Text = "Período Emissão";
        }

        /// <summary>
        /// Editing is offered only in the sispag mode, since only those rows carry ocorrencia text
        /// that is printed. The grid is disabled while the panel is open so the current row cannot
        /// change before btnFechar writes the text back.
        /// </summary>
        private void grid31_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (radioButton_sispag.Checked)
            {
                // Reads the current row's complement, name and instruction cells. A null cell
                // makes ToString throw, and nothing here catches it.
                lblComplemento.Text = grid31.CurrentRow.Cells["dataGridViewTextBoxColumn3"].Value.ToString();
                lblSacado.Text = grid31.CurrentRow.Cells["Column_nome"].Value.ToString();
                pnEditar.Visible = true;
                txtIG.Text = grid31.CurrentRow.Cells["Column1"].Value.ToString().Trim().Replace("\r", "").Replace("\n", Environment.NewLine);
                grid31.Enabled = false;


            }
        }

        /// <summary>
        /// Each pass removes CR, halves runs of blank lines and restores the system newline; after
        /// 100 passes, for example, "A\n\n\nB" has long become a single line break between A and B.
        /// The cleaned text is then written into the ocorrencia cell of the current row.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 100; i++)
            {
                txtIG.Text = txtIG.Text.Trim().Replace("\r", "").Replace("\n\n", "\n").Replace("\n", Environment.NewLine);                 
            }

            grid31.CurrentRow.Cells["Column1"].Value = txtIG.Text.Trim();
            grid31.CurrentRow.Cells["Column1"].Value = txtIG.Text.Trim().Replace("\r", "").Replace("\n\n", "\n").Replace("\n", Environment.NewLine);
            pnEditar.Visible = false;
            grid31.Enabled = true;
        }

        /// <summary>
        /// Shows the live character count. Text set from code is not limited by MaxLength, so a
        /// longer loaded instruction turns the counter red above 500.
        /// </summary>
        private void txtIG_TextChanged(object sender, EventArgs e)
        {
            lblIG.Text = "Instrução Geral(" + txtIG.Text.Length.ToString() + ")";

            int total = Convert.ToInt32(txtIG.Text.Length);
            lblTotalCar.Text = "Total: " + total.ToString() + " de 500";

            if (total > 500)
                lblTotalCar.ForeColor = Color.Red;
            else
                lblTotalCar.ForeColor = Color.RoyalBlue; 
        }

        /// <summary>
        /// Adds a per-day interest line to the account's instruction text for two specific company
        /// ids; any other company gets the text unchanged. The discount arguments are not used in
        /// the result.
        /// </summary>
        private string especificos(double valor, string mensagem, string cod_desc, string txDesc)
        {
            // A newline is added only after a non-empty message, so an empty instruction produces
            // just the interest line.
            if (!string.IsNullOrEmpty(mensagem))
                mensagem += "\n";

            switch (Empresa)
            {               
                case 39:
                    // 0.3% of the value per day; a title of 300.00 shows 0.90 per day.
                    return mensagem + "JUROS DE MORA DE R$" + (valor * 0.003).ToString("n2") + " POR DIA CORRIDO.";
                case 23343:
                    // 7% of the value spread over 30 days; a title of 300.00 shows 300 × 0.07 / 30
                    // = 0.70 per day.
                    return mensagem + "JUROS DE R$" + ((valor * 0.07) / 30).ToString("n2") + " POR DIA CORRIDO.";
            }

            return mensagem;
        }

        /// <summary>
        /// Shared by the remessa and client combos. It builds a RowFilter on the title table from
        /// both choices. For example, remessa 12 and client LOJA A give "remessa = 12  and nome =
        /// 'LOJA A'".
        /// </summary>
        private void cbRemessa_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cbFCliente.Text))
                cbFCliente.Text = "TODOS";

            if (string.IsNullOrEmpty(cbRemessa.Text))
                cbRemessa.Text = "TODAS";


            string t_rem = "", t_client = "";

            // TODAS keeps every real remessa and the -1 placed in rows that had none.
            if (cbRemessa.Text == "TODAS")
                t_rem = "(remessa>0 or remessa = -1)";
            else
                t_rem = "remessa = " +cbRemessa.Text;

            
            
            if (cbFCliente.Text == "TODOS")
                t_client = " and nome like '%'";
            else
                t_client = " and nome = '" + cbFCliente.Text.Replace("'", "''") + "'";


            if (cbRemessa.Text == "TODOS")
                titulosBindingSource.RemoveFilter();
            else
                titulosBindingSource.Filter = t_rem + " " + t_client;


            // Every row is unticked, including rows the new filter hides, so a later print only
            // includes titles ticked after the filter change.
            for (int i = 0; i < dts4.titulos.Rows.Count; i++)
            {
                dts4.titulos.Rows[i]["Selecionado"]=false;
            }
            grid31.EndEdit();

            // The select-all box is reset to match the unticked rows.
            checkBox_selecionarTodos.Checked = false;
        }

        /// <summary>
        /// The close icon on the filter panel only hides the panel; the filter already applied
        /// stays in force.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            pnFiltros.Visible = false;
        }

        /// <summary>
        /// The filter button toggles the filter panel between shown and hidden.
        /// </summary>
        private void button_21_Click(object sender, EventArgs e)
        {
            pnFiltros.Visible = !pnFiltros.Visible;
        }
    } 
}
