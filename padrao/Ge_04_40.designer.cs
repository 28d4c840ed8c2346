namespace padrao
{
    partial class Ge_04_40
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_04_40));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txt_emp_matriz = new Meus_Controles.TextBox_global();
            this.txt_cnpj_matriz = new Meus_Controles.TextBox_global();
            this.btn_busca_matriz = new Meus_Controles.BotaoGrad2(this.components);
            this.lbl_emp_matriz = new System.Windows.Forms.Label();
            this.lbl_CNPJ_matriz = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txt_emp_filial = new Meus_Controles.TextBox_global();
            this.txt_cnpj_filial = new Meus_Controles.TextBox_global();
            this.btn_busca_filial = new Meus_Controles.BotaoGrad2(this.components);
            this.lbl_emp_filial = new System.Windows.Forms.Label();
            this.lbll_CNPJ_filial = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gridFiliais = new Meus_Controles.Grid3();
            this.bsFiliais = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtFilial = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.btn_add_filial = new Meus_Controles.BotaoGrad2(this.components);
            this.pnSenha = new System.Windows.Forms.Panel();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.btnOk = new Meus_Controles.BotaoGrad2(this.components);
            this.txtSenha = new Meus_Controles.TextBox_global();
            this.label3 = new System.Windows.Forms.Label();
            this.colDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeEmp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFiliais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiliais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFilial)).BeginInit();
            this.pnSenha.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(146, 18);
            this.label_Controles.Text = "CADASTRO DE FILIAIS";
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(794, 493);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(645, 45);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.txt_emp_matriz);
            this.panel2.Controls.Add(this.txt_cnpj_matriz);
            this.panel2.Controls.Add(this.btn_busca_matriz);
            this.panel2.Controls.Add(this.lbl_emp_matriz);
            this.panel2.Controls.Add(this.lbl_CNPJ_matriz);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(0, 51);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(644, 83);
            this.panel2.TabIndex = 2;
            // 
            // txt_emp_matriz
            // 
            this.txt_emp_matriz.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_emp_matriz.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.txt_emp_matriz.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txt_emp_matriz.Location = new System.Drawing.Point(191, 50);
            this.txt_emp_matriz.Name = "txt_emp_matriz";
            this.txt_emp_matriz.ReadOnly = true;
            this.txt_emp_matriz.Size = new System.Drawing.Size(440, 24);
            this.txt_emp_matriz.TabIndex = 3;
            // 
            // txt_cnpj_matriz
            // 
            this.txt_cnpj_matriz.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_cnpj_matriz.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.txt_cnpj_matriz.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txt_cnpj_matriz.Location = new System.Drawing.Point(43, 50);
            this.txt_cnpj_matriz.Name = "txt_cnpj_matriz";
            this.txt_cnpj_matriz.ReadOnly = true;
            this.txt_cnpj_matriz.Size = new System.Drawing.Size(142, 24);
            this.txt_cnpj_matriz.TabIndex = 2;
            // 
            // btn_busca_matriz
            // 
            this.btn_busca_matriz.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_busca_matriz.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_busca_matriz.BackgroundImage")));
            this.btn_busca_matriz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_busca_matriz.CorClique = System.Drawing.Color.LightYellow;
            this.btn_busca_matriz.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_busca_matriz.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_busca_matriz.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btn_busca_matriz.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_busca_matriz.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_busca_matriz.Degrade = false;
            this.btn_busca_matriz.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_busca_matriz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_busca_matriz.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_busca_matriz.ForeColor = System.Drawing.Color.White;
            this.btn_busca_matriz.Image = ((System.Drawing.Image)(resources.GetObject("btn_busca_matriz.Image")));
            this.btn_busca_matriz.Location = new System.Drawing.Point(10, 49);
            this.btn_busca_matriz.Name = "btn_busca_matriz";
            this.btn_busca_matriz.Size = new System.Drawing.Size(27, 24);
            this.btn_busca_matriz.TabIndex = 4015;
            this.btn_busca_matriz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_busca_matriz.UseVisualStyleBackColor = false;
            this.btn_busca_matriz.Click += new System.EventHandler(this.btn_busca_matriz_Click);
            // 
            // lbl_emp_matriz
            // 
            this.lbl_emp_matriz.AutoSize = true;
            this.lbl_emp_matriz.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_emp_matriz.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_emp_matriz.Location = new System.Drawing.Point(188, 34);
            this.lbl_emp_matriz.Name = "lbl_emp_matriz";
            this.lbl_emp_matriz.Size = new System.Drawing.Size(112, 13);
            this.lbl_emp_matriz.TabIndex = 257;
            this.lbl_emp_matriz.Text = "Nome da Empresa";
            // 
            // lbl_CNPJ_matriz
            // 
            this.lbl_CNPJ_matriz.AutoSize = true;
            this.lbl_CNPJ_matriz.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CNPJ_matriz.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_CNPJ_matriz.Location = new System.Drawing.Point(40, 34);
            this.lbl_CNPJ_matriz.Name = "lbl_CNPJ_matriz";
            this.lbl_CNPJ_matriz.Size = new System.Drawing.Size(74, 13);
            this.lbl_CNPJ_matriz.TabIndex = 256;
            this.lbl_CNPJ_matriz.Text = "CNPJ Matriz";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(644, 26);
            this.label1.TabIndex = 1;
            this.label1.Text = "Pesquisa de Matriz";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.Controls.Add(this.txt_emp_filial);
            this.panel3.Controls.Add(this.txt_cnpj_filial);
            this.panel3.Controls.Add(this.btn_busca_filial);
            this.panel3.Controls.Add(this.lbl_emp_filial);
            this.panel3.Controls.Add(this.lbll_CNPJ_filial);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Location = new System.Drawing.Point(0, 140);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(644, 82);
            this.panel3.TabIndex = 3;
            // 
            // txt_emp_filial
            // 
            this.txt_emp_filial.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_emp_filial.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.txt_emp_filial.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txt_emp_filial.Location = new System.Drawing.Point(191, 49);
            this.txt_emp_filial.Name = "txt_emp_filial";
            this.txt_emp_filial.ReadOnly = true;
            this.txt_emp_filial.Size = new System.Drawing.Size(440, 24);
            this.txt_emp_filial.TabIndex = 5;
            // 
            // txt_cnpj_filial
            // 
            this.txt_cnpj_filial.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_cnpj_filial.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.txt_cnpj_filial.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txt_cnpj_filial.Location = new System.Drawing.Point(43, 49);
            this.txt_cnpj_filial.Name = "txt_cnpj_filial";
            this.txt_cnpj_filial.ReadOnly = true;
            this.txt_cnpj_filial.Size = new System.Drawing.Size(142, 24);
            this.txt_cnpj_filial.TabIndex = 4;
            // 
            // btn_busca_filial
            // 
            this.btn_busca_filial.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_busca_filial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_busca_filial.BackgroundImage")));
            this.btn_busca_filial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_busca_filial.CorClique = System.Drawing.Color.LightYellow;
            this.btn_busca_filial.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_busca_filial.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_busca_filial.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btn_busca_filial.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_busca_filial.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_busca_filial.Degrade = false;
            this.btn_busca_filial.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_busca_filial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_busca_filial.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_busca_filial.ForeColor = System.Drawing.Color.White;
            this.btn_busca_filial.Image = ((System.Drawing.Image)(resources.GetObject("btn_busca_filial.Image")));
            this.btn_busca_filial.Location = new System.Drawing.Point(10, 48);
            this.btn_busca_filial.Name = "btn_busca_filial";
            this.btn_busca_filial.Size = new System.Drawing.Size(27, 24);
            this.btn_busca_filial.TabIndex = 4014;
            this.btn_busca_filial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_busca_filial.UseVisualStyleBackColor = false;
            this.btn_busca_filial.Click += new System.EventHandler(this.btn_busca_filial_Click);
            // 
            // lbl_emp_filial
            // 
            this.lbl_emp_filial.AutoSize = true;
            this.lbl_emp_filial.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_emp_filial.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_emp_filial.Location = new System.Drawing.Point(188, 33);
            this.lbl_emp_filial.Name = "lbl_emp_filial";
            this.lbl_emp_filial.Size = new System.Drawing.Size(112, 13);
            this.lbl_emp_filial.TabIndex = 258;
            this.lbl_emp_filial.Text = "Nome da Empresa";
            // 
            // lbll_CNPJ_filial
            // 
            this.lbll_CNPJ_filial.AutoSize = true;
            this.lbll_CNPJ_filial.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbll_CNPJ_filial.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbll_CNPJ_filial.Location = new System.Drawing.Point(40, 33);
            this.lbll_CNPJ_filial.Name = "lbll_CNPJ_filial";
            this.lbll_CNPJ_filial.Size = new System.Drawing.Size(65, 13);
            this.lbll_CNPJ_filial.TabIndex = 257;
            this.lbll_CNPJ_filial.Text = "CNPJ Filial";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(644, 26);
            this.label2.TabIndex = 1;
            this.label2.Text = "Pesquisa de Filial";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridFiliais
            // 
            this.gridFiliais.AllowUserToAddRows = false;
            this.gridFiliais.AllowUserToDeleteRows = false;
            this.gridFiliais.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridFiliais.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridFiliais.AutoGenerateColumns = false;
            this.gridFiliais.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFiliais.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridFiliais.BackgroundColor = System.Drawing.Color.White;
            this.gridFiliais.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridFiliais.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridFiliais.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridFiliais.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFiliais.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridFiliais.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFiliais.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDel,
            this.colID,
            this.colCNPJ,
            this.colNomeEmp});
            this.gridFiliais.colunas_decimais = null;
            this.gridFiliais.colunas_numerico = null;
            this.gridFiliais.DataSource = this.bsFiliais;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFiliais.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridFiliais.EnableHeadersVisualStyles = false;
            this.gridFiliais.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridFiliais.Location = new System.Drawing.Point(3, 275);
            this.gridFiliais.Name = "gridFiliais";
            this.gridFiliais.ReadOnly = true;
            this.gridFiliais.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridFiliais.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFiliais.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridFiliais.RowHeadersWidth = 23;
            this.gridFiliais.Size = new System.Drawing.Size(644, 263);
            this.gridFiliais.TabIndex = 4;
            this.gridFiliais.texto_maiusculo = true;
            this.gridFiliais.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFiliais_CellClick);
            this.gridFiliais.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridFiliais_DataError);
            // 
            // bsFiliais
            // 
            this.bsFiliais.DataSource = this.ds;
            this.bsFiliais.DataMember = "dtFilial";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFilial});
            // 
            // dtFilial
            // 
            this.dtFilial.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dtFilial.TableName = "dtFilial";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "record_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "cnpj";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "nome_empresa";
            // 
            // btn_add_filial
            // 
            this.btn_add_filial.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_add_filial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_add_filial.BackgroundImage")));
            this.btn_add_filial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_add_filial.CorClique = System.Drawing.Color.LightYellow;
            this.btn_add_filial.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_add_filial.CorFocus = System.Drawing.Color.Bisque;
            this.btn_add_filial.CorHover = System.Drawing.Color.LightCoral;
            this.btn_add_filial.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_add_filial.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_add_filial.Degrade = true;
            this.btn_add_filial.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_add_filial.ForeColor = System.Drawing.Color.White;
            this.btn_add_filial.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_filial.Image")));
            this.btn_add_filial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_add_filial.Location = new System.Drawing.Point(232, 228);
            this.btn_add_filial.Name = "btn_add_filial";
            this.btn_add_filial.Size = new System.Drawing.Size(168, 41);
            this.btn_add_filial.TabIndex = 5;
            this.btn_add_filial.Text = "   Adicionar Filial";
            this.btn_add_filial.UseVisualStyleBackColor = false;
            this.btn_add_filial.Click += new System.EventHandler(this.btn_add_filial_Click);
            // 
            // pnSenha
            // 
            this.pnSenha.Controls.Add(this.groupBoxCustom1);
            this.pnSenha.Location = new System.Drawing.Point(-1, 50);
            this.pnSenha.Name = "pnSenha";
            this.pnSenha.Size = new System.Drawing.Size(645, 488);
            this.pnSenha.TabIndex = 6;
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.btnOk);
            this.groupBoxCustom1.Controls.Add(this.txtSenha);
            this.groupBoxCustom1.Controls.Add(this.label3);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "Informe a Senha";
            this.groupBoxCustom1.Location = new System.Drawing.Point(172, 144);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 10;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(283, 156);
            this.groupBoxCustom1.TabIndex = 212;
            // 
            // btnOk
            // 
            this.btnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOk.BackgroundImage")));
            this.btnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOk.CorClique = System.Drawing.Color.LightYellow;
            this.btnOk.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnOk.CorFocus = System.Drawing.Color.Bisque;
            this.btnOk.CorHover = System.Drawing.Color.LightCoral;
            this.btnOk.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnOk.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnOk.Degrade = true;
            this.btnOk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(220, 80);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(26, 29);
            this.btnOk.TabIndex = 4031;
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtSenha
            // 
            this.txtSenha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSenha.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtSenha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSenha.ForeColor = System.Drawing.Color.Firebrick;
            this.txtSenha.Location = new System.Drawing.Point(23, 84);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(191, 21);
            this.txtSenha.TabIndex = 5;
            this.txtSenha.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSenha.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSenha_PreviewKeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(23, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Senha ";
            // 
            // colDel
            // 
            this.colDel.FillWeight = 20F;
            this.colDel.HeaderText = "";
            this.colDel.Image = ((System.Drawing.Image)(resources.GetObject("colDel.Image")));
            this.colDel.Name = "colDel";
            this.colDel.ReadOnly = true;
            this.colDel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colID
            // 
            this.colID.DataPropertyName = "record_id";
            this.colID.HeaderText = "record_id";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            // 
            // colCNPJ
            // 
            this.colCNPJ.DataPropertyName = "cnpj";
            this.colCNPJ.FillWeight = 50F;
            this.colCNPJ.HeaderText = "CNPJ";
            this.colCNPJ.Name = "colCNPJ";
            this.colCNPJ.ReadOnly = true;
            // 
            // colNomeEmp
            // 
            this.colNomeEmp.DataPropertyName = "nome_empresa";
            this.colNomeEmp.HeaderText = "Nome da Empresa";
            this.colNomeEmp.Name = "colNomeEmp";
            this.colNomeEmp.ReadOnly = true;
            // 
            // Ge_04_40
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 542);
            this.Controls.Add(this.pnSenha);
            this.Controls.Add(this.btn_add_filial);
            this.Controls.Add(this.gridFiliais);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Name = "Ge_04_40";
            this.Load += new System.EventHandler(this.Ge_04_40_Load);
            this.Shown += new System.EventHandler(this.Ge_04_40_Shown);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.gridFiliais, 0);
            this.Controls.SetChildIndex(this.btn_add_filial, 0);
            this.Controls.SetChildIndex(this.pnSenha, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFiliais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiliais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFilial)).EndInit();
            this.pnSenha.ResumeLayout(false);
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
