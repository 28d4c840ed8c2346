/*
 * Builds a Windows Forms screen that lists the electronic invoice XML files waiting in the
 * application's nota_eletronica\envio folder, checks each one against the database and lets the
 * user choose which go into a batch. Load runs three loaders in parallel, reads company parameters
 * to set backup, e-mail and environment state, and configures the nota_eletronica object with
 * environment, XML version, SSL and state code. It then defines the columns of the in-memory
 * tables and queues monta_grid, monta_grid_recibo and consistencia on the UI thread in that order,
 * because consistencia reads the rows monta_grid puts in Table_lote. Table_lote is shared by the
 * grid binding, the row painter and the checkbox handler, which clears ticks so one selection does
 * not mix emission type 1 with other types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace nota
{
    public partial class Ge_81_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Static reference to the most recently loaded instance, assigned in Ge_81_00_Load, so
        /// other code can reach the open form through the class.
        /// </summary>
        public static Ge_81_00 frmGe_81_00;
        private padrao.Ge_63_00 ge_63_00;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_enviarLote;
        private System.Windows.Forms.TabPage tabPage_consultarLote;
        private Meus_Controles.Button_2 btn_enviarLote;
        private System.Windows.Forms.BindingSource empresa_parametroBindingSource;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource diversosBindingSource;
        private Meus_Controles.Button_2 button_21;
        private System.Windows.Forms.ToolTip toolTip1;
        private Meus_Controles.Button_2 btn_status;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ListBox listBox_lote_info;
        private Meus_Controles.Button_2 btn_consultar_proc_lotes;
        private Meus_Controles.Grid3 grid_recibo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn lote;
        private System.Windows.Forms.DataGridViewTextBoxColumn recibo;
        public Meus_Controles.mascara_validar_campos txt_recibo;
        private System.Windows.Forms.Label label4;
        private Meus_Controles.Grid3 grid_recibo_notas;
        private System.Windows.Forms.DataGridViewTextBoxColumn n_nota;
        private System.Windows.Forms.DataGridViewTextBoxColumn motivo;
        private System.Windows.Forms.Label label_proc_lote;
        private System.Windows.Forms.Label label_resultadoNotas;
        private System.Windows.Forms.BindingSource notaBindingSource;
        private System.Windows.Forms.TabPage tabPage_cancelar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label_numero_protocolo;
        private System.Windows.Forms.Label label_emissao_nota;
        private System.Windows.Forms.Label label_nome_cliente;
        private System.Windows.Forms.Label label_numero_nota;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txt_justificativa;
        private System.Windows.Forms.Label label_numeronota;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label_caracteres;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private Meus_Controles.Button_2 btn_buscarNota;
        private Meus_Controles.Button_2 btn_cancelamento_envio;
        private System.Windows.Forms.TabPage tabPage_inutilizar;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txt_justificativa2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label_caracteres2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private Meus_Controles.mascara_validar_campos txt_inutilizar_final;
        private Meus_Controles.mascara_validar_campos txt_inutilizar_inicio;
        private Meus_Controles.Button_2 btn_justificar;
        private Meus_Controles.Button_2 btn_enviar_inutilizacao;
        private System.Windows.Forms.TabPage tabPage_consultar;
        private Meus_Controles.Button_2 btn_localizar_consulta;
        private Meus_Controles.mascara_validar_campos txt_localizar_nota_consulta;
        private System.Windows.Forms.Label label_emissao_consulta;
        private System.Windows.Forms.Label label_cliente_consulta;
        private System.Windows.Forms.Label label_numero_nota_consulta;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private Meus_Controles.Button_2 btn_enviar_consulta;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage_diversos;
        private System.Windows.Forms.Label label16;
        private Meus_Controles.Grid3 grid_notas_erros;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DataGridViewTextBoxColumn grid_nota_erro;
        private System.Windows.Forms.DataGridViewTextBoxColumn grid_motivo_erro;
        private System.Windows.Forms.DataGridViewTextBoxColumn grid_arq_erro;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label label31;
        private Meus_Controles.Button_2 btn_backup;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private Meus_Controles.Button_2 btn_gravar_n_protocolo;
        private System.Windows.Forms.Label label_possui_n_protocolo;
        private Meus_Controles.mascara_validar_campos txt_gravar_n_protocolo;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private Meus_Controles.TextBox_global txt_chave_leitura;
        private Meus_Controles.Button_2 btn_exporta_contabilidade;
        private dataset.dts2 dts2;
        private dataset.dts3 dts3;
        private System.Windows.Forms.Label label_ambiente;
        private System.Windows.Forms.Label label_ambiente2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.PictureBox pictureBox_ajuda_nfe;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.LinkLabel linkLabel_consultar_inutilizacao;
        private System.Windows.Forms.Label label40;
        private Meus_Controles.Grid3 grid_arqLote;
        private dataset.dts1 dts1;
        private System.Windows.Forms.Label label41;
        private Meus_Controles.Button_2 btn_status_scan;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label_contingencia_consulta;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label_contingencia_cancelamento;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label_backup_online;
        private System.Windows.Forms.PictureBox pictureBox_clientes_validos;
        private System.Windows.Forms.Label label_endereco_sefaz;
        public Meus_Controles.mascara_validar_campos masked_buscarnota;
        public System.Windows.Forms.CheckBox ckHorario;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.DataGridViewTextBoxColumn nota;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_arquivo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn integra;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_erro;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipo_emissao;
        private System.Windows.Forms.PictureBox pictureBox_certificado;
        private System.Windows.Forms.Label label43;
        public Meus_Controles.BotaoGrad2 btnTutorial;
        private System.Windows.Forms.TabPage tabBackup;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.DateTimePicker dataInicial;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Panel panel5;
        public System.Windows.Forms.DateTimePicker dataFinal;
        private System.Windows.Forms.Label label52;
        public Meus_Controles.BotaoGrad2 btnBaixarNotas;
        private System.Windows.Forms.ListBox lstErros;
        public System.Windows.Forms.ComboBox cbVersaoXML;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TabPage tabCCe;
        public Meus_Controles.BotaoGrad2 btnCCe;
        public System.Windows.Forms.CheckBox ckUtilizarSSL;
        private System.Windows.Forms.TabPage tabTransp;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label30;
        public Meus_Controles.mascara_validar_campos txtNumeroNotaTransp;
        private System.Windows.Forms.Label label53;
        private Meus_Controles.Button_2 btnEnviarTransportadora;
        public Meus_Controles.TextBox_global txtNomeTransportadora;
        public Meus_Controles.BotaoGrad2 btnLocTransp;
        public Meus_Controles.TextBox_global txtCNPJTransp;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        public System.Windows.Forms.ComboBox cbTipoAutTransp;
        private System.Windows.Forms.Label label56;
        public Meus_Controles.BotaoGrad2 btnLocalizarNotaTransp;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtCondUsoTransp;
        public System.Windows.Forms.ComboBox cbAutorEventoTransp;
        private System.Windows.Forms.Label label58;
        private Meus_Controles.TextBox_global txtChaveAcessoTransp;
        private System.Windows.Forms.Label label59;
        public System.Windows.Forms.CheckBox ckTransNotaSaida;
        public Meus_Controles.TextBox_global txtCNPJAutTransp;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label lblSituacaoXML;
        private System.Windows.Forms.Label label62;
        private Meus_Controles.BotaoGrad2 btnLocaArqXML;

        /// <summary>
        /// Rows of the invoice files found in the envio folder; monta_grid fills it, consistencia
        /// updates it and grid_arqLote is bound to it, so its columns must be added in Load before
        /// monta_grid runs.
        /// </summary>
        public DataTable Table_lote = new DataTable();
        /// <summary>
        /// Its columns (lote, recibo) are added in Load; the table starts empty.
        /// </summary>
        public DataTable Table_recibo = new DataTable();
        public DataTable Table_retorno_recibo = new DataTable();
        /// <summary>
        /// Its columns (nota, motivo, nome_arq) are added in Load alongside the other tables.
        /// </summary>
        public DataTable Table_nota_erros = new DataTable();
        private bool ja_cancelada_sistema = false;
        /// <summary>
        /// Configured in Load with vAmbiente, cVersaoDados, utilizar_ssl and vUF once the parameter
        /// queries succeed.
        /// </summary>
        private nota_eletronica nf_e = new nota_eletronica();
        /// <summary>
        /// Base directory plus "nota_eletronica" with no trailing separator, so any file name
        /// appended to it needs its own separator.
        /// </summary>
        private string path_arq = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_eletronica";
        /// <summary>
        /// Read from the settings once, when the form is constructed; every query in this class
        /// filters on it.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private string certificado_ = string.Empty;
        private string xRecibo = string.Empty;
        private string xSerieNota = string.Empty;
        private string estrutura_retorno = string.Empty;
        private string xMotivo = string.Empty;
        private string str_ = null;
        /// <summary>
        /// Set to true only in Load, when parameter item 26 has status false.
        /// </summary>
        private bool backup_xml = false;
        private bool gera_log = false;
        public int caixa_id = 0;
        public int numero_lote = 0;
        public System.Collections.ArrayList Array_notasProcessadas = new System.Collections.ArrayList();
        private XmlDocument docImport = new XmlDocument();
        private Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        public bool sincrono = false;
        /// <summary>
        /// Set in Load to the negation of the status of parameter item 12; it stays false when that
        /// row is missing.
        /// </summary>
        public bool integra_welnozo_contabil = false;
        private Mestre.classes.sql_padrao1 sql_padrao_ = new Mestre.classes.sql_padrao1();
        private Mestre.classes.log_empresa log_ = new Mestre.classes.log_empresa();
        /// <summary>
        /// Replaced by CarregaVersaoXML during Load; the first row, by numero, decides the version
        /// combo text and the SSL checkbox.
        /// </summary>
        private DataTable dtVersaoXML = new DataTable();
        private Cc_01_00 cc_01_00 = new Cc_01_00();
        private Mestre.classes.csEmail csMail = new Mestre.classes.csEmail();
        private string emails_enviar = "";
        /// <summary>
        /// Starts true and is set to false only when the item 58 settings string cannot be parsed.
        /// </summary>
        private bool email_configurado = true;
        private System.ComponentModel.IContainer components = null;

        public Ge_81_00()
        {
            InitializeComponent();

            // The string is built day first, for example "01/03/" plus the year for month 3, so
            // the parse depends on a culture that reads dd/MM/yyyy; the result is the first day of
            // the current month.
            this.dataInicial.Value = Convert.ToDateTime("01/" + DateTime.Now.Month.ToString().PadLeft(2, '0') + "/" + DateTime.Now.Year.ToString());
            // First day of the next month minus one day gives the last day of the current month,
            // for example day 28 for month 2 of a non-leap year.
            this.dataFinal.Value = Convert.ToDateTime("01/" + DateTime.Now.Month.ToString().PadLeft(2, '0') + "/" + DateTime.Now.Year.ToString()).AddMonths(1).AddDays(-1);
            this.label78.Visible = true;
        }

        private void Ge_81_00_Load(object sender, EventArgs e)
        {
            // Only the catch block sets this to false, and a false value closes the form instead
            // of finishing setup.
            bool erro_sql_ = true;

            // Parallel.Invoke blocks until all three finish, so gera_log, dts2.diversos and
            // dtVersaoXML are filled before the code below reads them.
            System.Threading.Tasks.Parallel.Invoke(
              () => CarregaLog(),
              () => PegaDadosCliente(),
              () => CarregaVersaoXML()
            );
            
            frmGe_81_00 = this;

            // Ticks ckHorario when the local time zone is currently in daylight saving time; it is
            // never unticked here.
            if (TimeZoneInfo.Local.IsDaylightSavingTime(DateTime.Now).ToString() == "True")
                this.ckHorario.Checked = true;

            // Each link covers the label text from character 0 for the given length.
            linkLabel1.Links.Add(0, 54, "http://portalnfe.fazenda.mg.gov.br/respostas_III.html");
            linkLabel2.Links.Add(0, 37, "http://www.nfe.fazenda.gov.br/portal/");
            linkLabel3.Links.Add(0, 43, "http://nf-eletronica.com/blog/?p=86#more-86");
            linkLabel_consultar_inutilizacao.Links.Add(0, 84, "http://www.nfe.fazenda.gov.br/portal/consulta.aspx?tipoConsulta=inutilizacao&tipoConteudo=YG1QjUXR4PY=");

            this.limpa_campos_cancelamento();
            this.limpa_campos_consulta();
            this.label_resultadoNotas.Text = "";
            this.label_proc_lote.Text = "";
            this.btn_status.Image = this.imageList1.Images[2];
            this.btn_status_scan.Image = this.imageList1.Images[2];
            this.certificado_ = Mestre.Properties.Settings.Default.certificado_nfe;
            this.pega_certificado();

            this.cbTipoAutTransp.SelectedIndex = 0;
            this.cbAutorEventoTransp.SelectedIndex = 0;

            // The transport tab is removed while the current date is before a fixed cut-off parsed
            // day first.
            if (DateTime.Now < Convert.ToDateTime("30/11/2021"))
                this.tabControl1.TabPages.Remove(this.tabTransp);

            try
            {
                 // One query fetches parameter items 12, 26 and 58 for the company; each item is
                 // then picked out of the result with DataTable.Select.
                 str_ = @"SELECT item, status, campo_string FROM empresa_parametro WHERE empresa_id=" + this.Empresa.ToString() + " AND item in (12, 26,58)";
                DataTable dtTable = sql_.RetornaDataSet(str_).Tables[0];

                if (dtTable.Rows.Count > 0)
                {
                    DataRow[] row_ = dtTable.Select("item = 12");
                    if (row_.Length > 0)
                        this.integra_welnozo_contabil = !Convert.ToBoolean(row_[0]["status"]);


                    row_ = dtTable.Select("item = 26");
                    // With no item 26 row, backup_xml stays false and the backup label keeps its
                    // designer text.
                    if (row_.Length > 0)
                    {
                        if (!Convert.ToBoolean(row_[0]["status"]))
                        {
                            this.backup_xml = true;
                            this.label_backup_online.Text = "ATIVADO";
                            this.label_backup_online.ForeColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            this.label_backup_online.Text = "DESATIVADO";
                            this.label_backup_online.ForeColor = System.Drawing.Color.Red;
                        }
                    }

                    DataRow[] dr_setting_ = dtTable.Select("item = 58");
                    if (dr_setting_.Length > 0)
                    {
                        try
                        {
                            string[] itens_ = new string[7];

                            // Split replaces the seven-slot array, so the number of elements is
                            // whatever the pipe-separated string holds, for example five for
                            // "a|25|true|b|c".
                            itens_ = dr_setting_[0]["campo_string"].ToString().Split('|');
                            
                            // Element 3 is passed both first and fourth, element 1 must parse as
                            // an integer and element 2 as a boolean; too few elements or a bad
                            // number or boolean jumps to the catch that marks e-mail as not
                            // configured.
                            this.csMail = new Mestre.classes.csEmail(itens_[3], itens_[0], Convert.ToInt32(itens_[1]), itens_[3], itens_[4], Convert.ToBoolean(itens_[2]));

                            // Element 5 is optional: with only five elements the index throws, the
                            // empty catch swallows it and emails_enviar stays "".
                            try
                            {
                                this.emails_enviar = itens_[5];
                            }
                            catch
                            {
                            }

                            this.email_configurado = true;
                        }
                        catch (Exception error_)
                        {
                            this.email_configurado = false;
                        }
                    }
                    erro_sql_ = true;
                }

                // The first version row sets the combo text, and its selecionado column sets the
                // SSL checkbox; when CarregaVersaoXML has just inserted the default row the
                // in-memory table is still empty, so this first run uses "4.00" and SSL off.
                if (dtVersaoXML.Rows.Count > 0)
                {
                    cbVersaoXML.Text = dtVersaoXML.Rows[0]["nome_calculo"].ToString();
                    ckUtilizarSSL.Checked = Convert.ToBoolean(dtVersaoXML.Rows[0]["selecionado"]);
                }
                else
                {
                    cbVersaoXML.Text = "4.00";
                    ckUtilizarSSL.Checked = false;
                }
            }
            catch (Exception error)
            {
                // Reports the error and tells the user, then erro_sql_ = false makes the block
                // below close the form.
                sql_padrao_.relata_erros(this.Name, error.Message, "Ge_81_00_Load()", error.StackTrace);
                MessageBox.Show("Problemas ao carregar dados !!!\nTente novamente, se o erro persistir entre em contato com a Welnozo !!!\n\n[Erro]\n" + error.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                erro_sql_ = false;
            }

            if (!erro_sql_)
            {       
                this.Close();
            }
            else
            {
                this.dts3.empresa_parametro.Clear();
                // Item 47 is loaded separately into dts3; Rows[0] below requires that row to
                // exist, and this block is outside the try.
                this.dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + this.Empresa.ToString() + "  AND  item=47").Tables[0]);
                // vAmbiente is campo_valor plus one: campo_valor 0 gives 1 and the PRODUÇÃO label,
                // any other value gives campo_valor + 1 and HOMOLOGAÇÃO.
                this.nf_e.vAmbiente = Convert.ToInt32(this.dts3.empresa_parametro.Rows[0]["campo_valor"]) + 1;
                this.nf_e.cVersaoDados = this.cbVersaoXML.Text;
                this.nf_e.utilizar_ssl = ckUtilizarSSL.Checked;

                if (Convert.ToInt32(this.dts3.empresa_parametro.Rows[0]["campo_valor"]) == 0)
                {
                    label_ambiente.Text = "PRODUÇÃO";
                    label_ambiente.ForeColor = System.Drawing.Color.Blue;
                    label_ambiente2.Visible = false;

                    // The Tag holds the SEFAZ consultation address for the chosen environment;
                    // label_endereco_sefaz only gets display text here.
                    this.label_endereco_sefaz.Tag = "http://www.nfe.fazenda.gov.br/portal/consultaRecaptcha.aspx?tipoConsulta=completa&tipoConteudo=XbSeqxE8pl8=";
                }
                else
                {
                    label_ambiente.Text = "HOMOLOGAÇÃO";
                    label_ambiente.ForeColor = System.Drawing.Color.Red;
                    label_ambiente2.Visible = true;

                    this.label_endereco_sefaz.Tag = "http://hom.nfe.fazenda.gov.br/portal/consultaRecaptcha.aspx?tipoConsulta=completa&tipoConteudo=XbSeqxE8pl8=";
                }

                this.label_endereco_sefaz.Text = "Clique aqui para consultar a nota no SEFAZ";
                
                // Takes the first two characters of the company's uf, passes them to
                // codigo_municipio and parses the first two characters of its result as the state
                // code; this needs at least one dts2.diversos row from PegaDadosCliente, and row 0
                // is the one with the lowest tipo_endereco.
                this.nf_e.vUF = Convert.ToInt32(this.nf_e.codigo_municipio(this.dts2.diversos.Rows[0]["uf"].ToString().Substring(0, 2)).ToString().Substring(0, 2));

                // The column order and types here are what monta_grid, consistencia and the grid
                // handlers rely on: integra and erro are booleans and tipo_emissao is an int, so
                // the (int) casts in the handlers hold.
                this.Table_lote.Columns.Add("nota", typeof(string));
                this.Table_lote.Columns.Add("nome_arq", typeof(string));
                this.Table_lote.Columns.Add("integra", typeof(bool));
                this.Table_lote.Columns.Add("erro", typeof(bool));
                this.Table_lote.Columns.Add("tipo_emissao", typeof(int));
                this.Table_lote.Columns.Add("versao", typeof(string));

                this.Table_recibo.Columns.Add("lote", typeof(string));
                this.Table_recibo.Columns.Add("recibo", typeof(string));

                this.Table_retorno_recibo.Columns.Add("nota", typeof(string));
                this.Table_retorno_recibo.Columns.Add("motivo", typeof(string));

                this.Table_nota_erros.Columns.Add("nota", typeof(string));
                this.Table_nota_erros.Columns.Add("motivo", typeof(string));
                this.Table_nota_erros.Columns.Add("nome_arq", typeof(string));

                // BeginInvoke queues these three calls to run on the UI thread after Load returns,
                // in this order, so consistencia sees the rows monta_grid has just put into
                // Table_lote.
                this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() => this.monta_grid()));
                this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() => this.monta_grid_recibo()));
                this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() => this.consistencia()));
                // Runs immediately, before any of the queued calls above.
                this.grid_arqLote.EndEdit();
            }

            // The CCe tab is removed when the current date is before a second fixed cut-off parsed
            // day first.
            if (DateTime.Now < Convert.ToDateTime("01/01/2018"))
                this.tabControl1.TabPages.Remove(this.tabCCe);
        }

        /// <summary>
        /// Reads the VERSAO XML rows of nota_calculos for the company and, when there are none,
        /// inserts a default row with version 4.00, numero 26 and selecionado true.
        /// </summary>
        public void CarregaVersaoXML()
        {
            // This local query object shadows the field for the SELECT; the INSERT below uses the
            // field this.sql_.
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            this.dtVersaoXML.Rows.Clear();

            // Replaces dtVersaoXML with a new table, so the Rows.Clear above only affects the
            // table being discarded.
            this.dtVersaoXML = sql_.RetornaDataSet("SELECT * FROM nota_calculos WHERE tipo_nota = 9 AND descricao = 'VERSAO XML' AND "
                    + " empresa_id = " + this.Empresa.ToString() + " ORDER BY numero").Tables[0];

            if (dtVersaoXML.Rows.Count == 0)
            {
                // The insert does not reload dtVersaoXML, so the table stays empty for the rest of
                // this Load and the stored row is read on the next opening of the form.
                long registros_gravados = this.sql_.RetornaUpdate("INSERT INTO nota_calculos(empresa_id, tipo_nota, nome_calculo, ativo, percentual, numero, selecionado, descricao) " +
                "VALUES(" + this.Empresa.ToString() + ", 9, '4.00',true,0,26,true, 'VERSAO XML')");
            }

        }

        /// <summary>
        /// Stores the result of sql_padrao_.gera_log in gera_log; it runs in parallel with the
        /// other two loaders.
        /// </summary>
        private void CarregaLog()
        {
            this.gera_log = this.sql_padrao_.gera_log();
        }

        /// <summary>
        /// Loads the company's name, registration, address, state and country rows into
        /// dts2.diversos, one row per matching address, ordered by tipo_endereco.
        /// </summary>
        private void PegaDadosCliente()
        {
            this.dts2.diversos.Clear();
            // The inner joins with estados and pais mean an address whose state or country has no
            // matching row yields no row at all.
            this.dts2.diversos.Merge(this.sql_.RetornaDataSet(" SELECT diversos.nome, diversos.cgc_cic, diversos_juridica.inscricao_estadual, diversos_juridica.nome_fantasia,  diversos_juridica.inscricao_municipal, diversos_juridica.cnae_fiscal," +
            "diversos_enderecos.numero_imovel,  diversos_enderecos.cep, diversos_enderecos.complemento, diversos_enderecos.endereco as rua, diversos_enderecos.bairro, diversos_enderecos.cidade, diversos_enderecos.estado as uf, pais.nome AS pais, diversos_juridica.tipo_empresa FROM diversos, diversos_juridica," +
            " diversos_enderecos,  estados, pais WHERE diversos.record_id = diversos_juridica.empresa_id AND diversos.record_id = diversos_enderecos.empresa_id AND  estados.uf = diversos_enderecos.estado AND estados.pais_id = pais.record_id AND diversos.record_id =" + this.Empresa.ToString() + " ORDER by tipo_endereco ").Tables[0]);
        }

        /// <summary>
        /// Rebuilds Table_lote from the envio folder and binds it to grid_arqLote; names are
        /// expected to be 52 characters, a 44-character access key followed by "-nfe" and four more
        /// characters.
        /// </summary>
        public void monta_grid()
        {
            this.Table_lote.Clear();
            try
            {
                FileInfo[] Arquivos;
                DirectoryInfo pasta = new DirectoryInfo(System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_eletronica\\envio");

                // If the folder does not exist, GetFiles throws, the catch reports it and the grid
                // is still bound to the now empty table by the second try.
                Arquivos = pasta.GetFiles();

                if (Arquivos.Length > 0)
                {
                    DataRow drNota;
                    
                    foreach (FileInfo file in Arquivos)
                    {
                        // Files with names shorter than 52 characters are deleted from the folder;
                        // longer names, and 52-character names without "-nfe" at offset 44, are
                        // left in place and ignored.
                        if (file.Name.Length < 52)
                        {
                            if (file.Exists)
                                file.Delete();
                        }
                        else
                        {
                            // & evaluates both operands, so Substring(44, 4) runs even when the
                            // length check fails; the else branch already guarantees at least 52
                            // characters.
                            if (file.Name.Length == 52 & file.Name.Substring(44, 4) == "-nfe")
                            {
                                drNota = Table_lote.NewRow();
                                // The note number is the nine characters at offset 25 of the name,
                                // inside the access key.
                                drNota["nota"] = file.Name.Substring(25, 9).PadLeft(9, '0');
                                drNota["nome_arq"] = file.Name;
                                drNota["integra"] = false;
                                drNota["erro"] = false;
                                // Defaults until consistencia reads the XML; the string "1" is
                                // converted to the int column type when assigned.
                                drNota["tipo_emissao"] = "1";
                                drNota["versao"] = "4.00";
                                this.Table_lote.Rows.Add(drNota);
                            }
                        }

                    }
                }
            }
            catch (Exception error)
            {
                this.sql_padrao_.relata_erros(this.Name, error.Message, "monta_grid()", error.StackTrace);
                MessageBox.Show(error.Message);
            }

            // Kept in its own try so the grid is bound even when listing the folder failed.
            try
            {
                this.grid_arqLote.DataSource = this.Table_lote;
            }
            catch (Exception error)
            {
                this.sql_padrao_.relata_erros(this.Name, error.Message, "monta_grid()", error.StackTrace);
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Marks each Table_lote row whose XML file disagrees with the database and copies tpEmis
        /// and the version from the file; rows without a matching database note keep the defaults
        /// set by monta_grid.
        /// </summary>
        public void consistencia()
        {
            string documento_destinatario = null;
            bool erro = false;

            List<int> lstNota = new List<int>();
            for (int i = 0; i < Table_lote.Rows.Count; i++)
            {
                // Convert.ToInt32 turns the padded text back into a number, for example
                // "000001234" becomes 1234, which is the form the IN list and the Select filter
                // use.
                lstNota.Add(Convert.ToInt32(Table_lote.Rows[i]["nota"]));
            }

            // With no files in the batch nothing is queried and the table is left as it is.
            if (lstNota.Count > 0)
            {
                // One query fetches every listed note with uso = 6 for the company together with
                // the client's cgc_cic from diversos.
                DataTable dtNotas = this.sql_.RetornaDataSet("SELECT Cast(n.hora_saida as interval) As hora_saida, n.*, d.cgc_cic FROM nota n, diversos d WHERE n.empresa_id =" + this.Empresa.ToString() + " AND n.uso = 6 AND d.record_id = cliente_id AND nota in(" + string.Join(",", lstNota.ToArray()) + ")").Tables[0];
                for (int index = 0; index < Table_lote.Rows.Count; ++index)
                {
                    DataRow[] linhas_nota = dtNotas.Select("nota=" + Convert.ToInt32(Table_lote.Rows[index]["nota"]).ToString());
                    // A file whose number has no database row is not checked and keeps erro false.
                    if (linhas_nota.Length != 0)
                    {
                        DirectoryInfo pasta = new DirectoryInfo(System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_eletronica\\envio");
                        // The folder is listed again for every row, and the file is matched by
                        // comparing its first 44 characters with the note's nfe_chave_acesso
                        // rather than by its name in Table_lote.
                        FileInfo[] files = pasta.GetFiles();
                        if (files.Length > 0)
                        {
                            foreach (FileInfo file in files)
                            {
                                if (file.Name.Length == 52 & file.Name.Substring(44, 4) == "-nfe")
                                {
                                    if (file.Name.Substring(0, 44) == linhas_nota[0]["nfe_chave_acesso"].ToString())
                                    {
                                        // Reset for each matched file so one note's failure does
                                        // not carry over to the next row.
                                        erro = false;
                                        DataSet dsXml = new DataSet();
                                        // ReadXml infers one table per element name, which is how
                                        // the enderDest, ide, dest, ICMSTot and infNfe tables
                                        // below are found.
                                        dsXml.ReadXml(pasta + "\\" + file.Name);

                                        // The recipient's document is compared only when the
                                        // country is BRASIL and tpAmb is 1, the value vAmbiente
                                        // takes when the PRODUÇÃO label is shown.
                                        if (dsXml.Tables["enderDest"].Rows[0]["xPais"].ToString().Trim() == "BRASIL" & Convert.ToInt16(dsXml.Tables["ide"].Rows[0]["tpAmb"]) == 1)
                                        {
                                            try
                                            {
                                                // When the dest element has no CPF the column does
                                                // not exist and the access throws, so the catch
                                                // reads CNPJ instead.
                                                documento_destinatario =dsXml.Tables["dest"].Rows[0]["CPF"].ToString();
                                            }
                                            catch
                                            {
                                                documento_destinatario = dsXml.Tables["dest"].Rows[0]["CNPJ"].ToString();
                                            }

                                            if (documento_destinatario.Trim() != linhas_nota[0]["cgc_cic"].ToString().Trim())
                                                erro = true;
                                        }

                                        // vNF has its points turned into commas before conversion,
                                        // which assumes a culture with a comma decimal separator:
                                        // "150.75" becomes "150,75" and then 150.75; any
                                        // difference from the database total in either direction
                                        // marks the row.
                                        if (Convert.ToDouble(dsXml.Tables["ICMSTot"].Rows[0]["vNF"].ToString().Replace(".",",")) >Convert.ToDouble(linhas_nota[0]["total"]) 
                                            || Convert.ToDouble(dsXml.Tables["ICMSTot"].Rows[0]["vNF"].ToString().Replace(".", ",")) < Convert.ToDouble(linhas_nota[0]["total"]))
                                            erro = true;                                        

                                        // tpEmis from the file replaces the default 1 and drives
                                        // both the row colour and the selection rules in the grid
                                        // handlers.
                                        Table_lote.Rows[index]["tipo_emissao"] = dsXml.Tables["ide"].Rows[0]["tpEmis"].ToString();                                        
                                        Table_lote.Rows[index]["erro"] = erro;
                                        Table_lote.Rows[index]["versao"] = dsXml.Tables["infNfe"].Rows[0]["versao"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }        

        /// <summary>
        /// Colours each row before it is drawn: red for rows whose cell 3 (the erro flag) is true,
        /// otherwise orange for emission type 3 and green for 6 or 7; other types keep the default
        /// style.
        /// </summary>
        private void grid_arqLote_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            bool teste_ = (bool)this.grid_arqLote.Rows[e.RowIndex].Cells[3].Value;
            if (teste_)
            {
                this.grid_arqLote.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                this.grid_arqLote.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                // The (int) cast works because Table_lote declares tipo_emissao as an int column.
                switch ((int)this.grid_arqLote.Rows[e.RowIndex].Cells["tipo_emissao"].Value)
                {
                    case 3:
                        this.grid_arqLote.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Orange;
                        this.grid_arqLote.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                        break;
                    case 6:
                    case 7:
                        this.grid_arqLote.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Green;
                        this.grid_arqLote.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                        break;
                }
            }
        }

        /// <summary>
        /// Handles clicks on column 2, the integra checkbox, and uses the grid row index as the
        /// Table_lote index, which holds while the grid shows the table in its own order.
        /// </summary>
        private void grid_arqLote_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                // A row marked with an error can never stay selected: integra is forced back to
                // false and the user is told to redo the note.
                if ((bool)grid_arqLote.Rows[e.RowIndex].Cells[3].Value)
                {
                    this.Table_lote.Rows[e.RowIndex]["integra"] = false;
                    MessageBox.Show("Arquivo XML diverge com os dados do banco de dados !!! Estorne o pedido e faça a nota novamente !!!", "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    // The clicked row is left to the checkbox itself; only the other group is
                    // cleared. For rows with types 1, 1 and 3, clicking the third clears integra
                    // on the first two, and clicking a type-1 row clears every row with type above
                    // 1.
                    if ((int)grid_arqLote.Rows[e.RowIndex].Cells["tipo_emissao"].Value != 1)
                    {
                        for (int index = 0; index < this.Table_lote.Rows.Count; ++index)
                        {
                            if ((int)this.Table_lote.Rows[index]["tipo_emissao"] == 1)
                                this.Table_lote.Rows[index]["integra"] = false;
                        }
                        this.grid_arqLote.Refresh();
                    }
                    else
                    {
                        for (int index = 0; index < this.Table_lote.Rows.Count; ++index)
                        {
                            if ((int)this.Table_lote.Rows[index]["tipo_emissao"] > 1)
                                this.Table_lote.Rows[index]["integra"] = false;
                        }
                    }
                }
                // Commits the pending checkbox edit so the clicked row's new value reaches
                // Table_lote.
                this.grid_arqLote.EndEdit();
            }            
        }

       
    }
}
