namespace estoque {
    partial class Et_05_10 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Et_05_10));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label11 = new System.Windows.Forms.Label();
            this.rb_por_produto = new System.Windows.Forms.RadioButton();
            this.rb_selecionar = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.rb_ordem_codigo = new System.Windows.Forms.RadioButton();
            this.rb_ordem_descricao = new System.Windows.Forms.RadioButton();
            this.radioPaisagem = new System.Windows.Forms.RadioButton();
            this.pic_paisagem = new System.Windows.Forms.PictureBox();
            this.radioRetrato = new System.Windows.Forms.RadioButton();
            this.pic_retrato = new System.Windows.Forms.PictureBox();
            this.rb_todos = new System.Windows.Forms.RadioButton();
            this.rb_lista = new System.Windows.Forms.RadioButton();
            this.grid31 = new Meus_Controles.Grid3();
            this.remover = new System.Windows.Forms.DataGridViewImageColumn();
            this.selecionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_paisagem = new System.Windows.Forms.Label();
            this.lbl_retrato = new System.Windows.Forms.Label();
            this.btn_add_produto = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_carrega_produtos_grupo = new Meus_Controles.BotaoGrad2(this.components);
            this.lbl_grupo = new System.Windows.Forms.Label();
            this.txtGrupo = new System.Windows.Forms.TextBox();
            this.rb_por_grupo = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.data_inicial = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.data_final = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCodigo = new Meus_Controles.TextBox_global();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_descricao = new Meus_Controles.TextBox_global();
            this.lbl_fechar = new System.Windows.Forms.Label();
            this.produtos_listaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tvGrupo = new System.Windows.Forms.TreeView();
            this.movimentacaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnPesquisa = new Meus_Controles.BotaoGrad2(this.components);
            this.pic_info = new System.Windows.Forms.PictureBox();
            this.ck_nota = new System.Windows.Forms.CheckBox();
            this.ckhora = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.ckobservacao = new System.Windows.Forms.CheckBox();
            this.ckcusto_medio = new System.Windows.Forms.CheckBox();
            this.cktipo_movimentacao = new System.Windows.Forms.CheckBox();
            this.ckvalor = new System.Windows.Forms.CheckBox();
            this.ckqtde_atual = new System.Windows.Forms.CheckBox();
            this.ckquantidade_pedido = new System.Windows.Forms.CheckBox();
            this.ckcliente_nome = new System.Windows.Forms.CheckBox();
            this.ckpedido = new System.Windows.Forms.CheckBox();
            this.cklancamento = new System.Windows.Forms.CheckBox();
            this.panel_form = new System.Windows.Forms.Panel();
            this.group_ = new Meus_Controles.painel_com_bordas(this.components);
            this.painel_com_bordas4 = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.painel_com_bordas2 = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.group_selecionar = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.painel_com_bordas1 = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.group_produto = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.rb_sem_movimentacao = new System.Windows.Forms.RadioButton();
            this.rb_movimentacao = new System.Windows.Forms.RadioButton();
            this.rb_tudo = new System.Windows.Forms.RadioButton();
            this.panelColunas = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.painel_com_bordas3 = new Meus_Controles.painel_com_bordas(this.components);
            this.btn_colunas = new Meus_Controles.BotaoGrad2(this.components);
            this.btnRelatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.rb_por_fornecedor = new System.Windows.Forms.RadioButton();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_paisagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_retrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.produtos_listaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.movimentacaoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel_form.SuspendLayout();
            this.group_.SuspendLayout();
            this.painel_com_bordas4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.painel_com_bordas2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.group_selecionar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.painel_com_bordas1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.group_produto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panelColunas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.painel_com_bordas3.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.Controls.Add(this.lbl_fechar);
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(773, 38);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label_Controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.checkBox_controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.pictureBox_helpControles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.lbl_fechar, 0);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(912, 3);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(288, 18);
            this.label_Controles.Text = "RELATÓRIO MOVIMENTAÇÃO POR PERÍODO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(912, 11);
            this.checkBox_controles.Visible = false;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.DodgerBlue;
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(172, 17);
            this.label11.TabIndex = 36;
            this.label11.Text = "Filtro";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rb_por_produto
            // 
            this.rb_por_produto.AutoSize = true;
            this.rb_por_produto.BackColor = System.Drawing.Color.Gainsboro;
            this.rb_por_produto.Checked = true;
            this.rb_por_produto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rb_por_produto.ForeColor = System.Drawing.Color.Maroon;
            this.rb_por_produto.Location = new System.Drawing.Point(10, 20);
            this.rb_por_produto.Name = "rb_por_produto";
            this.rb_por_produto.Size = new System.Drawing.Size(92, 17);
            this.rb_por_produto.TabIndex = 39;
            this.rb_por_produto.TabStop = true;
            this.rb_por_produto.Text = "Por produto";
            this.rb_por_produto.UseVisualStyleBackColor = false;
            this.rb_por_produto.Click += new System.EventHandler(this.rb_selecionar_Click);
            // 
            // rb_selecionar
            // 
            this.rb_selecionar.AutoSize = true;
            this.rb_selecionar.BackColor = System.Drawing.Color.Gainsboro;
            this.rb_selecionar.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rb_selecionar.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_selecionar.Location = new System.Drawing.Point(10, 41);
            this.rb_selecionar.Name = "rb_selecionar";
            this.rb_selecionar.Size = new System.Drawing.Size(139, 17);
            this.rb_selecionar.TabIndex = 40;
            this.rb_selecionar.Text = "Selecionar produtos";
            this.rb_selecionar.UseVisualStyleBackColor = false;
            this.rb_selecionar.Click += new System.EventHandler(this.rb_selecionar_Click);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.DodgerBlue;
            this.label12.Dock = System.Windows.Forms.DockStyle.Top;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(172, 17);
            this.label12.TabIndex = 42;
            this.label12.Text = "Ordem";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rb_ordem_codigo
            // 
            this.rb_ordem_codigo.AutoSize = true;
            this.rb_ordem_codigo.BackColor = System.Drawing.Color.Gainsboro;
            this.rb_ordem_codigo.Checked = true;
            this.rb_ordem_codigo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rb_ordem_codigo.ForeColor = System.Drawing.Color.Maroon;
            this.rb_ordem_codigo.Location = new System.Drawing.Point(18, 20);
            this.rb_ordem_codigo.Name = "rb_ordem_codigo";
            this.rb_ordem_codigo.Size = new System.Drawing.Size(65, 17);
            this.rb_ordem_codigo.TabIndex = 39;
            this.rb_ordem_codigo.TabStop = true;
            this.rb_ordem_codigo.Text = "Código";
            this.rb_ordem_codigo.UseVisualStyleBackColor = false;
            this.rb_ordem_codigo.Click += new System.EventHandler(this.rb_ordem_descricao_Click);
            // 
            // rb_ordem_descricao
            // 
            this.rb_ordem_descricao.AutoSize = true;
            this.rb_ordem_descricao.BackColor = System.Drawing.Color.Gainsboro;
            this.rb_ordem_descricao.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rb_ordem_descricao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_ordem_descricao.Location = new System.Drawing.Point(18, 41);
            this.rb_ordem_descricao.Name = "rb_ordem_descricao";
            this.rb_ordem_descricao.Size = new System.Drawing.Size(115, 17);
            this.rb_ordem_descricao.TabIndex = 40;
            this.rb_ordem_descricao.Text = "Descricao Prod.";
            this.rb_ordem_descricao.UseVisualStyleBackColor = false;
            this.rb_ordem_descricao.Click += new System.EventHandler(this.rb_ordem_descricao_Click);
            // 
            // radioPaisagem
            // 
            this.radioPaisagem.AutoSize = true;
            this.radioPaisagem.BackColor = System.Drawing.Color.Gainsboro;
            this.radioPaisagem.Checked = true;
            this.radioPaisagem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.radioPaisagem.ForeColor = System.Drawing.Color.Navy;
            this.radioPaisagem.Location = new System.Drawing.Point(188, 24);
            this.radioPaisagem.Name = "radioPaisagem";
            this.radioPaisagem.Size = new System.Drawing.Size(14, 13);
            this.radioPaisagem.TabIndex = 48;
            this.radioPaisagem.TabStop = true;
            this.radioPaisagem.UseVisualStyleBackColor = false;
            this.radioPaisagem.Click += new System.EventHandler(this.radioPaisagem_Click);
            // 
            // pic_paisagem
            // 
            this.pic_paisagem.BackColor = System.Drawing.Color.Gainsboro;
            this.pic_paisagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_paisagem.Image = ((System.Drawing.Image)(resources.GetObject("pic_paisagem.Image")));
            this.pic_paisagem.Location = new System.Drawing.Point(208, 14);
            this.pic_paisagem.Name = "pic_paisagem";
            this.pic_paisagem.Size = new System.Drawing.Size(36, 31);
            this.pic_paisagem.TabIndex = 47;
            this.pic_paisagem.TabStop = false;
            this.pic_paisagem.Click += new System.EventHandler(this.pic_paisagem_Click);
            // 
            // radioRetrato
            // 
            this.radioRetrato.AutoSize = true;
            this.radioRetrato.BackColor = System.Drawing.Color.Gainsboro;
            this.radioRetrato.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.radioRetrato.ForeColor = System.Drawing.Color.Navy;
            this.radioRetrato.Location = new System.Drawing.Point(30, 24);
            this.radioRetrato.Name = "radioRetrato";
            this.radioRetrato.Size = new System.Drawing.Size(14, 13);
            this.radioRetrato.TabIndex = 46;
            this.radioRetrato.UseVisualStyleBackColor = false;
            this.radioRetrato.Click += new System.EventHandler(this.radioPaisagem_Click);
            // 
            // pic_retrato
            // 
            this.pic_retrato.BackColor = System.Drawing.Color.Gainsboro;
            this.pic_retrato.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_retrato.Image = ((System.Drawing.Image)(resources.GetObject("pic_retrato.Image")));
            this.pic_retrato.Location = new System.Drawing.Point(52, 14);
            this.pic_retrato.Name = "pic_retrato";
            this.pic_retrato.Size = new System.Drawing.Size(29, 38);
            this.pic_retrato.TabIndex = 36;
            this.pic_retrato.TabStop = false;
            this.pic_retrato.Click += new System.EventHandler(this.pic_retrato_Click);
            // 
            // rb_todos
            // 
            this.rb_todos.AutoSize = true;
            this.rb_todos.BackColor = System.Drawing.Color.Gainsboro;
            this.rb_todos.Checked = true;
            this.rb_todos.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rb_todos.ForeColor = System.Drawing.Color.Maroon;
            this.rb_todos.Location = new System.Drawing.Point(10, 7);
            this.rb_todos.Name = "rb_todos";
            this.rb_todos.Size = new System.Drawing.Size(129, 17);
            this.rb_todos.TabIndex = 43;
            this.rb_todos.TabStop = true;
            this.rb_todos.Text = "Todos os produtos";
            this.rb_todos.UseVisualStyleBackColor = false;
            this.rb_todos.Click += new System.EventHandler(this.rb_lista_Click);
            // 
            // rb_lista
            // 
            this.rb_lista.AutoSize = true;
            this.rb_lista.BackColor = System.Drawing.Color.Gainsboro;
            this.rb_lista.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rb_lista.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_lista.Location = new System.Drawing.Point(345, 7);
            this.rb_lista.Name = "rb_lista";
            this.rb_lista.Size = new System.Drawing.Size(110, 17);
            this.rb_lista.TabIndex = 42;
            this.rb_lista.Text = "Listar produtos";
            this.rb_lista.UseVisualStyleBackColor = false;
            this.rb_lista.Click += new System.EventHandler(this.rb_lista_Click);
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid31.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.remover,
            this.selecionado,
            this.codigo,
            this.produto});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(7, 76);
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(735, 172);
            this.grid31.TabIndex = 218;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellContentClick);
            // 
            // remover
            // 
            this.remover.HeaderText = "Remover";
            this.remover.Image = ((System.Drawing.Image)(resources.GetObject("remover.Image")));
            this.remover.Name = "remover";
            this.remover.Visible = false;
            this.remover.Width = 70;
            // 
            // selecionado
            // 
            this.selecionado.DataPropertyName = "selecionado";
            this.selecionado.HeaderText = "✔";
            this.selecionado.Name = "selecionado";
            this.selecionado.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.selecionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.selecionado.Width = 40;
            // 
            // codigo
            // 
            this.codigo.DataPropertyName = "codigo";
            this.codigo.HeaderText = "Código";
            this.codigo.Name = "codigo";
            this.codigo.ReadOnly = true;
            this.codigo.Width = 150;
            // 
            // produto
            // 
            this.produto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.produto.DataPropertyName = "nome";
            this.produto.HeaderText = "Produto";
            this.produto.Name = "produto";
            this.produto.ReadOnly = true;
            // 
            // lbl_paisagem
            // 
            this.lbl_paisagem.AutoSize = true;
            this.lbl_paisagem.BackColor = System.Drawing.Color.Transparent;
            this.lbl_paisagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_paisagem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_paisagem.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_paisagem.Location = new System.Drawing.Point(248, 24);
            this.lbl_paisagem.Name = "lbl_paisagem";
            this.lbl_paisagem.Size = new System.Drawing.Size(108, 13);
            this.lbl_paisagem.TabIndex = 50;
            this.lbl_paisagem.Text = "Modo paisagem";
            this.lbl_paisagem.Click += new System.EventHandler(this.pic_paisagem_Click);
            // 
            // lbl_retrato
            // 
            this.lbl_retrato.AutoSize = true;
            this.lbl_retrato.BackColor = System.Drawing.Color.Transparent;
            this.lbl_retrato.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_retrato.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_retrato.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_retrato.Location = new System.Drawing.Point(84, 24);
            this.lbl_retrato.Name = "lbl_retrato";
            this.lbl_retrato.Size = new System.Drawing.Size(91, 13);
            this.lbl_retrato.TabIndex = 49;
            this.lbl_retrato.Text = "Modo retrato";
            this.lbl_retrato.Click += new System.EventHandler(this.pic_retrato_Click);
            // 
            // btn_add_produto
            // 
            this.btn_add_produto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_add_produto.BackgroundImage")));
            this.btn_add_produto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_add_produto.CorClique = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_add_produto.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_add_produto.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_add_produto.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btn_add_produto.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_add_produto.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_add_produto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add_produto.Degrade = true;
            this.btn_add_produto.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_add_produto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_add_produto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_add_produto.ForeColor = System.Drawing.Color.White;
            this.btn_add_produto.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_produto.Image")));
            this.btn_add_produto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_add_produto.Location = new System.Drawing.Point(461, 3);
            this.btn_add_produto.Name = "btn_add_produto";
            this.btn_add_produto.Size = new System.Drawing.Size(117, 27);
            this.btn_add_produto.TabIndex = 287;
            this.btn_add_produto.Text = "Add. Produtos";
            this.btn_add_produto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_add_produto.UseVisualStyleBackColor = true;
            this.btn_add_produto.Visible = false;
            this.btn_add_produto.Click += new System.EventHandler(this.btn_add_produto_Click);
            // 
            // btn_carrega_produtos_grupo
            // 
            this.btn_carrega_produtos_grupo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_carrega_produtos_grupo.BackgroundImage")));
            this.btn_carrega_produtos_grupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_carrega_produtos_grupo.CorClique = System.Drawing.Color.Gold;
            this.btn_carrega_produtos_grupo.CorFim = System.Drawing.Color.White;
            this.btn_carrega_produtos_grupo.CorFocus = System.Drawing.Color.Bisque;
            this.btn_carrega_produtos_grupo.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_carrega_produtos_grupo.CorInicio = System.Drawing.Color.White;
            this.btn_carrega_produtos_grupo.CorPadrao = System.Drawing.Color.White;
            this.btn_carrega_produtos_grupo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_carrega_produtos_grupo.Degrade = true;
            this.btn_carrega_produtos_grupo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_carrega_produtos_grupo.ForeColor = System.Drawing.Color.Navy;
            this.btn_carrega_produtos_grupo.Image = ((System.Drawing.Image)(resources.GetObject("btn_carrega_produtos_grupo.Image")));
            this.btn_carrega_produtos_grupo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_carrega_produtos_grupo.Location = new System.Drawing.Point(361, 44);
            this.btn_carrega_produtos_grupo.Name = "btn_carrega_produtos_grupo";
            this.btn_carrega_produtos_grupo.Size = new System.Drawing.Size(24, 24);
            this.btn_carrega_produtos_grupo.TabIndex = 256;
            this.btn_carrega_produtos_grupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_carrega_produtos_grupo.UseVisualStyleBackColor = true;
            this.btn_carrega_produtos_grupo.Visible = false;
            this.btn_carrega_produtos_grupo.Click += new System.EventHandler(this.btn_carrega_produtos_grupo_Click);
            // 
            // lbl_grupo
            // 
            this.lbl_grupo.AutoSize = true;
            this.lbl_grupo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_grupo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbl_grupo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lbl_grupo.Location = new System.Drawing.Point(0, 30);
            this.lbl_grupo.Name = "lbl_grupo";
            this.lbl_grupo.Size = new System.Drawing.Size(268, 13);
            this.lbl_grupo.TabIndex = 259;
            this.lbl_grupo.Text = "Clique na seta azul para vizualizar os grupos!";
            this.lbl_grupo.Visible = false;
            // 
            // txtGrupo
            // 
            this.txtGrupo.BackColor = System.Drawing.Color.White;
            this.txtGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrupo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtGrupo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtGrupo.Location = new System.Drawing.Point(4, 47);
            this.txtGrupo.Name = "txtGrupo";
            this.txtGrupo.ReadOnly = true;
            this.txtGrupo.Size = new System.Drawing.Size(381, 21);
            this.txtGrupo.TabIndex = 257;
            this.txtGrupo.Tag = "-1";
            this.txtGrupo.Visible = false;
            // 
            // rb_por_grupo
            // 
            this.rb_por_grupo.AutoSize = true;
            this.rb_por_grupo.BackColor = System.Drawing.Color.Gainsboro;
            this.rb_por_grupo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rb_por_grupo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_por_grupo.Location = new System.Drawing.Point(141, 7);
            this.rb_por_grupo.Name = "rb_por_grupo";
            this.rb_por_grupo.Size = new System.Drawing.Size(81, 17);
            this.rb_por_grupo.TabIndex = 254;
            this.rb_por_grupo.Text = "Por grupo";
            this.rb_por_grupo.UseVisualStyleBackColor = false;
            this.rb_por_grupo.Click += new System.EventHandler(this.rb_lista_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panel3.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel3.Controls.Add(this.data_inicial);
            this.panel3.Controls.Add(this.label5);
            this.panel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel3.Location = new System.Drawing.Point(527, 354);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(97, 40);
            this.panel3.TabIndex = 252;
            // 
            // data_inicial
            // 
            this.data_inicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.data_inicial.Location = new System.Drawing.Point(0, 19);
            this.data_inicial.Name = "data_inicial";
            this.data_inicial.Size = new System.Drawing.Size(97, 21);
            this.data_inicial.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(3, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Data Inicial";
            // 
            // panel4
            // 
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panel4.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel4.Controls.Add(this.data_final);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Location = new System.Drawing.Point(640, 354);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(97, 40);
            this.panel4.TabIndex = 253;
            // 
            // data_final
            // 
            this.data_final.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.data_final.Location = new System.Drawing.Point(0, 19);
            this.data_final.Name = "data_final";
            this.data_final.Size = new System.Drawing.Size(97, 21);
            this.data_final.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(9, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "Data Final";
            // 
            // txtCodigo
            // 
            this.txtCodigo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCodigo.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.txtCodigo.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtCodigo.Location = new System.Drawing.Point(5, 8);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(477, 20);
            this.txtCodigo.TabIndex = 254;
            this.txtCodigo.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigo_Validating);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label10.Location = new System.Drawing.Point(139, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(126, 13);
            this.label10.TabIndex = 258;
            this.label10.Text = "Código do produto";
            // 
            // txt_descricao
            // 
            this.txt_descricao.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_descricao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_descricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descricao.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_descricao.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold);
            this.txt_descricao.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txt_descricao.Location = new System.Drawing.Point(10, 101);
            this.txt_descricao.Name = "txt_descricao";
            this.txt_descricao.ReadOnly = true;
            this.txt_descricao.Size = new System.Drawing.Size(715, 19);
            this.txt_descricao.TabIndex = 256;
            // 
            // lbl_fechar
            // 
            this.lbl_fechar.AutoSize = true;
            this.lbl_fechar.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fechar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_fechar.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_fechar.ForeColor = System.Drawing.Color.White;
            this.lbl_fechar.Location = new System.Drawing.Point(745, 3);
            this.lbl_fechar.Name = "lbl_fechar";
            this.lbl_fechar.Size = new System.Drawing.Size(18, 16);
            this.lbl_fechar.TabIndex = 260;
            this.lbl_fechar.Text = "X";
            this.lbl_fechar.Click += new System.EventHandler(this.lbl_fechar_Click);
            // 
            // tvGrupo
            // 
            this.tvGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvGrupo.Location = new System.Drawing.Point(4, 67);
            this.tvGrupo.Name = "tvGrupo";
            this.tvGrupo.Size = new System.Drawing.Size(381, 161);
            this.tvGrupo.TabIndex = 259;
            this.tvGrupo.Visible = false;
            this.tvGrupo.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvGrupo_NodeMouseClick);
            this.tvGrupo.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvGrupo_NodeMouseDoubleClick);
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnPesquisa.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisa.BackgroundImage")));
            this.btnPesquisa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisa.CorClique = System.Drawing.Color.LightYellow;
            this.btnPesquisa.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnPesquisa.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnPesquisa.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnPesquisa.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnPesquisa.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnPesquisa.Degrade = true;
            this.btnPesquisa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPesquisa.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnPesquisa.ForeColor = System.Drawing.Color.White;
            this.btnPesquisa.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisa.Image")));
            this.btnPesquisa.Location = new System.Drawing.Point(98, 23);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.Size = new System.Drawing.Size(33, 42);
            this.btnPesquisa.TabIndex = 4017;
            this.btnPesquisa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnPesquisa, "Pesquisa cliente");
            this.btnPesquisa.UseVisualStyleBackColor = false;
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisa_Click);
            // 
            // pic_info
            // 
            this.pic_info.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pic_info.BackColor = System.Drawing.Color.Transparent;
            this.pic_info.Image = ((System.Drawing.Image)(resources.GetObject("pic_info.Image")));
            this.pic_info.Location = new System.Drawing.Point(743, 416);
            this.pic_info.Name = "pic_info";
            this.pic_info.Size = new System.Drawing.Size(16, 17);
            this.pic_info.TabIndex = 260;
            this.pic_info.TabStop = false;
            // 
            // ck_nota
            // 
            this.ck_nota.AutoSize = true;
            this.ck_nota.BackColor = System.Drawing.Color.Gainsboro;
            this.ck_nota.Checked = true;
            this.ck_nota.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_nota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.ck_nota.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ck_nota.Location = new System.Drawing.Point(14, 102);
            this.ck_nota.Name = "ck_nota";
            this.ck_nota.Size = new System.Drawing.Size(56, 17);
            this.ck_nota.TabIndex = 41;
            this.ck_nota.Text = "Nota";
            this.ck_nota.UseVisualStyleBackColor = false;
            // 
            // ckhora
            // 
            this.ckhora.AutoSize = true;
            this.ckhora.BackColor = System.Drawing.Color.Gainsboro;
            this.ckhora.Checked = true;
            this.ckhora.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckhora.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckhora.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckhora.Location = new System.Drawing.Point(14, 55);
            this.ckhora.Name = "ckhora";
            this.ckhora.Size = new System.Drawing.Size(57, 17);
            this.ckhora.TabIndex = 40;
            this.ckhora.Text = "Hora";
            this.ckhora.UseVisualStyleBackColor = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.DodgerBlue;
            this.label15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(373, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(15, 13);
            this.label15.TabIndex = 28;
            this.label15.Text = "X";
            this.label15.Click += new System.EventHandler(this.label15_Click);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.DodgerBlue;
            this.label14.Dock = System.Windows.Forms.DockStyle.Top;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(391, 21);
            this.label14.TabIndex = 27;
            this.label14.Text = "Colunas A serem exibidas na impressão";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ckobservacao
            // 
            this.ckobservacao.AutoSize = true;
            this.ckobservacao.BackColor = System.Drawing.Color.Gainsboro;
            this.ckobservacao.Checked = true;
            this.ckobservacao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckobservacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckobservacao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckobservacao.Location = new System.Drawing.Point(272, 79);
            this.ckobservacao.Name = "ckobservacao";
            this.ckobservacao.Size = new System.Drawing.Size(103, 17);
            this.ckobservacao.TabIndex = 8;
            this.ckobservacao.Text = "Observação";
            this.ckobservacao.UseVisualStyleBackColor = false;
            // 
            // ckcusto_medio
            // 
            this.ckcusto_medio.AutoSize = true;
            this.ckcusto_medio.BackColor = System.Drawing.Color.Gainsboro;
            this.ckcusto_medio.Checked = true;
            this.ckcusto_medio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckcusto_medio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckcusto_medio.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckcusto_medio.Location = new System.Drawing.Point(272, 56);
            this.ckcusto_medio.Name = "ckcusto_medio";
            this.ckcusto_medio.Size = new System.Drawing.Size(104, 17);
            this.ckcusto_medio.TabIndex = 7;
            this.ckcusto_medio.Text = "Custo Médio";
            this.ckcusto_medio.UseVisualStyleBackColor = false;
            // 
            // cktipo_movimentacao
            // 
            this.cktipo_movimentacao.AutoSize = true;
            this.cktipo_movimentacao.BackColor = System.Drawing.Color.Gainsboro;
            this.cktipo_movimentacao.Checked = true;
            this.cktipo_movimentacao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cktipo_movimentacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cktipo_movimentacao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cktipo_movimentacao.Location = new System.Drawing.Point(137, 32);
            this.cktipo_movimentacao.Name = "cktipo_movimentacao";
            this.cktipo_movimentacao.Size = new System.Drawing.Size(120, 17);
            this.cktipo_movimentacao.TabIndex = 6;
            this.cktipo_movimentacao.Text = "Movimentação";
            this.cktipo_movimentacao.UseVisualStyleBackColor = false;
            // 
            // ckvalor
            // 
            this.ckvalor.AutoSize = true;
            this.ckvalor.BackColor = System.Drawing.Color.Gainsboro;
            this.ckvalor.Checked = true;
            this.ckvalor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckvalor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckvalor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckvalor.Location = new System.Drawing.Point(137, 102);
            this.ckvalor.Name = "ckvalor";
            this.ckvalor.Size = new System.Drawing.Size(88, 17);
            this.ckvalor.TabIndex = 5;
            this.ckvalor.Text = "Valor C/V";
            this.ckvalor.UseVisualStyleBackColor = false;
            // 
            // ckqtde_atual
            // 
            this.ckqtde_atual.AutoSize = true;
            this.ckqtde_atual.BackColor = System.Drawing.Color.Gainsboro;
            this.ckqtde_atual.Checked = true;
            this.ckqtde_atual.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckqtde_atual.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckqtde_atual.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckqtde_atual.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckqtde_atual.Location = new System.Drawing.Point(137, 78);
            this.ckqtde_atual.Name = "ckqtde_atual";
            this.ckqtde_atual.Size = new System.Drawing.Size(98, 17);
            this.ckqtde_atual.TabIndex = 4;
            this.ckqtde_atual.Text = "Qtde_Atual";
            this.ckqtde_atual.UseVisualStyleBackColor = false;
            // 
            // ckquantidade_pedido
            // 
            this.ckquantidade_pedido.AutoSize = true;
            this.ckquantidade_pedido.BackColor = System.Drawing.Color.Gainsboro;
            this.ckquantidade_pedido.Checked = true;
            this.ckquantidade_pedido.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckquantidade_pedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckquantidade_pedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckquantidade_pedido.Location = new System.Drawing.Point(137, 55);
            this.ckquantidade_pedido.Name = "ckquantidade_pedido";
            this.ckquantidade_pedido.Size = new System.Drawing.Size(100, 17);
            this.ckquantidade_pedido.TabIndex = 3;
            this.ckquantidade_pedido.Text = "Quantidade";
            this.ckquantidade_pedido.UseVisualStyleBackColor = false;
            // 
            // ckcliente_nome
            // 
            this.ckcliente_nome.AutoSize = true;
            this.ckcliente_nome.BackColor = System.Drawing.Color.Gainsboro;
            this.ckcliente_nome.Checked = true;
            this.ckcliente_nome.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckcliente_nome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckcliente_nome.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckcliente_nome.Location = new System.Drawing.Point(272, 32);
            this.ckcliente_nome.Name = "ckcliente_nome";
            this.ckcliente_nome.Size = new System.Drawing.Size(109, 17);
            this.ckcliente_nome.TabIndex = 2;
            this.ckcliente_nome.Text = "Cliente/Forn";
            this.ckcliente_nome.UseVisualStyleBackColor = false;
            // 
            // ckpedido
            // 
            this.ckpedido.AutoSize = true;
            this.ckpedido.BackColor = System.Drawing.Color.Gainsboro;
            this.ckpedido.Checked = true;
            this.ckpedido.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckpedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckpedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckpedido.Location = new System.Drawing.Point(14, 79);
            this.ckpedido.Name = "ckpedido";
            this.ckpedido.Size = new System.Drawing.Size(70, 17);
            this.ckpedido.TabIndex = 1;
            this.ckpedido.Text = "Pedido";
            this.ckpedido.UseVisualStyleBackColor = false;
            // 
            // cklancamento
            // 
            this.cklancamento.AutoSize = true;
            this.cklancamento.BackColor = System.Drawing.Color.Gainsboro;
            this.cklancamento.Checked = true;
            this.cklancamento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cklancamento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cklancamento.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cklancamento.Location = new System.Drawing.Point(14, 32);
            this.cklancamento.Name = "cklancamento";
            this.cklancamento.Size = new System.Drawing.Size(105, 17);
            this.cklancamento.TabIndex = 0;
            this.cklancamento.Text = "Lançamento";
            this.cklancamento.UseVisualStyleBackColor = false;
            // 
            // panel_form
            // 
            this.panel_form.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_form.BackColor = System.Drawing.Color.White;
            this.panel_form.Controls.Add(this.group_);
            this.panel_form.Controls.Add(this.painel_com_bordas2);
            this.panel_form.Controls.Add(this.group_selecionar);
            this.panel_form.Controls.Add(this.painel_com_bordas1);
            this.panel_form.Controls.Add(this.group_produto);
            this.panel_form.Location = new System.Drawing.Point(3, 6);
            this.panel_form.Name = "panel_form";
            this.panel_form.Size = new System.Drawing.Size(762, 340);
            this.panel_form.TabIndex = 283;
            // 
            // group_
            // 
            this.group_.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.group_.Arredondamento_borda = 5;
            this.group_.BackColor = System.Drawing.Color.White;
            this.group_.Controls.Add(this.txt_descricao);
            this.group_.Controls.Add(this.btnPesquisa);
            this.group_.Controls.Add(this.painel_com_bordas4);
            this.group_.Controls.Add(this.label1);
            this.group_.Controls.Add(this.pictureBox6);
            this.group_.Controls.Add(this.label10);
            this.group_.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.group_.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.group_.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.group_.ForeColor = System.Drawing.Color.Navy;
            this.group_.largura_borda = 1;
            this.group_.Location = new System.Drawing.Point(9, 73);
            this.group_.Name = "group_";
            this.group_.Size = new System.Drawing.Size(747, 152);
            this.group_.TabIndex = 4015;
            this.group_.Paint += new System.Windows.Forms.PaintEventHandler(this.group_por_produto_Paint);
            // 
            // painel_com_bordas4
            // 
            this.painel_com_bordas4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.painel_com_bordas4.Arredondamento_borda = 5;
            this.painel_com_bordas4.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas4.Controls.Add(this.pictureBox7);
            this.painel_com_bordas4.Controls.Add(this.txtCodigo);
            this.painel_com_bordas4.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas4.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas4.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas4.largura_borda = 1;
            this.painel_com_bordas4.Location = new System.Drawing.Point(140, 23);
            this.painel_com_bordas4.Name = "painel_com_bordas4";
            this.painel_com_bordas4.Size = new System.Drawing.Size(486, 42);
            this.painel_com_bordas4.TabIndex = 4016;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox7.Location = new System.Drawing.Point(0, 410);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(252, 22);
            this.pictureBox7.TabIndex = 1064;
            this.pictureBox7.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(7, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 13);
            this.label1.TabIndex = 1065;
            this.label1.Text = "Descrição do produto";
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox6.Location = new System.Drawing.Point(0, 410);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(252, 22);
            this.pictureBox6.TabIndex = 1064;
            this.pictureBox6.TabStop = false;
            // 
            // painel_com_bordas2
            // 
            this.painel_com_bordas2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.painel_com_bordas2.Arredondamento_borda = 5;
            this.painel_com_bordas2.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas2.Controls.Add(this.pic_retrato);
            this.painel_com_bordas2.Controls.Add(this.pictureBox2);
            this.painel_com_bordas2.Controls.Add(this.pic_paisagem);
            this.painel_com_bordas2.Controls.Add(this.radioRetrato);
            this.painel_com_bordas2.Controls.Add(this.lbl_paisagem);
            this.painel_com_bordas2.Controls.Add(this.radioPaisagem);
            this.painel_com_bordas2.Controls.Add(this.lbl_retrato);
            this.painel_com_bordas2.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas2.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas2.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas2.largura_borda = 1;
            this.painel_com_bordas2.Location = new System.Drawing.Point(361, 3);
            this.painel_com_bordas2.Name = "painel_com_bordas2";
            this.painel_com_bordas2.Size = new System.Drawing.Size(395, 64);
            this.painel_com_bordas2.TabIndex = 4014;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox2.Location = new System.Drawing.Point(0, 410);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(252, 22);
            this.pictureBox2.TabIndex = 1064;
            this.pictureBox2.TabStop = false;
            // 
            // group_selecionar
            // 
            this.group_selecionar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.group_selecionar.Arredondamento_borda = 5;
            this.group_selecionar.BackColor = System.Drawing.Color.White;
            this.group_selecionar.Controls.Add(this.rb_por_fornecedor);
            this.group_selecionar.Controls.Add(this.tvGrupo);
            this.group_selecionar.Controls.Add(this.grid31);
            this.group_selecionar.Controls.Add(this.btn_add_produto);
            this.group_selecionar.Controls.Add(this.pictureBox3);
            this.group_selecionar.Controls.Add(this.btn_carrega_produtos_grupo);
            this.group_selecionar.Controls.Add(this.rb_todos);
            this.group_selecionar.Controls.Add(this.rb_lista);
            this.group_selecionar.Controls.Add(this.rb_por_grupo);
            this.group_selecionar.Controls.Add(this.txtGrupo);
            this.group_selecionar.Controls.Add(this.lbl_grupo);
            this.group_selecionar.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.group_selecionar.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.group_selecionar.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.group_selecionar.ForeColor = System.Drawing.Color.Navy;
            this.group_selecionar.largura_borda = 1;
            this.group_selecionar.Location = new System.Drawing.Point(9, 73);
            this.group_selecionar.Name = "group_selecionar";
            this.group_selecionar.Size = new System.Drawing.Size(747, 256);
            this.group_selecionar.TabIndex = 4014;
            this.group_selecionar.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox3.Location = new System.Drawing.Point(0, 410);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(252, 22);
            this.pictureBox3.TabIndex = 1064;
            this.pictureBox3.TabStop = false;
            // 
            // painel_com_bordas1
            // 
            this.painel_com_bordas1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.painel_com_bordas1.Arredondamento_borda = 5;
            this.painel_com_bordas1.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas1.Controls.Add(this.rb_ordem_codigo);
            this.painel_com_bordas1.Controls.Add(this.rb_ordem_descricao);
            this.painel_com_bordas1.Controls.Add(this.pictureBox1);
            this.painel_com_bordas1.Controls.Add(this.label12);
            this.painel_com_bordas1.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas1.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas1.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas1.largura_borda = 1;
            this.painel_com_bordas1.Location = new System.Drawing.Point(183, 3);
            this.painel_com_bordas1.Name = "painel_com_bordas1";
            this.painel_com_bordas1.Size = new System.Drawing.Size(172, 64);
            this.painel_com_bordas1.TabIndex = 4013;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox1.Location = new System.Drawing.Point(0, 410);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(252, 22);
            this.pictureBox1.TabIndex = 1064;
            this.pictureBox1.TabStop = false;
            // 
            // group_produto
            // 
            this.group_produto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.group_produto.Arredondamento_borda = 5;
            this.group_produto.BackColor = System.Drawing.Color.White;
            this.group_produto.Controls.Add(this.rb_por_produto);
            this.group_produto.Controls.Add(this.rb_selecionar);
            this.group_produto.Controls.Add(this.pictureBox5);
            this.group_produto.Controls.Add(this.label11);
            this.group_produto.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.group_produto.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.group_produto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.group_produto.ForeColor = System.Drawing.Color.Navy;
            this.group_produto.largura_borda = 1;
            this.group_produto.Location = new System.Drawing.Point(10, 3);
            this.group_produto.Name = "group_produto";
            this.group_produto.Size = new System.Drawing.Size(172, 64);
            this.group_produto.TabIndex = 4012;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox5.Location = new System.Drawing.Point(0, 410);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(252, 22);
            this.pictureBox5.TabIndex = 1064;
            this.pictureBox5.TabStop = false;
            // 
            // rb_sem_movimentacao
            // 
            this.rb_sem_movimentacao.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.rb_sem_movimentacao.AutoSize = true;
            this.rb_sem_movimentacao.BackColor = System.Drawing.Color.White;
            this.rb_sem_movimentacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rb_sem_movimentacao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_sem_movimentacao.Location = new System.Drawing.Point(17, 377);
            this.rb_sem_movimentacao.Name = "rb_sem_movimentacao";
            this.rb_sem_movimentacao.Size = new System.Drawing.Size(347, 17);
            this.rb_sem_movimentacao.TabIndex = 286;
            this.rb_sem_movimentacao.Text = "Vizualizar apenas sem movimentação no Estoque";
            this.rb_sem_movimentacao.UseVisualStyleBackColor = false;
            this.rb_sem_movimentacao.Click += new System.EventHandler(this.rb_movimentacao_Click);
            // 
            // rb_movimentacao
            // 
            this.rb_movimentacao.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.rb_movimentacao.AutoSize = true;
            this.rb_movimentacao.BackColor = System.Drawing.Color.White;
            this.rb_movimentacao.Checked = true;
            this.rb_movimentacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rb_movimentacao.ForeColor = System.Drawing.Color.Maroon;
            this.rb_movimentacao.Location = new System.Drawing.Point(17, 356);
            this.rb_movimentacao.Name = "rb_movimentacao";
            this.rb_movimentacao.Size = new System.Drawing.Size(316, 17);
            this.rb_movimentacao.TabIndex = 285;
            this.rb_movimentacao.TabStop = true;
            this.rb_movimentacao.Text = "Vizualizar apenas movimentação no Estoque";
            this.rb_movimentacao.UseVisualStyleBackColor = false;
            this.rb_movimentacao.Click += new System.EventHandler(this.rb_movimentacao_Click);
            // 
            // rb_tudo
            // 
            this.rb_tudo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.rb_tudo.AutoSize = true;
            this.rb_tudo.BackColor = System.Drawing.Color.White;
            this.rb_tudo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rb_tudo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_tudo.Location = new System.Drawing.Point(17, 400);
            this.rb_tudo.Name = "rb_tudo";
            this.rb_tudo.Size = new System.Drawing.Size(122, 17);
            this.rb_tudo.TabIndex = 284;
            this.rb_tudo.Text = "Vizualizar tudo";
            this.rb_tudo.UseVisualStyleBackColor = false;
            this.rb_tudo.Click += new System.EventHandler(this.rb_movimentacao_Click);
            // 
            // panelColunas
            // 
            this.panelColunas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelColunas.Arredondamento_borda = 5;
            this.panelColunas.BackColor = System.Drawing.Color.White;
            this.panelColunas.Controls.Add(this.label15);
            this.panelColunas.Controls.Add(this.ck_nota);
            this.panelColunas.Controls.Add(this.ckhora);
            this.panelColunas.Controls.Add(this.label14);
            this.panelColunas.Controls.Add(this.pictureBox4);
            this.panelColunas.Controls.Add(this.ckobservacao);
            this.panelColunas.Controls.Add(this.cklancamento);
            this.panelColunas.Controls.Add(this.ckcusto_medio);
            this.panelColunas.Controls.Add(this.ckpedido);
            this.panelColunas.Controls.Add(this.cktipo_movimentacao);
            this.panelColunas.Controls.Add(this.ckcliente_nome);
            this.panelColunas.Controls.Add(this.ckvalor);
            this.panelColunas.Controls.Add(this.ckquantidade_pedido);
            this.panelColunas.Controls.Add(this.ckqtde_atual);
            this.panelColunas.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.panelColunas.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.panelColunas.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.panelColunas.ForeColor = System.Drawing.Color.Navy;
            this.panelColunas.largura_borda = 1;
            this.panelColunas.Location = new System.Drawing.Point(202, 80);
            this.panelColunas.Name = "panelColunas";
            this.panelColunas.Size = new System.Drawing.Size(391, 120);
            this.panelColunas.TabIndex = 4014;
            this.panelColunas.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox4.Location = new System.Drawing.Point(0, 410);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(252, 22);
            this.pictureBox4.TabIndex = 1064;
            this.pictureBox4.TabStop = false;
            // 
            // painel_com_bordas3
            // 
            this.painel_com_bordas3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.painel_com_bordas3.Arredondamento_borda = 1;
            this.painel_com_bordas3.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas3.Controls.Add(this.btn_colunas);
            this.painel_com_bordas3.Controls.Add(this.btnRelatorio);
            this.painel_com_bordas3.Controls.Add(this.pic_info);
            this.painel_com_bordas3.Controls.Add(this.panel3);
            this.painel_com_bordas3.Controls.Add(this.panel4);
            this.painel_com_bordas3.Controls.Add(this.rb_sem_movimentacao);
            this.painel_com_bordas3.Controls.Add(this.rb_movimentacao);
            this.painel_com_bordas3.Controls.Add(this.panelColunas);
            this.painel_com_bordas3.Controls.Add(this.rb_tudo);
            this.painel_com_bordas3.Controls.Add(this.panel_form);
            this.painel_com_bordas3.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas3.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas3.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas3.largura_borda = 1;
            this.painel_com_bordas3.Location = new System.Drawing.Point(2, 38);
            this.painel_com_bordas3.Name = "painel_com_bordas3";
            this.painel_com_bordas3.Size = new System.Drawing.Size(771, 448);
            this.painel_com_bordas3.TabIndex = 4015;
            // 
            // btn_colunas
            // 
            this.btn_colunas.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_colunas.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_colunas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_colunas.BackgroundImage")));
            this.btn_colunas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_colunas.CorClique = System.Drawing.Color.LightSkyBlue;
            this.btn_colunas.CorFim = System.Drawing.Color.White;
            this.btn_colunas.CorFocus = System.Drawing.Color.White;
            this.btn_colunas.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btn_colunas.CorInicio = System.Drawing.Color.White;
            this.btn_colunas.CorPadrao = System.Drawing.Color.White;
            this.btn_colunas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_colunas.Degrade = true;
            this.btn_colunas.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btn_colunas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_colunas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_colunas.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btn_colunas.Image = ((System.Drawing.Image)(resources.GetObject("btn_colunas.Image")));
            this.btn_colunas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_colunas.Location = new System.Drawing.Point(459, 404);
            this.btn_colunas.Name = "btn_colunas";
            this.btn_colunas.Size = new System.Drawing.Size(165, 29);
            this.btn_colunas.TabIndex = 4016;
            this.btn_colunas.Text = "Selecionar colunas";
            this.btn_colunas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_colunas.UseVisualStyleBackColor = false;
            this.btn_colunas.Click += new System.EventHandler(this.btn_colunas_Click);
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnRelatorio.BackColor = System.Drawing.Color.Gainsboro;
            this.btnRelatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.BackgroundImage")));
            this.btnRelatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRelatorio.CorClique = System.Drawing.Color.LightSkyBlue;
            this.btnRelatorio.CorFim = System.Drawing.Color.White;
            this.btnRelatorio.CorFocus = System.Drawing.Color.White;
            this.btnRelatorio.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnRelatorio.CorInicio = System.Drawing.Color.White;
            this.btnRelatorio.CorPadrao = System.Drawing.Color.White;
            this.btnRelatorio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRelatorio.Degrade = true;
            this.btnRelatorio.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRelatorio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnRelatorio.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.Image")));
            this.btnRelatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelatorio.Location = new System.Drawing.Point(631, 404);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(106, 29);
            this.btnRelatorio.TabIndex = 4015;
            this.btnRelatorio.Text = "Relatório";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelatorio.UseVisualStyleBackColor = false;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // rb_por_fornecedor
            // 
            this.rb_por_fornecedor.AutoSize = true;
            this.rb_por_fornecedor.BackColor = System.Drawing.Color.Gainsboro;
            this.rb_por_fornecedor.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rb_por_fornecedor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_por_fornecedor.Location = new System.Drawing.Point(228, 7);
            this.rb_por_fornecedor.Name = "rb_por_fornecedor";
            this.rb_por_fornecedor.Size = new System.Drawing.Size(110, 17);
            this.rb_por_fornecedor.TabIndex = 1065;
            this.rb_por_fornecedor.Text = "Por fornecedor";
            this.rb_por_fornecedor.UseVisualStyleBackColor = false;
            this.rb_por_fornecedor.Click += new System.EventHandler(this.rb_lista_Click);
            // 
            // Et_05_10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 488);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.painel_com_bordas3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Et_05_10";
            this.Text = "Et_05_10";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Et_05_10_FormClosing);
            this.Load += new System.EventHandler(this.Et_05_10_Load);
            this.Shown += new System.EventHandler(this.Et_05_10_Shown);
            this.Controls.SetChildIndex(this.painel_com_bordas3, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_paisagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_retrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.produtos_listaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.movimentacaoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel_form.ResumeLayout(false);
            this.group_.ResumeLayout(false);
            this.group_.PerformLayout();
            this.painel_com_bordas4.ResumeLayout(false);
            this.painel_com_bordas4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.painel_com_bordas2.ResumeLayout(false);
            this.painel_com_bordas2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.group_selecionar.ResumeLayout(false);
            this.group_selecionar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.painel_com_bordas1.ResumeLayout(false);
            this.painel_com_bordas1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.group_produto.ResumeLayout(false);
            this.group_produto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panelColunas.ResumeLayout(false);
            this.panelColunas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.painel_com_bordas3.ResumeLayout(false);
            this.painel_com_bordas3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public static Et_05_10 et_05_10;

        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton rb_por_produto;
        private System.Windows.Forms.RadioButton rb_selecionar;
        private System.Windows.Forms.TreeNode nodeMestre;
        private System.Windows.Forms.TreeNode nodeItem;
        private padrao.Re_05_00 re_05_00;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton rb_ordem_codigo;
        private System.Windows.Forms.RadioButton rb_ordem_descricao;
        public System.Windows.Forms.RadioButton radioPaisagem;
        private System.Windows.Forms.PictureBox pic_paisagem;
        public System.Windows.Forms.RadioButton radioRetrato;
        private System.Windows.Forms.PictureBox pic_retrato;
        private System.Windows.Forms.RadioButton rb_todos;
        private System.Windows.Forms.RadioButton rb_lista;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.Label lbl_paisagem;
        private System.Windows.Forms.Label lbl_retrato;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.DateTimePicker data_inicial;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.DateTimePicker data_final;
        private System.Windows.Forms.Label label6;
        public Meus_Controles.TextBox_global txt_descricao;
        public Meus_Controles.TextBox_global txtCodigo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbl_fechar;
        private System.Windows.Forms.BindingSource produtos_listaBindingSource;
        private System.Windows.Forms.RadioButton rb_por_grupo;
        private Meus_Controles.BotaoGrad2 btn_carrega_produtos_grupo;
        private System.Windows.Forms.TreeView tvGrupo;
        private System.Windows.Forms.TextBox txtGrupo;
        private System.Windows.Forms.Label lbl_grupo;
        private System.Windows.Forms.DataGridViewImageColumn remover;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selecionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn produto;
        private System.Windows.Forms.BindingSource movimentacaoBindingSource;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pic_info;
        public System.Windows.Forms.CheckBox ck_nota;
        public System.Windows.Forms.CheckBox ckhora;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.CheckBox ckobservacao;
        public System.Windows.Forms.CheckBox ckcusto_medio;
        public System.Windows.Forms.CheckBox cktipo_movimentacao;
        public System.Windows.Forms.CheckBox ckvalor;
        public System.Windows.Forms.CheckBox ckqtde_atual;
        public System.Windows.Forms.CheckBox ckquantidade_pedido;
        public System.Windows.Forms.CheckBox ckcliente_nome;
        public System.Windows.Forms.CheckBox ckpedido;
        public System.Windows.Forms.CheckBox cklancamento;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel_form;
        public Meus_Controles.BotaoGrad2 btn_add_produto;
        private System.Windows.Forms.RadioButton rb_sem_movimentacao;
        private System.Windows.Forms.RadioButton rb_movimentacao;
        private System.Windows.Forms.RadioButton rb_tudo;
        public Meus_Controles.painel_com_bordas group_selecionar;
        private System.Windows.Forms.PictureBox pictureBox3;
        public Meus_Controles.painel_com_bordas painel_com_bordas2;
        private System.Windows.Forms.PictureBox pictureBox2;
        public Meus_Controles.painel_com_bordas painel_com_bordas1;
        private System.Windows.Forms.PictureBox pictureBox1;
        public Meus_Controles.painel_com_bordas group_produto;
        private System.Windows.Forms.PictureBox pictureBox5;
        public Meus_Controles.painel_com_bordas panelColunas;
        private System.Windows.Forms.PictureBox pictureBox4;
        public Meus_Controles.painel_com_bordas painel_com_bordas3;
        private Meus_Controles.BotaoGrad2 btnRelatorio;
        private Meus_Controles.BotaoGrad2 btn_colunas;
        public Meus_Controles.painel_com_bordas group_;
        public Meus_Controles.painel_com_bordas painel_com_bordas4;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox6;
        public Meus_Controles.BotaoGrad2 btnPesquisa;
        private System.Windows.Forms.RadioButton rb_por_fornecedor;
    }
}
