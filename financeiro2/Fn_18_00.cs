/*
 * Searches open titles for the current company, builds per-title instruction text from percentage
 * settings, and turns the selected titles into booklet (carnê) or promissory-note report rows for
 * Crystal report classes. When the form is shown it loads payment forms, saved settings and the
 * company's own data. btnLocalizar_Click then fills dts4.titulos, which MontaInstrucoes,
 * CriarCarnes and CriaNotaPromissoria all read. CriarCarnes maps each selected title into reused
 * dts3.nota columns, using dtEnderecos for addresses. CriaNotaPromissoria builds its own table and
 * uses dtEmitenteCredor as the payee. The Shown handler has to run before a search, and a search
 * has to run before either report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using Meus_Controles;

namespace financeiro2
{
    public partial class Fn_18_00 : Form_pai3
    {
        #region DECLARAÇÕES
        private delegate void delPDF(String subpasta);
        /// <summary>
        /// Shared query helper for the form's own queries and updates; CriarCarnes and
        /// CarregaDadosClientes create their own comandos_sql instances instead.
        /// </summary>
        public comandos_sql Consulta = new comandos_sql();

        /// <summary>
        /// Holds the lookup dialog so btnFornecedor_Click can read its drRetorno after ShowDialog
        /// returns.
        /// </summary>
        private padrao.Ge_63_00 ge_63_00;

        /// <summary>
        /// Read once when the form is built; every query filters by this company id, and it also
        /// keys the settings row in empresa_parametro.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        public DataTable dtFormasPagto = new DataTable();
        /// <summary>
        /// Address rows with tipo 1 or 2 for the clients selected in the last CriarCarnes call,
        /// replaced on each call.
        /// </summary>
        public DataTable dtEnderecos = new DataTable();
        /// <summary>
        /// The company's own name, CPF/CNPJ and address; only row 0 is used, as the payee in the
        /// promissory text.
        /// </summary>
        private DataTable dtEmitenteCredor = new DataTable();
        #endregion

        #region CONSTRUTORES
        public Fn_18_00()
        {
            InitializeComponent();

            // "0" means no client chosen: a client search throws while the Tag is still "0", and
            // btnFornecedor_Click replaces it with the chosen record_id.
            txtCgcCic.Tag = "0";
        }
        #endregion

        #region FUNÇÕES
        public void GerarMensagem()
        {
        }

        /// <summary>
        /// Clear then Merge with MissingSchemaAction.Add, so the first call creates the columns and
        /// later calls refill them; the address join has no type filter, so a company with several
        /// addresses yields several rows.
        /// </summary>
        public void CarregarEmitente()
        {
            dtEmitenteCredor.Rows.Clear();
            dtEmitenteCredor.Merge(Consulta.RetornaDataSet(
                    "SELECT d.record_id, d.cgc_cic, d.nome, (de.endereco || ', ' || de.numero_imovel) as endereco, de.cidade, de.estado " +
                    " FROM diversos d, diversos_enderecos de " +
                    " WHERE d.record_id = de.empresa_id AND d.record_id = " + Empresa.ToString()
                    )
                .Tables[0], true, MissingSchemaAction.Add);
        }

        #endregion

        #region EVENTOS

        /// <summary>
        /// Order matters: the payment forms must be in dtFormasPagto before the combo is filled,
        /// and the extra columns must exist before a search merges rows and MontaInstrucoes writes
        /// instrucoes1.
        /// </summary>
        public void Fn_18_00_Shown(object sender, EventArgs e)
        {
            dtFormasPagto.Rows.Clear();
            // Merge adds the query's columns on the first run, so the empty DataTable needs no
            // declared schema.
            dtFormasPagto.Merge(Consulta.RetornaDataSet(
                "SELECT item, descricao FROM tabelasitens " +
                " WHERE tabela_id = 25 AND item not in(1,7,9,12,13,15,16,17,18,21,22,23,24) ORDER BY descricao"
                )
                .Tables[0]);

            cbFormaPagto.Items.Clear();
            cbFormaPagto.Items.Add("TODOS");
            for (int i = 0; i < dtFormasPagto.Rows.Count; i++)
            {
                cbFormaPagto.Items.Add(dtFormasPagto.Rows[i]["descricao"].ToString());
            }
            cbFormaPagto.SelectedIndex = 0;
            // Columns.Add throws if a column of that name already exists, for example when Shown
            // runs again. The empty catch swallows it, but any Adds after the one that threw in
            // the same block are skipped.
            try
            {
                #region COLUNAS NECESSÁRIAS P/ O SISPAG

                // instrucoes1 is written by MontaInstrucoes, shown by the grid column
                // Column_instrucoes1, and copied into the booklet rows.
                dts4.titulos.Columns.Add("instrucoes1", typeof(String));
                dts4.titulos.Columns.Add("instrucoes2", typeof(String));
                dts4.titulos.Columns.Add("tipoenvio", typeof(String));
                dts4.titulos.Columns.Add("nosso_numero", typeof(String));
                dts4.titulos.Columns.Add("linha_digitavel", typeof(String));
                dts4.titulos.Columns.Add("codigo_barra", typeof(String));
                dts4.titulos.Columns.Add("ag_codcedente", typeof(String));
                dts4.titulos.Columns.Add("cod_barra_numerico", typeof(String));
                #endregion
            }
            catch { }

            try
            {
                #region COLUNAS NECESSÁRIAS P/ O SISPAG

                // A separate try, so a failure here does not stop the titulos columns above or the
                // nota column below from being added.
                dts4.sispag.Columns.Add("tipo_registro", typeof(String));
                dts4.sispag.Columns.Add("instrucao1", typeof(String));
                dts4.sispag.Columns.Add("instrucao2", typeof(String));
                dts4.sispag.Columns.Add("instrucao_cancelada", typeof(String));
                dts4.sispag.Columns.Add("selecionado", typeof(Boolean));
                dts4.sispag.Columns.Add("codigo_transmissao", typeof(String));
                dts4.sispag.Columns.Add("erros_sispag", typeof(String));
                dts4.sispag.Columns.Add("imprimir", typeof(Boolean));
                dts4.sispag.Columns.Add("outra_marca", typeof(String));
                #endregion
            }
            catch { }

            try
            {
                dts3.nota.Columns.Add("outra_marca", typeof(String));
            }
            catch { }

            // Settings load after the combo is filled. The company data loads last because only
            // CriaNotaPromissoria uses it.
            CarregarConfiguracoes();
            CarregarEmitente();
        }
        /// <summary>
        /// Reads the item 75 parameter row, a '|' list in the order btnSalvaConfig_Click writes:
        /// local|instructions|juros|multa|desconto|ckJuros|ckMulta|ckDesconto. If the row is
        /// missing, an empty one is inserted so the later UPDATE has a row to change.
        /// </summary>
        public void CarregarConfiguracoes()
        {
            DataTable dtConfig = Consulta.RetornaDataSet("SELECT * FROM empresa_parametro WHERE item = 75 AND empresa_id = " + Empresa.ToString()).Tables[0];
            if (dtConfig.Rows.Count == 0)
            {
                Int64 retorno = Consulta.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id, item, campo_valor, campo_string) VALUES(" + Empresa.ToString() + ", 75,0, '')");
            }
            else
            {
                // Example: "Av. X|Obs|1,00|2,00|0,00|True|False|True" splits into 8 parts, so
                // every guard below passes. An empty campo_string splits into 1 part, so every
                // guard fails and the designer defaults stay.
                String[] config = dtConfig.Rows[0]["campo_string"].ToString().Split('|');

                // Each guard checks Length against a value one higher than the index it reads,
                // except at 1331 and 1332; so txtLocal is filled only when there are at least two
                // fields.
                if (config.Length > 1) txtLocal.Text = config[0];
                if (config.Length > 2) txtInstrucoes.Text = config[1];
                if (config.Length > 3) txtJuros.Text = config[2];
                if (config.Length > 3) txtMulta.Text = config[3];
                if (config.Length > 4) txtDesconto.Text = config[4];


                // Convert.ToBoolean accepts the "True"/"False" text written by bool.ToString at
                // save time; any other text throws FormatException out of the Shown handler.
                if (config.Length > 5) ckJuros.Checked = Convert.ToBoolean(config[5]);
                if (config.Length > 6) ckMulta.Checked = Convert.ToBoolean(config[6]);
                if (config.Length > 7) ckDesconto.Checked = Convert.ToBoolean(config[7]);

            }
        }

        /// <summary>
        /// Shared by all three search-mode radios. CheckedChanged fires for both the radio being
        /// cleared and the one being set, so the colour update covers both, and the panel logic
        /// reads the checked state directly rather than the sender.
        /// </summary>
        private void rbPeriodo_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = (RadioButton)sender;
            rdo.ForeColor = rdo.Checked ? Color.Maroon : Color.RoyalBlue;

            if (rbPeriodo.Checked == true)
            {
                HabilitaPaineis(true, false, false);
                dtInicial.Focus();
            }
            else if (rbCliente.Checked == true)
            {
                // Client mode keeps the period panel on because the client condition also filters
                // cm.data by the two date pickers.
                HabilitaPaineis(true, true, false);
            }
            else if (rbPedido.Checked == true)
            {
                HabilitaPaineis(false, false, true);
                // The designer creates txtPedido disabled, so enabling its panel alone would not
                // make it editable.
                txtPedido.Enabled = true;
                txtPedido.ReadOnly = false;
                txtPedido.Focus();
            }
        }
        /// <summary>
        /// Each flag enables or disables one search panel; disabling a panel also blocks input to
        /// the controls inside it.
        /// </summary>
        public void HabilitaPaineis(bool pnPer, bool pnCli, bool pnPed)
        {
            pnPeriodo.Enabled = pnPer;
            pnFornecedor.Enabled = pnCli;
            pnPedido.Enabled = pnPed;
        }
        /// <summary>
        /// Shared by the Emissao and Vencimento radios and only recolours them; btnLocalizar_Click
        /// reads which one is checked.
        /// </summary>
        private void rbEmissao_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = (RadioButton)sender;
            rdo.ForeColor = rdo.Checked ? Color.Maroon : Color.RoyalBlue;
        }

        /// <summary>
        /// If the dialog closes without a choice, drRetorno is null and the previous client and Tag
        /// stay as they were.
        /// </summary>
        private void btnFornecedor_Click(object sender, EventArgs e)
        {
            txtCgcCic.Focus();

            ge_63_00 = new padrao.Ge_63_00(Name);
            ge_63_00.ShowDialog();

            if (ge_63_00.drRetorno != null)
            {
                txtCgcCic.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                txtCliente.Text = ge_63_00.drRetorno["nome"].ToString();
                txtCgcCic.Tag = ge_63_00.drRetorno["record_id"].ToString();
            }
        }
        /// <summary>
        /// Builds a WHERE fragment from the checked search mode, adds an optional payment-form
        /// filter, reloads dts4.titulos and rebuilds the instructions. Any thrown message,
        /// including the validation ones, is shown in an information box.
        /// </summary>
        public void btnLocalizar_Click(object sender, EventArgs e)
        {
            try
            {
                String condicao = "";

                // Blank rate boxes become "0" because MontaInstrucoes converts these texts with
                // Convert.ToDecimal, which would throw on an empty string.
                txtJuros.Text = String.IsNullOrEmpty(txtJuros.Text.Trim()) ? "0" : txtJuros.Text.Trim();
                txtMulta.Text = String.IsNullOrEmpty(txtMulta.Text.Trim()) ? "0" : txtMulta.Text.Trim();
                txtDesconto.Text = String.IsNullOrEmpty(txtDesconto.Text.Trim()) ? "0" : txtDesconto.Text.Trim();

                if (rbPeriodo.Checked == true)
                {
                    if (rbVencimento.Checked)
                    {
                        // The upper bound is the final date plus one day minus one second, so the
                        // whole last day is included; for example, a final date of the 10th ends
                        // at 23:59:59 on the 10th. DateTime.ToString uses the current culture's
                        // format, so the literal the database receives depends on the machine's
                        // settings.
                        condicao = " t.vencimento between '" + dtInicial.Value.Date.ToString() + "' AND '" + dtFinal.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "'";
                    }
                    else
                    {
                        // Issue-date mode filters on the movement date cm.data, which the SELECT
                        // also returns as emissao.
                        condicao = " cm.data between '" + dtInicial.Value.Date.ToString() + "' AND '" + dtFinal.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "'";
                    }
                }
                // Only one radio in the group is checked, so exactly one of these branches
                // replaces condicao even though this is a separate if.
                if (rbCliente.Checked == true)
                {
                    if (txtCgcCic.Tag.ToString() == "0") throw new Exception("Selecionar o cliente!");
                    // Client mode always filters on cm.data between the two pickers, whatever
                    // Emissao/Vencimento radio is checked.
                    condicao = " cm.diversos_id = " + txtCgcCic.Tag.ToString() + " AND cm.data between '" + dtInicial.Value.Date.ToString() + "' AND '" + dtFinal.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "'";
                }
                else if (rbPedido.Checked == true)
                {
                    long pedido;
                    // A blank or non-numeric order number fails TryParse and stops the search with
                    // a message.
                    if (!long.TryParse(txtPedido.Text.Trim(), out pedido))
                        throw new Exception("Digite o número do pedido!");
                    condicao = " cm.pedido = " + pedido.ToString();
                }

                //Tipo de Considerados valores a RECEBER CARNÊ
                String formaPagto = "";
                if (cbFormaPagto.Text != "TODOS")
                {
                    // Only the first row with that exact description is used; if none matches, no
                    // payment filter is added.
                    DataRow[] dr = dtFormasPagto.Select("descricao = '" + cbFormaPagto.Text + "'");
                    if (dr.Length > 0)
                    {
                        formaPagto = " AND cm.tipo = " + dr[0]["item"].ToString();
                    }
                }

                // Joins movements to titles by titulo and vencimento, and keeps only open titles
                // (situacao true, baixas 0, posicao true), cm.uso 1 or 4, and address type 1.
                // Because posicao must be true, the CASE always yields false, so every row starts
                // unselected.
                string sql =
                        "SELECT DISTINCT t.*, cm.parcela, cm.parcelas, cm.banco, cm.agencia," +
                        "cm.conta, cm.tipo, cm.data as emissao, cm.datalimitedesconto, cm.juros_dia, " +
                        "cm.cheque, " +
                        "d.nome, d.cgc_cic, de.cidade AS nome_cidade, de.bairro AS nome_bairro, " +
                        "de.endereco AS nome_rua, de.numero_imovel, de.cep, de.estado AS uf," +
                        "ec.codigo_juro, ec.codigo_desconto, ec.txa_mensal_juro," +
                        "ec.txa_mensal_desconto, ec.codigo_protesto, ec.nro_dias_protesto,cm.diversos_id," +
                        "t.complemento, ec.redespacho, ec.iss, ec.observacao2, cm.pedido,cm.nota, " +
                        "ec.cod_dias_baixa, ec.dias_baixa, " +
                        " case when t.posicao = true then false" +
                        "      when t.posicao = false then false" +
                        "      end as selecionado " +
                        "FROM caixa_movimento cm , titulos t, diversos d, diversos_enderecos de, " +
                        "     empresa_clientes ec" +
                        " WHERE (cm.empresa_id =t.empresa_id)" +
                        " AND (d.record_id = cm.diversos_id)" +
                        " AND (ec.cliente_id=cm.diversos_id)" +
                        " AND (de.empresa_id=d.record_id)" +
                        " AND (de.tipo_endereco = 1)" +
                        " AND (t.empresa_id = " + Empresa.ToString() + ")" +
                        " AND (ec.empresa_id =t.empresa_id )" +
                        " AND (t.situacao=true)" +
                        " AND (t.baixas=0) " +
                        " AND (" + condicao + ") " +
                        " AND (t.vencimento = cm.vencimento)" +
                        " AND (cm.titulo =t.titulo)" +
                        " AND t.posicao=true " +
                        " AND t.situacao = true" +
                        " AND cm.uso in (1,4) " +
                        formaPagto +
                        " ORDER BY d.nome";

                // Constraints are dropped first, so joined rows that would break the typed table's
                // keys do not make Merge throw.
                dts4.titulos.Constraints.Clear();
                dts4.titulos.Rows.Clear();
                // MissingSchemaAction.Add brings in the joined columns the typed table lacks, such
                // as nome, cgc_cic, parcela, nome_cidade and diversos_id, which the report
                // builders read later.
                dts4.titulos.Merge(Consulta.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);

                MontaInstrucoes();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// For each loaded title, builds instruction lines from the free text plus juros, multa and
        /// desconto, each taken as a percentage of valor. A line is added only when its checkbox is
        /// ticked and the amount is above zero; the lines are joined with newlines into
        /// instrucoes1.
        /// </summary>
        private void MontaInstrucoes()
        {
            List<String> ListaInstrucoes = new List<string>();

            for (int i = 0; i < dts4.titulos.Rows.Count; i++)
            {
                ListaInstrucoes.Clear();

                // Example: valor 150 and juros "2" give 150 × 0.02 = 3.00. Math.Round defaults to
                // banker's rounding, so 0.125 becomes 0.12. The rate text is parsed with the
                // current culture, as with the "0,00" defaults.
                decimal Juros = Math.Round(Convert.ToDecimal(dts4.titulos.Rows[i]["valor"]) * (Convert.ToDecimal(txtJuros.Text.Trim()) / 100), 2);
                decimal Multa = Math.Round(Convert.ToDecimal(dts4.titulos.Rows[i]["valor"]) * (Convert.ToDecimal(txtMulta.Text.Trim()) / 100), 2);
                decimal Desconto = Math.Round(Convert.ToDecimal(dts4.titulos.Rows[i]["valor"]) * (Convert.ToDecimal(txtDesconto.Text.Trim()) / 100), 2);

                if (!String.IsNullOrEmpty(txtInstrucoes.Text)) ListaInstrucoes.Add(txtInstrucoes.Text.Trim());
                if (ckJuros.Checked && Juros > 0) ListaInstrucoes.Add("JUROS DE " + txtJuros.Text.Trim() + "%, R$" + Juros.ToString() + " ao dia após o vencimento");
                if (ckMulta.Checked && Multa > 0) ListaInstrucoes.Add("MULTA DE " + txtMulta.Text.Trim() + "%, R$" + Multa.ToString() + " após o vencimento");
                if (ckDesconto.Checked && Desconto > 0) ListaInstrucoes.Add("DESCONTO DE " + txtDesconto.Text.Trim() + "%, R$" + Desconto.ToString());

                // When no line applies, instrucoes1 keeps whatever it already held, for example
                // text from an earlier call.
                if (ListaInstrucoes.Count > 0) dts4.titulos.Rows[i]["instrucoes1"] = String.Join(Environment.NewLine, ListaInstrucoes);
            }
        }

        /// <summary>
        /// Builds one promissory-note row per selected title, with an RTF text naming the company
        /// from dtEmitenteCredor as payee, and opens report Fn_14_10 with those rows. Any exception
        /// stops the whole run and is shown as a warning, so no partial report opens.
        /// </summary>
        public void CriaNotaPromissoria()
        {
            // Committing the grid and binding-source edits makes a checkbox click that is still
            // being edited count in the selection test below.
            gridTitulos.EndEdit();
            try
            {
                gridTitulos.EndEdit();
                titulosBindingSource.EndEdit();

                DataView dv = new DataView(dts4.titulos);
                // Only rows whose selecionado is true match; the select-all box and the grid
                // checkboxes set this column.
                dv.RowFilter = "selecionado = true";
                if (dv.ToTable().Rows.Count == 0)
                {
                    throw new Exception("Nenhum título selecionado. Verifique!");
                }

                #region ESTRUTURA DE DADOS

                // These column names must match the fields of the report's titulos table, which is
                // bound to this table below.
                DataTable dtNotaP = new DataTable();
                dtNotaP.Clear();
                dtNotaP.Columns.Add("selecionado", typeof(Boolean));
                dtNotaP.Columns.Add("titulo", typeof(Int32));
                dtNotaP.Columns.Add("valor", typeof(Double));
                dtNotaP.Columns.Add("vencimento_t", typeof(string));
                dtNotaP.Columns.Add("nome_analista", typeof(string));
                dtNotaP.Columns.Add("cnpj_analista", typeof(string));
                dtNotaP.Columns.Add("observacao", typeof(string));
                dtNotaP.Columns.Add("cidade", typeof(string));
                dtNotaP.Columns.Add("cnpj_emitente", typeof(string));
                dtNotaP.Columns.Add("nome_emitente", typeof(string));
                dtNotaP.Columns.Add("cidade_data", typeof(string));
                dtNotaP.Columns.Add("endereco", typeof(string));

                #endregion

                #region CARREGA O DATATABLE COM OS TÍTULOS SELECIONADOS

                for (int ctd = 0; ctd < dts4.titulos.Rows.Count; ctd++)
                {
                    if (Convert.ToBoolean(dts4.titulos.Rows[ctd]["selecionado"]))
                    {
                        DataRow NovoTitulo = dtNotaP.NewRow();
                        NovoTitulo["selecionado"] = Convert.ToBoolean(dts4.titulos.Rows[ctd]["selecionado"]);
                        // Convert.ToInt32 throws on a null pedido1, which ends the run through the
                        // catch.
                        NovoTitulo["titulo"] = Convert.ToInt32(dts4.titulos.Rows[ctd]["pedido1"]);
                        NovoTitulo["valor"] = Convert.ToDouble(dts4.titulos.Rows[ctd]["valor"]);
                        NovoTitulo["vencimento_t"] = Convert.ToDateTime(dts4.titulos.Rows[ctd]["vencimento"]).ToString("dd/MM/yyyy");
                        NovoTitulo["nome_analista"] = "";
                        NovoTitulo["cnpj_analista"] = "";
                        NovoTitulo["cidade"] = dts4.titulos.Rows[ctd]["nome_cidade"].ToString();
                        NovoTitulo["cnpj_emitente"] = dts4.titulos.Rows[ctd]["cgc_cic"].ToString();
                        NovoTitulo["nome_emitente"] = dts4.titulos.Rows[ctd]["nome"].ToString();
                        // Gives the title's client city, then today's day, month name from
                        // PegaNomeMes, and year, joined with " de ".
                        NovoTitulo["cidade_data"] = dts4.titulos.Rows[ctd]["nome_cidade"].ToString() +
                                                    ", " + DateTime.Now.Day.ToString() +
                                                    " de " + padrao.utilitarios.PegaNomeMes(DateTime.Now.Month, false) +
                                                    " de " + DateTime.Now.Year.ToString();
                        NovoTitulo["endereco"] = dts4.titulos.Rows[ctd]["nome_rua"].ToString();

                        // obs: da nota promissória
                        // campo observacao


                        gera_valor_extenso gv = new gera_valor_extenso();
                        String ValorEscrito = gv.Extenso_Valor(Convert.ToDecimal(dts4.titulos.Rows[ctd]["valor"]));

                        // RTF markup for a rich-text report field. It puts in the due date, the
                        // payee's name and CPF/CNPJ from row 0 of dtEmitenteCredor, and the amount
                        // in words. If CarregarEmitente returned no rows, Rows[0] throws and the
                        // catch shows the message.
                        String obs_texto = @"{\rtf1\ansi\ansicpg1252\deff0\nouicompat\deflang1046{\fonttbl{\f0\fnil\fcharset0 Verdana;}" +
                        @"{\f1\fnil\fcharset0 Verdana;}} " +
                        @"{\*\generator Riched20 6.3.9600}\viewkind4\uc1 " +
                        @"\pard\sa200\sl276\slmult1\fs24 Na data " + Convert.ToDateTime(dts4.titulos.Rows[ctd]["vencimento"]).ToString("dd/MM/yyyy") + "  *** pagarei por esta única via de Nota Promissória a " + dtEmitenteCredor.Rows[0]["nome"].ToString() + " - CPF/CNPJ: " + dtEmitenteCredor.Rows[0]["cgc_cic"].ToString() + " ou a sua ordem a quantia de ***" + ValorEscrito + @"*** em moeda corrente nacional. \f1\fs22\lang22\par}";

                        NovoTitulo["observacao"] = obs_texto.ToString(); // observação

                        dtNotaP.Rows.Add(NovoTitulo);
                    }
                }
                #endregion

                Fn_14_10 f = new Fn_14_10();

                Fn_14_10 crt = new Fn_14_10();
                // SetDataSource binds dtNotaP to the report's "titulos" table before AbreTela
                // displays it.
                crt.Database.Tables["titulos"].SetDataSource(dtNotaP);
                relatorios_crystal.AbreTela(crt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Commits grid edits, checks that at least one title is selected and rebuilds the
        /// instructions. It then loads addresses for the selected clients, fills dts3.nota with one
        /// row per selected title and opens report Fn_18_11 with two parameters.
        /// </summary>
        public void CriarCarnes()
        {
            gridTitulos.EndEdit();
            List<String> arquivos = new List<String>();
            comandos_sql csql = new comandos_sql();
            try
            {
                gridTitulos.EndEdit();
                titulosBindingSource.EndEdit();
                DataView dv = new DataView(dts4.titulos);
                dv.RowFilter = "selecionado = true";
                if (dv.ToTable().Rows.Count == 0) throw new Exception("Nenhum título selecionado.Verifique!");
                // Run again so that rate or checkbox changes made on the settings tab after the
                // search show up in the booklet.
                MontaInstrucoes();

                List<String> Clientes = new List<string>();

                // A client with several selected titles is added once per title; the SQL IN list
                // accepts repeats such as "12,12,30".
                for (int i = 0; i < dts4.titulos.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dts4.titulos.Rows[i]["selecionado"]))
                    {
                        Clientes.Add(dts4.titulos.Rows[i]["diversos_id"].ToString());
                    }
                }

                CarregaDadosClientes(string.Join(",", Clientes.ToArray()));

                #region PREENCHE O DTS3.NOTA COM DADOS DE PREENCHIMENTO DO CARNÊ (Endereço Entrega ou Cob)

                dts3.nota.Rows.Clear();
                String end1 = "";
                String end2 = "";
                String bairro = "";
                String cep = "";
                String cidade = "";
                String uf = "";
                DateTime dt32 = DateTime.Now;
                double valor = 0.00;

                // For each selected title, a type-2 address from dtEnderecos is used if present;
                // otherwise the title's own type-1 fields are used. Street is cut to 50
                // characters, district to 40 and city to 15.
                for (int i = 0; i < dts4.titulos.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dts4.titulos.Rows[i]["selecionado"]))
                    {
                        dt32 = Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]);
                        valor = Convert.ToDouble(dts4.titulos.Rows[i]["valor"]);

                        DataRow[] drCli = dtEnderecos.Select("record_id = " + dts4.titulos.Rows[i]["diversos_id"].ToString() + " AND tipo = 2");

                        if (drCli.Length > 0)
                        {
                            end1 = drCli[0]["endereco"].ToString() + ", " + drCli[0]["numero_imovel"].ToString();
                            end1 = end1.Length > 50 ? end1.Substring(0, 50) : end1;
                            bairro = drCli[0]["bairro"].ToString().Length > 40 ? drCli[0]["bairro"].ToString().Substring(0, 40) : drCli[0]["bairro"].ToString();
                            // The CEP is padded to 8 digits and split 5-3: "1310100" becomes
                            // "01310100", then "01310-100". The padding also guarantees that both
                            // Substring calls are in range.
                            cep = String.Format("{0}-{1}", drCli[0]["cep"].ToString().PadLeft(8, '0').Substring(0, 5), drCli[0]["cep"].ToString().PadLeft(8, '0').Substring(5, 3));
                            cidade = drCli[0]["cidade"].ToString().Length > 15 ? drCli[0]["cidade"].ToString().Substring(0, 15) : drCli[0]["cidade"].ToString();
                            uf = drCli[0]["estado"].ToString();
                        }
                        else
                        {
                            // The padded CEP is written back into the title row, so the Substring
                            // calls below read 8 characters and the row keeps the padded value
                            // afterwards.
                            dts4.titulos.Rows[i]["cep"] = dts4.titulos.Rows[i]["cep"].ToString().PadLeft(8, '0');
                            end1 = dts4.titulos.Rows[i]["nome_rua"].ToString() + ", " + dts4.titulos.Rows[i]["numero_imovel"].ToString();
                            end1 = end1.Length > 50 ? end1.Substring(0, 50) : end1;
                            bairro = dts4.titulos.Rows[i]["nome_bairro"].ToString().Length > 40 ? dts4.titulos.Rows[i]["nome_bairro"].ToString().Substring(0, 40) : dts4.titulos.Rows[i]["nome_bairro"].ToString();
                            cep = String.Format("{0}-{1}", dts4.titulos.Rows[i]["cep"].ToString().Substring(0, 5), dts4.titulos.Rows[i]["cep"].ToString().Substring(5, 3));
                            cidade = dts4.titulos.Rows[i]["nome_cidade"].ToString().Length > 15 ? dts4.titulos.Rows[i]["nome_cidade"].ToString().Substring(0, 15) : dts4.titulos.Rows[i]["nome_cidade"].ToString();
                            uf = dts4.titulos.Rows[i]["uf"].ToString();
                        }

                        // These nota columns carry longer text than their usual content, so their
                        // MaxLength is raised before assignment; otherwise a longer value would
                        // throw when set.
                        dts3.nota.Columns["motivo_cancelamento"].MaxLength = 500;
                        dts3.nota.Columns["protocolo_nfe"].MaxLength = 500;
                        dts3.nota.Columns["nfe_chave_acesso"].MaxLength = 1500;

                        // nota columns are reused as carriers for the booklet report. The due date
                        // goes to data_emissao, "name-CPF/CNPJ" to protocolo_nfe, the address line
                        // to nfe_chave_acesso and the installment, such as "2/6", to
                        // descricao_cfop. Instructions go to motivo_cancelamento and "order/title"
                        // to marca.
                        DataRow row = dts3.nota.NewnotaRow();
                        row["data_emissao"] = Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]);
                        row["total"] = Convert.ToDouble(dts4.titulos.Rows[i]["valor"]);
                        row["protocolo_nfe"] = dts4.titulos.Rows[i]["nome"].ToString() + "-" + dts4.titulos.Rows[i]["cgc_cic"].ToString();
                        row["nfe_chave_acesso"] = end1 + "  " + bairro + " - " + cep + " - " + cidade + "/" + uf;
                        row["descricao_cfop"] = dts4.titulos.Rows[i]["parcela"].ToString() + "/" + dts4.titulos.Rows[i]["parcelas"].ToString();
                        row["recibo_nfe"] = "";
                        row["inscricao_estadual"] = cidade;
                        row["uf_veiculo"] = uf;
                        row["motivo_erro_retorno_nfe"] = "";
                        row["local_embarque"] = dts4.titulos.Rows[i]["pedido"].ToString();
                        // Cut to 500 characters to match the MaxLength set above.
                        row["motivo_cancelamento"] = dts4.titulos.Rows[i]["instrucoes1"].ToString().Length > 500 ? dts4.titulos.Rows[i]["instrucoes1"].ToString().Substring(0, 500) : dts4.titulos.Rows[i]["instrucoes1"].ToString();
                        row["marca"] = dts4.titulos.Rows[i]["pedido"].ToString() + "/" + dts4.titulos.Rows[i]["titulo"].ToString();

                        dts3.nota.Rows.Add(row);
                    }
                }
                #endregion

                Fn_18_11 f = new Fn_18_11();
                f.Database.Tables["nota"].SetDataSource(dts3.Tables["nota"]);
                f.DataDefinition.ParameterFields["Cedente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_00_00.mestre.nome_empresa));
                // Uses the local-of-payment text as it is now in the box, whether or not it has
                // been saved.
                f.DataDefinition.ParameterFields["local"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtLocal.Text));

                relatorios_crystal.AbreTela(f);

            }
            catch (TimeoutException eEx)
            {
                // C# requires this more specific catch before the general Exception one; it adds a
                // connection message and removes any file paths gathered in arquivos.
                MessageBox.Show("Ocorreu um problema de conexão!!! Tente de novo mais tarde.\n" + eEx.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);

                try
                {
                    foreach (String a in arquivos) File.Delete(a);
                }
                catch (Exception eex)
                {
                    MessageBox.Show("Erro " + eex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads type 1 and 2 addresses for a comma-separated id list into dtEnderecos. CriarCarnes
        /// always passes at least one id. The WHERE on de.tipo_endereco drops clients with no
        /// address of either type, even though the join is LEFT.
        /// </summary>
        public void CarregaDadosClientes(String ids)
        {
            comandos_sql csql = new comandos_sql();
            dtEnderecos.Rows.Clear();
            // Clear then Merge with MissingSchemaAction.Add creates the schema on the first call;
            // tipo_endereco is aliased as tipo, which the Select in CriarCarnes filters on.
            dtEnderecos.Merge(csql.RetornaDataSet(
                    "SELECT d.record_id, d.nome, d.cgc_cic, d.razao, " +
                    " de.endereco, de.numero_imovel, de.complemento, " +
                    " de.cep, de.cidade, de.bairro, de.estado, de.tipo_endereco as tipo " +
                    " FROM diversos d  " +
                    " LEFT JOIN diversos_juridica dj on d.record_id = dj.empresa_id  " +
                    " LEFT JOIN diversos_enderecos de on d.record_id = de.empresa_id  " +
                    " WHERE d.record_id in (" + ids + ") AND de.tipo_endereco in (1,2) " +
                    " ORDER BY d.nome"
                    )
                .Tables[0], true, MissingSchemaAction.Add);
        }

        public void ckSelTitulos_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ck = (CheckBox)sender;
            ck.ForeColor = ck.Checked ? Color.Maroon : Color.RoyalBlue;

            // Sets every loaded row to the box's state, so unticking it clears selections made one
            // by one in the grid.
            for (int i = 0; i < dts4.titulos.Rows.Count; i++)
            {
                dts4.titulos.Rows[i]["selecionado"] = ckSelTitulos.Checked;
            }

            gridTitulos.EndEdit();
        }

        #endregion
        /// <summary>
        /// Writes the eight settings joined by '|', in the order CarregarConfiguracoes reads them.
        /// Only an UPDATE is issued; it relies on the row that CarregarConfiguracoes inserts when
        /// the row is missing.
        /// </summary>
        private void btnSalvaConfig_Click(object sender, EventArgs e)
        {
            List<String> dadosConfig = new List<string>();

            dadosConfig.Add(txtLocal.Text.Trim());
            dadosConfig.Add(txtInstrucoes.Text.Trim());
            dadosConfig.Add(txtJuros.Text);
            dadosConfig.Add(txtMulta.Text);
            dadosConfig.Add(txtDesconto.Text);
            dadosConfig.Add(ckJuros.Checked.ToString());
            dadosConfig.Add(ckMulta.Checked.ToString());
            dadosConfig.Add(ckDesconto.Checked.ToString());

            // Example stored value: "Rua A, 10|Texto|1,00|2,00|0,00|True|False|False". Single
            // quotes are doubled so the text fits inside the SQL string literal.
            Int64 retorno = Consulta.RetornaUpdate("UPDATE empresa_parametro SET campo_string = '" + String.Join("|", dadosConfig).Replace("'", "''") + "' WHERE item = 75 AND empresa_id = " + Empresa.ToString());

            // The success message appears only when at least one row was updated; otherwise
            // nothing is shown.
            if (retorno > 0)
            {
                MessageBox.Show("Dados salvos com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnPromissoria_Click(object sender, EventArgs e)
        {
            CriaNotaPromissoria();
        }

        /// <summary>
        /// Shared by the three message checkboxes and only recolours them; MontaInstrucoes reads
        /// their state and btnSalvaConfig_Click saves it.
        /// </summary>
        private void ckJuros_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ck = (CheckBox)sender;
            ck.ForeColor = ck.Checked ? Color.Maroon : Color.RoyalBlue;
        }

        private void tbrGerarCarne_Click(object sender, EventArgs e)
        {
            CriarCarnes();
        }
    }
}
