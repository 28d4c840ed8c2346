/*
 * Drives a purchase-requisition screen. On first display it reads company parameters 33, 53 and
 * 56, along with the unit and department lists. When a number is typed into txtNumero, it loads
 * that requisition (pedido rows with uso 18), its items, its observations and any quotations,
 * purchase orders and invoices that point back to it. Every query is filtered on the company id in
 * Empresa, and the requisition number is turned into SQL text by NumeroRequisicaoSql. The loaded
 * header row decides what can be edited: open, closed or cancelled. dtRequisicaoItens is the
 * shared item table that TotalGrid sums and ValidaDados checks.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using System.Linq;

namespace requisicao
{
    public partial class Re_08_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Static reference to the most recently constructed instance; the constructor overwrites
        /// it each time a form is created.
        /// </summary>
        public static Re_08_00 re_08_00;
        /// <summary>
        /// Company id read once from the application settings when the form is created; every query
        /// here filters on it, so a later change to the setting only reaches forms opened
        /// afterwards.
        /// </summary>
        public Int32 Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public Int32 casas_unitario = 2;
        /// <summary>
        /// Starts at 0 and is replaced in the Shown handler by campo_valor of parameter 53, which
        /// also sets the quantity column's "N" display format.
        /// </summary>
        public Int32 casas_quantidade = 0;
        /// <summary>
        /// Last primary-screen working-area width seen by the Resize handler.
        /// </summary>
        Int32 largura = 0;
        public int cliente_id;
        public int TipoFiltro = 0;
        int pedidoAnterior = 0;
        Mestre.classes.log_empresa log_ = new Mestre.classes.log_empresa();
        Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();
        private string str_sql = "";
        /// <summary>
        /// Filled by CarregaParametros with the empresa_parametro rows for items 33, 53 and 56; the
        /// Shown handler looks each one up with Select("item = n").
        /// </summary>
        public DataTable dtParametro = new DataTable();
        public DataTable dtGradeItens = new DataTable();
        /// <summary>
        /// Copy of the item rows as they stood right after loading, rebuilt by
        /// CarregarRequisicaoItens each time dtRequisicaoItens is reloaded.
        /// </summary>
        public DataTable dtBkItensRequisicao = new DataTable();
        int tipo_impressao = 0;
        /// <summary>
        /// Taken from the status column of parameter 33 in the Shown handler; false until then.
        /// </summary>
        public bool agrupa_item_pedido = false;
        public List<string> strInsert = new List<string>();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.DateTimePicker dtEmissao;
        public Meus_Controles.TextBox_global txtNumero;
        private Meus_Controles.PainelGradiente painelRodapePedido;
        private System.Data.DataSet ds;
        private System.Data.DataTable dsPlano;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private Meus_Controles.PainelGradiente painelGradiente1;
        public System.Windows.Forms.TextBox txtRodapePedido;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.CheckBox ckSit;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabRequisicao2;
        private System.Windows.Forms.TabPage tabConfiguracao;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Meus_Controles.Button_2 btnSalvarCofig;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Meus_Controles.PainelGradiente painelGradiente2;
        public Meus_Controles.TextBox_global txtEmailDestinatario;
        private System.Windows.Forms.Label label5;
        private Meus_Controles.PainelGradiente painelGradiente3;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.PictureBox btnAvancarP;
        public System.Windows.Forms.PictureBox btnVoltarP;
        private System.Windows.Forms.PictureBox picAtalhos;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel pnBarra;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label67;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        public System.Windows.Forms.BindingSource bsItens;
        public Meus_Controles.Grid3 gridItens;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        /// <summary>
        /// Item rows of the loaded requisition; TotalGrid sums its quantidade column and
        /// ValidaDados commits pending grid edits into it before checking.
        /// </summary>
        public System.Data.DataTable dtRequisicaoItens;
        /// <summary>
        /// Header rows found by CarregaRequisicao; the Validating handler reads only row 0 and
        /// treats an empty table as "number not found".
        /// </summary>
        public System.Data.DataTable dtRequisicao;
        public System.Data.DataTable dtUnidade;
        public System.Windows.Forms.Label lblTotal;
        private System.Data.DataTable dtDepartamento;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Windows.Forms.DataGridViewImageColumn colExcluir;
        private System.Windows.Forms.DataGridViewTextBoxColumn item;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn produto;
        private System.Windows.Forms.DataGridViewComboBoxColumn unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn marca;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn unidade_nro;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_id;
        private System.Windows.Forms.TabPage tabPage3;
        public Meus_Controles.TextBox_global txtAutorizante;
        private System.Windows.Forms.Label label14;
        public Meus_Controles.BotaoGrad2 btnCancelar;
        public Meus_Controles.BotaoGrad2 btnSalvarRequisicao;
        public Meus_Controles.BotaoGrad2 btnFechar;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        public Meus_Controles.BotaoGrad2 btnPDF;
        public Meus_Controles.BotaoGrad2 btnEnviarEmail;
        public Meus_Controles.BotaoGrad2 btnImprimir;
        private Meus_Controles.PainelGradiente painelGradiente5;
        private System.Windows.Forms.Label label7;
        public Meus_Controles.BotaoGrad2 btnColunasGrade;
        /// <summary>
        /// Its SelectedValue is set from the header's transporte_id; a failing conversion there is
        /// swallowed and the selection is left as it was.
        /// </summary>
        public System.Windows.Forms.ComboBox cbDepartamento;
        private System.Windows.Forms.Label label3;
        public Meus_Controles.TextBox_global txtComprador;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Tag receives the requisitioner id from cliente_id1 and Text its cgc_cic; ValidaDados
        /// refuses to go on while Text is empty.
        /// </summary>
        public Meus_Controles.mascara_validar_campos txtCgcReq;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        public Meus_Controles.BotaoGrad2 btnLocOC;
        private System.Windows.Forms.Label label12;
        private Meus_Controles.GroupBoxCustom groupBoxCustom2;
        private Meus_Controles.GroupBoxCustom groupBoxCustom3;
        private Meus_Controles.GroupBoxCustom groupBoxCustom4;
        public Meus_Controles.BotaoGrad2 btnNovaRequisição;
        public Meus_Controles.BotaoGrad2 btnNovoProduto;
        public Meus_Controles.BotaoGrad2 btnComprador;
        private System.Windows.Forms.ContextMenuStrip mnRelatorios;
        private System.Windows.Forms.ToolStripMenuItem mnSimples;
        private System.Windows.Forms.ToolStripMenuItem mnDetalhado;
        /// <summary>
        /// These three check boxes are shown and ticked by VerificaCotacoes when quotations,
        /// purchase orders or invoices reference the requisition.
        /// </summary>
        public System.Windows.Forms.CheckBox ckCotacao;
        public System.Windows.Forms.CheckBox ckNotaCompras;
        public System.Windows.Forms.CheckBox ckPedCompras;
        private System.Windows.Forms.TabPage tabObs;
        public System.Windows.Forms.TextBox txtObservacoes;
        private Meus_Controles.PainelGradiente painelGradiente4;
        private System.Windows.Forms.Label label9;
        public Meus_Controles.TextBox_global txtOrdemProducao;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel pnPesqCod;
        private Meus_Controles.TextBox_global txtQntdBarra;
        public System.Windows.Forms.RadioButton rbCodigo;
        public System.Windows.Forms.RadioButton rbCodBarras;
        private Meus_Controles.TextBox_global txtCodigoBarras;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label48;
        private Meus_Controles.PainelGradiente pnEmail;
        public System.Windows.Forms.CheckBox ckEnvEmail;
        public Meus_Controles.TextBox_global txtEmail;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label39;
        public Meus_Controles.TextBox_global txtSmtp;
        private System.Windows.Forms.Label label40;
        public Meus_Controles.TextBox_global txtSenha;
        public Meus_Controles.TextBox_global txtUsuario;
        public System.Windows.Forms.CheckBox ckSSL;
        public Meus_Controles.mascara_validar_campos txtPorta;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private Meus_Controles.PainelGradiente painelGradiente6;
        private System.Windows.Forms.Label label38;

        public Re_08_00()
        {
            this.InitializeComponent();
            // Registers this instance in the static field, making the open form reachable as
            // Re_08_00.re_08_00.
            re_08_00 = this;
            // Sized from the main window Mestre.Ge_00_00.mestre, 30 pixels narrower and 100
            // shorter: a 1366×768 main window gives 1336×668. The footer panel is then stretched
            // to the new width less 10.
            this.Size = new System.Drawing.Size(Mestre.Ge_00_00.mestre.Width - 30, Mestre.Ge_00_00.mestre.Height - 100);
            this.Left = 15;
            this.painelRodapePedido.Left = 10;
            this.painelRodapePedido.Width = this.Width - 10;
        }

        #region Cria e Monta Estruturas

        /// <summary>
        /// Every resize resets the client area to the primary screen's working area minus 30 in
        /// width and 150 in height (1920×1040 gives 1890×890). It also pins the form 15 pixels from
        /// the left and keeps the footer panel 100 pixels narrower than the form.
        /// </summary>
        private void Re_08_00_Resize(object sender, EventArgs e)
        {
            largura = Screen.PrimaryScreen.WorkingArea.Width;
            this.ClientSize = new System.Drawing.Size(largura - 30, Screen.PrimaryScreen.WorkingArea.Height - 150);
            this.Left = 15;
            this.painelRodapePedido.Width = this.Width - 100;
        }

        /// <summary>
        /// Runs when the form first appears. It reads parameter 56 directly, together with the
        /// description of the account whose auxiliar matches campo_valor, to fill the footer text,
        /// mail settings and authorizer. It then loads parameters, units and departments and queues
        /// the grid setup. Finally it checks that parameters 33, 53 and 56 exist before reading the
        /// quantity decimals and the grouping flag. Exceptions are shown in an error box, and focus
        /// still moves to txtNumero afterwards.
        /// </summary>
        private void Re_08_00_Shown(object sender, EventArgs e)
        {
            try
            {

                DataTable dtPar = new DataTable();
                dtPar.Merge(Consulta_SQL.RetornaDataSet("SELECT item, campo_valor, campo_string, " +
                " (Select c.descricao from contas c " +
                " WHERE c.empresa_id = ep.empresa_id" +
                " and c.auxiliar = ep.campo_valor " +
                " ) as nome_conta" +
                " FROM empresa_parametro ep " +
                "where empresa_id = " + Empresa + " AND item  = 56").Tables[0], true, MissingSchemaAction.Add);

                var parametros = dtPar.Select("item = 56");

                if (parametros.Length > 0)
                {

                    // campo_string is split on '|': segment 0 is the footer text, segment 1 the
                    // mail settings and segment 2 the authorizer name. "Texto|settings|Nome" fills
                    // all three, and "Texto" fills only the footer. An empty or blank value leaves
                    // all three untouched.
                    if (!string.IsNullOrEmpty(parametros[0]["campo_string"].ToString().Trim()))
                    {
                        string[] parametroOutros = parametros[0]["campo_string"].ToString().Split('|');

                        this.txtRodapePedido.Text = parametroOutros[0].ToString();
                        // The second '|' segment of parameter 56's campo_string is ';'-separated
                        // mail settings in fixed positions: 0 SMTP host, 1 port, 2 sender, 3
                        // recipient, 4 user, 5 password, 6 SSL flag, 7 send-mail flag. If the text
                        // has no '|', the mail settings are left as they are.
                        if (parametroOutros.Length > 1)
                        {
                        string[] parametroEmail = parametroOutros[1].Split(';');
                        this.txtSmtp.Text = parametroEmail[0].ToString();
                        this.txtEmail.Text = parametroEmail[2].ToString();
                        this.txtEmailDestinatario.Text = parametroEmail[3].ToString();
                        this.txtPorta.Text = parametroEmail[1].ToString();
                        // Positions 6 and 7 go through Convert.ToBoolean, so they must read "True"
                        // or "False" in any case. A bad or missing position 6, or fewer than seven
                        // segments, throws to the outer catch and ends the handler there. A
                        // failing or absent position 7 is ignored and leaves ckEnvEmail as it was.
                        this.ckSSL.Checked = Convert.ToBoolean(parametroEmail[6].ToString());
                        this.txtUsuario.Text = parametroEmail[4].ToString();
                        this.txtSenha.Text = parametroEmail[5].ToString();
                        try
                        {
                            this.ckEnvEmail.Checked = Convert.ToBoolean(parametroEmail[7]);   
                        }
                        catch
                        {

                        }
                        }

                        // A third segment, if present, fills txtAutorizante.
                        if (parametroOutros.Length > 2)
                            txtAutorizante.Text = parametroOutros[2];
                    }
                }

                // The scheduler comes from the UI thread's synchronization context, so the three
                // loads are scheduled there and can fill the form's DataTables. Parallel.Invoke
                // returns only when all three have finished, which is why dtParametro can be read
                // below.
                ParallelOptions opcoes = new ParallelOptions();
                opcoes.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();

                Parallel.Invoke(opcoes,
                        () =>
                        {
                          CarregaParametros();
                      },

                        () =>
                        {
                           CarregaUnidades();
                      },

                        () =>
                        {
                          CarregarDepartamentos();
                      }
                );
               

                // BeginInvoke posts Monta_Grid to the message queue, so it runs after this handler
                // has returned rather than inside it.
                this.BeginInvoke((MethodInvoker)(() =>
                {

                 Monta_Grid();
                    
                }));

               
                var parametro = dtParametro.Select("item = 33");
                var parametro_validacao_uso =  dtParametro.Select("item = 56");
                var unidades = dtParametro.Select("item = 53");
             
               
                 

                // Each missing parameter shows a stop message naming its item number and closes
                // the form.
                if (parametro.Length == 0)
                {
                  System.Windows.Forms.MessageBox.Show(
                        "Falta parâmetro: NÚMERO SEQUENCIA REQUSIÇÃO DE COMPRAS(33)", "Atenção...",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Close();
                }


                if (parametro_validacao_uso.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show(
                          "Falta parâmetro: NÚMERO SEQUENCIA REQUSIÇÃO DE COMPRAS(56)", "Atenção...",
                          MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Close();
                }

                if (unidades.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show(
                          "Falta parâmetro: CASAS DECIMAIS QUANTIDADE(53)", "Atenção...",
                          MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Close();
                }

                // Campo_valor 3 gives the format "N3", so a quantity of 2.5 shows as 2.500 with
                // separators from the current culture.
                this.casas_quantidade = Convert.ToInt16(unidades[0]["campo_valor"]);
                this.quantidade.DefaultCellStyle.Format = "N" + casas_quantidade;

                // Parameter 33's status column supplies agrupa_item_pedido through
                // Convert.ToBoolean.
                this.agrupa_item_pedido = Convert.ToBoolean(parametro[0]["status"]);


            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message,"Erro",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
            this.txtNumero.Focus();
        }


     
        /// <summary>
        /// Loads the requisition whose number is in txtNumero when the field is left; an empty
        /// field does nothing. The header, items, downstream documents and observations are loaded
        /// first. The header row then sets the control state: situacao true means closed, false
        /// means open, and status false overrides either as cancelled.
        /// </summary>
        public void txtNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtNumero.Text))
            {
                string pedido = this.txtNumero.Text;

                // The typed number is saved before Novo and written back after it, so it is still
                // in the field when the loads below build their queries.
                this.Novo();

                this.txtNumero.Text = pedido;

                ParallelOptions opcoes = new ParallelOptions();
                opcoes.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();

               // Same scheduling as in the Shown handler: the four loads are scheduled on the UI
               // thread and all complete before the header is examined.
               Parallel.Invoke(opcoes,
                       () =>
                       {
                          CarregaRequisicao();
                       },

                        () =>
                        {
                            CarregarRequisicaoItens();
                        },

                        () =>
                        {
                            VerificaCotacoes();
                        },

                       () =>
                       {
                           CarregarMensagens();
                       }
               );

                double numeroDigitado;
                // Numeric text is rounded to a whole number with Math.Round's default to-even
                // rule: "12.7" becomes "13" and "12.5" becomes "12". Non-numeric text is left as
                // typed.
                if (double.TryParse(txtNumero.Text, out numeroDigitado))
                    this.txtNumero.Text = Math.Round(numeroDigitado, 0).ToString();


                if (dtRequisicao.Rows.Count > 0)
                {
                    dtEmissao.Value = Convert.ToDateTime(dtRequisicao.Rows[0]["emissao"]);
                    // Tag keeps the requisitioner id; the field itself is read-only in both the
                    // open and the closed state.
                    txtCgcReq.Tag = Convert.ToInt32(dtRequisicao.Rows[0]["cliente_id1"]);

                    this.txtCgcReq.Text = dtRequisicao.Rows[0]["cgc_cic"].ToString();
                    this.txtComprador.Text = dtRequisicao.Rows[0]["nome"].ToString();
                    this.txtOrdemProducao.Text = dtRequisicao.Rows[0]["pedido_original"].ToString();

                    // Closed ("Fechada"): saving, closing, adding products and changing
                    // department, date and buyer are disabled, while print, PDF, mail and cancel
                    // stay available.
                    if (Convert.ToBoolean(dtRequisicao.Rows[0]["situacao"]))
                    {
                        this.btnFechar.Enabled = false;
                        this.btnSalvarRequisicao.Enabled = false;
                        this.btnEnviarEmail.Enabled = true;
                        this.btnImprimir.Enabled = true;
                        this.btnPDF.Enabled = true;
                        this.txtCgcReq.ReadOnly = true;
                        btnNovoProduto.Enabled = false;
                        ckSit.Checked = Convert.ToBoolean(dtRequisicao.Rows[0]["situacao"]);
                        ckSit.Text = "Fechada";
                        try
                        {
                            // A header without a convertible transporte_id throws in
                            // Convert.ToInt32; the exception is ignored and the department combo
                            // keeps its value.
                            cbDepartamento.SelectedValue = Convert.ToInt32(dtRequisicao.Rows[0]["transporte_id"]);
                        }
                        catch { }
                        cbDepartamento.Enabled = false;
                        this.dtEmissao.Enabled = false;
                        this.btnComprador.Enabled = false;
                        this.btnCancelar.Enabled = true;

                        // Only the form's direct child controls are visited, and only those whose
                        // exact type is Button_2, TextBox, DateTimePicker or RadioButton. Derived
                        // types and controls nested in panels, tabs or group boxes are not
                        // changed.
                        foreach (Control control in this.Controls)
                        {
                            if (control.GetType() == typeof(Meus_Controles.Button_2) || control.GetType() == typeof(System.Windows.Forms.TextBox) || control.GetType() == typeof(System.Windows.Forms.DateTimePicker) || control.GetType() == typeof(System.Windows.Forms.RadioButton))
                            {

                                control.Enabled = false;
                            }

                        }

                        this.gridItens.ReadOnly = true;

                    }
                    else
                    {
                        // Open ("Aberta"): editing, saving, closing and adding products are
                        // enabled, and cancelling is not.
                        this.btnFechar.Enabled = true;
                        this.btnSalvarRequisicao.Enabled = true;
                        this.btnEnviarEmail.Enabled = true;
                        this.btnCancelar.Enabled = false;
                        this.ckSit.Checked = Convert.ToBoolean(dtRequisicao.Rows[0]["situacao"]);
                        ckSit.Text = "Aberta";
                        this.gridItens.ReadOnly = false;
                        btnNovoProduto.Enabled = true;
                        this.txtCgcReq.ReadOnly = true;
                        cbDepartamento.Enabled = true;
                        this.btnImprimir.Enabled = true;
                        this.btnPDF.Enabled = true;
                        try
                        {
                            cbDepartamento.SelectedValue = Convert.ToInt32(dtRequisicao.Rows[0]["transporte_id"]);
                        }
                        catch { }
                        this.dtEmissao.Enabled = true;
                        this.btnComprador.Enabled = true;

                        foreach (Control control in this.Controls)
                        {
                            if (control.GetType() == typeof(Meus_Controles.Button_2) || control.GetType() == typeof(System.Windows.Forms.TextBox) || control.GetType() == typeof(System.Windows.Forms.DateTimePicker) || control.GetType() == typeof(System.Windows.Forms.RadioButton))
                            {

                                control.Enabled = true;
                            }

                        }

                    }

                    // For a closed requisition, cancel stays enabled only while status is true,
                    // meaning it is not already cancelled.
                    if (ckSit.Checked)
                        btnCancelar.Enabled = Convert.ToBoolean(dtRequisicao.Rows[0]["status"]);

                    // Status false marks a cancelled requisition whatever its situacao. Every
                    // action button here ends up disabled, the grid becomes read-only and the
                    // label reads "Cancelada".
                    if (!Convert.ToBoolean(dtRequisicao.Rows[0]["status"]))
                    {
                        ckSit.Text = "Cancelada";
                        btnFechar.Enabled = false;
                        btnSalvarRequisicao.Enabled = false;
                        cbDepartamento.Enabled = false;
                        dtEmissao.Enabled = false;
                        btnComprador.Enabled = false;
                        btnCancelar.Enabled = true;
                        btnNovoProduto.Enabled = false;
                        gridItens.ReadOnly = true;
                        btnCancelar.Enabled = false;
                        btnEnviarEmail.Enabled = false;
                        btnPDF.Enabled = false;
                        btnImprimir.Enabled = false;
                    }

                  

                    // The total is recomputed from the freshly loaded items, and the navigation
                    // arrows are enabled only once a requisition has been found.
                    lblTotal.Text = this.TotalGrid();
                    btnAvancarP.Enabled = true;
                    btnVoltarP.Enabled = true;
                }
                else
                {
                    // Not found: Novo runs again, a message is shown, focus returns to the number
                    // and the navigation arrows are disabled.
                    this.Novo();

                    MessageBox.Show("Número da requisição não encontrado!", "Requisição não encontrada!", MessageBoxButtons.OK,MessageBoxIcon.Information);
                    this.txtNumero.Focus();

                    btnAvancarP.Enabled = false;
                    btnVoltarP.Enabled = false;

                }

                // btnLocOC is enabled after any non-empty lookup, whether or not the requisition
                // was found.
                btnLocOC.Enabled = true;
            }
        }

        /// <summary>
        /// Turns txtNumero into SQL text. Integer text is passed on in canonical form, so " 007 "
        /// becomes "7". Anything else, such as "12.5", blank or overflowing text, becomes "0".
        /// </summary>
        private string NumeroRequisicaoSql()
        {
            long numero;
            return long.TryParse(this.txtNumero.Text.Trim(), out numero) ? numero.ToString() : "0";
        }

        /// <summary>
        /// Replaces dtRequisicaoItens with the pedido_item rows (uso 18) of the current number in
        /// item order, then rebuilds dtBkItensRequisicao as a copy of them. Rows.Clear before each
        /// Merge drops the rows of a previous requisition, which Merge alone would keep.
        /// </summary>
        private void CarregarRequisicaoItens()
        {
            comandos_sql c = new comandos_sql();

            dtRequisicaoItens.Rows.Clear();
            dtRequisicaoItens.Merge(
                c.RetornaDataSet("SELECT * FROM pedido_item " +
                        "WHERE (empresa_id=" + Empresa + ") AND (pedido=" + this.NumeroRequisicaoSql() + ") AND uso = 18 ORDER BY item"
                ).Tables[0], true, MissingSchemaAction.Add);
            // The backup is filled from the table just loaded, so this step has to stay after the
            // load above.
            dtBkItensRequisicao.Rows.Clear();
            dtBkItensRequisicao.Merge(this.dtRequisicaoItens, true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Loads the requisition header: the pedido row with uso 18 and this number, joined to
        /// diversos through p.vendedor to bring in the requisitioner's cgc_cic, id and nome. A
        /// number with no match leaves dtRequisicao empty.
        /// </summary>
        private void CarregaRequisicao()
        {
            comandos_sql c = new comandos_sql();

            dtRequisicao.Rows.Clear();
            dtRequisicao.Merge(
                    c.RetornaDataSet("SELECT p.*, d.cgc_cic, d.record_id as cliente_id, d.nome FROM pedido p, diversos d " +
                       "WHERE p.vendedor = d.record_id AND p.empresa_id = " + Empresa +
                        " and p.uso = 18 and p.pedido = " + this.NumeroRequisicaoSql()
                ).Tables[0], true, MissingSchemaAction.Add);
        }


        /// <summary>
        /// Copies the descricao of the first mensagens row of tipo '24' for this requisition into
        /// txtObservacoes; with no row, the text box keeps its current content.
        /// </summary>
        private void CarregarMensagens()
        {
            comandos_sql c = new comandos_sql();

            DataTable dt = Consulta_SQL.RetornaDataSet("SELECT * FROM mensagens WHERE tipo = '24' and empresa_id = " + Empresa + " AND numero = " + this.NumeroRequisicaoSql()).Tables[0];

            if(dt.Rows.Count>0)
            {
                txtObservacoes.Text = dt.Rows[0]["descricao"].ToString();
            }
        }

        /// <summary>
        /// Follows the requisition downstream. It finds uso 8 pedido rows whose ordem_producao is
        /// the requisition number and that have a cotacao, and for each collects the uso 7 pedido
        /// numbers whose n_os points at that quotation. If none are found, it falls back to a uso 7
        /// pedido whose transferencia is the requisition number. The collected orders drive
        /// ckPedCompras, and their caixa_movimento rows drive ckNotaCompras.
        /// </summary>
        private void VerificaCotacoes()
        {
            comandos_sql c = new comandos_sql();
            List<string> pedidosCompra = new List<string>();

            DataTable dtCotacoes = c.RetornaDataSet("SELECT DISTINCT p.pedido, p.ordem_producao as requisicao, " +
                "  Cast((Select array(SELECT pedido from pedido p1 where n_os = c.cotacao and p.empresa_id = p1.empresa_id and uso = 7)) as varchar) as pedidos " +
                "  FROM  pedido p, cotacao c " +
                " WHERE p.pedido = c.pedido AND p.empresa_id = c.empresa_id AND p.ordem_producao = '" + this.NumeroRequisicaoSql() +
                "' and p.empresa_id = " + Empresa + " and p.uso = 8").Tables[0];

            if (dtCotacoes.Rows.Count > 0)
            {
                ckCotacao.Checked = true;
                ckCotacao.Visible = true;

                foreach (DataRow linha in dtCotacoes.Rows)
                {
                    // The array arrives as text such as "{101,102}". Stripping the braces and
                    // splitting on commas yields "101" and "102", while an empty array "{}" yields
                    // one empty string, which is skipped. Duplicates across quotations are
                    // dropped, so two quotations that both list 101 add it once.
                    string[] pedidos = linha["pedidos"].ToString().Replace("{", "").Replace("}", "").Split(',');

                    foreach (string pedido in pedidos)
                    {
                        if (!string.IsNullOrEmpty(pedido) && !pedidosCompra.Contains(pedido))
                            pedidosCompra.Add(pedido);
                    }
                }
            }

            if (pedidosCompra.Count == 0)
            {
                // Used only when the quotation route found nothing, and only the first returned
                // row is taken.
                DataTable dtPedido = c.RetornaDataSet("SELECT pedido, transferencia, situacao FROM pedido WHERE uso = 7 AND empresa_id = " + Empresa +
                    " AND transferencia = " + this.NumeroRequisicaoSql()).Tables[0];

                if (dtPedido.Rows.Count > 0)
                    pedidosCompra.Add(dtPedido.Rows[0]["pedido"].ToString());
            }

            if (pedidosCompra.Count > 0)
            {
                ckPedCompras.Visible = true;
                ckPedCompras.Checked = true;

                // The collected numbers become an IN list. Cupom values are deduplicated and "0"
                // is ignored, so invoices count as present only if some movement carries a nonzero
                // cupom.
                DataTable dtNotas = c.RetornaDataSet("SELECT p.pedido, cx.cupom as nota " +
                    " FROM pedido p, caixa_movimento cx " +
                    " WHERE cx.pedido = p.pedido AND cx.uso = p.uso AND p.empresa_id = cx.empresa_id " +
                    " AND p.pedido in (" + string.Join(",", pedidosCompra) + ") " +
                    " and p.uso =7 and p.empresa_id = " + Empresa).Tables[0];

                List<string> notas = new List<string>();

                foreach (DataRow linha in dtNotas.Rows)
                {
                    string nota = linha["nota"].ToString();

                    if (!notas.Contains(nota) && nota != "0")
                        notas.Add(nota);
                }

                // ckNotaCompras is ticked and shown together, and both are cleared when no invoice
                // number was found.
                ckNotaCompras.Checked = notas.Count > 0;
                ckNotaCompras.Visible = notas.Count > 0;
            }
            else
            {
                // With no purchase order found, the purchase-order box is hidden and unticked.
                ckPedCompras.Visible = false;
                ckPedCompras.Checked = false;
            }
        }

        #endregion

        #region Valida Dados e Carrega Fornecedor
        /// <summary>
        /// Adding products is re-enabled only while btnFechar is enabled, which the load logic
        /// allows only for an open, non-cancelled requisition.
        /// </summary>
        private void txtCgcCic_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.btnFechar.Enabled)
                this.btnNovoProduto.Enabled = true;
        }

        /// <summary>
        /// Reloads dtParametro with parameters 33, 53 and 56 for the company; the Shown handler
        /// closes the form if any of them is missing.
        /// </summary>
        public void CarregaParametros()
        {
         

            comandos_sql c = new comandos_sql();
            dtParametro.Rows.Clear();
            dtParametro.Merge(
                   c.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id =" + Empresa +
                       " AND item in (33,56,53)").Tables[0], true, MissingSchemaAction.Add);

        }

        /// <summary>
        /// Loads all unit rows, ordered by abbreviation, into dtUnidade; this query has no company
        /// filter.
        /// </summary>
        public void CarregaUnidades()
        {
            comandos_sql c = new comandos_sql();

            dtUnidade.Rows.Clear();
            dtUnidade.Merge(
                c.RetornaDataSet("SELECT * FROM unidade ORDER BY abreviado").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Loads the company's mensagens rows of tipo '4', in sequencia order, into dtDepartamento.
        /// </summary>
        public void CarregarDepartamentos()
        {
            comandos_sql c = new comandos_sql();

            dtDepartamento.Rows.Clear();
            dtDepartamento.Merge(
                c.RetornaDataSet("SELECT * FROM mensagens WHERE empresa_id = " + Empresa + " AND tipo = '4' ORDER BY sequencia").Tables[0], true, MissingSchemaAction.Add);
        }

        #endregion

        #region Valida Item Pedido
       
        /// <summary>
        /// First commits the grid's current edit, so a value still being typed is counted. It then
        /// sums quantidade over every item row not marked Deleted, since a deleted row's fields
        /// cannot be read. The result always has two decimals whatever casas_quantidade is:
        /// quantities 1.5 and 2 give "3.50" in the current culture.
        /// </summary>
        public string TotalGrid()
        {
            double qtd = 0;

            this.gridItens.EndEdit();
            
                for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++)
                {
                    if (dtRequisicaoItens.Rows[i].RowState != DataRowState.Deleted)
                        qtd += Convert.ToDouble(dtRequisicaoItens.Rows[i]["quantidade"]);

                }


            return qtd.ToString("n2");
        }
        #endregion

        #region Valida

        /// <summary>
        /// Commits edits in both the grid and bsItens so the table holds what the user sees, then
        /// requires a requisitioner and a true result from VerificaQuantidadeZero. A missing
        /// requisitioner is thrown as an exception and shown by the catch, while a false quantity
        /// check is reported directly. Either failure returns false, and true comes back only when
        /// both checks pass.
        /// </summary>
        public Boolean ValidaDados()
        {
            try
            {

                this.gridItens.EndEdit();
                this.bsItens.EndEdit();

                if (string.IsNullOrEmpty(this.txtCgcReq.Text))
                {
                    throw new Exception("Escolha um requisitante!");
                }


              

                if (!VerificaQuantidadeZero())
                {

                    MessageBox.Show("Não é possível salvar pedido com a quantidade zerada! Favor verificar!", "Atenção!!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;

                }

                

                return true;

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Atenção!",MessageBoxButtons.OK,MessageBoxIcon.Information);
                return false;
            }
        }

        #endregion
    }
}
