namespace financeiro2
{
    partial class Fn_16_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fn_16_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grid_notas = new Meus_Controles.Grid3();
            this.panel1 = new System.Windows.Forms.Panel();
            this.painel_com_bordas1 = new Meus_Controles.painel_com_bordas(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.painel_com_bordas2 = new Meus_Controles.painel_com_bordas(this.components);
            this.rb_canceladas = new Meus_Controles.radiobutton_padrao(this.components);
            this.rb_faturada = new Meus_Controles.radiobutton_padrao(this.components);
            this.ck_nfe = new Meus_Controles.checkbox_padrao(this.components);
            this.ck_rps = new Meus_Controles.checkbox_padrao(this.components);
            this.ck_nota_fatura = new Meus_Controles.checkbox_padrao(this.components);
            this.btn_pesquisar = new Meus_Controles.BotaoGrad2(this.components);
            this.painel_cfop = new Meus_Controles.painel_com_bordas(this.components);
            this.rb_filtrar = new Meus_Controles.radiobutton_padrao(this.components);
            this.rb_descartar = new Meus_Controles.radiobutton_padrao(this.components);
            this.txt_cfop = new System.Windows.Forms.TextBox();
            this.grid_cfop = new Meus_Controles.Grid3();
            this.coluna_cfop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coluna_descricao_cfop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remover_cfop = new System.Windows.Forms.DataGridViewImageColumn();
            this.btn_add_cfop = new Meus_Controles.BotaoGrad2(this.components);
            this.painel_clientes = new Meus_Controles.painel_com_bordas(this.components);
            this.cb_clientes = new System.Windows.Forms.ComboBox();
            this.grid_titular = new Meus_Controles.Grid3();
            this.cnpj_cpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remover = new System.Windows.Forms.DataGridViewImageColumn();
            this.btn_add_titular = new Meus_Controles.BotaoGrad2(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.dataInicial = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dataFinal = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.btn_aba_cfop = new Meus_Controles.botao_bordas();
            this.painel_fundo_aba_cfop = new Meus_Controles.painel_com_bordas(this.components);
            this.btn_aba_clientes = new Meus_Controles.botao_bordas();
            this.label2 = new System.Windows.Forms.Label();
            this.painel_com_bordas3 = new Meus_Controles.painel_com_bordas(this.components);
            this.btn_relatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.painel_com_bordas4 = new Meus_Controles.painel_com_bordas(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_tot_nfe = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_tot_rps = new System.Windows.Forms.Label();
            this.lbl_tot_fatura = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lbl_tot_geral = new System.Windows.Forms.Label();
            this.panel_nfe = new System.Windows.Forms.Panel();
            this.lbl_nfe = new System.Windows.Forms.Label();
            this.panel_rps = new System.Windows.Forms.Panel();
            this.lbl_rps = new System.Windows.Forms.Label();
            this.panel_n_fatura = new System.Windows.Forms.Panel();
            this.lbl_n_fatura = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.rb_nao_agrupa = new Meus_Controles.radiobutton_padrao(this.components);
            this.rb_agrupa_cfo = new Meus_Controles.radiobutton_padrao(this.components);
            this.rb_agrupa_clientes = new Meus_Controles.radiobutton_padrao(this.components);
            this.pic_info = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn_salvar_cores = new Meus_Controles.BotaoGrad2(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btn_cores_padrao = new Meus_Controles.BotaoGrad2(this.components);
            this.painel_com_bordas5 = new Meus_Controles.painel_com_bordas(this.components);
            this.cb_clientesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clientesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cfop_bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.notasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nfe = new System.Windows.Forms.DataGridViewButtonColumn();
            this.rps = new System.Windows.Forms.DataGridViewButtonColumn();
            this.nota_fatura = new System.Windows.Forms.DataGridViewButtonColumn();
            this.pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cfop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricao_cfop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_notas)).BeginInit();
            this.panel1.SuspendLayout();
            this.painel_com_bordas1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.painel_com_bordas2.SuspendLayout();
            this.painel_cfop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_cfop)).BeginInit();
            this.painel_clientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_titular)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.btn_aba_cfop.SuspendLayout();
            this.painel_com_bordas3.SuspendLayout();
            this.painel_com_bordas4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel_nfe.SuspendLayout();
            this.panel_rps.SuspendLayout();
            this.panel_n_fatura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.painel_com_bordas5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_clientesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfop_bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notasBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(1062, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(1113, 1);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(187, 18);
            this.label_Controles.Text = "FATURAMENTOS POR NOTA";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(1058, 10);
            this.checkBox_controles.Visible = false;
            // 
            // grid_notas
            // 
            this.grid_notas.AllowUserToAddRows = false;
            this.grid_notas.AllowUserToDeleteRows = false;
            this.grid_notas.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_notas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid_notas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_notas.BackgroundColor = System.Drawing.Color.White;
            this.grid_notas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_notas.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_notas.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_notas.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_notas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid_notas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_notas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nfe,
            this.rps,
            this.nota_fatura,
            this.pedido,
            this.emissao,
            this.total,
            this.cliente,
            this.cfop,
            this.descricao_cfop});
            this.grid_notas.colunas_decimais = null;
            this.grid_notas.colunas_numerico = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_notas.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid_notas.EnableHeadersVisualStyles = false;
            this.grid_notas.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_notas.Location = new System.Drawing.Point(8, 202);
            this.grid_notas.Name = "grid_notas";
            this.grid_notas.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_notas.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_notas.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid_notas.RowHeadersWidth = 23;
            this.grid_notas.Size = new System.Drawing.Size(1048, 172);
            this.grid_notas.TabIndex = 1;
            this.grid_notas.texto_maiusculo = true;
            this.grid_notas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_notas_CellContentClick);
            this.grid_notas.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_notas_ColumnHeaderMouseClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pic_info);
            this.panel1.Controls.Add(this.painel_com_bordas1);
            this.panel1.Controls.Add(this.btn_pesquisar);
            this.panel1.Controls.Add(this.painel_cfop);
            this.panel1.Controls.Add(this.painel_clientes);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.btn_aba_cfop);
            this.panel1.Controls.Add(this.btn_aba_clientes);
            this.panel1.Location = new System.Drawing.Point(8, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1048, 152);
            this.panel1.TabIndex = 3;
            // 
            // painel_com_bordas1
            // 
            this.painel_com_bordas1.Arredondamento_borda = 2;
            this.painel_com_bordas1.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas1.Controls.Add(this.label1);
            this.painel_com_bordas1.Controls.Add(this.pictureBox1);
            this.painel_com_bordas1.Controls.Add(this.painel_com_bordas2);
            this.painel_com_bordas1.Controls.Add(this.ck_nfe);
            this.painel_com_bordas1.Controls.Add(this.ck_rps);
            this.painel_com_bordas1.Controls.Add(this.ck_nota_fatura);
            this.painel_com_bordas1.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas1.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas1.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas1.largura_borda = 1;
            this.painel_com_bordas1.Location = new System.Drawing.Point(540, 27);
            this.painel_com_bordas1.Name = "painel_com_bordas1";
            this.painel_com_bordas1.Size = new System.Drawing.Size(255, 122);
            this.painel_com_bordas1.TabIndex = 215;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(76, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 169;
            this.label1.Text = "Tipos de Nota";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(255, 22);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // painel_com_bordas2
            // 
            this.painel_com_bordas2.Arredondamento_borda = 2;
            this.painel_com_bordas2.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas2.Controls.Add(this.rb_canceladas);
            this.painel_com_bordas2.Controls.Add(this.rb_faturada);
            this.painel_com_bordas2.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas2.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas2.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas2.largura_borda = 1;
            this.painel_com_bordas2.Location = new System.Drawing.Point(115, 11);
            this.painel_com_bordas2.Name = "painel_com_bordas2";
            this.painel_com_bordas2.Size = new System.Drawing.Size(140, 111);
            this.painel_com_bordas2.TabIndex = 216;
            // 
            // rb_canceladas
            // 
            this.rb_canceladas.AutoSize = true;
            this.rb_canceladas.BackColor = System.Drawing.Color.Transparent;
            this.rb_canceladas.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_canceladas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_canceladas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_canceladas.Location = new System.Drawing.Point(25, 53);
            this.rb_canceladas.Name = "rb_canceladas";
            this.rb_canceladas.Size = new System.Drawing.Size(91, 17);
            this.rb_canceladas.TabIndex = 6;
            this.rb_canceladas.Text = "Canceladas";
            this.rb_canceladas.UseVisualStyleBackColor = false;
            // 
            // rb_faturada
            // 
            this.rb_faturada.AutoSize = true;
            this.rb_faturada.BackColor = System.Drawing.Color.Transparent;
            this.rb_faturada.Checked = true;
            this.rb_faturada.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_faturada.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_faturada.ForeColor = System.Drawing.Color.Maroon;
            this.rb_faturada.Location = new System.Drawing.Point(25, 28);
            this.rb_faturada.Name = "rb_faturada";
            this.rb_faturada.Size = new System.Drawing.Size(80, 17);
            this.rb_faturada.TabIndex = 4;
            this.rb_faturada.TabStop = true;
            this.rb_faturada.Text = "Faturadas";
            this.rb_faturada.UseVisualStyleBackColor = false;
            // 
            // ck_nfe
            // 
            this.ck_nfe.AutoSize = true;
            this.ck_nfe.BackColor = System.Drawing.Color.Transparent;
            this.ck_nfe.Checked = true;
            this.ck_nfe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_nfe.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_nfe.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_nfe.ForeColor = System.Drawing.Color.Maroon;
            this.ck_nfe.Location = new System.Drawing.Point(15, 36);
            this.ck_nfe.Name = "ck_nfe";
            this.ck_nfe.Size = new System.Drawing.Size(52, 17);
            this.ck_nfe.TabIndex = 0;
            this.ck_nfe.Text = "NF-e";
            this.ck_nfe.UseVisualStyleBackColor = false;
            this.ck_nfe.CheckedChanged += new System.EventHandler(this.ck_nfe_CheckedChanged);
            // 
            // ck_rps
            // 
            this.ck_rps.AutoSize = true;
            this.ck_rps.BackColor = System.Drawing.Color.Transparent;
            this.ck_rps.Checked = true;
            this.ck_rps.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_rps.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_rps.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_rps.ForeColor = System.Drawing.Color.Maroon;
            this.ck_rps.Location = new System.Drawing.Point(15, 64);
            this.ck_rps.Name = "ck_rps";
            this.ck_rps.Size = new System.Drawing.Size(60, 17);
            this.ck_rps.TabIndex = 1;
            this.ck_rps.Text = "NFS-e";
            this.ck_rps.UseVisualStyleBackColor = false;
            this.ck_rps.CheckedChanged += new System.EventHandler(this.ck_nfe_CheckedChanged);
            // 
            // ck_nota_fatura
            // 
            this.ck_nota_fatura.AutoSize = true;
            this.ck_nota_fatura.BackColor = System.Drawing.Color.Transparent;
            this.ck_nota_fatura.Checked = true;
            this.ck_nota_fatura.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_nota_fatura.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_nota_fatura.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_nota_fatura.ForeColor = System.Drawing.Color.Maroon;
            this.ck_nota_fatura.Location = new System.Drawing.Point(15, 90);
            this.ck_nota_fatura.Name = "ck_nota_fatura";
            this.ck_nota_fatura.Size = new System.Drawing.Size(91, 17);
            this.ck_nota_fatura.TabIndex = 2;
            this.ck_nota_fatura.Text = "Nota Fatura";
            this.ck_nota_fatura.UseVisualStyleBackColor = false;
            this.ck_nota_fatura.CheckedChanged += new System.EventHandler(this.ck_nfe_CheckedChanged);
            // 
            // btn_pesquisar
            // 
            this.btn_pesquisar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_pesquisar.BackgroundImage")));
            this.btn_pesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_pesquisar.CorClique = System.Drawing.Color.LightYellow;
            this.btn_pesquisar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisar.CorFocus = System.Drawing.Color.Bisque;
            this.btn_pesquisar.CorHover = System.Drawing.Color.LightCoral;
            this.btn_pesquisar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisar.Degrade = true;
            this.btn_pesquisar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_pesquisar.ForeColor = System.Drawing.Color.White;
            this.btn_pesquisar.Image = ((System.Drawing.Image)(resources.GetObject("btn_pesquisar.Image")));
            this.btn_pesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_pesquisar.Location = new System.Drawing.Point(875, 102);
            this.btn_pesquisar.Name = "btn_pesquisar";
            this.btn_pesquisar.Size = new System.Drawing.Size(98, 34);
            this.btn_pesquisar.TabIndex = 214;
            this.btn_pesquisar.Text = "Pesquisar";
            this.btn_pesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_pesquisar.UseVisualStyleBackColor = true;
            this.btn_pesquisar.Click += new System.EventHandler(this.btn_pesquisar_Click);
            // 
            // painel_cfop
            // 
            this.painel_cfop.Arredondamento_borda = 10;
            this.painel_cfop.BackColor = System.Drawing.Color.White;
            this.painel_cfop.Controls.Add(this.rb_filtrar);
            this.painel_cfop.Controls.Add(this.rb_descartar);
            this.painel_cfop.Controls.Add(this.txt_cfop);
            this.painel_cfop.Controls.Add(this.grid_cfop);
            this.painel_cfop.Controls.Add(this.btn_add_cfop);
            this.painel_cfop.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_cfop.Cor_fundo = System.Drawing.Color.White;
            this.painel_cfop.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_cfop.ForeColor = System.Drawing.Color.Navy;
            this.painel_cfop.largura_borda = 1;
            this.painel_cfop.Location = new System.Drawing.Point(4, 27);
            this.painel_cfop.Name = "painel_cfop";
            this.painel_cfop.Size = new System.Drawing.Size(495, 122);
            this.painel_cfop.TabIndex = 5;
            this.painel_cfop.Visible = false;
            // 
            // rb_filtrar
            // 
            this.rb_filtrar.AutoSize = true;
            this.rb_filtrar.BackColor = System.Drawing.Color.Transparent;
            this.rb_filtrar.Checked = true;
            this.rb_filtrar.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_filtrar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_filtrar.ForeColor = System.Drawing.Color.Maroon;
            this.rb_filtrar.Location = new System.Drawing.Point(95, 11);
            this.rb_filtrar.Name = "rb_filtrar";
            this.rb_filtrar.Size = new System.Drawing.Size(81, 17);
            this.rb_filtrar.TabIndex = 4;
            this.rb_filtrar.TabStop = true;
            this.rb_filtrar.Text = "Filtrar por";
            this.rb_filtrar.UseVisualStyleBackColor = false;
            // 
            // rb_descartar
            // 
            this.rb_descartar.AutoSize = true;
            this.rb_descartar.BackColor = System.Drawing.Color.Transparent;
            this.rb_descartar.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_descartar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_descartar.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_descartar.Location = new System.Drawing.Point(8, 11);
            this.rb_descartar.Name = "rb_descartar";
            this.rb_descartar.Size = new System.Drawing.Size(81, 17);
            this.rb_descartar.TabIndex = 3;
            this.rb_descartar.Text = "Descartar";
            this.rb_descartar.UseVisualStyleBackColor = false;
            // 
            // txt_cfop
            // 
            this.txt_cfop.ForeColor = System.Drawing.Color.Gray;
            this.txt_cfop.Location = new System.Drawing.Point(228, 8);
            this.txt_cfop.Name = "txt_cfop";
            this.txt_cfop.Size = new System.Drawing.Size(122, 21);
            this.txt_cfop.TabIndex = 2;
            this.txt_cfop.Text = "Insira a CFOP aqui";
            this.txt_cfop.Enter += new System.EventHandler(this.txt_cfop_Enter);
            this.txt_cfop.Leave += new System.EventHandler(this.txt_cfop_Leave);
            this.txt_cfop.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cfop_Validating);
            // 
            // grid_cfop
            // 
            this.grid_cfop.AllowUserToAddRows = false;
            this.grid_cfop.AllowUserToDeleteRows = false;
            this.grid_cfop.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_cfop.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grid_cfop.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid_cfop.BackgroundColor = System.Drawing.Color.White;
            this.grid_cfop.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_cfop.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_cfop.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_cfop.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_cfop.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grid_cfop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_cfop.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.coluna_cfop,
            this.coluna_descricao_cfop,
            this.remover_cfop});
            this.grid_cfop.colunas_decimais = null;
            this.grid_cfop.colunas_numerico = null;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_cfop.DefaultCellStyle = dataGridViewCellStyle7;
            this.grid_cfop.EnableHeadersVisualStyles = false;
            this.grid_cfop.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_cfop.Location = new System.Drawing.Point(8, 36);
            this.grid_cfop.Name = "grid_cfop";
            this.grid_cfop.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_cfop.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_cfop.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grid_cfop.RowHeadersVisible = false;
            this.grid_cfop.RowHeadersWidth = 23;
            this.grid_cfop.Size = new System.Drawing.Size(478, 73);
            this.grid_cfop.TabIndex = 0;
            this.grid_cfop.texto_maiusculo = true;
            this.grid_cfop.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_cfop_CellContentClick);
            // 
            // coluna_cfop
            // 
            this.coluna_cfop.DataPropertyName = "codigo";
            this.coluna_cfop.HeaderText = "CFOP";
            this.coluna_cfop.Name = "coluna_cfop";
            this.coluna_cfop.ReadOnly = true;
            this.coluna_cfop.Width = 110;
            // 
            // coluna_descricao_cfop
            // 
            this.coluna_descricao_cfop.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.coluna_descricao_cfop.DataPropertyName = "descricao";
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.coluna_descricao_cfop.DefaultCellStyle = dataGridViewCellStyle9;
            this.coluna_descricao_cfop.HeaderText = "Descrição CFOP";
            this.coluna_descricao_cfop.Name = "coluna_descricao_cfop";
            this.coluna_descricao_cfop.ReadOnly = true;
            // 
            // remover_cfop
            // 
            this.remover_cfop.HeaderText = "Remover";
            this.remover_cfop.Image = ((System.Drawing.Image)(resources.GetObject("remover_cfop.Image")));
            this.remover_cfop.Name = "remover_cfop";
            this.remover_cfop.Width = 65;
            // 
            // btn_add_cfop
            // 
            this.btn_add_cfop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_add_cfop.BackgroundImage")));
            this.btn_add_cfop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_add_cfop.CorClique = System.Drawing.Color.LightYellow;
            this.btn_add_cfop.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_add_cfop.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_add_cfop.CorHover = System.Drawing.Color.LightGreen;
            this.btn_add_cfop.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_add_cfop.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_add_cfop.Degrade = true;
            this.btn_add_cfop.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_add_cfop.ForeColor = System.Drawing.Color.White;
            this.btn_add_cfop.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_cfop.Image")));
            this.btn_add_cfop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_add_cfop.Location = new System.Drawing.Point(360, 7);
            this.btn_add_cfop.Name = "btn_add_cfop";
            this.btn_add_cfop.Size = new System.Drawing.Size(126, 23);
            this.btn_add_cfop.TabIndex = 1;
            this.btn_add_cfop.Text = "Adicionar CFOP";
            this.btn_add_cfop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_add_cfop.UseVisualStyleBackColor = true;
            this.btn_add_cfop.Click += new System.EventHandler(this.btn_add_cfop_Click);
            // 
            // painel_clientes
            // 
            this.painel_clientes.Arredondamento_borda = 10;
            this.painel_clientes.BackColor = System.Drawing.Color.White;
            this.painel_clientes.Controls.Add(this.cb_clientes);
            this.painel_clientes.Controls.Add(this.grid_titular);
            this.painel_clientes.Controls.Add(this.btn_add_titular);
            this.painel_clientes.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_clientes.Cor_fundo = System.Drawing.Color.White;
            this.painel_clientes.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_clientes.ForeColor = System.Drawing.Color.Navy;
            this.painel_clientes.largura_borda = 1;
            this.painel_clientes.Location = new System.Drawing.Point(4, 27);
            this.painel_clientes.Name = "painel_clientes";
            this.painel_clientes.Size = new System.Drawing.Size(495, 122);
            this.painel_clientes.TabIndex = 3;
            // 
            // cb_clientes
            // 
            this.cb_clientes.BackColor = System.Drawing.Color.White;
            this.cb_clientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_clientes.ForeColor = System.Drawing.Color.Navy;
            this.cb_clientes.FormattingEnabled = true;
            this.cb_clientes.Location = new System.Drawing.Point(8, 9);
            this.cb_clientes.Name = "cb_clientes";
            this.cb_clientes.Size = new System.Drawing.Size(346, 21);
            this.cb_clientes.TabIndex = 2;
            // 
            // grid_titular
            // 
            this.grid_titular.AllowUserToAddRows = false;
            this.grid_titular.AllowUserToDeleteRows = false;
            this.grid_titular.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_titular.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.grid_titular.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid_titular.BackgroundColor = System.Drawing.Color.White;
            this.grid_titular.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_titular.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_titular.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_titular.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_titular.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grid_titular.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_titular.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cnpj_cpf,
            this.Nome,
            this.remover});
            this.grid_titular.colunas_decimais = null;
            this.grid_titular.colunas_numerico = null;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_titular.DefaultCellStyle = dataGridViewCellStyle12;
            this.grid_titular.EnableHeadersVisualStyles = false;
            this.grid_titular.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_titular.Location = new System.Drawing.Point(8, 36);
            this.grid_titular.Name = "grid_titular";
            this.grid_titular.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_titular.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_titular.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.grid_titular.RowHeadersVisible = false;
            this.grid_titular.RowHeadersWidth = 23;
            this.grid_titular.Size = new System.Drawing.Size(478, 73);
            this.grid_titular.TabIndex = 0;
            this.grid_titular.texto_maiusculo = true;
            this.grid_titular.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_titular_CellContentClick);
            // 
            // cnpj_cpf
            // 
            this.cnpj_cpf.DataPropertyName = "cgc_cic";
            this.cnpj_cpf.HeaderText = "Cnpj/CPF";
            this.cnpj_cpf.Name = "cnpj_cpf";
            this.cnpj_cpf.ReadOnly = true;
            this.cnpj_cpf.Width = 110;
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "nome";
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Nome.DefaultCellStyle = dataGridViewCellStyle14;
            this.Nome.HeaderText = "Nome/Razão Social";
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            // 
            // remover
            // 
            this.remover.HeaderText = "Remover";
            this.remover.Image = ((System.Drawing.Image)(resources.GetObject("remover.Image")));
            this.remover.Name = "remover";
            this.remover.Width = 65;
            // 
            // btn_add_titular
            // 
            this.btn_add_titular.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_add_titular.BackgroundImage")));
            this.btn_add_titular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_add_titular.CorClique = System.Drawing.Color.LightYellow;
            this.btn_add_titular.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_add_titular.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_add_titular.CorHover = System.Drawing.Color.LightGreen;
            this.btn_add_titular.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_add_titular.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_add_titular.Degrade = true;
            this.btn_add_titular.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_add_titular.ForeColor = System.Drawing.Color.White;
            this.btn_add_titular.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_titular.Image")));
            this.btn_add_titular.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_add_titular.Location = new System.Drawing.Point(360, 7);
            this.btn_add_titular.Name = "btn_add_titular";
            this.btn_add_titular.Size = new System.Drawing.Size(126, 23);
            this.btn_add_titular.TabIndex = 1;
            this.btn_add_titular.Text = "Adicionar cliente";
            this.btn_add_titular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_add_titular.UseVisualStyleBackColor = true;
            this.btn_add_titular.Click += new System.EventHandler(this.btn_add_titular_Click);
            // 
            // panel4
            // 
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel4.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel4.Controls.Add(this.dataInicial);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Location = new System.Drawing.Point(827, 49);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(96, 37);
            this.panel4.TabIndex = 193;
            // 
            // dataInicial
            // 
            this.dataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataInicial.Location = new System.Drawing.Point(0, 17);
            this.dataInicial.Name = "dataInicial";
            this.dataInicial.Size = new System.Drawing.Size(96, 20);
            this.dataInicial.TabIndex = 167;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(13, 2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 168;
            this.label10.Text = "Data inicial";
            // 
            // panel5
            // 
            this.panel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel5.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel5.Controls.Add(this.dataFinal);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Location = new System.Drawing.Point(929, 48);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(96, 39);
            this.panel5.TabIndex = 194;
            // 
            // dataFinal
            // 
            this.dataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataFinal.Location = new System.Drawing.Point(0, 19);
            this.dataFinal.Name = "dataFinal";
            this.dataFinal.Size = new System.Drawing.Size(96, 20);
            this.dataFinal.TabIndex = 169;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(16, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 13);
            this.label9.TabIndex = 170;
            this.label9.Text = "Data final";
            // 
            // btn_aba_cfop
            // 
            this.btn_aba_cfop.Arredondamento_borda = 5;
            this.btn_aba_cfop.BackColor = System.Drawing.Color.Transparent;
            this.btn_aba_cfop.Controls.Add(this.painel_fundo_aba_cfop);
            this.btn_aba_cfop.Cor_borda = System.Drawing.Color.DarkGray;
            this.btn_aba_cfop.cor_borda_mouse_hover = System.Drawing.Color.LightGray;
            this.btn_aba_cfop.cor_click = System.Drawing.Color.LightSkyBlue;
            this.btn_aba_cfop.cor_fonte = System.Drawing.Color.Navy;
            this.btn_aba_cfop.cor_fonte_click = System.Drawing.Color.White;
            this.btn_aba_cfop.Cor_fundo = System.Drawing.Color.DarkGray;
            this.btn_aba_cfop.Fonte_botao = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_aba_cfop.largura_borda = 1;
            this.btn_aba_cfop.Location = new System.Drawing.Point(119, 4);
            this.btn_aba_cfop.Name = "btn_aba_cfop";
            this.btn_aba_cfop.Size = new System.Drawing.Size(100, 26);
            this.btn_aba_cfop.TabIndex = 4;
            this.btn_aba_cfop.Texto_botao = "CFOP";
            // 
            // painel_fundo_aba_cfop
            // 
            this.painel_fundo_aba_cfop.Arredondamento_borda = 5;
            this.painel_fundo_aba_cfop.BackColor = System.Drawing.Color.White;
            this.painel_fundo_aba_cfop.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_fundo_aba_cfop.Cor_fundo = System.Drawing.Color.DodgerBlue;
            this.painel_fundo_aba_cfop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.painel_fundo_aba_cfop.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_fundo_aba_cfop.ForeColor = System.Drawing.Color.Navy;
            this.painel_fundo_aba_cfop.largura_borda = 1;
            this.painel_fundo_aba_cfop.Location = new System.Drawing.Point(0, 0);
            this.painel_fundo_aba_cfop.Name = "painel_fundo_aba_cfop";
            this.painel_fundo_aba_cfop.Size = new System.Drawing.Size(100, 26);
            this.painel_fundo_aba_cfop.TabIndex = 0;
            // 
            // btn_aba_clientes
            // 
            this.btn_aba_clientes.Arredondamento_borda = 5;
            this.btn_aba_clientes.BackColor = System.Drawing.Color.Transparent;
            this.btn_aba_clientes.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.btn_aba_clientes.cor_borda_mouse_hover = System.Drawing.Color.LightBlue;
            this.btn_aba_clientes.cor_click = System.Drawing.Color.LightSkyBlue;
            this.btn_aba_clientes.cor_fonte = System.Drawing.Color.White;
            this.btn_aba_clientes.cor_fonte_click = System.Drawing.Color.Navy;
            this.btn_aba_clientes.Cor_fundo = System.Drawing.Color.DodgerBlue;
            this.btn_aba_clientes.Fonte_botao = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_aba_clientes.largura_borda = 1;
            this.btn_aba_clientes.Location = new System.Drawing.Point(13, 4);
            this.btn_aba_clientes.Name = "btn_aba_clientes";
            this.btn_aba_clientes.Size = new System.Drawing.Size(100, 26);
            this.btn_aba_clientes.TabIndex = 3;
            this.btn_aba_clientes.Texto_botao = "CLIENTES";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(12, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 170;
            this.label2.Text = "TOTAL NF-e";
            // 
            // painel_com_bordas3
            // 
            this.painel_com_bordas3.Arredondamento_borda = 2;
            this.painel_com_bordas3.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas3.Controls.Add(this.painel_com_bordas5);
            this.painel_com_bordas3.Controls.Add(this.rb_agrupa_clientes);
            this.painel_com_bordas3.Controls.Add(this.rb_agrupa_cfo);
            this.painel_com_bordas3.Controls.Add(this.rb_nao_agrupa);
            this.painel_com_bordas3.Controls.Add(this.btn_relatorio);
            this.painel_com_bordas3.Controls.Add(this.painel_com_bordas4);
            this.painel_com_bordas3.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas3.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas3.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas3.largura_borda = 1;
            this.painel_com_bordas3.Location = new System.Drawing.Point(8, 380);
            this.painel_com_bordas3.Name = "painel_com_bordas3";
            this.painel_com_bordas3.Size = new System.Drawing.Size(1054, 62);
            this.painel_com_bordas3.TabIndex = 171;
            // 
            // btn_relatorio
            // 
            this.btn_relatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_relatorio.BackgroundImage")));
            this.btn_relatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_relatorio.CorClique = System.Drawing.Color.LightYellow;
            this.btn_relatorio.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_relatorio.CorFocus = System.Drawing.Color.Bisque;
            this.btn_relatorio.CorHover = System.Drawing.Color.LightCoral;
            this.btn_relatorio.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_relatorio.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_relatorio.Degrade = true;
            this.btn_relatorio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_relatorio.ForeColor = System.Drawing.Color.White;
            this.btn_relatorio.Image = ((System.Drawing.Image)(resources.GetObject("btn_relatorio.Image")));
            this.btn_relatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_relatorio.Location = new System.Drawing.Point(168, 11);
            this.btn_relatorio.Name = "btn_relatorio";
            this.btn_relatorio.Size = new System.Drawing.Size(115, 41);
            this.btn_relatorio.TabIndex = 215;
            this.btn_relatorio.Text = "Relatório";
            this.btn_relatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_relatorio.UseVisualStyleBackColor = true;
            this.btn_relatorio.Click += new System.EventHandler(this.btn_relatorio_Click);
            // 
            // painel_com_bordas4
            // 
            this.painel_com_bordas4.Arredondamento_borda = 2;
            this.painel_com_bordas4.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas4.Controls.Add(this.label5);
            this.painel_com_bordas4.Controls.Add(this.label2);
            this.painel_com_bordas4.Controls.Add(this.label4);
            this.painel_com_bordas4.Controls.Add(this.lbl_tot_nfe);
            this.painel_com_bordas4.Controls.Add(this.label3);
            this.painel_com_bordas4.Controls.Add(this.lbl_tot_rps);
            this.painel_com_bordas4.Controls.Add(this.lbl_tot_fatura);
            this.painel_com_bordas4.Controls.Add(this.pictureBox2);
            this.painel_com_bordas4.Controls.Add(this.lbl_tot_geral);
            this.painel_com_bordas4.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas4.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas4.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas4.largura_borda = 1;
            this.painel_com_bordas4.Location = new System.Drawing.Point(593, 0);
            this.painel_com_bordas4.Name = "painel_com_bordas4";
            this.painel_com_bordas4.Size = new System.Drawing.Size(461, 62);
            this.painel_com_bordas4.TabIndex = 179;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.DodgerBlue;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(365, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 173;
            this.label5.Text = "TOTAL Geral";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.DodgerBlue;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(213, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 13);
            this.label4.TabIndex = 172;
            this.label4.Text = "TOTAL N. Fatura";
            // 
            // lbl_tot_nfe
            // 
            this.lbl_tot_nfe.BackColor = System.Drawing.Color.White;
            this.lbl_tot_nfe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tot_nfe.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_tot_nfe.Location = new System.Drawing.Point(12, 30);
            this.lbl_tot_nfe.Name = "lbl_tot_nfe";
            this.lbl_tot_nfe.Size = new System.Drawing.Size(83, 21);
            this.lbl_tot_nfe.TabIndex = 174;
            this.lbl_tot_nfe.Text = "0,00";
            this.lbl_tot_nfe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(116, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 171;
            this.label3.Text = "TOTAL NFS-e";
            // 
            // lbl_tot_rps
            // 
            this.lbl_tot_rps.BackColor = System.Drawing.Color.White;
            this.lbl_tot_rps.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tot_rps.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_tot_rps.Location = new System.Drawing.Point(116, 30);
            this.lbl_tot_rps.Name = "lbl_tot_rps";
            this.lbl_tot_rps.Size = new System.Drawing.Size(83, 21);
            this.lbl_tot_rps.TabIndex = 175;
            this.lbl_tot_rps.Text = "0,00";
            this.lbl_tot_rps.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_tot_fatura
            // 
            this.lbl_tot_fatura.BackColor = System.Drawing.Color.White;
            this.lbl_tot_fatura.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tot_fatura.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_tot_fatura.Location = new System.Drawing.Point(227, 30);
            this.lbl_tot_fatura.Name = "lbl_tot_fatura";
            this.lbl_tot_fatura.Size = new System.Drawing.Size(83, 21);
            this.lbl_tot_fatura.TabIndex = 176;
            this.lbl_tot_fatura.Text = "0,00";
            this.lbl_tot_fatura.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox2.Location = new System.Drawing.Point(1, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(460, 20);
            this.pictureBox2.TabIndex = 178;
            this.pictureBox2.TabStop = false;
            // 
            // lbl_tot_geral
            // 
            this.lbl_tot_geral.BackColor = System.Drawing.Color.White;
            this.lbl_tot_geral.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tot_geral.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_tot_geral.Location = new System.Drawing.Point(336, 30);
            this.lbl_tot_geral.Name = "lbl_tot_geral";
            this.lbl_tot_geral.Size = new System.Drawing.Size(116, 21);
            this.lbl_tot_geral.TabIndex = 177;
            this.lbl_tot_geral.Text = "0,00";
            this.lbl_tot_geral.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_nfe
            // 
            this.panel_nfe.BackColor = System.Drawing.Color.LightGreen;
            this.panel_nfe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_nfe.Controls.Add(this.lbl_nfe);
            this.panel_nfe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_nfe.Location = new System.Drawing.Point(10, 29);
            this.panel_nfe.Name = "panel_nfe";
            this.panel_nfe.Size = new System.Drawing.Size(61, 21);
            this.panel_nfe.TabIndex = 216;
            // 
            // lbl_nfe
            // 
            this.lbl_nfe.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nfe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_nfe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_nfe.ForeColor = System.Drawing.Color.Navy;
            this.lbl_nfe.Location = new System.Drawing.Point(0, 0);
            this.lbl_nfe.Name = "lbl_nfe";
            this.lbl_nfe.Size = new System.Drawing.Size(59, 19);
            this.lbl_nfe.TabIndex = 34;
            this.lbl_nfe.Text = "0";
            this.lbl_nfe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_nfe.Click += new System.EventHandler(this.lbl_nfe_Click);
            // 
            // panel_rps
            // 
            this.panel_rps.BackColor = System.Drawing.Color.LightSalmon;
            this.panel_rps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_rps.Controls.Add(this.lbl_rps);
            this.panel_rps.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_rps.Location = new System.Drawing.Point(77, 29);
            this.panel_rps.Name = "panel_rps";
            this.panel_rps.Size = new System.Drawing.Size(61, 21);
            this.panel_rps.TabIndex = 217;
            // 
            // lbl_rps
            // 
            this.lbl_rps.BackColor = System.Drawing.Color.Transparent;
            this.lbl_rps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_rps.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_rps.ForeColor = System.Drawing.Color.Navy;
            this.lbl_rps.Location = new System.Drawing.Point(0, 0);
            this.lbl_rps.Name = "lbl_rps";
            this.lbl_rps.Size = new System.Drawing.Size(59, 19);
            this.lbl_rps.TabIndex = 34;
            this.lbl_rps.Text = "0";
            this.lbl_rps.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_rps.Click += new System.EventHandler(this.lbl_rps_Click);
            // 
            // panel_n_fatura
            // 
            this.panel_n_fatura.BackColor = System.Drawing.Color.LightBlue;
            this.panel_n_fatura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_n_fatura.Controls.Add(this.lbl_n_fatura);
            this.panel_n_fatura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_n_fatura.Location = new System.Drawing.Point(144, 29);
            this.panel_n_fatura.Name = "panel_n_fatura";
            this.panel_n_fatura.Size = new System.Drawing.Size(61, 21);
            this.panel_n_fatura.TabIndex = 217;
            // 
            // lbl_n_fatura
            // 
            this.lbl_n_fatura.BackColor = System.Drawing.Color.Transparent;
            this.lbl_n_fatura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_n_fatura.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_n_fatura.ForeColor = System.Drawing.Color.Navy;
            this.lbl_n_fatura.Location = new System.Drawing.Point(0, 0);
            this.lbl_n_fatura.Name = "lbl_n_fatura";
            this.lbl_n_fatura.Size = new System.Drawing.Size(59, 19);
            this.lbl_n_fatura.TabIndex = 34;
            this.lbl_n_fatura.Text = "0";
            this.lbl_n_fatura.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_n_fatura.Click += new System.EventHandler(this.lbl_n_fatura_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.White;
            this.label12.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(142, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(73, 12);
            this.label12.TabIndex = 220;
            this.label12.Text = "Nota Fatura";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(7, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 221;
            this.label8.Text = "NF-e";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(74, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 222;
            this.label11.Text = "NFS-e";
            // 
            // rb_nao_agrupa
            // 
            this.rb_nao_agrupa.AutoSize = true;
            this.rb_nao_agrupa.BackColor = System.Drawing.Color.Transparent;
            this.rb_nao_agrupa.Checked = true;
            this.rb_nao_agrupa.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_nao_agrupa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_nao_agrupa.ForeColor = System.Drawing.Color.Maroon;
            this.rb_nao_agrupa.Location = new System.Drawing.Point(4, 3);
            this.rb_nao_agrupa.Name = "rb_nao_agrupa";
            this.rb_nao_agrupa.Size = new System.Drawing.Size(97, 17);
            this.rb_nao_agrupa.TabIndex = 223;
            this.rb_nao_agrupa.Text = "Não Agrupar";
            this.rb_nao_agrupa.UseVisualStyleBackColor = false;
            // 
            // rb_agrupa_cfo
            // 
            this.rb_agrupa_cfo.AutoSize = true;
            this.rb_agrupa_cfo.BackColor = System.Drawing.Color.Transparent;
            this.rb_agrupa_cfo.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_agrupa_cfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_agrupa_cfo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_agrupa_cfo.Location = new System.Drawing.Point(4, 22);
            this.rb_agrupa_cfo.Name = "rb_agrupa_cfo";
            this.rb_agrupa_cfo.Size = new System.Drawing.Size(129, 17);
            this.rb_agrupa_cfo.TabIndex = 224;
            this.rb_agrupa_cfo.Text = "Agrupar por CFOP";
            this.rb_agrupa_cfo.UseVisualStyleBackColor = false;
            // 
            // rb_agrupa_clientes
            // 
            this.rb_agrupa_clientes.AutoSize = true;
            this.rb_agrupa_clientes.BackColor = System.Drawing.Color.Transparent;
            this.rb_agrupa_clientes.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_agrupa_clientes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_agrupa_clientes.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_agrupa_clientes.Location = new System.Drawing.Point(4, 42);
            this.rb_agrupa_clientes.Name = "rb_agrupa_clientes";
            this.rb_agrupa_clientes.Size = new System.Drawing.Size(144, 17);
            this.rb_agrupa_clientes.TabIndex = 225;
            this.rb_agrupa_clientes.Text = "Agrupar por Clientes";
            this.rb_agrupa_clientes.UseVisualStyleBackColor = false;
            // 
            // pic_info
            // 
            this.pic_info.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pic_info.BackColor = System.Drawing.Color.Transparent;
            this.pic_info.Image = ((System.Drawing.Image)(resources.GetObject("pic_info.Image")));
            this.pic_info.Location = new System.Drawing.Point(509, 132);
            this.pic_info.Name = "pic_info";
            this.pic_info.Size = new System.Drawing.Size(16, 17);
            this.pic_info.TabIndex = 299;
            this.pic_info.TabStop = false;
            // 
            // btn_salvar_cores
            // 
            this.btn_salvar_cores.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salvar_cores.BackgroundImage")));
            this.btn_salvar_cores.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_salvar_cores.CorClique = System.Drawing.Color.Gold;
            this.btn_salvar_cores.CorFim = System.Drawing.Color.White;
            this.btn_salvar_cores.CorFocus = System.Drawing.Color.Bisque;
            this.btn_salvar_cores.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_salvar_cores.CorInicio = System.Drawing.Color.White;
            this.btn_salvar_cores.CorPadrao = System.Drawing.Color.White;
            this.btn_salvar_cores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_salvar_cores.Degrade = true;
            this.btn_salvar_cores.Image = ((System.Drawing.Image)(resources.GetObject("btn_salvar_cores.Image")));
            this.btn_salvar_cores.Location = new System.Drawing.Point(225, 24);
            this.btn_salvar_cores.Name = "btn_salvar_cores";
            this.btn_salvar_cores.Size = new System.Drawing.Size(29, 26);
            this.btn_salvar_cores.TabIndex = 251;
            this.toolTip1.SetToolTip(this.btn_salvar_cores, "Salvar cores");
            this.btn_salvar_cores.UseVisualStyleBackColor = true;
            this.btn_salvar_cores.Click += new System.EventHandler(this.btn_salvar_cores_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "reload_page.png");
            this.imageList1.Images.SetKeyName(1, "relatorio.gif");
            // 
            // btn_cores_padrao
            // 
            this.btn_cores_padrao.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cores_padrao.BackgroundImage")));
            this.btn_cores_padrao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_cores_padrao.CorClique = System.Drawing.Color.Gold;
            this.btn_cores_padrao.CorFim = System.Drawing.Color.White;
            this.btn_cores_padrao.CorFocus = System.Drawing.Color.Bisque;
            this.btn_cores_padrao.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_cores_padrao.CorInicio = System.Drawing.Color.White;
            this.btn_cores_padrao.CorPadrao = System.Drawing.Color.White;
            this.btn_cores_padrao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cores_padrao.Degrade = true;
            this.btn_cores_padrao.ImageIndex = 0;
            this.btn_cores_padrao.ImageList = this.imageList1;
            this.btn_cores_padrao.Location = new System.Drawing.Point(260, 24);
            this.btn_cores_padrao.Name = "btn_cores_padrao";
            this.btn_cores_padrao.Size = new System.Drawing.Size(29, 26);
            this.btn_cores_padrao.TabIndex = 252;
            this.toolTip1.SetToolTip(this.btn_cores_padrao, "Restaurar padrão de cores");
            this.btn_cores_padrao.UseVisualStyleBackColor = true;
            this.btn_cores_padrao.Click += new System.EventHandler(this.btn_cores_padrao_Click);
            // 
            // painel_com_bordas5
            // 
            this.painel_com_bordas5.Arredondamento_borda = 2;
            this.painel_com_bordas5.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas5.Controls.Add(this.panel_rps);
            this.painel_com_bordas5.Controls.Add(this.panel_n_fatura);
            this.painel_com_bordas5.Controls.Add(this.btn_cores_padrao);
            this.painel_com_bordas5.Controls.Add(this.btn_salvar_cores);
            this.painel_com_bordas5.Controls.Add(this.panel_nfe);
            this.painel_com_bordas5.Controls.Add(this.label12);
            this.painel_com_bordas5.Controls.Add(this.label8);
            this.painel_com_bordas5.Controls.Add(this.label11);
            this.painel_com_bordas5.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas5.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas5.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas5.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas5.largura_borda = 1;
            this.painel_com_bordas5.Location = new System.Drawing.Point(291, 0);
            this.painel_com_bordas5.Name = "painel_com_bordas5";
            this.painel_com_bordas5.Size = new System.Drawing.Size(298, 62);
            this.painel_com_bordas5.TabIndex = 172;
            // 
            // nfe
            // 
            this.nfe.DataPropertyName = "nf";
            this.nfe.HeaderText = "NF-e";
            this.nfe.Name = "nfe";
            this.nfe.ReadOnly = true;
            this.nfe.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nfe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.nfe.Width = 70;
            // 
            // rps
            // 
            this.rps.DataPropertyName = "rps";
            this.rps.HeaderText = "NFS-e";
            this.rps.Name = "rps";
            this.rps.ReadOnly = true;
            this.rps.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.rps.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.rps.Width = 70;
            // 
            // nota_fatura
            // 
            this.nota_fatura.DataPropertyName = "n_fatura";
            this.nota_fatura.HeaderText = "Nt. Fatura";
            this.nota_fatura.Name = "nota_fatura";
            this.nota_fatura.ReadOnly = true;
            this.nota_fatura.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nota_fatura.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // pedido
            // 
            this.pedido.DataPropertyName = "pedido";
            this.pedido.HeaderText = "Pedido";
            this.pedido.Name = "pedido";
            this.pedido.ReadOnly = true;
            this.pedido.Width = 70;
            // 
            // emissao
            // 
            this.emissao.DataPropertyName = "data_emissao";
            this.emissao.HeaderText = "Emissao";
            this.emissao.Name = "emissao";
            this.emissao.ReadOnly = true;
            // 
            // total
            // 
            this.total.DataPropertyName = "total";
            this.total.HeaderText = "Total";
            this.total.Name = "total";
            // 
            // cliente
            // 
            this.cliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cliente.DataPropertyName = "nome";
            this.cliente.HeaderText = "Cliente";
            this.cliente.Name = "cliente";
            this.cliente.ReadOnly = true;
            this.cliente.Width = 77;
            // 
            // cfop
            // 
            this.cfop.DataPropertyName = "cfop";
            this.cfop.HeaderText = "CFOP";
            this.cfop.Name = "cfop";
            this.cfop.ReadOnly = true;
            // 
            // descricao_cfop
            // 
            this.descricao_cfop.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.descricao_cfop.DataPropertyName = "descricao";
            this.descricao_cfop.HeaderText = "Descrição CFOP";
            this.descricao_cfop.Name = "descricao_cfop";
            this.descricao_cfop.ReadOnly = true;
            this.descricao_cfop.Width = 133;
            // 
            // Fn_16_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1062, 445);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.painel_com_bordas3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grid_notas);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fn_16_00";
            this.Shown += new System.EventHandler(this.Fn_16_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.grid_notas, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.painel_com_bordas3, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_notas)).EndInit();
            this.panel1.ResumeLayout(false);
            this.painel_com_bordas1.ResumeLayout(false);
            this.painel_com_bordas1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.painel_com_bordas2.ResumeLayout(false);
            this.painel_com_bordas2.PerformLayout();
            this.painel_cfop.ResumeLayout(false);
            this.painel_cfop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_cfop)).EndInit();
            this.painel_clientes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_titular)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.btn_aba_cfop.ResumeLayout(false);
            this.painel_com_bordas3.ResumeLayout(false);
            this.painel_com_bordas3.PerformLayout();
            this.painel_com_bordas4.ResumeLayout(false);
            this.painel_com_bordas4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel_nfe.ResumeLayout(false);
            this.panel_rps.ResumeLayout(false);
            this.panel_n_fatura.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.painel_com_bordas5.ResumeLayout(false);
            this.painel_com_bordas5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_clientesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfop_bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notasBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Meus_Controles.Grid3 grid_notas;
        private System.Windows.Forms.Panel panel1;
        private Meus_Controles.checkbox_padrao ck_nota_fatura;
        private Meus_Controles.checkbox_padrao ck_rps;
        private Meus_Controles.checkbox_padrao ck_nfe;
        private Meus_Controles.botao_bordas btn_aba_cfop;
        private Meus_Controles.painel_com_bordas painel_fundo_aba_cfop;
        private Meus_Controles.botao_bordas btn_aba_clientes;
        private Meus_Controles.BotaoGrad2 btn_add_titular;
        private Meus_Controles.Grid3 grid_titular;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnpj_cpf;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private System.Windows.Forms.DataGridViewImageColumn remover;
        private Meus_Controles.painel_com_bordas painel_clientes;
        private Meus_Controles.painel_com_bordas painel_cfop;
        private Meus_Controles.Grid3 grid_cfop;
        private Meus_Controles.BotaoGrad2 btn_add_cfop;
        private System.Windows.Forms.ComboBox cb_clientes;
        private System.Windows.Forms.BindingSource cb_clientesBindingSource;
        public System.Windows.Forms.BindingSource clientesBindingSource;
        private Meus_Controles.radiobutton_padrao rb_filtrar;
        private Meus_Controles.radiobutton_padrao rb_descartar;
        private System.Windows.Forms.TextBox txt_cfop;
        public System.Windows.Forms.BindingSource cfop_bindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn coluna_cfop;
        private System.Windows.Forms.DataGridViewTextBoxColumn coluna_descricao_cfop;
        private System.Windows.Forms.DataGridViewImageColumn remover_cfop;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.DateTimePicker dataInicial;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel5;
        public System.Windows.Forms.DateTimePicker dataFinal;
        private System.Windows.Forms.Label label9;
        private Meus_Controles.painel_com_bordas painel_com_bordas1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Meus_Controles.BotaoGrad2 btn_pesquisar;
        private Meus_Controles.painel_com_bordas painel_com_bordas2;
        private Meus_Controles.radiobutton_padrao rb_canceladas;
        private Meus_Controles.radiobutton_padrao rb_faturada;
        public System.Windows.Forms.BindingSource notasBindingSource;
        private System.Windows.Forms.Label label2;
        private Meus_Controles.painel_com_bordas painel_com_bordas3;
        private Meus_Controles.BotaoGrad2 btn_relatorio;
        private Meus_Controles.painel_com_bordas painel_com_bordas4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_tot_nfe;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_tot_rps;
        private System.Windows.Forms.Label lbl_tot_fatura;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lbl_tot_geral;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel_n_fatura;
        private System.Windows.Forms.Label lbl_n_fatura;
        private System.Windows.Forms.Panel panel_rps;
        private System.Windows.Forms.Label lbl_rps;
        private System.Windows.Forms.Panel panel_nfe;
        private System.Windows.Forms.Label lbl_nfe;
        private Meus_Controles.radiobutton_padrao rb_agrupa_clientes;
        private Meus_Controles.radiobutton_padrao rb_agrupa_cfo;
        private Meus_Controles.radiobutton_padrao rb_nao_agrupa;
        private System.Windows.Forms.PictureBox pic_info;
        private System.Windows.Forms.ToolTip toolTip1;
        private Meus_Controles.painel_com_bordas painel_com_bordas5;
        private Meus_Controles.BotaoGrad2 btn_cores_padrao;
        private Meus_Controles.BotaoGrad2 btn_salvar_cores;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.DataGridViewButtonColumn nfe;
        private System.Windows.Forms.DataGridViewButtonColumn rps;
        private System.Windows.Forms.DataGridViewButtonColumn nota_fatura;
        private System.Windows.Forms.DataGridViewTextBoxColumn pedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn total;
        private System.Windows.Forms.DataGridViewTextBoxColumn cliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn cfop;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricao_cfop;
    }
}
