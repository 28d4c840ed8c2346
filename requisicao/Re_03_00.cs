/*
 * Presents a search dialog over records in the pedido table with uso 3, filtered by number, by
 * n_os, by a picked client plus emission dates, or by emission dates alone. The four radio buttons
 * share one Click handler that clears the results and enables only the inputs the chosen mode
 * needs. btnFiltrar_Click then builds a WHERE fragment from those inputs, runs the query through
 * Consulta_SQL and merges the rows into dtRequisicao, which the grid shows through
 * pedidoBindingSource. Double-clicking a row hands its pedido number to the shared Re_02_00
 * instance and closes this form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using padrao;

namespace requisicao
{
    public class Re_03_00 : Meus_Controles.Form_pai2
    {
        private System.Windows.Forms.RadioButton rsRequisitante;
        public Meus_Controles.Button_2 btnCliente;
        public Meus_Controles.TextBox_global txtClienteNome;
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        private Meus_Controles.Grid3 grid1;
        private System.Windows.Forms.BindingSource pedidoBindingSource;
        private RadioButton rbPeriodo;
        private ToolTip toolTip1;
        private Label label4;
        private Label lblRequisicao;
        private Label label7;
        private Meus_Controles.TextBox_global txtRequisicao;
        public System.Windows.Forms.RadioButton rsOs;
        public System.Windows.Forms.RadioButton rbNumero;
        private Panel panel5;
        private System.Windows.Forms.DateTimePicker dtFim;
        private Label label1;
        private Panel panel1;
        private System.Windows.Forms.DateTimePicker dtInicio;
        private Label label2;
        private DataSet ds;
        private DataTable dtRequisicao;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn emissao;
        private DataGridViewTextBoxColumn nome;
        private DataGridViewCheckBoxColumn situacao;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private Meus_Controles.BotaoGrad2 btnFiltrar;

        /// <summary>
        /// Company id read from application settings when the form is built; every search is
        /// restricted to p.empresa_id equal to it.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Query helper used by btnFiltrar_Click; only the first table of its RetornaDataSet result
        /// is merged into dtRequisicao.
        /// </summary>
        Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A tipo of 1 opens in period mode, and any other value opens in O.S. mode. Setting
        /// Checked raises CheckedChanged, which recolours the button, but not Click, so
        /// rbNumero_Click does not run here and the inputs keep the state set in
        /// InitializeComponent.
        /// </summary>
        public Re_03_00(int tipo)
        {
            InitializeComponent();
            this.txtRequisicao.Tag = "0";
            if (tipo == 1)
                rbPeriodo.Checked = true;
            else
                rsOs.Checked = true;
        }

        /// <summary>
        /// Opens Ge_63_00 modally with this form's Name. If it returns a row, its cgc_cic fills
        /// txtCgcCic, its record_id goes into that box's Tag for the requisitante filter, and its
        /// nome fills the name box. txtCgcCic is ReadOnly, so this dialog is how it gets filled.
        /// </summary>
        private void btnCliente_Click(object sender, EventArgs e)
        {
            this.txtCgcCic.Focus();
            Ge_63_00 ge_63_00 = new Ge_63_00(base.Name);
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
            {
                this.txtCgcCic.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                this.txtCgcCic.Tag = ge_63_00.drRetorno["record_id"].ToString();
                this.txtClienteNome.Text = ge_63_00.drRetorno["nome"].ToString();
                ge_63_00.Close();
            }
        }

        /// <summary>
        /// Validation failures are thrown before the table is cleared, so earlier results stay on
        /// screen. The catch turns every exception, including a failed query, into a message box.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            string Filtro = "";
            try
            {
                if (rbNumero.Checked)
                {
                    if (txtRequisicao.Text.Trim().Length == 0)
                        throw new Exception("Número da requisição não preenchido!");

                    // Convert.ToInt64 throws on text such as "12a", and the catch reports it. The
                    // parsed number is concatenated into the SQL text.
                    Filtro = "p.pedido = " + Convert.ToInt64(txtRequisicao.Text.Trim());
                }
                else if (this.rsOs.Checked)
                {
                    if (txtRequisicao.Text.Trim().Length == 0)
                        throw new Exception("Número da O.S. não preenchido!");

                    Filtro = "p.n_os = " + Convert.ToInt64(txtRequisicao.Text);
                }
                else
                {
                    if (rsRequisitante.Checked)
                    {
                        if (txtCgcCic.Text.Length == 0)
                            throw new Exception("Requisitante não selecionado!");

                        // The end bound is the last second of the chosen end day. An end date of
                        // 10 March becomes 10 March 23:59:59, so that whole day is included. Both
                        // dates enter the SQL in DateTime's default string format for the current
                        // culture.
                        Filtro = " d.record_id = " + txtCgcCic.Tag + " AND p.emissao between '" + this.dtInicio.Value.Date + "' AND '" + this.dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "'";
                    }
                    else if (rbPeriodo.Checked)
                    {
                        // Only the date parts are compared, so equal days with different times
                        // pass.
                        if (dtInicio.Value.Date > dtFim.Value.Date)
                            throw new Exception("A data de início não pode ser maior que a data fim!");

                        Filtro = " p.emissao between '" + this.dtInicio.Value.Date + "' AND '" + this.dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "'";
                    }
                }

                // Rows are cleared first so that repeated searches do not pile up.
                // MissingSchemaAction.Add adds query columns the table lacks, such as nome, which
                // the grid's nome column binds to.
                dtRequisicao.Rows.Clear();
                dtRequisicao.Merge(Consulta_SQL.RetornaDataSet("SELECT p.*, d.nome, d.cgc_cic, d.record_id FROM pedido p, diversos d " +
                    "WHERE p.cliente_id = d.record_id AND p.empresa_id = " + Empresa + " AND p.uso = 3 AND " + Filtro).Tables[0],
                    true, MissingSchemaAction.Add);

                if (dtRequisicao.Rows.Count == 0)
                    MessageBox.Show("Nenhum registro encontrado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Current is null when the grid has no rows. The selected pedido goes into txtNumero of
        /// the static Re_02_00.re_02_00 instance. That form's PreviewKeyDown handler is then called
        /// with Tab, as if the user had left the field, and only then does this form close.
        /// </summary>
        private void grid1_DoubleClick(object sender, EventArgs e)
        {
            if (pedidoBindingSource.Current == null)
                return;
            Re_02_00.re_02_00.txtNumero.Text = ((DataRowView)pedidoBindingSource.Current)["pedido"].ToString();
            Re_02_00.re_02_00.txtNumero_PreviewKeyDown(sender, new PreviewKeyDownEventArgs(Keys.Tab));
            Close();
        }

        /// <summary>
        /// Handles Click for all four mode buttons, and each branch clears the results and both
        /// client fields. The number box shows for number and O.S. modes, with its label changed to
        /// match. Client lookup is enabled only for requisitante mode, and the date pickers only
        /// for requisitante and period modes.
        /// </summary>
        private void rbNumero_Click(object sender, EventArgs e)
        {
            dtRequisicao.Rows.Clear();
            if (rbNumero.Checked)
            {
                txtRequisicao.Visible = true;
                txtRequisicao.Text = "";
                lblRequisicao.Text = "Requisição";
                btnCliente.Enabled = false;
                txtCgcCic.Enabled = false;
                txtClienteNome.Enabled = false;
                txtCgcCic.Text = "";
                txtClienteNome.Text = "";
                dtInicio.Enabled = false;
                dtFim.Enabled = false;
                txtRequisicao.Focus();
            }
            else if (rsOs.Checked)
            {
                txtRequisicao.Visible = true;
                txtRequisicao.Text = "";
                lblRequisicao.Text = "OS/OP/OF:";
                btnCliente.Enabled = false;
                txtCgcCic.Enabled = false;
                txtClienteNome.Enabled = false;
                txtCgcCic.Text = "";
                txtClienteNome.Text = "";
                dtInicio.Enabled = false;
                dtFim.Enabled = false;
                txtRequisicao.Focus();
            }
            else if (rsRequisitante.Checked)
            {
                txtRequisicao.Visible = false;
                txtRequisicao.Text = "";
                lblRequisicao.Text = "";
                btnCliente.Enabled = true;
                txtCgcCic.Enabled = true;
                txtClienteNome.Enabled = true;
                txtCgcCic.Text = "";
                txtClienteNome.Text = "";
                dtInicio.Enabled = true;
                dtFim.Enabled = true;
                btnCliente.Focus();
            }
            else if (rbPeriodo.Checked)
            {
                txtRequisicao.Visible = false;
                txtRequisicao.Text = "";
                lblRequisicao.Text = "";
                btnCliente.Enabled = false;
                txtCgcCic.Enabled = false;
                txtClienteNome.Enabled = false;
                txtCgcCic.Text = "";
                txtClienteNome.Text = "";
                grid1.Focus();
                dtInicio.Enabled = true;
                dtFim.Enabled = true;
            }
        }

        /// <summary>
        /// Tab or Enter in the number box runs the same search as the Pesquisar button.
        /// </summary>
        private void txtRequisicao_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                btnFiltrar_Click(sender, e);
        }

        /// <summary>
        /// Shared CheckedChanged handler for the four mode buttons. The button being checked turns
        /// Maroon, and the one being unchecked, which also raises the event, turns RoyalBlue.
        /// </summary>
        private void rbPeriodo_CheckedChanged(object sender, EventArgs e)
        { ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? System.Drawing.Color.Maroon : System.Drawing.Color.RoyalBlue; }

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the binding source, the tooltip and btnFiltrar, and is disposed only
            // on an explicit Dispose call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(requisicao.Re_03_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rbPeriodo = new RadioButton();
            this.rsOs = new System.Windows.Forms.RadioButton();
            this.rsRequisitante = new System.Windows.Forms.RadioButton();
            this.rbNumero = new System.Windows.Forms.RadioButton();
            this.btnCliente = new Meus_Controles.Button_2();
            this.txtClienteNome = new Meus_Controles.TextBox_global();
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.grid1 = new Meus_Controles.Grid3();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pedidoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtRequisicao = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.toolTip1 = new ToolTip(this.components);
            this.label4 = new Label();
            this.lblRequisicao = new Label();
            this.label7 = new Label();
            this.txtRequisicao = new Meus_Controles.TextBox_global();
            this.panel5 = new Panel();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.label2 = new Label();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.btnFiltrar = new Meus_Controles.BotaoGrad2(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequisicao)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(796, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(759, 2);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(184, 18);
            this.label_Controles.Text = "PESQUISA DE REQUISIÇÕES";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(695, 11);
            this.checkBox_controles.Visible = false;
            // 
            // rbPeriodo
            // 
            this.rbPeriodo.AutoSize = true;
            this.rbPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.rbPeriodo.Checked = true;
            this.rbPeriodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPeriodo.ForeColor = System.Drawing.Color.Maroon;
            this.rbPeriodo.Location = new System.Drawing.Point(374, 10);
            this.rbPeriodo.Name = "rbPeriodo";
            this.rbPeriodo.Size = new System.Drawing.Size(75, 17);
            this.rbPeriodo.TabIndex = 3;
            this.rbPeriodo.TabStop = true;
            this.rbPeriodo.Text = "Período";
            this.toolTip1.SetToolTip(this.rbPeriodo, "Selecione esta opção quando se deseja pesquisar todas as requisições.");
            this.rbPeriodo.UseVisualStyleBackColor = false;
            this.rbPeriodo.CheckedChanged += new System.EventHandler(this.rbPeriodo_CheckedChanged);
            this.rbPeriodo.Click += new System.EventHandler(this.rbNumero_Click);
            // 
            // rsOs
            // 
            this.rsOs.AutoSize = true;
            this.rsOs.BackColor = System.Drawing.Color.Transparent;
            this.rsOs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsOs.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rsOs.Location = new System.Drawing.Point(98, 10);
            this.rsOs.Name = "rsOs";
            this.rsOs.Size = new System.Drawing.Size(153, 17);
            this.rsOs.TabIndex = 1;
            this.rsOs.Text = "Ordem de Produção";
            this.toolTip1.SetToolTip(this.rsOs, "Selecione esta opção quando se deseja pesquisa por OS/OP/OF.");
            this.rsOs.UseVisualStyleBackColor = false;
            this.rsOs.CheckedChanged += new System.EventHandler(this.rbPeriodo_CheckedChanged);
            this.rsOs.Click += new System.EventHandler(this.rbNumero_Click);
            // 
            // rsRequisitante
            // 
            this.rsRequisitante.AutoSize = true;
            this.rsRequisitante.BackColor = System.Drawing.Color.Transparent;
            this.rsRequisitante.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsRequisitante.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rsRequisitante.Location = new System.Drawing.Point(257, 10);
            this.rsRequisitante.Name = "rsRequisitante";
            this.rsRequisitante.Size = new System.Drawing.Size(106, 17);
            this.rsRequisitante.TabIndex = 2;
            this.rsRequisitante.Text = "Requisitante";
            this.toolTip1.SetToolTip(this.rsRequisitante, "Selecione esta opção quando se deseja pesquisa por requisitante.");
            this.rsRequisitante.UseVisualStyleBackColor = false;
            this.rsRequisitante.CheckedChanged += new System.EventHandler(this.rbPeriodo_CheckedChanged);
            this.rsRequisitante.Click += new System.EventHandler(this.rbNumero_Click);
            // 
            // rbNumero
            // 
            this.rbNumero.AutoSize = true;
            this.rbNumero.BackColor = System.Drawing.Color.Transparent;
            this.rbNumero.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNumero.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbNumero.Location = new System.Drawing.Point(11, 10);
            this.rbNumero.Name = "rbNumero";
            this.rbNumero.Size = new System.Drawing.Size(76, 17);
            this.rbNumero.TabIndex = 0;
            this.rbNumero.Text = "Número";
            this.toolTip1.SetToolTip(this.rbNumero, "Selecione esta opção quando se deseja pesquisa por numero.");
            this.rbNumero.UseVisualStyleBackColor = false;
            this.rbNumero.CheckedChanged += new System.EventHandler(this.rbPeriodo_CheckedChanged);
            this.rbNumero.Click += new System.EventHandler(this.rbNumero_Click);
            // 
            // btnCliente
            // 
            this.btnCliente.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCliente.BackColor = System.Drawing.Color.Transparent;
            this.btnCliente.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCliente.Image")));
            this.btnCliente.Location = new System.Drawing.Point(16, 107);
            this.btnCliente.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.PressedButton = false;
            this.btnCliente.Size = new System.Drawing.Size(26, 25);
            this.btnCliente.TabIndex = 1;
            this.btnCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // txtClienteNome
            // 
            this.txtClienteNome.BackColor = System.Drawing.Color.White;
            this.txtClienteNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClienteNome.Enabled = false;
            this.txtClienteNome.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtClienteNome.ForeColor = System.Drawing.Color.Navy;
            this.txtClienteNome.Location = new System.Drawing.Point(164, 110);
            this.txtClienteNome.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtClienteNome.Name = "txtClienteNome";
            this.txtClienteNome.ReadOnly = true;
            this.txtClienteNome.Size = new System.Drawing.Size(449, 21);
            this.txtClienteNome.TabIndex = 6;
            this.txtClienteNome.TabStop = false;
            this.toolTip1.SetToolTip(this.txtClienteNome, "Descrição do requisitante.");
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BackColor = System.Drawing.Color.White;
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCgcCic.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCic.Location = new System.Drawing.Point(50, 110);
            this.txtCgcCic.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCgcCic.Mask = "99999999999999";
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Prench_obrigatorio = false;
            this.txtCgcCic.ReadOnly = true;
            this.txtCgcCic.Size = new System.Drawing.Size(106, 21);
            this.txtCgcCic.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtCgcCic, "Digite o CIC do requisitante a pesquisar.");
            this.txtCgcCic.Valor = "A";
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.grid1.AutoGenerateColumns = false;
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid1.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid1.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.emissao,
            this.nome,
            this.situacao});
            this.grid1.colunas_decimais = null;
            this.grid1.colunas_numerico = null;
            this.grid1.DataSource = this.pedidoBindingSource;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle12;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid1.Location = new System.Drawing.Point(14, 224);
            this.grid1.Name = "grid1";
            this.grid1.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid1.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.grid1.RowHeadersWidth = 23;
            this.grid1.Size = new System.Drawing.Size(770, 249);
            this.grid1.TabIndex = 10;
            this.grid1.texto_maiusculo = true;
            this.grid1.DoubleClick += new System.EventHandler(this.grid1_DoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "pedido";
            this.dataGridViewTextBoxColumn1.HeaderText = "Pedido";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // emissao
            // 
            this.emissao.DataPropertyName = "emissao";
            this.emissao.HeaderText = "Emissão";
            this.emissao.Name = "emissao";
            this.emissao.ReadOnly = true;
            this.emissao.ToolTipText = "Data das requisições.";
            this.emissao.Width = 80;
            // 
            // nome
            // 
            this.nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nome.DataPropertyName = "nome";
            this.nome.HeaderText = "Descrição";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            this.nome.ToolTipText = "Descrição dos requisitantes.";
            // 
            // situacao
            // 
            this.situacao.DataPropertyName = "situacao";
            this.situacao.HeaderText = "Situação";
            this.situacao.Name = "situacao";
            this.situacao.ReadOnly = true;
            this.situacao.ToolTipText = "Indica se as requisições estão abertas ou fechadas.";
            this.situacao.Width = 70;
            // 
            // pedidoBindingSource
            // 
            this.pedidoBindingSource.DataMember = "dtRequisicao";
            this.pedidoBindingSource.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtRequisicao});
            // 
            // dtRequisicao
            // 
            this.dtRequisicao.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5});
            this.dtRequisicao.TableName = "dtRequisicao";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "pedido";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "emissao";
            this.dataColumn2.DataType = typeof(System.DateTime);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "itens";
            this.dataColumn3.DataType = typeof(short);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "descricao";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "situacao";
            this.dataColumn5.DataType = typeof(bool);
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.Yellow;
            this.toolTip1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.toolTip1.IsBalloon = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(373, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 182;
            this.label4.Text = "Período";
            // 
            // lblRequisicao
            // 
            this.lblRequisicao.AutoSize = true;
            this.lblRequisicao.BackColor = System.Drawing.Color.Transparent;
            this.lblRequisicao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRequisicao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblRequisicao.Location = new System.Drawing.Point(649, 94);
            this.lblRequisicao.Name = "lblRequisicao";
            this.lblRequisicao.Size = new System.Drawing.Size(77, 13);
            this.lblRequisicao.TabIndex = 185;
            this.lblRequisicao.Text = "Requisição";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(161, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 13);
            this.label7.TabIndex = 186;
            this.label7.Text = "Requisitante";
            // 
            // txtRequisicao
            // 
            this.txtRequisicao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRequisicao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRequisicao.ForeColor = System.Drawing.Color.Navy;
            this.txtRequisicao.Location = new System.Drawing.Point(620, 110);
            this.txtRequisicao.Name = "txtRequisicao";
            this.txtRequisicao.Size = new System.Drawing.Size(155, 21);
            this.txtRequisicao.TabIndex = 4;
            this.txtRequisicao.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtRequisicao_PreviewKeyDown);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel5.Controls.Add(this.dtFim);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Location = new System.Drawing.Point(404, 149);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(274, 42);
            this.panel5.TabIndex = 189;
            // 
            // dtFim
            // 
            this.dtFim.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtFim.Location = new System.Drawing.Point(0, 21);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(274, 21);
            this.dtFim.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(99, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = " Data Final";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.dtInicio);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(124, 149);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(274, 42);
            this.panel1.TabIndex = 188;
            // 
            // dtInicio
            // 
            this.dtInicio.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtInicio.Location = new System.Drawing.Point(0, 22);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(274, 21);
            this.dtInicio.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(97, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Data Inicial";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.rbNumero);
            this.groupBoxCustom1.Controls.Add(this.rsOs);
            this.groupBoxCustom1.Controls.Add(this.rsRequisitante);
            this.groupBoxCustom1.Controls.Add(this.rbPeriodo);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new System.Drawing.Point(147, 44);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 1;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(466, 31);
            this.groupBoxCustom1.TabIndex = 236;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnFiltrar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.BackgroundImage")));
            this.btnFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFiltrar.CorClique = System.Drawing.Color.LightYellow;
            this.btnFiltrar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorFocus = System.Drawing.Color.Bisque;
            this.btnFiltrar.CorHover = System.Drawing.Color.LightCoral;
            this.btnFiltrar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.Degrade = true;
            this.btnFiltrar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.ForeColor = System.Drawing.Color.White;
            this.btnFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.Image")));
            this.btnFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltrar.Location = new System.Drawing.Point(684, 184);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(100, 34);
            this.btnFiltrar.TabIndex = 240;
            this.btnFiltrar.Text = "Pesquisar";
            this.btnFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // Re_03_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 491);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.btnFiltrar);
            this.Controls.Add(this.groupBoxCustom1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtRequisicao);
            this.Controls.Add(this.txtCgcCic);
            this.Controls.Add(this.btnCliente);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtClienteNome);
            this.Controls.Add(this.lblRequisicao);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.grid1);
            this.MaximizeBox = false;
            this.Name = "Re_03_00";
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.grid1, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.lblRequisicao, 0);
            this.Controls.SetChildIndex(this.txtClienteNome, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.btnCliente, 0);
            this.Controls.SetChildIndex(this.txtCgcCic, 0);
            this.Controls.SetChildIndex(this.txtRequisicao, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom1, 0);
            this.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequisicao)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
