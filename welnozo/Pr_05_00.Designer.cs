namespace welnozo
{
    partial class Pr_05_00
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pr_05_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.btn_implantar = new Meus_Controles.Button_2();
            this.CadastrosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ComprasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.FinanceiroBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.VendasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel_principal = new System.Windows.Forms.Panel();
            this.comboBox_nfe = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dataGridView_nfe = new Meus_Controles.Grid3();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridView_graficos = new Meus_Controles.Grid3();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dataGridView_os = new Meus_Controles.Grid3();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btn_enviaremail = new Meus_Controles.Button_2();
            this.ComboBox_email_adm = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dataGridView_vendas = new Meus_Controles.Grid3();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.dataGridView_financeiro = new Meus_Controles.Grid3();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.dataGridView_compras = new Meus_Controles.Grid3();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txt_usuario = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dataGridView_cadastro = new Meus_Controles.Grid3();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.OsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.GraficosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NfeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comboBox_nota_integrada = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CadastrosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComprasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinanceiroBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VendasBindingSource)).BeginInit();
            this.panel_principal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_nfe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_graficos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_os)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_vendas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_financeiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_compras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_cadastro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraficosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NfeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(1007, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(661, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(190, 18);
            this.label_Controles.Text = "LIBERAÇÃO DO PROSOLWEB";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(606, 10);
            this.checkBox_controles.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(292, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "CNPJ/CPF da Empresa a Implantar";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtNome
            // 
            this.txtNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNome.Enabled = false;
            this.txtNome.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNome.ForeColor = System.Drawing.Color.Navy;
            this.txtNome.Location = new System.Drawing.Point(412, 68);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(296, 21);
            this.txtNome.TabIndex = 32;
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCgcCic.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCic.Location = new System.Drawing.Point(294, 68);
            this.txtCgcCic.Mask = "99999999999999";
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Prench_obrigatorio = false;
            this.txtCgcCic.Size = new System.Drawing.Size(112, 21);
            this.txtCgcCic.TabIndex = 31;
            this.txtCgcCic.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.validaString;
            this.txtCgcCic.Valor = "A";
            this.txtCgcCic.Validating += new System.ComponentModel.CancelEventHandler(this.txtCgcCic_Validating);
            // 
            // btn_implantar
            // 
            this.btn_implantar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_implantar.BackColor = System.Drawing.Color.Transparent;
            this.btn_implantar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_implantar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btn_implantar.Image = ((System.Drawing.Image)(resources.GetObject("btn_implantar.Image")));
            this.btn_implantar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_implantar.Location = new System.Drawing.Point(780, 48);
            this.btn_implantar.Name = "btn_implantar";
            this.btn_implantar.PressedButton = false;
            this.btn_implantar.Size = new System.Drawing.Size(151, 40);
            this.btn_implantar.TabIndex = 36;
            this.btn_implantar.Text = "Implantar";
            this.btn_implantar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_implantar.Visible = false;
            this.btn_implantar.Click += new System.EventHandler(this.btn_implantar_Click);
            // 
            // panel_principal
            // 
            this.panel_principal.AutoScroll = true;
            this.panel_principal.BackColor = System.Drawing.Color.Transparent;
            this.panel_principal.Controls.Add(this.comboBox_nota_integrada);
            this.panel_principal.Controls.Add(this.label11);
            this.panel_principal.Controls.Add(this.comboBox_nfe);
            this.panel_principal.Controls.Add(this.label10);
            this.panel_principal.Controls.Add(this.dataGridView_nfe);
            this.panel_principal.Controls.Add(this.dataGridView_graficos);
            this.panel_principal.Controls.Add(this.label9);
            this.panel_principal.Controls.Add(this.label8);
            this.panel_principal.Controls.Add(this.dataGridView_os);
            this.panel_principal.Controls.Add(this.btn_enviaremail);
            this.panel_principal.Controls.Add(this.ComboBox_email_adm);
            this.panel_principal.Controls.Add(this.label7);
            this.panel_principal.Controls.Add(this.label6);
            this.panel_principal.Controls.Add(this.dataGridView_vendas);
            this.panel_principal.Controls.Add(this.label5);
            this.panel_principal.Controls.Add(this.dataGridView_financeiro);
            this.panel_principal.Controls.Add(this.label4);
            this.panel_principal.Controls.Add(this.dataGridView_compras);
            this.panel_principal.Controls.Add(this.txt_usuario);
            this.panel_principal.Controls.Add(this.label3);
            this.panel_principal.Controls.Add(this.dataGridView_cadastro);
            this.panel_principal.Controls.Add(this.label2);
            this.panel_principal.Location = new System.Drawing.Point(2, 106);
            this.panel_principal.Name = "panel_principal";
            this.panel_principal.Size = new System.Drawing.Size(1012, 456);
            this.panel_principal.TabIndex = 42;
            // 
            // comboBox_nfe
            // 
            this.comboBox_nfe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_nfe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.comboBox_nfe.ForeColor = System.Drawing.Color.Navy;
            this.comboBox_nfe.FormattingEnabled = true;
            this.comboBox_nfe.Items.AddRange(new object[] {
            "Não possui NF-e",
            "Plano 50",
            "Plano Ilimitado"});
            this.comboBox_nfe.Location = new System.Drawing.Point(148, 461);
            this.comboBox_nfe.Name = "comboBox_nfe";
            this.comboBox_nfe.Size = new System.Drawing.Size(168, 21);
            this.comboBox_nfe.TabIndex = 61;
            this.comboBox_nfe.SelectionChangeCommitted += new System.EventHandler(this.comboBox_nfe_SelectionChangeCommitted);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(18, 465);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 13);
            this.label10.TabIndex = 60;
            this.label10.Text = "NOTA ELETRÔNICA:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // dataGridView_nfe
            // 
            this.dataGridView_nfe.AllowUserToAddRows = false;
            this.dataGridView_nfe.AllowUserToDeleteRows = false;
            this.dataGridView_nfe.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridView_nfe.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView_nfe.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_nfe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_nfe.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.dataGridView_nfe.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.dataGridView_nfe.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_nfe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridView_nfe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_nfe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewCheckBoxColumn7});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_nfe.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridView_nfe.EnableHeadersVisualStyles = false;
            this.dataGridView_nfe.GridColor = System.Drawing.Color.DodgerBlue;
            this.dataGridView_nfe.Location = new System.Drawing.Point(17, 521);
            this.dataGridView_nfe.Name = "dataGridView_nfe";
            this.dataGridView_nfe.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.dataGridView_nfe.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_nfe.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridView_nfe.RowHeadersWidth = 23;
            this.dataGridView_nfe.Size = new System.Drawing.Size(314, 171);
            this.dataGridView_nfe.TabIndex = 59;
            this.dataGridView_nfe.texto_maiusculo = true;
            this.dataGridView_nfe.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_nfe_CellContentClick);
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "descricao";
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn7.HeaderText = "Menu";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 230;
            // 
            // dataGridViewCheckBoxColumn7
            // 
            this.dataGridViewCheckBoxColumn7.DataPropertyName = "disponivel";
            this.dataGridViewCheckBoxColumn7.HeaderText = "";
            this.dataGridViewCheckBoxColumn7.Name = "dataGridViewCheckBoxColumn7";
            this.dataGridViewCheckBoxColumn7.Width = 40;
            // 
            // dataGridView_graficos
            // 
            this.dataGridView_graficos.AllowUserToAddRows = false;
            this.dataGridView_graficos.AllowUserToDeleteRows = false;
            this.dataGridView_graficos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridView_graficos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridView_graficos.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_graficos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_graficos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.dataGridView_graficos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.dataGridView_graficos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_graficos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridView_graficos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_graficos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewCheckBoxColumn6});
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_graficos.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridView_graficos.EnableHeadersVisualStyles = false;
            this.dataGridView_graficos.GridColor = System.Drawing.Color.DodgerBlue;
            this.dataGridView_graficos.Location = new System.Drawing.Point(672, 276);
            this.dataGridView_graficos.Name = "dataGridView_graficos";
            this.dataGridView_graficos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.dataGridView_graficos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle78.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle78.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle78.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle78.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle78.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle78.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_graficos.RowHeadersDefaultCellStyle = dataGridViewCellStyle78;
            this.dataGridView_graficos.RowHeadersWidth = 23;
            this.dataGridView_graficos.Size = new System.Drawing.Size(314, 171);
            this.dataGridView_graficos.TabIndex = 58;
            this.dataGridView_graficos.texto_maiusculo = true;
            this.dataGridView_graficos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_graficos_CellContentClick);
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "descricao";
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewTextBoxColumn6.HeaderText = "Menu";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 230;
            // 
            // dataGridViewCheckBoxColumn6
            // 
            this.dataGridViewCheckBoxColumn6.DataPropertyName = "disponivel";
            this.dataGridViewCheckBoxColumn6.HeaderText = "";
            this.dataGridViewCheckBoxColumn6.Name = "dataGridViewCheckBoxColumn6";
            this.dataGridViewCheckBoxColumn6.Width = 40;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(793, 260);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 13);
            this.label9.TabIndex = 57;
            this.label9.Text = "GRÁFICOS";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(434, 260);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(131, 13);
            this.label8.TabIndex = 56;
            this.label8.Text = "ORDEM DE SERVIÇO";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // dataGridView_os
            // 
            this.dataGridView_os.AllowUserToAddRows = false;
            this.dataGridView_os.AllowUserToDeleteRows = false;
            this.dataGridView_os.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridView_os.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridView_os.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_os.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_os.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.dataGridView_os.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.dataGridView_os.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_os.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridView_os.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_os.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewCheckBoxColumn5});
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_os.DefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridView_os.EnableHeadersVisualStyles = false;
            this.dataGridView_os.GridColor = System.Drawing.Color.DodgerBlue;
            this.dataGridView_os.Location = new System.Drawing.Point(344, 276);
            this.dataGridView_os.Name = "dataGridView_os";
            this.dataGridView_os.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.dataGridView_os.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_os.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dataGridView_os.RowHeadersWidth = 23;
            this.dataGridView_os.Size = new System.Drawing.Size(314, 171);
            this.dataGridView_os.TabIndex = 55;
            this.dataGridView_os.texto_maiusculo = true;
            this.dataGridView_os.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_os_CellContentClick);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "descricao";
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridViewTextBoxColumn5.HeaderText = "Menu";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 230;
            // 
            // dataGridViewCheckBoxColumn5
            // 
            this.dataGridViewCheckBoxColumn5.DataPropertyName = "disponivel";
            this.dataGridViewCheckBoxColumn5.HeaderText = "";
            this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
            this.dataGridViewCheckBoxColumn5.Width = 40;
            // 
            // btn_enviaremail
            // 
            this.btn_enviaremail.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_enviaremail.BackColor = System.Drawing.Color.Transparent;
            this.btn_enviaremail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_enviaremail.Image = ((System.Drawing.Image)(resources.GetObject("btn_enviaremail.Image")));
            this.btn_enviaremail.Location = new System.Drawing.Point(963, 20);
            this.btn_enviaremail.Name = "btn_enviaremail";
            this.btn_enviaremail.PressedButton = false;
            this.btn_enviaremail.Size = new System.Drawing.Size(31, 25);
            this.btn_enviaremail.TabIndex = 54;
            this.btn_enviaremail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.btn_enviaremail, "Enviar E-mail");
            this.btn_enviaremail.Click += new System.EventHandler(this.btn_enviaremail_Click);
            // 
            // ComboBox_email_adm
            // 
            this.ComboBox_email_adm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_email_adm.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ComboBox_email_adm.ForeColor = System.Drawing.Color.Navy;
            this.ComboBox_email_adm.FormattingEnabled = true;
            this.ComboBox_email_adm.Location = new System.Drawing.Point(637, 23);
            this.ComboBox_email_adm.Name = "ComboBox_email_adm";
            this.ComboBox_email_adm.Size = new System.Drawing.Size(321, 21);
            this.ComboBox_email_adm.TabIndex = 52;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(640, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(296, 13);
            this.label7.TabIndex = 53;
            this.label7.Text = "Enviar a senha do Adm para o E-mail  selecionado";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(123, 261);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 51;
            this.label6.Text = "VENDAS";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // dataGridView_vendas
            // 
            this.dataGridView_vendas.AllowUserToAddRows = false;
            this.dataGridView_vendas.AllowUserToDeleteRows = false;
            this.dataGridView_vendas.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridView_vendas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridView_vendas.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_vendas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_vendas.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.dataGridView_vendas.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.dataGridView_vendas.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_vendas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dataGridView_vendas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_vendas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewCheckBoxColumn4});
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_vendas.DefaultCellStyle = dataGridViewCellStyle28;
            this.dataGridView_vendas.EnableHeadersVisualStyles = false;
            this.dataGridView_vendas.GridColor = System.Drawing.Color.DodgerBlue;
            this.dataGridView_vendas.Location = new System.Drawing.Point(17, 277);
            this.dataGridView_vendas.Name = "dataGridView_vendas";
            this.dataGridView_vendas.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.dataGridView_vendas.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle29.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_vendas.RowHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dataGridView_vendas.RowHeadersWidth = 23;
            this.dataGridView_vendas.Size = new System.Drawing.Size(314, 171);
            this.dataGridView_vendas.TabIndex = 50;
            this.dataGridView_vendas.texto_maiusculo = true;
            this.dataGridView_vendas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_vendas_CellContentClick);
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "descricao";
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle30;
            this.dataGridViewTextBoxColumn4.HeaderText = "Menu";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 230;
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.DataPropertyName = "disponivel";
            this.dataGridViewCheckBoxColumn4.HeaderText = "";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.Width = 40;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(778, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 49;
            this.label5.Text = "FINANCEIRO";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // dataGridView_financeiro
            // 
            this.dataGridView_financeiro.AllowUserToAddRows = false;
            this.dataGridView_financeiro.AllowUserToDeleteRows = false;
            this.dataGridView_financeiro.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridView_financeiro.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle31;
            this.dataGridView_financeiro.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_financeiro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_financeiro.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.dataGridView_financeiro.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.dataGridView_financeiro.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle32.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_financeiro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.dataGridView_financeiro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_financeiro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewCheckBoxColumn3});
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle33.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_financeiro.DefaultCellStyle = dataGridViewCellStyle33;
            this.dataGridView_financeiro.EnableHeadersVisualStyles = false;
            this.dataGridView_financeiro.GridColor = System.Drawing.Color.DodgerBlue;
            this.dataGridView_financeiro.Location = new System.Drawing.Point(672, 77);
            this.dataGridView_financeiro.Name = "dataGridView_financeiro";
            this.dataGridView_financeiro.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.dataGridView_financeiro.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle34.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_financeiro.RowHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.dataGridView_financeiro.RowHeadersWidth = 23;
            this.dataGridView_financeiro.Size = new System.Drawing.Size(314, 171);
            this.dataGridView_financeiro.TabIndex = 48;
            this.dataGridView_financeiro.texto_maiusculo = true;
            this.dataGridView_financeiro.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_financeiro_CellContentClick);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "descricao";
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle35;
            this.dataGridViewTextBoxColumn3.HeaderText = "Menu";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 230;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "disponivel";
            this.dataGridViewCheckBoxColumn3.HeaderText = "";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.Width = 40;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(450, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 47;
            this.label4.Text = "COMPRAS";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // dataGridView_compras
            // 
            this.dataGridView_compras.AllowUserToAddRows = false;
            this.dataGridView_compras.AllowUserToDeleteRows = false;
            this.dataGridView_compras.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle36.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridView_compras.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle36;
            this.dataGridView_compras.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_compras.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_compras.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.dataGridView_compras.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.dataGridView_compras.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle37.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_compras.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.dataGridView_compras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_compras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewCheckBoxColumn2});
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle38.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_compras.DefaultCellStyle = dataGridViewCellStyle38;
            this.dataGridView_compras.EnableHeadersVisualStyles = false;
            this.dataGridView_compras.GridColor = System.Drawing.Color.DodgerBlue;
            this.dataGridView_compras.Location = new System.Drawing.Point(344, 77);
            this.dataGridView_compras.Name = "dataGridView_compras";
            this.dataGridView_compras.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.dataGridView_compras.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle39.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_compras.RowHeadersDefaultCellStyle = dataGridViewCellStyle39;
            this.dataGridView_compras.RowHeadersWidth = 23;
            this.dataGridView_compras.Size = new System.Drawing.Size(314, 171);
            this.dataGridView_compras.TabIndex = 46;
            this.dataGridView_compras.texto_maiusculo = true;
            this.dataGridView_compras.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_compras_CellContentClick);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "descricao";
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle40;
            this.dataGridViewTextBoxColumn2.HeaderText = "Menu";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 230;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "disponivel";
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Width = 40;
            // 
            // txt_usuario
            // 
            this.txt_usuario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_usuario.Enabled = false;
            this.txt_usuario.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txt_usuario.ForeColor = System.Drawing.Color.Navy;
            this.txt_usuario.Location = new System.Drawing.Point(397, 23);
            this.txt_usuario.Name = "txt_usuario";
            this.txt_usuario.Size = new System.Drawing.Size(206, 21);
            this.txt_usuario.TabIndex = 45;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(121, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 44;
            this.label3.Text = "CADASTROS";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // dataGridView_cadastro
            // 
            this.dataGridView_cadastro.AllowUserToAddRows = false;
            this.dataGridView_cadastro.AllowUserToDeleteRows = false;
            this.dataGridView_cadastro.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle41.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridView_cadastro.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle41;
            this.dataGridView_cadastro.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_cadastro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_cadastro.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.dataGridView_cadastro.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.dataGridView_cadastro.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle42.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle42.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_cadastro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.dataGridView_cadastro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_cadastro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewCheckBoxColumn1});
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle43.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_cadastro.DefaultCellStyle = dataGridViewCellStyle43;
            this.dataGridView_cadastro.EnableHeadersVisualStyles = false;
            this.dataGridView_cadastro.GridColor = System.Drawing.Color.DodgerBlue;
            this.dataGridView_cadastro.Location = new System.Drawing.Point(15, 77);
            this.dataGridView_cadastro.Name = "dataGridView_cadastro";
            this.dataGridView_cadastro.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.dataGridView_cadastro.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle44.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_cadastro.RowHeadersDefaultCellStyle = dataGridViewCellStyle44;
            this.dataGridView_cadastro.RowHeadersWidth = 23;
            this.dataGridView_cadastro.Size = new System.Drawing.Size(314, 171);
            this.dataGridView_cadastro.TabIndex = 43;
            this.dataGridView_cadastro.texto_maiusculo = true;
            this.dataGridView_cadastro.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_cadastro_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "descricao";
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle45;
            this.dataGridViewTextBoxColumn1.HeaderText = "Menu";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 230;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "disponivel";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 40;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(400, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(183, 13);
            this.label2.TabIndex = 42;
            this.label2.Text = "Usuário Admin da Empresa";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // comboBox_nota_integrada
            // 
            this.comboBox_nota_integrada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_nota_integrada.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.comboBox_nota_integrada.ForeColor = System.Drawing.Color.Navy;
            this.comboBox_nota_integrada.FormattingEnabled = true;
            this.comboBox_nota_integrada.Items.AddRange(new object[] {
            "NÃO",
            "SIM"});
            this.comboBox_nota_integrada.Location = new System.Drawing.Point(127, 491);
            this.comboBox_nota_integrada.Name = "comboBox_nota_integrada";
            this.comboBox_nota_integrada.Size = new System.Drawing.Size(56, 21);
            this.comboBox_nota_integrada.TabIndex = 63;
            this.comboBox_nota_integrada.SelectionChangeCommitted += new System.EventHandler(this.comboBox_nota_integrada_SelectionChangeCommitted);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.Green;
            this.label11.Location = new System.Drawing.Point(18, 495);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 13);
            this.label11.TabIndex = 62;
            this.label11.Text = "Nota Integrada:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // Pr_05_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1019, 569);
            this.Controls.Add(this.panel_principal);
            this.Controls.Add(this.btn_implantar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.txtCgcCic);
            this.Name = "Pr_05_00";
            this.Shown += new System.EventHandler(this.Pr_05_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.txtCgcCic, 0);
            this.Controls.SetChildIndex(this.txtNome, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btn_implantar, 0);
            this.Controls.SetChildIndex(this.panel_principal, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CadastrosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComprasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinanceiroBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VendasBindingSource)).EndInit();
            this.panel_principal.ResumeLayout(false);
            this.panel_principal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_nfe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_graficos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_os)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_vendas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_financeiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_compras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_cadastro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraficosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NfeBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtNome;
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        private Meus_Controles.Button_2 btn_implantar;
        private System.Windows.Forms.BindingSource CadastrosBindingSource;
        private System.Windows.Forms.BindingSource ComprasBindingSource;
        private System.Windows.Forms.BindingSource FinanceiroBindingSource;
        private System.Windows.Forms.BindingSource VendasBindingSource;
        private System.Windows.Forms.Panel panel_principal;
        private System.Windows.Forms.Label label4;
        private Meus_Controles.Grid3 dataGridView_compras;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        public System.Windows.Forms.TextBox txt_usuario;
        private System.Windows.Forms.Label label3;
        private Meus_Controles.Grid3 dataGridView_cadastro;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private Meus_Controles.Grid3 dataGridView_financeiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.Label label6;
        private Meus_Controles.Grid3 dataGridView_vendas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox ComboBox_email_adm;
        private Meus_Controles.Button_2 btn_enviaremail;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label8;
        private Meus_Controles.Grid3 dataGridView_os;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
        private System.Windows.Forms.BindingSource OsBindingSource;
        private Meus_Controles.Grid3 dataGridView_graficos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.BindingSource GraficosBindingSource;
        private System.Windows.Forms.Label label10;
        private Meus_Controles.Grid3 dataGridView_nfe;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn7;
        private System.Windows.Forms.BindingSource NfeBindingSource;
        private System.Windows.Forms.ComboBox comboBox_nfe;
        private System.Windows.Forms.ComboBox comboBox_nota_integrada;
        private System.Windows.Forms.Label label11;
    
    }
}
