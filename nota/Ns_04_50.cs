/*
 * Builds a list of service invoices to issue, one row per client, in dtNotas, which is bound to
 * the grid. The rows come from one of three sources: the company's active services when Empresa is
 * 1, an Excel sheet whose column numbers the user types in, or a date-range query shown only when
 * Empresa is 106397. Each row's CNPJ is matched against client records loaded by CarregaDiversos,
 * and the matched DataRow is stored in the row. PreValidacaoNFs then runs each importable row
 * through the shared Ns_04_00.ns_04_00 form and marks rows that produce errors. SalvarEnviar later
 * repeats the same filling steps to save, or save and send, each row that is still clean.
 */
namespace nota
{
    using Meus_Controles;
    using Mestre.Properties;
    using Mestre.classes;
    using padrao;
    using utilitarios = padrao.utilitarios;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Excel = Microsoft.Office.Interop.Excel;

    public class Ns_04_50 : Form_pai3
    {
        /// <summary>
        /// The Excel handles stay in fields between calls so that LimparMemeoriaExcel can close and
        /// release them. They are non-null only while a sheet is being read in btnLocArquivo_Click.
        /// </summary>
        private Excel.Application excelapp = null;
        private Excel._Workbook workbook = null;
        private Excel._Worksheet worksheet = null;
        /// <summary>
        /// Holds client records from the last CarregaDiversos call. Every call clears and reloads
        /// it, so it only ever reflects the most recent CNPJ filter.
        /// </summary>
        private DataTable dtDiversos = new DataTable();
        private comandos_sql Consulta_SQL = new comandos_sql();
        /// <summary>
        /// Read once when the form is created. It decides which buttons are visible, which Shown
        /// path runs, and which company every query is filtered by.
        /// </summary>
        public int Empresa = Settings.Default.SettingEmpresa;
        private Ge_63_00 ge_63_00;
        /// <summary>
        /// Keeps the sheet name and column numbers under this form's Name. They are read in Shown
        /// and written back in FormClosing under the same five keys.
        /// </summary>
        private custom_settings config;
        private DataSet ds;
        private BindingSource bs;
        /// <summary>
        /// Holds one row per service rather than per client. It is filled only on the Empresa 1
        /// path, and colListaServico filters it by CNPJ to show a client's services.
        /// </summary>
        private DataTable dtServicos = new DataTable();
        /// <summary>
        /// Created in InitializeComponent as the only table of ds. It is the single source of the
        /// grid rows, and the columns drCliente and dtErros hold a DataRow and a DataTable as
        /// objects.
        /// </summary>
        private DataTable dtNotas;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        public Grid3 gridServAtividade;
        private DataColumn dataColumn4;
        private BotaoGrad2 btnEnviar;
        private BotaoGrad2 btnIncluirCliente;
        private DataColumn dataColumn5;
        private painel_com_bordas pnImportar;
        private Label label1;
        private BotaoGrad2 btnLocArquivo;
        private Label label2;
        public TextBox_global txtCelValor;
        private Label label4;
        private Label label3;
        public TextBox_global txtCelCNPJ;
        public TextBox_global txtPlanilha;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        public TextBox_global txtCelDesc;
        private Label label5;
        private Label label6;
        public TextBox_global txtCelISSRetido;
        private BotaoGrad2 btnSalvar;
        private DataColumn dataColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private painel_com_bordas painel_com_bordas1;
        private ListBox lstErros;
        private Label label12;
        private Panel panel19;
        private Panel panel21;
        private Label label30;
        private Panel panel22;
        private Label label32;
        private Label label7;
        private ToolTip toolTip1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private BotaoGrad2 btnBravofen;
        private Panel pnInicial;
        private Label label8;
        private DateTimePicker dataInicial;
        private Panel pnFinal;
        private Label label9;
        private DateTimePicker dataFinal;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private NotifyIcon notifyIcon1;
        private IContainer components = null;
        private DataGridViewImageColumn colExcluir;
        private DataGridViewButtonColumn colCNPJ;
        private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn colEmail;
        private DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iss_retido;
        private DataGridViewTextBoxColumn desc_servico;
        private DataGridViewImageColumn colListaServico;
        private DataGridViewTextBoxColumn id_cliente;
        private DataGridViewCheckBoxColumn pode_importar;
        private DataGridViewTextBoxColumn dtErros;
        private Label lblQtdeResultados;
        private BotaoGrad2 btnPossuiNota;

        /// <summary>
        /// Designer controls must exist before the config is built from base.Name and before
        /// company-specific visibility is set.
        /// </summary>
        public Ns_04_50()
        {
            this.InitializeComponent();
            this.config = new custom_settings(base.Name);
            // Shows btnPossuiNota only for company 1. Company 106397 instead gets the date-range
            // button, the two date panels and the e-mail column.
            this.btnPossuiNota.Visible = Empresa == 1;

            if (Empresa == 106397)
            {
                this.btnBravofen.Visible = true;
                this.pnInicial.Visible = true;
                this.pnFinal.Visible = true;
                this.colEmail.Visible = true;
            }
        }

        /// <summary>
        /// Runs once the form is visible. It restores the saved import settings, and for company 1
        /// it builds the invoice list straight from the database.
        /// </summary>
        private void Ns_04_50_Shown(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;

            // If a key has never been saved, the exception is swallowed and that text box stays
            // empty, so the other keys read before it still apply.
            try
            {
                this.txtPlanilha.Text = config.RetornaPropriedade("planilha").ToString();
                this.txtCelCNPJ.Text = config.RetornaPropriedade("celCNPJ").ToString();
                this.txtCelValor.Text = config.RetornaPropriedade("celValor").ToString();
                this.txtCelISSRetido.Text = config.RetornaPropriedade("celIssRetido").ToString();
                this.txtCelDesc.Text = config.RetornaPropriedade("celDescricao").ToString();
            }
            catch
            {
            }

            // Only company 1 gets this automatic load. Every other company starts with an empty
            // grid and fills it through the Excel import, the Incluir button or the date-range
            // button.
            if (Empresa == 1)
            {
                // First load one row per active service that has instalments left, for clients
                // flagged possui_nota. The rows are kept per service so the service list popup can
                // show them later.
                dtServicos.Rows.Clear();
                dtServicos.Merge(Consulta_SQL.RetornaDataSet("SELECT es.cliente_id AS id_cliente,nome,cgc_cic AS cnpj,es.servico, es.valor, '' AS iss_retido, ec.possui_nota  " +
                                                             "FROM empresa_clientes ec, diversos d, empresa_servicos es " +
                                                             " WHERE es.empresa_id = " + Empresa + " " +
                                                             "AND es.numero_parcelas > 0 " +
                                                             "AND es.status = true " +
                                                             "AND d.record_id = es.cliente_id " +
                                                             "AND ec.empresa_id = es.empresa_id " +
                                                             "AND ec.tipo_cadastro in (1) " +
                                                             "AND possui_nota = true " +
                                                             " AND ec.cliente_id = es.cliente_id " +
                                                             "  ORDER BY nome").Tables[0], true, MissingSchemaAction.Add);

                // Collects the client ids from the service rows so the grouped query below covers
                // exactly the same clients.
                List<int> IdClientes = new List<int>();
                DataView dvClientes = new DataView(dtServicos);
                for (int i = 0; i < dvClientes.ToTable().Rows.Count; i++)
                {
                    IdClientes.Add(Convert.ToInt32(dvClientes.ToTable().Rows[i]["id_cliente"]));
                }

                dtNotas.Rows.Clear();
                // Sums service values per client, so a client with two services of 100 and 50
                // becomes one row with valor 150. Services with zero or negative values are left
                // out of the sum.
                dtNotas.Merge(Consulta_SQL.RetornaDataSet(
                "SELECT es.cliente_id AS id_cliente, nome, cgc_cic AS cnpj, SUM(es.valor) as valor, '' AS iss_retido, ec.possui_nota  " +
                "FROM empresa_clientes ec, diversos d, empresa_servicos es " +
                " WHERE es.empresa_id = " + Empresa + " " +
                "AND es.numero_parcelas > 0 " +
                "AND es.status = true " +
                "AND d.record_id = es.cliente_id " +
                "AND ec.empresa_id = es.empresa_id " +
                "AND ec.tipo_cadastro in (1) " +
                "AND possui_nota = true " +
                " AND ec.cliente_id = es.cliente_id AND es.valor > 0 AND es.cliente_id IN (" + string.Join(",", IdClientes) + ") " +
                "GROUP BY es.cliente_id, nome, cgc_cic, ec.possui_nota " +
                "  ORDER BY nome").Tables[0], true, MissingSchemaAction.Add);

                var cnpjs = new List<string>();
                for (int i = 0; i < dtNotas.Rows.Count; i++)
                {
                    // Single quotes inside each CNPJ are doubled so the value stays one SQL string
                    // literal in the IN list.
                    cnpjs.Add("'" + dtNotas.Rows[i]["cnpj"].ToString().Replace("'", "''") + "'");
                }

                CarregaDiversos(" AND d.cgc_cic in (" + string.Join(",", cnpjs) + ")");

                var dvS = dtServicos.DefaultView;
                for (int i = 0; i < dtNotas.Rows.Count; i++)
                {
                    // Matches by CNPJ against the freshly loaded client data. When several records
                    // share a CNPJ, only the first is used.
                    DataRow[] dr = dtDiversos.Select("cgc_cic = '" + dtNotas.Rows[i]["cnpj"].ToString() + "'");

                    try
                    {
                        if (dr.Length > 0)
                        {
                            dtNotas.Rows[i]["nome"] = dr[0]["nome"].ToString();
                            dtNotas.Rows[i]["id_cliente"] = dr[0]["record_id"].ToString();
                            // Storing the whole client DataRow lets SalvarEnviar and
                            // PreValidacaoNFs fill the recipient fields without another query.
                            dtNotas.Rows[i]["drCliente"] = dr[0];
                            dtNotas.Rows[i]["pode_importar"] = true;
                        }
                        else
                        {
                            dtNotas.Rows[i]["pode_importar"] = false;
                            dtNotas.Rows[i]["nome"] = "Cliente não encontrado/vinculado!";
                        }
                    }
                    catch
                    {
                        dtNotas.Rows[i]["pode_importar"] = false;
                        dtNotas.Rows[i]["nome"] = "Erro!";
                    }

                    dvS.RowFilter = "possui_nota = true and id_cliente = " + dtNotas.Rows[i]["id_cliente"];

                    // Every row from this path starts as ISS not retained ("N"). The description
                    // comes from the default service description on the Ns_04_00 form.
                    dtNotas.Rows[i]["iss_retido"] = "N";
                    dtNotas.Rows[i]["desc_servico"] = Ns_04_00.ns_04_00.txtDescServPadrao.Text.Trim();
                }

                // Prevalidation must run before colouring, because it can set pode_importar to
                // false and ColorirGrid reads that flag.
                PreValidacaoNFs();

                ColorirGrid();
            }

            base.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Releases any open Excel instance first and hides the tray icon, then saves the same five
        /// settings that Shown reads back.
        /// </summary>
        private void Ns_04_50_FormClosing(object sender, FormClosingEventArgs e)
        {
            LimparMemeoriaExcel();
            this.notifyIcon1.Visible = false;
            try
            {
                List<DictionaryEntry> objs = new List<DictionaryEntry>();
                objs.Add(new DictionaryEntry("planilha", this.txtPlanilha.Text.Trim()));
                objs.Add(new DictionaryEntry("celCNPJ", this.txtCelCNPJ.Text.Trim()));
                objs.Add(new DictionaryEntry("celValor", this.txtCelValor.Text.Trim()));
                objs.Add(new DictionaryEntry("celIssRetido", this.txtCelISSRetido.Text.Trim()));
                objs.Add(new DictionaryEntry("celDescricao", this.txtCelDesc.Text.Trim()));

                // A failure while saving is ignored, so closing the form never blocks on settings.
                config.SalvarCofig(objs);
            }
            catch
            {

            }

        }

        /// <summary>
        /// Adds a client chosen by hand as an importable row with value 0. The user then types the
        /// value into the editable Valor column. The "drcliente" key resolves to the drCliente
        /// column because DataTable column lookup ignores case when only one column matches.
        /// </summary>
        public void InsereNota(int id_cliente, string cnpj, string nome, decimal valor, object drCli)
        {
            DataRow newRow = this.dtNotas.NewRow();
            newRow["id_cliente"] = id_cliente;
            newRow["cnpj"] = cnpj;
            newRow["nome"] = nome;
            newRow["valor"] = valor;
            newRow["drcliente"] = drCli;
            newRow["pode_importar"] = true;

            this.dtNotas.Rows.Add(newRow);
        }

        /// <summary>
        /// Returns false at the first row whose value converts to zero. The exception only serves
        /// to jump to the catch, and its message, which includes the client name, is discarded.
        /// </summary>
        public bool Validar()
        {
            try
            {
                for (int i = 0; i < this.dtNotas.Rows.Count; i++)
                {
                    if (Convert.ToDouble(dtNotas.Rows[i]["valor"]) == 0)
                    {
                        throw new Exception("Não é possível gerar nota de serviço com valor zero com valor zero!" + "\n" + "Cliente: " + dtNotas.Rows[i]["nome"].ToString());
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            SalvarEnviar(true);
        }

        /// <summary>
        /// For each live, importable row, loads the row into the Ns_04_00 form, recalculates taxes
        /// and validates it. Only when validation produces no errors does it save the invoice, and
        /// it also sends it when enviar is true. The form closes afterwards whatever the outcome.
        /// </summary>
        public void SalvarEnviar(bool enviar)
        {
            for (int i = 0; i < this.dtNotas.Rows.Count; i++)
            {
                // Rows removed through colExcluir stay in the table as Deleted. Reading their
                // columns would throw, so both states are skipped.
                if (this.dtNotas.Rows[i].RowState != DataRowState.Detached &&
                  this.dtNotas.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (Convert.ToBoolean(dtNotas.Rows[i]["pode_importar"]))
                    {
                        // Novo resets the target form for each row. limpando_dados stays true
                        // while fields are filled and is set back to false before the tax
                        // calculation.
                        Ns_04_00.ns_04_00.Novo();
                        Ns_04_00.ns_04_00.limpando_dados = true;
                        // If the target form still has service lines after Novo, this row is
                        // skipped without any message.
                        if (Ns_04_00.ns_04_00.dtServicos.Rows.Count == 0)
                        {
                            Ns_04_00.ns_04_00.BuscaProduto(Ns_04_00.ns_04_00.txtCodServicoPadrao.Text, Ns_04_00.ns_04_00.txtDescServPadrao.Text, Convert.ToInt32(Ns_04_00.ns_04_00.txtCodServicoPadrao.Tag), Ns_04_00.ns_04_00.nbs_padrao);

                            // The invoice carries a single service line, the default code loaded
                            // by BuscaProduto, priced at the row's total value.
                            Ns_04_00.ns_04_00.dtServicos.Rows[0]["valor"] = dtNotas.Rows[i]["valor"];

                            DataRow dr = (DataRow)dtNotas.Rows[i]["drCliente"];

                            Ns_04_00.ns_04_00.drTomador = (DataRow)dtNotas.Rows[i]["drCliente"];
                            Ns_04_00.ns_04_00.tomador_id = Convert.ToInt32(dtNotas.Rows[i]["id_cliente"]);

                            Ns_04_00.ns_04_00.lblCNPJTomador.Tag = dr["record_id"].ToString();
                            Ns_04_00.ns_04_00.lblCNPJTomador.Text = utilitarios.RetornaMascaraCPFCNPJ(dr["cgc_cic"].ToString());
                            Ns_04_00.ns_04_00.lblIMTomador.Text = dr["inscricao_municipal"].ToString();
                            // Name, address, number, district and city have accents removed first
                            // and then special characters removed. CNPJ and CEP are formatted with
                            // masks instead.
                            Ns_04_00.ns_04_00.lblNomeTomador.Text = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(dr["nome"].ToString()));
                            Ns_04_00.ns_04_00.lblCEPTomador.Text = utilitarios.RetornaMascaraCep(dr["cep"].ToString());
                            Ns_04_00.ns_04_00.lblEnderecoTomador.Text = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(dr["endereco"].ToString()));
                            Ns_04_00.ns_04_00.lblNroTomador.Text = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(dr["numero_imovel"].ToString()));
                            Ns_04_00.ns_04_00.lblBairroTomador.Text = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(dr["bairro"].ToString()));
                            Ns_04_00.ns_04_00.lblCidadeTomador.Text = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(dr["cidade"].ToString()));
                            Ns_04_00.ns_04_00.lblUFTomador.Text = dr["estado"].ToString();
                            Ns_04_00.ns_04_00.lblComplementoTomador.Text = dr["complemento"].ToString();

                            Ns_04_00.ns_04_00.cbUFPrestacao.Text = dr["estado"].ToString();
                            Ns_04_00.ns_04_00.dtEmissao.Value = DateTime.Now;

                            Ns_04_00.ns_04_00.codigo_municipio_servico_prestado = dr["codigo_municipio"].ToString();

                            // The client's city is added to the service-city list when it is
                            // missing, so setting Text always finds a matching item.
                            if (Ns_04_00.ns_04_00.cbCidadePrestacao.Items.Contains(dr["cidade"].ToString()))
                                Ns_04_00.ns_04_00.cbCidadePrestacao.Text = dr["cidade"].ToString();
                            else
                            {
                                Ns_04_00.ns_04_00.cbCidadePrestacao.Items.Add(dr["cidade"].ToString());
                                Ns_04_00.ns_04_00.cbCidadePrestacao.Text = dr["cidade"].ToString();
                            }

                            // An empty description lets the target form generate its own;
                            // otherwise the imported or default description is used word for word.
                            if (string.IsNullOrEmpty(dtNotas.Rows[i]["desc_servico"].ToString()))
                                Ns_04_00.ns_04_00.GeraDiscriminacao();
                            else
                                Ns_04_00.ns_04_00.txtDiscServico.Text = dtNotas.Rows[i]["desc_servico"].ToString();

                            // "S" selects index 0 (retained) and "N" selects index 1. Any other
                            // value, or an empty one such as from an Excel row without that
                            // column, falls back to the index of the default ISS combo.
                            if (!string.IsNullOrEmpty(dtNotas.Rows[i]["iss_retido"].ToString()))
                            {
                                if (dtNotas.Rows[i]["iss_retido"].ToString() == "S")
                                    Ns_04_00.ns_04_00.cbISSRetido.SelectedIndex = 0;
                                else if (dtNotas.Rows[i]["iss_retido"].ToString() == "N")
                                    Ns_04_00.ns_04_00.cbISSRetido.SelectedIndex = 1;
                                else
                                    Ns_04_00.ns_04_00.cbISSRetido.SelectedIndex = Ns_04_00.ns_04_00.cbIssRetPadrao.SelectedIndex;
                            }
                            else
                            {
                                Ns_04_00.ns_04_00.cbISSRetido.SelectedIndex = Ns_04_00.ns_04_00.cbIssRetPadrao.SelectedIndex;
                            }

                            Ns_04_00.ns_04_00.limpando_dados = false;
                            Ns_04_00.ns_04_00.CalcularImpostosTotais();
                            Ns_04_00.ns_04_00.PrevalidacaoRPS();

                            // An empty dtErrosXML after PrevalidacaoRPS is the only check for
                            // saving, so rows that passed PreValidacaoNFs still fail here if the
                            // data changed since.
                            if (Ns_04_00.ns_04_00.dtErrosXML.Rows.Count == 0)
                            {
                                if (enviar)
                                {
                                    Ns_04_00.ns_04_00.SalvarDados();
                                    Ns_04_00.ns_04_00.EnviaRPS();
                                }
                                else
                                {
                                    Ns_04_00.ns_04_00.SalvarDados();
                                }
                            }
                        }
                    }
                }
            }

            this.Close();
        }

        /// <summary>
        /// Runs each importable row through the same fill-and-validate steps as SalvarEnviar, but
        /// never saves. Rows with errors get pode_importar set to false and a copy of the error
        /// table. A row that already failed is not checked again, because only importable rows
        /// enter the loop.
        /// </summary>
        public void PreValidacaoNFs()
        {
            for (int i = 0; i < this.dtNotas.Rows.Count; i++)
            {
                if (this.dtNotas.Rows[i].RowState != DataRowState.Detached &&
                  this.dtNotas.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (Convert.ToBoolean(dtNotas.Rows[i]["pode_importar"]))
                    {
                        Ns_04_00.ns_04_00.Novo();
                        Ns_04_00.ns_04_00.limpando_dados = true;
                        if (Ns_04_00.ns_04_00.dtServicos.Rows.Count == 0)
                        {
                            Ns_04_00.ns_04_00.BuscaProduto(Ns_04_00.ns_04_00.txtCodServicoPadrao.Text, Ns_04_00.ns_04_00.txtDescServPadrao.Text, Convert.ToInt32(Ns_04_00.ns_04_00.txtCodServicoPadrao.Tag), Ns_04_00.ns_04_00.nbs_padrao);

                            Ns_04_00.ns_04_00.dtServicos.Rows[0]["valor"] = dtNotas.Rows[i]["valor"];

                            DataRow dr = (DataRow)dtNotas.Rows[i]["drCliente"];

                            Ns_04_00.ns_04_00.drTomador = (DataRow)dtNotas.Rows[i]["drCliente"];
                            Ns_04_00.ns_04_00.tomador_id = Convert.ToInt32(dtNotas.Rows[i]["id_cliente"]);

                            Ns_04_00.ns_04_00.lblCNPJTomador.Tag = dr["record_id"].ToString();
                            Ns_04_00.ns_04_00.lblCNPJTomador.Text = utilitarios.RetornaMascaraCPFCNPJ(dr["cgc_cic"].ToString());
                            Ns_04_00.ns_04_00.lblIMTomador.Text = dr["inscricao_municipal"].ToString();
                            Ns_04_00.ns_04_00.lblNomeTomador.Text = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(dr["nome"].ToString()));
                            Ns_04_00.ns_04_00.lblCEPTomador.Text = utilitarios.RetornaMascaraCep(dr["cep"].ToString());
                            Ns_04_00.ns_04_00.lblEnderecoTomador.Text = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(dr["endereco"].ToString()));
                            Ns_04_00.ns_04_00.lblNroTomador.Text = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(dr["numero_imovel"].ToString()));
                            Ns_04_00.ns_04_00.lblBairroTomador.Text = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(dr["bairro"].ToString()));
                            Ns_04_00.ns_04_00.lblCidadeTomador.Text = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(dr["cidade"].ToString()));
                            Ns_04_00.ns_04_00.lblUFTomador.Text = dr["estado"].ToString();
                            Ns_04_00.ns_04_00.lblComplementoTomador.Text = dr["complemento"].ToString();

                            Ns_04_00.ns_04_00.cbUFPrestacao.Text = dr["estado"].ToString();

                            if (Ns_04_00.ns_04_00.cbCidadePrestacao.Items.Contains(dr["cidade"].ToString()))
                                Ns_04_00.ns_04_00.cbCidadePrestacao.Text = dr["cidade"].ToString();
                            else
                            {
                                Ns_04_00.ns_04_00.cbCidadePrestacao.Items.Add(dr["cidade"].ToString());
                                Ns_04_00.ns_04_00.cbCidadePrestacao.Text = dr["cidade"].ToString();
                            }

                            if (string.IsNullOrEmpty(dtNotas.Rows[i]["desc_servico"].ToString()))
                                Ns_04_00.ns_04_00.GeraDiscriminacao();
                            else
                                Ns_04_00.ns_04_00.txtDiscServico.Text = dtNotas.Rows[i]["desc_servico"].ToString();

                            if (!string.IsNullOrEmpty(dtNotas.Rows[i]["iss_retido"].ToString()))
                            {
                                if (dtNotas.Rows[i]["iss_retido"].ToString() == "S")
                                    Ns_04_00.ns_04_00.cbISSRetido.SelectedIndex = 0;
                                else if (dtNotas.Rows[i]["iss_retido"].ToString() == "N")
                                    Ns_04_00.ns_04_00.cbISSRetido.SelectedIndex = 1;
                                else
                                    Ns_04_00.ns_04_00.cbISSRetido.SelectedIndex = Ns_04_00.ns_04_00.cbIssRetPadrao.SelectedIndex;
                            }
                            else
                            {
                                Ns_04_00.ns_04_00.cbISSRetido.SelectedIndex = Ns_04_00.ns_04_00.cbIssRetPadrao.SelectedIndex;
                            }

                            Ns_04_00.ns_04_00.limpando_dados = false;
                            Ns_04_00.ns_04_00.CalcularImpostosTotais();
                            Ns_04_00.ns_04_00.PrevalidacaoRPS();

                            // A copy is stored because dtErrosXML belongs to the shared form and
                            // is presumably rebuilt for the next row. Each grid row keeps its own
                            // errors for the error list.
                            if (Ns_04_00.ns_04_00.dtErrosXML.Rows.Count > 0)
                            {
                                dtNotas.Rows[i]["pode_importar"] = false;
                                dtNotas.Rows[i]["dtErros"] = Ns_04_00.ns_04_00.dtErrosXML.Copy();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the client search in filter mode 1. When a record is chosen, its id, CNPJ, name
        /// and the record itself are added as a new zero-value row; closing without a choice leaves
        /// drRetorno null and adds nothing.
        /// </summary>
        private void btnIncluirCliente_Click(object sender, EventArgs e)
        {
            ge_63_00 = new Ge_63_00(base.Name);
            ge_63_00.TipoFiltro = 1;
            this.ge_63_00.label_Controles.Text = "PESQUISA TOMADOR";
            ge_63_00.ShowDialog();
            if (this.ge_63_00.drRetorno != null)
            {
                InsereNota(Convert.ToInt32(this.ge_63_00.drRetorno["record_id"]), ge_63_00.drRetorno["cgc_cic"].ToString(), ge_63_00.drRetorno["nome"].ToString(), 0, ge_63_00.drRetorno);
            }
        }

        /// <summary>
        /// One handler serves three clickable columns. The error list is refreshed for the clicked
        /// row whatever column was clicked.
        /// </summary>
        private void gridServAtividade_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.colExcluir.Index)
                ((DataRowView)this.bs.Current).Delete();
            else if (e.ColumnIndex == this.colCNPJ.Index)
            {
                // Opens the client registration form already filled with this row's CNPJ, and
                // calls its CNPJ validation to look the client up. When that form closes,
                // ge_04_00_FormClosing matches the rows again.
                Ge_04_00 ge = new Ge_04_00();
                ge.FormClosing += ge_04_00_FormClosing;
                ge.Show();
                ge.txtCgcCic.Text = gridServAtividade.CurrentRow.Cells["colCNPJ"].Value.ToString();
                ge.txtCgcCic_Validating(ge.txtCgcCic, new System.ComponentModel.CancelEventArgs());
            }


            try
            {
                this.lstErros.Items.Clear();
                // The dtErros cell holds the DataTable stored by PreValidacaoNFs. For rows without
                // errors the cast or the loop throws, and the catch leaves the list empty.
                DataTable dt = (DataTable)gridServAtividade.CurrentRow.Cells["dtErros"].Value;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    lstErros.Items.Add(dt.Rows[i]["descricao"].ToString());
                }
            }
            catch
            {

            }

            if (e.ColumnIndex == this.colListaServico.Index)
            {
                Ns_04_51 ns_04_51 = new Ns_04_51();
                var dvServs = dtServicos.DefaultView;
                // Shows only the service rows whose CNPJ equals the clicked row's. This filter
                // stays set on dtServicos' default view after the popup closes.
                dvServs.RowFilter = "cnpj = '" + gridServAtividade.CurrentRow.Cells["colCNPJ"].Value.ToString() + "'";
                ns_04_51.ds.Tables[0].Merge(dvServs.ToTable());
                ns_04_51.ShowDialog();
            }
        }

        /// <summary>
        /// Runs when the client registration form closes. It reloads client data for every CNPJ in
        /// the grid and matches each row again, so a client registered there becomes importable.
        /// Prevalidation is not run again here.
        /// </summary>
        void ge_04_00_FormClosing(object sender, FormClosingEventArgs e)
        {

            var cnpjs = new List<string>();
            for (int i = 0; i < this.gridServAtividade.Rows.Count; i++)
            {
                cnpjs.Add("'" + this.gridServAtividade.Rows[i].Cells["colCNPJ"].Value.ToString().Replace("'", "''") + "'");
            }

            CarregaDiversos(" AND d.cgc_cic in (" + string.Join(",", cnpjs) + ")");

            for (int i = 0; i < dtNotas.Rows.Count; i++)
            {
                DataRow[] dr = dtDiversos.Select("cgc_cic = '" + dtNotas.Rows[i]["cnpj"].ToString() + "'");

                try
                {
                    if (dr.Length > 0)
                    {
                        dtNotas.Rows[i]["nome"] = dr[0]["nome"].ToString();
                        dtNotas.Rows[i]["id_cliente"] = dr[0]["record_id"].ToString();
                        dtNotas.Rows[i]["drCliente"] = dr[0];
                        dtNotas.Rows[i]["pode_importar"] = true;
                    }
                    else
                    {
                        dtNotas.Rows[i]["pode_importar"] = false;
                        dtNotas.Rows[i]["nome"] = "Cliente não encontrado/vinculado!";
                    }
                }
                catch
                {
                    dtNotas.Rows[i]["pode_importar"] = false;
                    dtNotas.Rows[i]["nome"] = "Erro!";
                }
            }

            this.ColorirGrid();
        }

        /// <summary>
        /// Send and Save are enabled only while the grid has rows. Colouring is re-applied because
        /// newly added grid rows start with the default style.
        /// </summary>
        private void gridServAtividade_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            this.btnEnviar.Enabled = this.gridServAtividade.Rows.Count > 0;
            this.btnSalvar.Enabled = this.gridServAtividade.Rows.Count > 0;
            ColorirGrid();
        }

        private void gridServAtividade_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            this.btnEnviar.Enabled = this.gridServAtividade.Rows.Count > 0;
            this.btnSalvar.Enabled = this.gridServAtividade.Rows.Count > 0;
            ColorirGrid();
        }

        /// <summary>
        /// Checks that the sheet name and the CNPJ and value columns are filled in, then reads the
        /// chosen workbook row by row into dtNotas. Any exception, including a missing sheet or
        /// non-numeric column text, is shown as a message. Excel is always released at the end.
        /// </summary>
        private void btnLocArquivo_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.txtPlanilha.Text))
                    throw new Exception("Digite o nome da planilha!");

                if (string.IsNullOrEmpty(this.txtCelCNPJ.Text.Trim()))
                    throw new Exception("Digite a coluna que possui o CNPJ do cliente!");

                if (string.IsNullOrEmpty(this.txtCelValor.Text.Trim()))
                    throw new Exception("Digite a coluna que possui o valor do serviço do cliente!");

                // Closes an Excel instance left from an earlier import before a new one is
                // started.
                LimparMemeoriaExcel();
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Arquivos Excel|*.xls;*.xlsx|Todos os arquivos(*.*)|*.*";
                openFileDialog.Multiselect = false;
                openFileDialog.ShowDialog();

                // A cancelled dialog leaves FileName empty, so nothing is read and the grid is
                // kept.
                if (!string.IsNullOrEmpty(openFileDialog.FileName.Trim()))
                {
                    excelapp = new Excel.Application();
                    workbook = excelapp.Workbooks.Open(openFileDialog.FileName, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing);
                    worksheet = workbook.Worksheets[this.txtPlanilha.Text];

                    int row = 1;
                    var cnpjs = new List<string>();
                    this.dtNotas.Rows.Clear();
                    // Reading starts at row 1 with no header row skipped, and stops at the first
                    // empty CNPJ cell. Column numbers are 1-based, so "1" reads column A and "3"
                    // reads column C.
                    while (!string.IsNullOrEmpty(Convert.ToString(((Excel.Range)worksheet.Cells[row, Convert.ToInt32(this.txtCelCNPJ.Text)]).Value2)))
                    {
                        DataRow dr = dtNotas.NewRow();

                        dr["cnpj"] = Convert.ToString(((Excel.Range)worksheet.Cells[row, Convert.ToInt32(this.txtCelCNPJ.Text)]).Value2);
                        // An empty value cell becomes "0". The valor column is typed double, so
                        // the string is converted when it is assigned.
                        dr["valor"] = !string.IsNullOrEmpty(Convert.ToString(((Excel.Range)worksheet.Cells[row, Convert.ToInt32(this.txtCelValor.Text)]).Value2)) ? Convert.ToString(((Excel.Range)worksheet.Cells[row, Convert.ToInt32(this.txtCelValor.Text)]).Value2) : "0";

                        // The ISS and description columns are optional. When their text box is
                        // empty, or the cell is blank, the row's field stays null and SalvarEnviar
                        // falls back to the defaults.
                        if (!string.IsNullOrEmpty(this.txtCelISSRetido.Text.Trim()))
                        {
                            if (!string.IsNullOrEmpty(Convert.ToString(((Excel.Range)worksheet.Cells[row, Convert.ToInt32(this.txtCelISSRetido.Text)]).Value2)))
                            {
                                dr["iss_retido"] = Convert.ToString(((Excel.Range)worksheet.Cells[row, Convert.ToInt32(this.txtCelISSRetido.Text)]).Value2);
                            }
                        }

                        if (!string.IsNullOrEmpty(this.txtCelDesc.Text.Trim()))
                        {
                            if (!string.IsNullOrEmpty(Convert.ToString(((Excel.Range)worksheet.Cells[row, Convert.ToInt32(this.txtCelDesc.Text)]).Value2)))
                            {
                                dr["desc_servico"] = Convert.ToString(((Excel.Range)worksheet.Cells[row, Convert.ToInt32(this.txtCelDesc.Text.Trim())]).Value2);
                            }
                        }

                        this.dtNotas.Rows.Add(dr);
                        cnpjs.Add("'" + Convert.ToString(((Excel.Range)worksheet.Cells[row, Convert.ToInt32(this.txtCelCNPJ.Text)]).Value2).Replace("'", "''") + "'");
                        row++;
                    }

                    if (cnpjs.Count > 0)
                    {
                        // One query loads client data for every CNPJ in the sheet, instead of one
                        // query per row.
                        CarregaDiversos(" AND d.cgc_cic in (" + string.Join(",", cnpjs) + ")");

                        List<string> codigos_municipio = new List<string>();
                        // The shared city table is cleared and refilled only with the distinct
                        // municipality codes of matched clients. It is filled before
                        // PreValidacaoNFs runs, so anything that reads it during validation sees
                        // these cities.
                        Ns_04_00.ns_04_00.dtCidade.Rows.Clear();
                        for (int i = 0; i < dtNotas.Rows.Count; i++)
                        {
                            DataRow[] dr = dtDiversos.Select("cgc_cic = '" + dtNotas.Rows[i]["cnpj"].ToString() + "'");

                            if (dr.Length > 0)
                            {
                                dtNotas.Rows[i]["nome"] = dr[0]["nome"].ToString();
                                dtNotas.Rows[i]["id_cliente"] = dr[0]["record_id"].ToString();
                                dtNotas.Rows[i]["drCliente"] = dr[0];
                                dtNotas.Rows[i]["pode_importar"] = true;
                                // Codes are quoted and single quotes doubled, and each is added
                                // only once, so three clients in the same city add a single entry
                                // to the IN list.
                                string codigo_municipio = "'" + dr[0]["codigo_municipio"].ToString().Replace("'", "''") + "'";
                                if (!codigos_municipio.Contains(codigo_municipio))
                                    codigos_municipio.Add(codigo_municipio);
                            }
                            else
                            {
                                dtNotas.Rows[i]["pode_importar"] = false;
                                dtNotas.Rows[i]["nome"] = "Cliente não encontrado/vinculado!";
                            }
                        }

                        if (codigos_municipio.Count > 0)
                        {
                            comandos_sql cs2 = new comandos_sql();

                            Ns_04_00.ns_04_00.dtCidade.Merge(cs2.RetornaDataSet("SELECT * FROM cidades c, estados e WHERE c.estado_id = e.record_id AND e.pais_id = 31 AND c.codigo_municipio in (" + string.Join(",", codigos_municipio) + ")").Tables[0], true, MissingSchemaAction.Add);

                        }

                        // Prevalidation and colouring run only when at least one CNPJ was read. An
                        // empty sheet shows the message instead.
                        PreValidacaoNFs();
                        this.ColorirGrid();
                    }
                    else
                        MessageBox.Show("Não foi encontrado nenhum registro!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            LimparMemeoriaExcel();
            // Resets the shared Ns_04_00 form after prevalidation filled it with the last row.
            // This runs on every path, including errors and a cancelled dialog.
            Ns_04_00.ns_04_00.Novo();
        }

        /// <summary>
        /// Loads full client records for this company, narrowed by the caller's filter, which must
        /// start with " AND". Clients lacking a type-1 address, a type-1 contact or a type-3
        /// contact are left out by the inner joins, so their rows end up marked not found. A client
        /// with several matching contacts comes back as several rows, and callers use only the
        /// first.
        /// </summary>
        public void CarregaDiversos(string filtro)
        {
            string campos = "d.record_id, d.cgc_cic, d.nome, d.razao, de.endereco, de.tipo_endereco, " +
                                "de.numero_imovel, de.cep, de.bairro, de.cidade, de.estado, dc.descricao as fone, dc2.descricao as email, " +
                                "df.rg, df.carteira_profissional, d.atividade_id " +
                                "  ,dj.inscricao_estadual, dj.nome_fantasia as fantasia, dj.inscricao_municipal, dj.cnae_fiscal, dj.suframa, dj.tipo_empresa, p.nome as pais, " +
                                "c.codigo_municipio, de.complemento, ec.cfo,ec.tabela, ec.bloqueio, ec.motivo_bloqueio, ec.transportadora_id, " +
                                "ec.limite_credito,ec.plano_pagamento, ec.numero, ec.observacao2, p.codigo_pais, ec.transportadora as contribuinte, " +
                                "e.icms, dj.tipo_empresa, ec.curva_abc as email_nfe  ";

            // Clearing before the merge drops records from earlier filters, so a lookup only
            // matches clients from the current batch.
            dtDiversos.Rows.Clear();
            dtDiversos.Merge(Consulta_SQL.RetornaDataSet(
            "SELECT " + campos +
            "FROM diversos d LEFT JOIN diversos_fisica df ON d.record_id = df.empresa_id " +
            "  LEFT JOIN diversos_juridica dj ON d.record_id = dj.empresa_id  " +
            "  , diversos_enderecos de, diversos_contatos dc, diversos_contatos dc2, estados e, pais p, cidades c, empresa_clientes ec " +
            "  WHERE d.record_id = de.empresa_id AND de.tipo_endereco = 1 AND e.uf = de.estado " +
            "  AND p.record_id = e.pais_id AND c.estado_id = e.record_id and c.nome_cidade = de.cidade " +
            "  AND ec.cliente_id = d.record_id AND ec.empresa_id = " + Empresa + filtro + " " +
            "  AND dc.empresa_id = d.record_id and dc.local = 1 AND dc.tipo = 1 AND dc2.empresa_id = d.record_id " +
            "  and dc2.local = 1 AND dc2.tipo = 3 AND de.tipo_endereco = 1 AND ec.tipo_cadastro not in (0, 7)  " +
            "ORDER BY d.nome").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Closes the workbook without saving, quits Excel and releases the three COM objects.
        /// Collecting twice around WaitForPendingFinalizers lets the wrappers be finalized so the
        /// Excel process can end. When no workbook is open, the first line throws and the catch
        /// makes the call a no-op.
        /// </summary>
        public void LimparMemeoriaExcel()
        {
            try
            {
                workbook.Close(false, Type.Missing, Type.Missing);
                excelapp.Quit();
                Marshal.ReleaseComObject(worksheet);
                Marshal.ReleaseComObject(workbook);
                Marshal.ReleaseComObject(excelapp);
                worksheet = null;
                workbook = null;
                excelapp = null;

                // Collect the unreferenced objects
                GC.GetTotalMemory(false);
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.GetTotalMemory(true);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Paints rows that cannot be imported red with white text and the others white with blue
        /// text, matching the legend panels. It also updates the count label, which counts every
        /// grid row, importable or not.
        /// </summary>
        public void ColorirGrid()
        {
            try
            {
                for (int i = 0; i < gridServAtividade.Rows.Count; i++)
                {
                    if (!Convert.ToBoolean(gridServAtividade.Rows[i].Cells["pode_importar"].Value))
                    {
                        gridServAtividade.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                        gridServAtividade.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                    }
                    else
                    {
                        gridServAtividade.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        gridServAtividade.Rows[i].DefaultCellStyle.ForeColor = Color.RoyalBlue;
                    }
                }

                lblQtdeResultados.Text = gridServAtividade.Rows.Count.ToString() + " notas a gerar";
            }
            catch
            { }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            this.SalvarEnviar(false);
        }

        /// <summary>
        /// For company 106397, loads entries between the two chosen dates from the query below as
        /// invoice rows. It rewrites each description with its licence period, matches clients by
        /// CNPJ and prevalidates the rows.
        /// </summary>
        private void btnBravofen_Click(object sender, EventArgs e)
        {
            if (Empresa == 106397)
            {
                string sql = "SELECT d.nome, d.cgc_cic as cnpj_cpf, dc.descricao as email, t.valor, c.data, t.observacao as licenca " +
                            " FROM diversos d, corrente c, diversos_contatos dc, titulos t " +
                            " where c.empresa_id = 106397 AND c.diversos_id = d.record_id " +
                            "AND c.data between '" + this.dataInicial.Value.Date.ToString() + "' AND '" + this.dataFinal.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "' " +
                            "AND c.contra = false AND c.historico_id = 2 AND dc.empresa_id = d.record_id AND dc.tipo=3 AND dc.local = 1 " +
                            "AND t.record_id = c.titulo AND t.observacao like 'Espião NF-e -%' " +
                            "ORDER BY d.nome";

                DataTable dt = Consulta_SQL.RetornaDataSet(sql).Tables[0];
                dtNotas.Rows.Clear();
                // Must run before the copy loop, because it overwrites the licenca column that
                // becomes each row's description.
                this.monta_descricao(dt);
                List<String> filtro_cnpj = new List<string>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dtNotas.NewRow();
                    dr["cnpj"] = dt.Rows[i]["cnpj_cpf"];
                    dr["nome"] = dt.Rows[i]["nome"];
                    dr["valor"] = dt.Rows[i]["valor"];
                    // An empty ISS value makes SalvarEnviar use the default ISS combo for these
                    // rows.
                    dr["iss_retido"] = "";
                    dr["desc_servico"] = dt.Rows[i]["licenca"];
                    dr["email"] = dt.Rows[i]["email"];
                    dr["pode_importar"] = true;
                    dtNotas.Rows.Add(dr);
                    filtro_cnpj.Add("'" + dt.Rows[i]["cnpj_cpf"].ToString().Replace("'", "''") + "'");
                }

                if (dt.Rows.Count > 0)
                {
                    CarregaDiversos(" AND d.cgc_cic in (" + string.Join(",", filtro_cnpj) + ")");

                    for (int i = 0; i < dtNotas.Rows.Count; i++)
                    {
                        DataRow[] dr_c = dtDiversos.Select("cgc_cic = '" + dtNotas.Rows[i]["cnpj"].ToString() + "'");

                        if (dr_c.Length > 0)
                        {
                            dtNotas.Rows[i]["id_cliente"] = dr_c[0]["record_id"].ToString();
                            dtNotas.Rows[i]["drCliente"] = dr_c[0];
                            dtNotas.Rows[i]["pode_importar"] = true;
                            // Only this path stores the client's municipality code in the row.
                            dtNotas.Rows[i]["codigo_municipio"] = dr_c[0]["codigo_municipio"].ToString();
                        }
                        else
                        {
                            dtNotas.Rows[i]["pode_importar"] = false;
                            dtNotas.Rows[i]["nome"] = "Cliente não encontrado/vinculado!";
                        }
                    }

                    this.PreValidacaoNFs();
                }
            }
        }

        /// <summary>
        /// Appends a validity period to each licence text. Text containing "6 meses" adds 6 months
        /// to the entry date and anything else adds 12; both dates are written as dd/MM/yyyy after
        /// " de " and " a ".
        /// </summary>
        void monta_descricao(DataTable TableDados)
        {
            for (int i = 0; i < TableDados.Rows.Count; i++)
            {
                int meses = TableDados.Rows[i]["licenca"].ToString().Contains("6 meses") ? 6 : 12;
                DateTime data_inicial = Convert.ToDateTime(TableDados.Rows[i]["data"]);
                DateTime data_final = data_inicial.AddMonths(meses);
                TableDados.Rows[i]["licenca"] = TableDados.Rows[i]["licenca"].ToString().Trim() + " de " + data_inicial.ToString("dd/MM/yyyy") + " a " + data_final.ToString("dd/MM/yyyy");
            }
        }


        private void btnPossuiNota_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// components holds the binding source, tooltip, tray icon and custom buttons created with
        /// it, so disposing it releases them together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and binds the grid to bs, which points at ds.dtNotas.
        /// AutoGenerateColumns is off, so only the listed columns appear, each tied to a dtNotas
        /// column by DataPropertyName. Send and Save start disabled until rows are added. The date
        /// panels and the extra button start hidden, and the e-mail, id, flag and error columns are
        /// hidden as well.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Ns_04_50));
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.gridServAtividade = new Grid3();
            this.colExcluir = new DataGridViewImageColumn();
            this.colCNPJ = new DataGridViewButtonColumn();
            this.nomeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.colEmail = new DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.iss_retido = new DataGridViewTextBoxColumn();
            this.desc_servico = new DataGridViewTextBoxColumn();
            this.colListaServico = new DataGridViewImageColumn();
            this.id_cliente = new DataGridViewTextBoxColumn();
            this.pode_importar = new DataGridViewCheckBoxColumn();
            this.dtErros = new DataGridViewTextBoxColumn();
            this.bs = new BindingSource(this.components);
            this.ds = new DataSet();
            this.dtNotas = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.btnEnviar = new BotaoGrad2(this.components);
            this.btnIncluirCliente = new BotaoGrad2(this.components);
            this.pnImportar = new painel_com_bordas(this.components);
            this.label7 = new Label();
            this.txtCelDesc = new TextBox_global();
            this.label5 = new Label();
            this.label6 = new Label();
            this.txtCelISSRetido = new TextBox_global();
            this.txtPlanilha = new TextBox_global();
            this.txtCelValor = new TextBox_global();
            this.label4 = new Label();
            this.label3 = new Label();
            this.txtCelCNPJ = new TextBox_global();
            this.label2 = new Label();
            this.btnLocArquivo = new BotaoGrad2(this.components);
            this.label1 = new Label();
            this.btnSalvar = new BotaoGrad2(this.components);
            this.painel_com_bordas1 = new painel_com_bordas(this.components);
            this.lstErros = new ListBox();
            this.label12 = new Label();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.panel19 = new Panel();
            this.panel21 = new Panel();
            this.label30 = new Label();
            this.panel22 = new Panel();
            this.label32 = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.btnBravofen = new BotaoGrad2(this.components);
            this.pnInicial = new Panel();
            this.label8 = new Label();
            this.dataInicial = new DateTimePicker();
            this.pnFinal = new Panel();
            this.label9 = new Label();
            this.dataFinal = new DateTimePicker();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.notifyIcon1 = new NotifyIcon(this.components);
            this.lblQtdeResultados = new Label();
            this.btnPossuiNota = new BotaoGrad2(this.components);
            ((ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.gridServAtividade)).BeginInit();
            ((ISupportInitialize)(this.bs)).BeginInit();
            ((ISupportInitialize)(this.ds)).BeginInit();
            ((ISupportInitialize)(this.dtNotas)).BeginInit();
            this.pnImportar.SuspendLayout();
            this.painel_com_bordas1.SuspendLayout();
            this.panel19.SuspendLayout();
            this.pnInicial.SuspendLayout();
            this.pnFinal.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new Size(128, 18);
            this.label_Controles.Text = "IMPORTAR DADOS";
            // 
            // panel1
            // 
            this.panel1.Size = new Size(1008, 45);
            // 
            // gridServAtividade
            // 
            this.gridServAtividade.AllowUserToAddRows = false;
            this.gridServAtividade.AllowUserToDeleteRows = false;
            this.gridServAtividade.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = Color.AliceBlue;
            this.gridServAtividade.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridServAtividade.AutoGenerateColumns = false;
            this.gridServAtividade.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridServAtividade.BackgroundColor = Color.Gainsboro;
            this.gridServAtividade.BorderStyle = BorderStyle.None;
            this.gridServAtividade.ColumnHeaderCor_Final = Color.Lavender;
            this.gridServAtividade.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.gridServAtividade.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.gridServAtividade.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridServAtividade.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridServAtividade.Columns.AddRange(new DataGridViewColumn[] {
            this.colExcluir,
            this.colCNPJ,
            this.nomeDataGridViewTextBoxColumn,
            this.colEmail,
            this.valorDataGridViewTextBoxColumn,
            this.iss_retido,
            this.desc_servico,
            this.colListaServico,
            this.id_cliente,
            this.pode_importar,
            this.dtErros});
            this.gridServAtividade.colunas_decimais = null;
            this.gridServAtividade.colunas_numerico = null;
            this.gridServAtividade.DataSource = this.bs;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.DodgerBlue;
            dataGridViewCellStyle3.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.gridServAtividade.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridServAtividade.EnableHeadersVisualStyles = false;
            this.gridServAtividade.GridColor = Color.DodgerBlue;
            this.gridServAtividade.Location = new Point(15, 100);
            this.gridServAtividade.Name = "gridServAtividade";
            this.gridServAtividade.RowHeaderCor_Final = Color.DodgerBlue;
            this.gridServAtividade.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.gridServAtividade.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridServAtividade.RowHeadersWidth = 23;
            this.gridServAtividade.Size = new Size(768, 226);
            this.gridServAtividade.TabIndex = 358;
            this.gridServAtividade.texto_maiusculo = true;
            this.gridServAtividade.CellClick += new DataGridViewCellEventHandler(this.gridServAtividade_CellClick);
            this.gridServAtividade.RowsAdded += new DataGridViewRowsAddedEventHandler(this.gridServAtividade_RowsAdded);
            this.gridServAtividade.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.gridServAtividade_RowsRemoved);
            // 
            // colExcluir
            // 
            this.colExcluir.FillWeight = 20F;
            this.colExcluir.HeaderText = "";
            this.colExcluir.Image = ((Image)(resources.GetObject("colExcluir.Image")));
            this.colExcluir.Name = "colExcluir";
            this.colExcluir.Resizable = DataGridViewTriState.True;
            this.colExcluir.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // colCNPJ
            // 
            this.colCNPJ.DataPropertyName = "cnpj";
            this.colCNPJ.FillWeight = 109.8139F;
            this.colCNPJ.FlatStyle = FlatStyle.Flat;
            this.colCNPJ.HeaderText = "CNPJ";
            this.colCNPJ.Name = "colCNPJ";
            this.colCNPJ.ReadOnly = true;
            this.colCNPJ.Resizable = DataGridViewTriState.True;
            this.colCNPJ.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
            this.nomeDataGridViewTextBoxColumn.FillWeight = 274.5347F;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // colEmail
            // 
            this.colEmail.DataPropertyName = "email";
            this.colEmail.HeaderText = "E-Mail";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = false;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.valorDataGridViewTextBoxColumn.FillWeight = 109.8139F;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            // 
            // iss_retido
            // 
            this.iss_retido.DataPropertyName = "iss_retido";
            this.iss_retido.HeaderText = "ISS Retido";
            this.iss_retido.Name = "iss_retido";
            this.iss_retido.Resizable = DataGridViewTriState.True;
            this.iss_retido.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // desc_servico
            // 
            this.desc_servico.DataPropertyName = "desc_servico";
            this.desc_servico.HeaderText = "Descrição";
            this.desc_servico.Name = "desc_servico";
            // 
            // colListaServico
            // 
            this.colListaServico.FillWeight = 20F;
            this.colListaServico.HeaderText = "";
            this.colListaServico.Image = ((Image)(resources.GetObject("colListaServico.Image")));
            this.colListaServico.Name = "colListaServico";
            this.colListaServico.Resizable = DataGridViewTriState.True;
            this.colListaServico.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // id_cliente
            // 
            this.id_cliente.DataPropertyName = "id_cliente";
            this.id_cliente.HeaderText = "id_cliente";
            this.id_cliente.Name = "id_cliente";
            this.id_cliente.ReadOnly = true;
            this.id_cliente.Visible = false;
            // 
            // pode_importar
            // 
            this.pode_importar.DataPropertyName = "pode_importar";
            this.pode_importar.HeaderText = "pode_importar";
            this.pode_importar.Name = "pode_importar";
            this.pode_importar.Visible = false;
            // 
            // dtErros
            // 
            this.dtErros.DataPropertyName = "dtErros";
            this.dtErros.HeaderText = "dtErros";
            this.dtErros.Name = "dtErros";
            this.dtErros.Visible = false;
            // 
            // bs
            // 
            this.bs.DataMember = "dtNotas";
            this.bs.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new DataTable[] {
            this.dtNotas});
            // 
            // dtNotas
            // 
            this.dtNotas.Columns.AddRange(new DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11});
            this.dtNotas.TableName = "dtNotas";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "cnpj";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "nome";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "valor";
            this.dataColumn3.DataType = typeof(double);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "id_cliente";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "drCliente";
            this.dataColumn5.ColumnName = "drCliente";
            this.dataColumn5.DataType = typeof(object);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "pode_importar";
            this.dataColumn6.DataType = typeof(bool);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "iss_retido";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "desc_servico";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "dtErros";
            this.dataColumn9.DataType = typeof(object);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "email";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "codigo_municipio";
            // 
            // btnEnviar
            // 
            this.btnEnviar.BackgroundImage = ((Image)(resources.GetObject("btnEnviar.BackgroundImage")));
            this.btnEnviar.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnEnviar.CorClique = Color.LightYellow;
            this.btnEnviar.CorFim = Color.DodgerBlue;
            this.btnEnviar.CorFocus = Color.Bisque;
            this.btnEnviar.CorHover = Color.LightCoral;
            this.btnEnviar.CorInicio = Color.DodgerBlue;
            this.btnEnviar.CorPadrao = Color.DodgerBlue;
            this.btnEnviar.Degrade = true;
            this.btnEnviar.Enabled = false;
            this.btnEnviar.FlatAppearance.BorderSize = 0;
            this.btnEnviar.FlatStyle = FlatStyle.Flat;
            this.btnEnviar.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnEnviar.ForeColor = Color.White;
            this.btnEnviar.Image = ((Image)(resources.GetObject("btnEnviar.Image")));
            this.btnEnviar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEnviar.Location = new Point(915, 300);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new Size(81, 26);
            this.btnEnviar.TabIndex = 360;
            this.btnEnviar.Text = "Enviar";
            this.btnEnviar.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnEnviar, "Envia as notas para a prefeitura");
            this.btnEnviar.UseVisualStyleBackColor = true;
            this.btnEnviar.Click += new EventHandler(this.btnEnviar_Click);
            // 
            // btnIncluirCliente
            // 
            this.btnIncluirCliente.BackgroundImage = ((Image)(resources.GetObject("btnIncluirCliente.BackgroundImage")));
            this.btnIncluirCliente.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnIncluirCliente.CorClique = Color.LightYellow;
            this.btnIncluirCliente.CorFim = Color.DodgerBlue;
            this.btnIncluirCliente.CorFocus = Color.Bisque;
            this.btnIncluirCliente.CorHover = Color.LightCoral;
            this.btnIncluirCliente.CorInicio = Color.DodgerBlue;
            this.btnIncluirCliente.CorPadrao = Color.DodgerBlue;
            this.btnIncluirCliente.Degrade = true;
            this.btnIncluirCliente.FlatAppearance.BorderSize = 0;
            this.btnIncluirCliente.FlatStyle = FlatStyle.Flat;
            this.btnIncluirCliente.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnIncluirCliente.ForeColor = Color.White;
            this.btnIncluirCliente.Image = ((Image)(resources.GetObject("btnIncluirCliente.Image")));
            this.btnIncluirCliente.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnIncluirCliente.Location = new Point(15, 64);
            this.btnIncluirCliente.Name = "btnIncluirCliente";
            this.btnIncluirCliente.Size = new Size(78, 30);
            this.btnIncluirCliente.TabIndex = 361;
            this.btnIncluirCliente.Text = "Incluir";
            this.btnIncluirCliente.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnIncluirCliente, "Inclui novo cliente");
            this.btnIncluirCliente.UseVisualStyleBackColor = true;
            this.btnIncluirCliente.Click += new EventHandler(this.btnIncluirCliente_Click);
            // 
            // pnImportar
            // 
            this.pnImportar.Arredondamento_borda = 10;
            this.pnImportar.BackColor = Color.Transparent;
            this.pnImportar.Controls.Add(this.label7);
            this.pnImportar.Controls.Add(this.txtCelDesc);
            this.pnImportar.Controls.Add(this.label5);
            this.pnImportar.Controls.Add(this.label6);
            this.pnImportar.Controls.Add(this.txtCelISSRetido);
            this.pnImportar.Controls.Add(this.txtPlanilha);
            this.pnImportar.Controls.Add(this.txtCelValor);
            this.pnImportar.Controls.Add(this.label4);
            this.pnImportar.Controls.Add(this.label3);
            this.pnImportar.Controls.Add(this.txtCelCNPJ);
            this.pnImportar.Controls.Add(this.label2);
            this.pnImportar.Controls.Add(this.btnLocArquivo);
            this.pnImportar.Controls.Add(this.label1);
            this.pnImportar.Cor_borda = Color.DodgerBlue;
            this.pnImportar.Cor_fundo = Color.Gainsboro;
            this.pnImportar.Font = new Font("Verdana", 8.25F);
            this.pnImportar.ForeColor = Color.Navy;
            this.pnImportar.largura_borda = 1;
            this.pnImportar.Location = new Point(793, 100);
            this.pnImportar.Name = "pnImportar";
            this.pnImportar.Size = new Size(203, 194);
            this.pnImportar.TabIndex = 362;
            // 
            // label7
            // 
            this.label7.BackColor = Color.DodgerBlue;
            this.label7.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(0, 113);
            this.label7.Name = "label7";
            this.label7.Size = new Size(203, 24);
            this.label7.TabIndex = 1088;
            this.label7.Text = "Colunas do Excel a Capturar(Ex: 1, 2)";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtCelDesc
            // 
            this.txtCelDesc.BackColor = Color.White;
            this.txtCelDesc.BorderStyle = BorderStyle.FixedSingle;
            this.txtCelDesc.CharacterCasing = CharacterCasing.Upper;
            this.txtCelDesc.Cor_padrao = SystemColors.Window;
            this.txtCelDesc.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCelDesc.ForeColor = Color.Navy;
            this.txtCelDesc.Location = new Point(167, 166);
            this.txtCelDesc.MaxLength = 60;
            this.txtCelDesc.Name = "txtCelDesc";
            this.txtCelDesc.Size = new Size(31, 18);
            this.txtCelDesc.TabIndex = 1087;
            this.txtCelDesc.Tipo = TextBox_global.TipoValida.Numerico;
            this.toolTip1.SetToolTip(this.txtCelDesc, "Número da coluna que possui a descrição do Serviço\r\n\r\nEx: \r\nA=1\r\nB=2\r\nC=3");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.DodgerBlue;
            this.label5.Location = new Point(105, 172);
            this.label5.Name = "label5";
            this.label5.Size = new Size(56, 12);
            this.label5.TabIndex = 1086;
            this.label5.Text = "Descrição:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.DodgerBlue;
            this.label6.Location = new Point(4, 172);
            this.label6.Name = "label6";
            this.label6.Size = new Size(58, 12);
            this.label6.TabIndex = 1085;
            this.label6.Text = "ISS Retido";
            // 
            // txtCelISSRetido
            // 
            this.txtCelISSRetido.BackColor = Color.White;
            this.txtCelISSRetido.BorderStyle = BorderStyle.FixedSingle;
            this.txtCelISSRetido.CharacterCasing = CharacterCasing.Upper;
            this.txtCelISSRetido.Cor_padrao = SystemColors.Window;
            this.txtCelISSRetido.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCelISSRetido.ForeColor = Color.Navy;
            this.txtCelISSRetido.Location = new Point(68, 166);
            this.txtCelISSRetido.MaxLength = 60;
            this.txtCelISSRetido.Name = "txtCelISSRetido";
            this.txtCelISSRetido.Size = new Size(31, 18);
            this.txtCelISSRetido.TabIndex = 1084;
            this.txtCelISSRetido.Tipo = TextBox_global.TipoValida.Numerico;
            this.toolTip1.SetToolTip(this.txtCelISSRetido, "Número da coluna que informa se o ISS é Retido ou não(Padrao S = Retido e N = Não Retido\r\nEx: \r\nA=1\r\nB=2\r\nC=3");
            // 
            // txtPlanilha
            // 
            this.txtPlanilha.BackColor = Color.White;
            this.txtPlanilha.BorderStyle = BorderStyle.FixedSingle;
            this.txtPlanilha.Cor_padrao = SystemColors.Window;
            this.txtPlanilha.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanilha.ForeColor = Color.Navy;
            this.txtPlanilha.Location = new Point(5, 92);
            this.txtPlanilha.MaxLength = 60;
            this.txtPlanilha.Name = "txtPlanilha";
            this.txtPlanilha.Size = new Size(175, 18);
            this.txtPlanilha.TabIndex = 1083;
            this.toolTip1.SetToolTip(this.txtPlanilha, "Nome da Planilha: Pode ser encontrado na parte inferior da planilha, geralmente o excel traz por padrão Plan1, Plan2");
            // 
            // txtCelValor
            // 
            this.txtCelValor.BackColor = Color.White;
            this.txtCelValor.BorderStyle = BorderStyle.FixedSingle;
            this.txtCelValor.CharacterCasing = CharacterCasing.Upper;
            this.txtCelValor.Cor_padrao = SystemColors.Window;
            this.txtCelValor.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCelValor.ForeColor = Color.Navy;
            this.txtCelValor.Location = new Point(167, 140);
            this.txtCelValor.MaxLength = 60;
            this.txtCelValor.Name = "txtCelValor";
            this.txtCelValor.Size = new Size(31, 18);
            this.txtCelValor.TabIndex = 1082;
            this.txtCelValor.Tipo = TextBox_global.TipoValida.Numerico;
            this.toolTip1.SetToolTip(this.txtCelValor, "Número da coluna que possui o valor da nota\r\nEx: \r\nA=1\r\nB=2\r\nC=3");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.DodgerBlue;
            this.label4.Location = new Point(105, 146);
            this.label4.Name = "label4";
            this.label4.Size = new Size(41, 12);
            this.label4.TabIndex = 1081;
            this.label4.Text = "*Valor:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.DodgerBlue;
            this.label3.Location = new Point(4, 146);
            this.label3.Name = "label3";
            this.label3.Size = new Size(40, 12);
            this.label3.TabIndex = 1080;
            this.label3.Text = "*CNPJ:";
            // 
            // txtCelCNPJ
            // 
            this.txtCelCNPJ.BackColor = Color.White;
            this.txtCelCNPJ.BorderStyle = BorderStyle.FixedSingle;
            this.txtCelCNPJ.CharacterCasing = CharacterCasing.Upper;
            this.txtCelCNPJ.Cor_padrao = SystemColors.Window;
            this.txtCelCNPJ.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCelCNPJ.ForeColor = Color.Navy;
            this.txtCelCNPJ.Location = new Point(68, 140);
            this.txtCelCNPJ.MaxLength = 60;
            this.txtCelCNPJ.Name = "txtCelCNPJ";
            this.txtCelCNPJ.Size = new Size(31, 18);
            this.txtCelCNPJ.TabIndex = 1079;
            this.txtCelCNPJ.Tipo = TextBox_global.TipoValida.Numerico;
            this.toolTip1.SetToolTip(this.txtCelCNPJ, "Número da coluna que possui o CNPJ do cliente\r\nEx: \r\nA=1\r\nB=2\r\nC=3");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.DodgerBlue;
            this.label2.Location = new Point(3, 73);
            this.label2.Name = "label2";
            this.label2.Size = new Size(186, 12);
            this.label2.TabIndex = 1078;
            this.label2.Text = "Nome interno da planilha(Ex: Plan1)";
            // 
            // btnLocArquivo
            // 
            this.btnLocArquivo.BackgroundImage = ((Image)(resources.GetObject("btnLocArquivo.BackgroundImage")));
            this.btnLocArquivo.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnLocArquivo.CorClique = Color.LightYellow;
            this.btnLocArquivo.CorFim = Color.DodgerBlue;
            this.btnLocArquivo.CorFocus = Color.DodgerBlue;
            this.btnLocArquivo.CorHover = Color.LightGreen;
            this.btnLocArquivo.CorInicio = Color.DodgerBlue;
            this.btnLocArquivo.CorPadrao = Color.DodgerBlue;
            this.btnLocArquivo.Degrade = true;
            this.btnLocArquivo.FlatStyle = FlatStyle.Flat;
            this.btnLocArquivo.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnLocArquivo.ForeColor = Color.White;
            this.btnLocArquivo.Image = ((Image)(resources.GetObject("btnLocArquivo.Image")));
            this.btnLocArquivo.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnLocArquivo.Location = new Point(22, 36);
            this.btnLocArquivo.Name = "btnLocArquivo";
            this.btnLocArquivo.Size = new Size(158, 25);
            this.btnLocArquivo.TabIndex = 1075;
            this.btnLocArquivo.Text = "Procurar Arquivo";
            this.btnLocArquivo.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnLocArquivo, "Localiza o arquivo de excel");
            this.btnLocArquivo.UseVisualStyleBackColor = true;
            this.btnLocArquivo.Click += new EventHandler(this.btnLocArquivo_Click);
            // 
            // label1
            // 
            this.label1.BackColor = Color.DodgerBlue;
            this.label1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(214, 24);
            this.label1.TabIndex = 275;
            this.label1.Text = "Importar XLS";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackgroundImage = ((Image)(resources.GetObject("btnSalvar.BackgroundImage")));
            this.btnSalvar.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSalvar.CorClique = Color.LightYellow;
            this.btnSalvar.CorFim = Color.DodgerBlue;
            this.btnSalvar.CorFocus = Color.Bisque;
            this.btnSalvar.CorHover = Color.LightCoral;
            this.btnSalvar.CorInicio = Color.DodgerBlue;
            this.btnSalvar.CorPadrao = Color.DodgerBlue;
            this.btnSalvar.Degrade = true;
            this.btnSalvar.Enabled = false;
            this.btnSalvar.FlatAppearance.BorderSize = 0;
            this.btnSalvar.FlatStyle = FlatStyle.Flat;
            this.btnSalvar.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = Color.White;
            this.btnSalvar.Image = ((Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSalvar.Location = new Point(828, 300);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new Size(81, 26);
            this.btnSalvar.TabIndex = 363;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnSalvar, "Salva as notas, mas não as envia, poderá enviar posteriormente");
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new EventHandler(this.btnSalvar_Click);
            // 
            // painel_com_bordas1
            // 
            this.painel_com_bordas1.Arredondamento_borda = 10;
            this.painel_com_bordas1.BackColor = Color.Transparent;
            this.painel_com_bordas1.Controls.Add(this.lstErros);
            this.painel_com_bordas1.Controls.Add(this.label12);
            this.painel_com_bordas1.Cor_borda = Color.DodgerBlue;
            this.painel_com_bordas1.Cor_fundo = Color.Gainsboro;
            this.painel_com_bordas1.Font = new Font("Verdana", 8.25F);
            this.painel_com_bordas1.ForeColor = Color.Navy;
            this.painel_com_bordas1.largura_borda = 1;
            this.painel_com_bordas1.Location = new Point(15, 332);
            this.painel_com_bordas1.Name = "painel_com_bordas1";
            this.painel_com_bordas1.Size = new Size(981, 96);
            this.painel_com_bordas1.TabIndex = 364;
            // 
            // lstErros
            // 
            this.lstErros.BackColor = Color.Gainsboro;
            this.lstErros.Dock = DockStyle.Fill;
            this.lstErros.ForeColor = Color.RoyalBlue;
            this.lstErros.FormattingEnabled = true;
            this.lstErros.Location = new Point(0, 24);
            this.lstErros.Name = "lstErros";
            this.lstErros.Size = new Size(981, 72);
            this.lstErros.TabIndex = 276;
            // 
            // label12
            // 
            this.label12.BackColor = Color.DodgerBlue;
            this.label12.Dock = DockStyle.Top;
            this.label12.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.White;
            this.label12.Location = new Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(981, 24);
            this.label12.TabIndex = 275;
            this.label12.Text = "Erros";
            this.label12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "dtErros";
            this.dataGridViewTextBoxColumn1.HeaderText = "dtErros";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.panel21);
            this.panel19.Controls.Add(this.label30);
            this.panel19.Controls.Add(this.panel22);
            this.panel19.Controls.Add(this.label32);
            this.panel19.Location = new Point(423, 64);
            this.panel19.Name = "panel19";
            this.panel19.Size = new Size(159, 25);
            this.panel19.TabIndex = 491;
            // 
            // panel21
            // 
            this.panel21.BackColor = Color.White;
            this.panel21.BorderStyle = BorderStyle.FixedSingle;
            this.panel21.Location = new Point(14, 5);
            this.panel21.Name = "panel21";
            this.panel21.Size = new Size(19, 16);
            this.panel21.TabIndex = 490;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = Color.Transparent;
            this.label30.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = Color.DodgerBlue;
            this.label30.Location = new Point(38, 5);
            this.label30.Name = "label30";
            this.label30.Size = new Size(44, 13);
            this.label30.TabIndex = 489;
            this.label30.Text = "Pronto";
            // 
            // panel22
            // 
            this.panel22.BackColor = Color.Red;
            this.panel22.BorderStyle = BorderStyle.FixedSingle;
            this.panel22.Location = new Point(88, 5);
            this.panel22.Name = "panel22";
            this.panel22.Size = new Size(19, 16);
            this.panel22.TabIndex = 488;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = Color.Transparent;
            this.label32.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = Color.DodgerBlue;
            this.label32.Location = new Point(113, 5);
            this.label32.Name = "label32";
            this.label32.Size = new Size(37, 13);
            this.label32.TabIndex = 487;
            this.label32.Text = "Erros";
            this.label32.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Informação";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "dtErros";
            this.dataGridViewTextBoxColumn2.HeaderText = "dtErros";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // btnBravofen
            // 
            this.btnBravofen.BackgroundImage = ((Image)(resources.GetObject("btnBravofen.BackgroundImage")));
            this.btnBravofen.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnBravofen.CorClique = Color.LightYellow;
            this.btnBravofen.CorFim = Color.DodgerBlue;
            this.btnBravofen.CorFocus = Color.Bisque;
            this.btnBravofen.CorHover = Color.LightCoral;
            this.btnBravofen.CorInicio = Color.DodgerBlue;
            this.btnBravofen.CorPadrao = Color.DodgerBlue;
            this.btnBravofen.Degrade = true;
            this.btnBravofen.FlatAppearance.BorderSize = 0;
            this.btnBravofen.FlatStyle = FlatStyle.Flat;
            this.btnBravofen.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnBravofen.ForeColor = Color.White;
            this.btnBravofen.Image = ((Image)(resources.GetObject("btnBravofen.Image")));
            this.btnBravofen.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBravofen.Location = new Point(99, 64);
            this.btnBravofen.Name = "btnBravofen";
            this.btnBravofen.Size = new Size(78, 30);
            this.btnBravofen.TabIndex = 492;
            this.btnBravofen.Text = "BRAVOFEN";
            this.btnBravofen.TextAlign = ContentAlignment.MiddleRight;
            this.btnBravofen.UseVisualStyleBackColor = true;
            this.btnBravofen.Visible = false;
            this.btnBravofen.Click += new EventHandler(this.btnBravofen_Click);
            // 
            // pnInicial
            // 
            this.pnInicial.BackColor = Color.DodgerBlue;
            this.pnInicial.Controls.Add(this.label8);
            this.pnInicial.Controls.Add(this.dataInicial);
            this.pnInicial.Location = new Point(183, 53);
            this.pnInicial.Name = "pnInicial";
            this.pnInicial.Size = new Size(105, 41);
            this.pnInicial.TabIndex = 493;
            this.pnInicial.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(32, 2);
            this.label8.Name = "label8";
            this.label8.Size = new Size(41, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Inicial";
            // 
            // dataInicial
            // 
            this.dataInicial.Format = DateTimePickerFormat.Short;
            this.dataInicial.Location = new Point(3, 19);
            this.dataInicial.Name = "dataInicial";
            this.dataInicial.Size = new Size(99, 20);
            this.dataInicial.TabIndex = 8;
            // 
            // pnFinal
            // 
            this.pnFinal.BackColor = Color.DodgerBlue;
            this.pnFinal.Controls.Add(this.label9);
            this.pnFinal.Controls.Add(this.dataFinal);
            this.pnFinal.Location = new Point(294, 53);
            this.pnFinal.Name = "pnFinal";
            this.pnFinal.Size = new Size(105, 41);
            this.pnFinal.TabIndex = 494;
            this.pnFinal.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(32, 2);
            this.label9.Name = "label9";
            this.label9.Size = new Size(33, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Final";
            // 
            // dataFinal
            // 
            this.dataFinal.Format = DateTimePickerFormat.Short;
            this.dataFinal.Location = new Point(3, 19);
            this.dataFinal.Name = "dataFinal";
            this.dataFinal.Size = new Size(99, 20);
            this.dataFinal.TabIndex = 8;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "dtErros";
            this.dataGridViewTextBoxColumn3.HeaderText = "dtErros";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipTitle = "Atenção!";
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // lblQtdeResultados
            // 
            this.lblQtdeResultados.BackColor = Color.Transparent;
            this.lblQtdeResultados.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdeResultados.ForeColor = Color.Red;
            this.lblQtdeResultados.Location = new Point(602, 76);
            this.lblQtdeResultados.Name = "lblQtdeResultados";
            this.lblQtdeResultados.Size = new Size(181, 16);
            this.lblQtdeResultados.TabIndex = 495;
            this.lblQtdeResultados.Text = "0 notas a gerar";
            this.lblQtdeResultados.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnPossuiNota
            // 
            this.btnPossuiNota.BackgroundImage = ((Image)(resources.GetObject("btnPossuiNota.BackgroundImage")));
            this.btnPossuiNota.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPossuiNota.CorClique = Color.LightYellow;
            this.btnPossuiNota.CorFim = Color.DodgerBlue;
            this.btnPossuiNota.CorFocus = Color.Bisque;
            this.btnPossuiNota.CorHover = Color.LightCoral;
            this.btnPossuiNota.CorInicio = Color.DodgerBlue;
            this.btnPossuiNota.CorPadrao = Color.DodgerBlue;
            this.btnPossuiNota.Degrade = true;
            this.btnPossuiNota.FlatAppearance.BorderSize = 0;
            this.btnPossuiNota.FlatStyle = FlatStyle.Flat;
            this.btnPossuiNota.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnPossuiNota.ForeColor = Color.White;
            this.btnPossuiNota.Image = ((Image)(resources.GetObject("btnPossuiNota.Image")));
            this.btnPossuiNota.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPossuiNota.Location = new Point(881, 60);
            this.btnPossuiNota.Name = "btnPossuiNota";
            this.btnPossuiNota.Size = new Size(115, 30);
            this.btnPossuiNota.TabIndex = 496;
            this.btnPossuiNota.Text = "Possui nota";
            this.btnPossuiNota.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnPossuiNota, "Possui nota");
            this.btnPossuiNota.UseVisualStyleBackColor = true;
            this.btnPossuiNota.Click += new EventHandler(this.btnPossuiNota_Click);
            // 
            // Ns_04_50
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1008, 433);
            this.Controls.Add(this.btnPossuiNota);
            this.Controls.Add(this.lblQtdeResultados);
            this.Controls.Add(this.pnInicial);
            this.Controls.Add(this.pnFinal);
            this.Controls.Add(this.btnBravofen);
            this.Controls.Add(this.panel19);
            this.Controls.Add(this.painel_com_bordas1);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.pnImportar);
            this.Controls.Add(this.btnIncluirCliente);
            this.Controls.Add(this.btnEnviar);
            this.Controls.Add(this.gridServAtividade);
            this.Name = "Ns_04_50";
            this.FormClosing += new FormClosingEventHandler(this.Ns_04_50_FormClosing);
            this.Shown += new EventHandler(this.Ns_04_50_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.gridServAtividade, 0);
            this.Controls.SetChildIndex(this.btnEnviar, 0);
            this.Controls.SetChildIndex(this.btnIncluirCliente, 0);
            this.Controls.SetChildIndex(this.pnImportar, 0);
            this.Controls.SetChildIndex(this.btnSalvar, 0);
            this.Controls.SetChildIndex(this.painel_com_bordas1, 0);
            this.Controls.SetChildIndex(this.panel19, 0);
            this.Controls.SetChildIndex(this.btnBravofen, 0);
            this.Controls.SetChildIndex(this.pnFinal, 0);
            this.Controls.SetChildIndex(this.pnInicial, 0);
            this.Controls.SetChildIndex(this.lblQtdeResultados, 0);
            this.Controls.SetChildIndex(this.btnPossuiNota, 0);
            ((ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.gridServAtividade)).EndInit();
            ((ISupportInitialize)(this.bs)).EndInit();
            ((ISupportInitialize)(this.ds)).EndInit();
            ((ISupportInitialize)(this.dtNotas)).EndInit();
            this.pnImportar.ResumeLayout(false);
            this.pnImportar.PerformLayout();
            this.painel_com_bordas1.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.pnInicial.ResumeLayout(false);
            this.pnInicial.PerformLayout();
            this.pnFinal.ResumeLayout(false);
            this.pnFinal.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
